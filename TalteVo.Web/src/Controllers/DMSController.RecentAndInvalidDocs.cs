/*
 * Serves the recent-documents and expired-document screens. List actions read jqGrid paging and
 * sort parameters from the request and call DocInfo or DMSService. They then copy the paged result
 * (TotalPages, Records, CurPage, Body) into a jqgrid_json. Page actions look up the app by appid
 * and put its icon and name into ViewData before rendering a view. Other actions return a
 * JsonResult whose Data is an already serialized Ret, so the client receives the Ret JSON text
 * wrapped as a JSON string.
 */
using Newtonsoft.Json;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.Formula.Functions;
using NPOI.SS.Formula.PTG;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using TalteVo.Services;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using SolrNet.Commands.Parameters;
using System;
using System.Dynamic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Path = System.IO.Path;


namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 最近使用的
        /// </summary>
        /// <returns></returns>
        public ActionResult NearlyDoc()
        {
            // Convert.ToInt32 turns a missing parameter into 0 and throws FormatException on
            // non-numeric text; apart from the rows default below, page and rows reach the service
            // as parsed.
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string type = Request["type"];
            string name = Request["name"];
            string date = Request["date"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];

            // A missing or zero rows value falls back to 30 per page.
            if (rows == 0) rows = 30;

            DocInfo doc = new DocInfo();
            // The sort direction defaults to "desc" when sord is absent; sidx is passed through
            // unchanged.
            Ret ret = doc.GetNearly(page, rows, type, name, date, sidx, string.IsNullOrEmpty(sord) ? "desc" : sord);

            jqgrid_json json = new jqgrid_json();
            json.total = ret.data.TotalPages;
            json.records = ret.data.Records;
            json.page = ret.data.CurPage;
            json.rows = ret.data.Body;
            // sessionid here carries the sort column name (sidx), not a service session id, so a
            // request with sidx "name" gets "name" back.
            json.sessionid = sidx;

            return new JsonResult() { Data = json };
        }


        public ActionResult DelNearly()
        {
            return this.View();
        }


        public ActionResult YourSelfCabinet()
        {
            var ci = new DMSService();
            // The Ret is serialized to text first, so JsonResult encodes it a second time and the
            // client gets a JSON string holding the Ret.
            var ret = ci.YourserlfCabinet();
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }


        /// <summary>
        /// 失效文件
        /// </summary>
        public ActionResult InvalidDoc()
        {
            var appid = Request["appid"];
            //应用的基本信息
            var appService = new AreaService();
            var ret = appService.GetAppInfo(appid);
            // Each entry overwrites the same ViewData keys, so with several app records only the
            // last one's icon and name reach the view; with none the keys stay unset.
            foreach (dynamic tmp in ret.data)
            {
                ViewData["ret_appicon"] = ((AppInfo)tmp).ImgFontStyle;
                ViewData["ret_appname"] = ((AppInfo)tmp).Name;
            }
            return this.View("../dms/invalid");
        }


        public ActionResult InvalidAdmin()
        {
            var ci = new DMSService();
            var ret = ci.Admin_Cabinet();
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }


        /// <summary>
        /// 失效文件
        /// </summary>
        /// <returns></returns>
        public ActionResult DmsQueryDoc_U()
        {
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            if (rows == 0) rows = 30;
            string type = Request["type"];
            string name = Request["name"];
            string status = Request["status"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string cabid = Request["cab_id"];
            // A first-page request drops the client's session id so the service starts a new
            // query; later pages reuse the id from the previous response.
            string sessionid = page == 1 ? "" : Request["sessionid"];

            var invalid = new DMSService();
            // The sort column defaults to CN_T_CREATE, desc receives sord as is (possibly null),
            // and modal is always empty.
            var obj = new { sid = sessionid, page = page, psize = rows, type = type, name = name, modal = "", status = status, cab_id = cabid, sindex = string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, desc = sord };
            Ret invalid3 = invalid.Invalid_Doc(obj, "");

            jqgrid_json json = new jqgrid_json();
            json.total = invalid3.data.TotalPages;
            json.records = invalid3.data.Records;
            json.page = invalid3.data.CurPage;
            json.rows = invalid3.data.Body;
            // Combines the service session and sort column, e.g. SessionID "s1" with sidx
            // "CN_S_NAME" gives "s1|CN_S_NAME", and an empty sidx gives "s1|".
            json.sessionid = invalid3.data.SessionID + "|" + sidx;
            return new JsonResult() { Data = json };
        }


        public ActionResult DMS_Doc_SetExpireDate()
        {
            // The value of the date parameter is what reaches SetExpireDate as its second
            // argument.
            var cabinetID = Request["date"];
            var ids = Request["ids"];
            // Empty segments are dropped, so "3,,7," yields ["3","7"], and a missing ids parameter
            // gives an empty array.
            var dataSource = (ids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var ds = new DMSService();
            Ret ret = new Ret();
            if (dataSource.Length > 0)
            {
                ret = ds.SetExpireDate(dataSource, cabinetID);
            }
            else
            {
                // With no ids the service is never called and the client gets PARAM_REQUEST_ERROR.
                ret.code = ResultCode.PARAM_REQUEST_ERROR;
                ret.msg = "ID为空";
                ret.data = null;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }


        [LoginNeedAttribute]
        public ActionResult Analy()
        {
            var appid = Request["appid"];
            //应用的基本信息
            var appService = new AreaService();
            var ret = appService.GetAppInfo(appid);
            foreach (dynamic tmp in ret.data)
            {
                ViewData["ret_appicon"] = ((AppInfo)tmp).ImgFontStyle;
                ViewData["ret_appname"] = ((AppInfo)tmp).Name;
            }

            var url = new NetDiskWebS();
            this.ViewData["nd"] = url.Url.Replace("NetDiskWebS.cgi", "");


            var sys = new SysTemAce();
            // System parameters 1013 and 1014 feed the download and view entries; if either lookup
            // fails, rendering stops and the _tip view shows that failed Ret.
            var ret1013 = sys.ParamGet("1013");
            if (ret1013.code != ResultCode.SUCCESS)
            {
                this.ViewData["ret"] = ret1013;
                return this.View("_tip");
            }
            this.ViewData["download"] = (ret1013.data as Param).Value;


            var ret1014 = sys.ParamGet("1014");
            if (ret1014.code != ResultCode.SUCCESS)
            {
                this.ViewData["ret"] = ret1014;
                return this.View("_tip");
            }
            this.ViewData["view"] = (ret1014.data as Param).Value;


            return View();
        }



    }
}
