/*
 * Returns one page of the jqGrid listing from DMSService.Invalid_Doc as JSON. It reads the paging,
 * sort and filter values from the request and hands back a session token that later pages send
 * again.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Models;
using TalteVo.Services;
using Newtonsoft.Json;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        public ActionResult DmsQueryDoc_UU()
        {
            //当前页码
            int pageIndex = Convert.ToInt32(Request["page"]);
            //每页显示记录数
            int pageSize = Convert.ToInt32(Request["rows"]);
            // A missing rows value converts to 0, which turns into the default page size of 30.
            if (pageSize == 0)
            {
                pageSize = 30;
            }
            string type = Request["type"];
            string name = Request["name"];
            string status = Request["status"];
            string sortname = Request["sidx"];
            string sortorder = Request["sord"];
            string cab_id = Request["cab_id"];

            // Page 1 sends an empty sid, and later pages reuse the token the client received
            // earlier.
            string sessionid = pageIndex == 1 ? "" : Request["sessionid"];
            string where = Request["where"];
            var dms = new DMSService();
            // sindex falls back to CN_T_CREATE when no sort column is given.
            var filter = new { sid = sessionid, page = pageIndex, psize = pageSize, type = type, name = "", modal = "", status = status, cab_id = cab_id, sindex = (string.IsNullOrEmpty(sortname) ? "CN_T_CREATE" : sortname), desc = sortorder };
            var ret = dms.Invalid_Doc(filter, where);

            // The returned sessionid joins the service's SessionID and the raw sort column with
            // '|', for example "S1|CN_T_CREATE"; with no sidx the value ends in "|".
            var data = new jqgrid_json()
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.Body,
                sessionid = ret.data.SessionID + "|" + sortname
            };

            return new JsonResult() { Data = data };
        }

    }
}
