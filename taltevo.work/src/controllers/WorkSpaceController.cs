/*
 * Serves workspace pages and their data calls; every action carries [LoginNeed]. Index asks
 * WorkSpaceService for the workspace and renders it, or renders the shared "tip" view with the
 * failing Ret. Arrive and Dynamic pass paging to the same service and return its Ret as JSON.
 * QryDoc sends a document search to DMSService and reshapes a successful result into jqgrid_json.
 * Each action creates its own service instance, so actions share no state.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public class WorkSpaceController : Controller
    {
        /// <summary>
        /// 工作空间视图
        /// </summary>
        [LoginNeed]
        public ActionResult Index()
        {
            WorkSpaceService oSession = new WorkSpaceService();

            Ret oRet = oSession.WorkSpace();
            if (oRet.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = oRet;
                return View("tip");
            }
            ViewData["workspace"] = oRet.data;

            // The workspace view reads the service result from ViewData["workspace"].
            return View();
        }

        /// <summary>
        /// 工作空间视图
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpace()
        {
            Ret oRet = new Ret();

            var oType = Request["type"];

            oRet.code = ResultCode.SUCCESS;
            if (oRet.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = oRet;
                return View("tip");
            }

            // Renders the default view without calling any service.
            return View();
        }

        [LoginNeed]
        public ActionResult Arrive()
        {
            Ret oRet = new Ret();

            // Paging values stay strings and are passed on unparsed; when missing they default to
            // page 1 with 10 rows.
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "10";

            WorkSpaceService oSession = new WorkSpaceService();
            oRet = oSession.Arrive(pindex, psize);

            // Json without JsonRequestBehavior.AllowGet rejects GET requests, so this action and
            // the other JSON actions must be reached by POST.
            return Json(oRet);
        }

        [LoginNeed]
        public ActionResult Dynamic()
        {
            Ret oRet = new Ret();

            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "10";

            WorkSpaceService oSession = new WorkSpaceService();
            oRet = oSession.Dynamic(pindex, psize);

            return Json(oRet);
        }

        [LoginNeed]
        public ActionResult Tip()
        {
            Ret oRet = new Ret();

            // Always answers SUCCESS with no data.
            oRet.code = ResultCode.SUCCESS;

            return Json(oRet);
        }

        [LoginNeed]
        public ActionResult Todo()
        {
            Ret oRet = new Ret();

            oRet.code = ResultCode.SUCCESS;

            return Json(oRet);
        }

        [LoginNeed]
        public ActionResult QryDoc()
        {
            Ret oRet = new Ret();

            string cabinet_id = Request["cabinet_id"] ?? "";
            string basicSearch = Request["kw"];
            string type = Request["type"];
            string page = Request["page"];
            string rows = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string queryfiled = Request["queryfiled"];
            // Only pages after the first reuse the client's sessionid. A page of null, "" or "1"
            // sends "". Page "2" with sessionid "s1" sends "s1", the value an earlier call
            // returned as jqgrid_json.sessionid.
            string sessionid = (string.IsNullOrEmpty(page)||page=="1")?"":Request["sessionid"];
            // Every query is limited to rows whose CN_C_ACTIVE_VER is 'Y'; the leading space is
            // part of the where string.
            string filter = " CN_C_ACTIVE_VER = 'Y'";
            string readcongery = "发布";

            // The anonymous type's property names are the names the service receives, so page,
            // rows and sidx go out as pindex, psize and sindex.
            var postdata = new { cabinet_id, kw = basicSearch, type, sessionid, pindex = page, psize = rows, sindex = sidx, sord, where = filter };

            DMSService oSession=new DMSService();

            oRet = oSession.DMSQueryDoc(postdata);

            if (oRet.code!=ResultCode.SUCCESS)
            {
                // On failure the raw Ret is returned, so the client gets a different JSON shape
                // than on success.
                return Json(oRet);
            }

            // TotalPages, Records, CurPage, Body and SessionID map onto total, records, page, rows
            // and sessionid.
            jqgrid_json ret = new jqgrid_json();
            ret.total = oRet.data.TotalPages;
            ret.records = oRet.data.Records;
            ret.page = oRet.data.CurPage;
            ret.rows = oRet.data.Body;
            ret.sessionid = oRet.data.SessionID;

            return Json(ret);
        }
    }
}
