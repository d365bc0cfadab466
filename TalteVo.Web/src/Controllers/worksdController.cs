/*
 * Handles the work-log pages and requests in MVC style. Each action reads raw request values,
 * passes them to a newly created AreaService or worksdService, and returns either a view with
 * ViewData or the service result as JSON. The list action reshapes the paged result into a
 * jqgrid_json object, using an empty page when no data comes back. The add and update actions get
 * JSON strings in request fields and deserialize them with Json.NET. No state is shared between
 * actions.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using TalteVo.Services;
using Newtonsoft.Json;

namespace TalteVo.Web.controllers
{
    public class WorksdController : Controller
    {
        //工作日志
        public ActionResult Index()
        {
            string appid=base.Request["appid"];
            AreaService areaService = new AreaService();
            //获取应用信息
            Ret rt = areaService.GetAppInfo(appid);
            // Each returned AppInfo overwrites the same two ViewData keys, so the last item wins.
            // An empty list leaves both keys unset.
            foreach (AppInfo item in rt.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }
            return View();
        }
        //获取业务列表
        [LoginNeedAttribute]
        public ActionResult WorkReportList()
        {
            Ret rt = new Ret();
            string page = base.Request["page"] ?? "1";
            string rows = base.Request["rows"] ?? "10";
            string name = base.Request["name"] ?? "";
            string type = base.Request["type"] ?? "";
            string sessionid = base.Request["sessionid"];
            // On page 1 the incoming sessionid is dropped, so a first page starts fresh. Later
            // pages can send back the sessionid returned in jj.sessionid.
            if (page == "1")
            {
                sessionid = "";
            }
            string where = base.Request["where"] ?? "";
            string sidx = base.Request["sidx"];
            string sord = base.Request["sord"];
            // The direction is inverted before it reaches the service: "asc" becomes "desc", and
            // anything else, including a missing sord, becomes "asc".
            if (sord == "asc")
            {
                sord = "desc";
            }
            else
            {
                sord = "asc";
            }

            // The service receives all paging, filter and sort values bundled in this anonymous
            // object.
            var wd = new { sessionid = sessionid, page = page, rows = rows, name = name, type = type, where = where, sidx = sidx, sord = sord };
            worksdService worksdService = new worksdService();
            rt = worksdService.WorkReportList(wd);
            //返回json数据
            jqgrid_json jj = new jqgrid_json();
            if (rt.data != null)
            {
                jj.total = rt.data.TotalPages;
                jj.records = rt.data.Records;
                jj.page = rt.data.CurPage;
                jj.rows = rt.data.Body;
                jj.sessionid = rt.data.SessionID;
            }
            else
            {
                // When there is no data, the reply describes one empty page (total "1", records
                // "0", page "1") instead of nulls.
                jj.total = "1";
                jj.records = "0";
                jj.page = "1";
                jj.rows = "";
                jj.sessionid = "";
            }
            // Without JsonRequestBehavior.AllowGet, MVC refuses to return this JSON to GET
            // requests.
            return base.Json(jj);
        }

        //添加工作日志
        [LoginNeedAttribute]
        public ActionResult AddWorkReportList()
        {
            Ret rt = new Ret();
            string postWorksdInfo = base.Request["worksdinfo"];
            // If the worksdinfo field is absent, the string is null and DeserializeObject throws.
            WorksdInfo wo = JsonConvert.DeserializeObject<WorksdInfo>(postWorksdInfo);
            worksdService aui = new worksdService();
            rt = aui.AddWorkReportList(wo);
            return base.Json(rt);
        }
        //删除工作日志
        [LoginNeedAttribute]
        public ActionResult DelWorkReport()
        {
            Ret rt = new Ret();
            string id = base.Request["id"];
            string utype = base.Request["utype"];
            string uid = base.Request["uid"];

            worksdService worksdService = new worksdService();
            // The id, utype and uid values go through as raw strings and are null when absent.
            rt = worksdService.DelWorkReportList(id, utype, uid);
            return base.Json(rt);
        }
        //修改工作日志
        [LoginNeedAttribute]
        public ActionResult UpdWorkReport()
        {
            Ret rt = new Ret();
            string wdinfo = base.Request["worksdinfo"];
            string uinfo = base.Request["uinfo"];
            WorksdInfo wo = JsonConvert.DeserializeObject<WorksdInfo>(wdinfo);
            UInfo ui = JsonConvert.DeserializeObject<UInfo>(uinfo);
            worksdService worksdService = new worksdService();
            rt = worksdService.UpdWorkReport(wo, ui);
            return base.Json(rt);
        }
    }
}
