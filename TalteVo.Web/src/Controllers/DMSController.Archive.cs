/*
 * Serves the archive screens. ArchiveList and rebackList read jqGrid paging and sort fields from
 * the request, pass them to DMSService, and reshape the paged result into a jqgrid_json.
 * ProcArchive forwards one archive action and returns its Ret. Both list actions clear the paging
 * sessionid on page 1, so a first page always starts without one and later pages pass back the
 * SessionID the previous response returned. Sort text is checked against the two patterns below
 * before it reaches the service.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using Newtonsoft.Json;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// Accepts a single column name such as CN_T_CREATE or a.b: a word character first, then
        /// only word characters or dots.
        /// </summary>
        private static readonly Regex ColumnNamePattern = new Regex(@"^\w[\w.]*$");
        /// <summary>
        /// Accepts one order item: a column name as above, optionally followed by whitespace and
        /// asc or desc in any letter case, e.g. 'name DESC'.
        /// </summary>
        private static readonly Regex OrderItemPattern = new Regex(@"^\w[\w.]*(\s+(asc|desc))?$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Returns true only when every comma-separated item matches OrderItemPattern after
        /// trimming; 'a asc, b' passes, 'a; b' fails, and an empty string fails because it splits
        /// into one empty item.
        /// </summary>
        private static bool IsOrderClause(string order)
        {
            foreach (string item in order.Split(','))
            {
                if (!OrderItemPattern.IsMatch(item.Trim()))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 查询归档流程信息列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ArchiveList()
        {
            TalteVo.Services.Ret ret = new Services.Ret();
            string page = Request["page"] ?? "1";
            string rows = Request["rows"] ?? "30";
            string sessionid = Request["sessionid"] ?? "";
            string cabinet_id = Request["cabinet_id"];
            string doc_name = Request["doc_name"];

            string sort = Request["sidx"];
            // An absent sidx, or one that is not a plain column name, falls back to CN_T_CREATE.
            if (string.IsNullOrEmpty(sort) || !ColumnNamePattern.IsMatch(sort))
            {
                sort = "CN_T_CREATE";
            }
            string sd = Request["sord"];
            // The grid's direction is flipped: 'asc' becomes 'desc', and anything else, including
            // a missing sord, becomes 'asc'.
            if (sd == "asc")
            {
                sd = "desc";
            }
            else
            {
                sd = "asc";
            }
            //排序
            string order = sort + " " + sd;


            TalteVo.Services.DMSService aService = new DMSService();

            if (page == "1")
            {
                sessionid = "";
            }

            var obj = new { cabinet_id = cabinet_id, doc_name = doc_name, pindex = page, psize = rows, order = order, sessionid = sessionid };
            ret = aService.GetPreArchiveList(obj);

            // Maps the service's paged result onto jqGrid's field names; SessionID is returned so
            // the grid can send it back when it asks for the next page.
            jqgrid_json result = new jqgrid_json();
            result.total = ret.data.TotalPages;
            result.records = ret.data.Records;
            result.page = ret.data.CurPage;
            result.rows = ret.data.Body;
            result.sessionid = ret.data.SessionID;

            return new JsonResult { Data = result };
        }

        /// <summary>
        /// 查询回收站档案列表（new）
        /// 挂靠在恢复归档下面的回收站列表
        /// </summary>
        /// <returns></returns>

        public ActionResult rebackList()
        {
            TalteVo.Services.Ret ret = new Services.Ret();
            string page = Request["page"];
            string rows = Request["rows"];
            string sessionid = Request["sessionid"];
            string cabinet_id = Request["cabinet_id"];
            string sort = Request["sidx"];//排序字段
            string sd = Request["sord"];//排序方式
            string querycont = Request["querycont"];
            string querymode = Request["querymode"];
            string order = Request["order"];//排序
            // A sidx from the grid replaces any order parameter; sidx=name with sord=desc gives
            // 'name desc', and a missing sord gives 'name ', whose trailing space the trim in
            // IsOrderClause removes.
            if (!String.IsNullOrEmpty(sort))
            {
                order = sort + " " + sd;
            }
            // Order text that fails IsOrderClause is not passed on; the service receives null
            // instead.
            if (!String.IsNullOrEmpty(order) && !IsOrderClause(order))
            {
                order = null;
            }
          
            if (page == "1")
            {
                sessionid = "";
            }
            TalteVo.Services.DMSService aService = new DMSService();
            ret = aService.RecycleBinDocList2(cabinet_id, querycont, querymode, page, sessionid, rows, order);


            jqgrid_json result = new jqgrid_json();
            // When the service returns no data, an empty page with zero counts and an empty body
            // is put in its place, so every jqGrid field below still has a value.
            if (ret.data == null)
            {
                ret.data = new { TotalPages = "0", Records = "0", CurPage = "0", Body = new List<RBDocInfo>(), SessionID = "" };
            }
            result.total = ret.data.TotalPages;
            result.records = ret.data.Records;
            result.page = ret.data.CurPage;
            result.rows = ret.data.Body;
            result.sessionid = ret.data.SessionID;
            return new JsonResult { Data = result };
        }

        [LoginNeed]
        public ActionResult ProcArchive()
        {
            TalteVo.Services.Ret ret = new Services.Ret();
            string proc_type = Request["proc_type"];
            string cabinet_id = Request["cabinet_id"];
            string doc_id = Request["doc_id"];
            string catalog_id = Request["catalog_id"];
            string note = Request["note"];

            TalteVo.Services.DMSService aService = new DMSService();

            // The request values go to ProcArchiveDoc unchanged, and its Ret is returned through
            // Json().
            var obj = new { proc_type = proc_type, cabinet_id = cabinet_id, doc_id = doc_id, catalog_id = catalog_id, note = note };
            ret = aService.ProcArchiveDoc(obj);

            return Json(ret);
        }
    }
}
