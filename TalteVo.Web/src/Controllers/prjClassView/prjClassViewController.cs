/*
 * Serves the project class view page and its AJAX actions. The page action fills ViewData with the
 * app icon and name. The other actions pass request values, often JSON, to PrjClassViewService and
 * return its Ret as JSON. Each action creates its own service, and nothing is kept between
 * requests.
 */
using TalteVo.Services;
using TalteVo.Services.PrjClassView;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace TalteVo.Web.controllers.prjClassView
{
    public class prjClassViewController : Controller
    {
        // GET: /prjClassView/
        public ActionResult prjClassView()
        {
            // The last app info item sets icon and name, and an empty result leaves both keys
            // unset.
            string app = Request["appid"];

            AreaService areaService = new AreaService();
            Ret tmpret = areaService.GetAppInfo(app);
            foreach (AppInfo o in (IEnumerable)tmpret.data)
            {
                ViewData["ret_appicon"] = o.ImgFontStyle;
                ViewData["ret_appname"] = o.Name;
            }

            return View();
        }
        
        [LoginNeed]
        public ActionResult GetProjectViewList()
        {
            Ret ret = new Ret();
            int loadpage = Convert.ToInt32(Request["page"]);
            int pagecount = Convert.ToInt32(Request["rows"]);
            string app = Request["app"];

            string sortname = Request["sidx"];

            // The service always receives the fixed filter type "0", whatever the request holds.
            var q = new
            {
                type = "0"
            };

            PrjClassViewService prjClassViewService = new PrjClassViewService();

            ret = prjClassViewService.GetProjectViewList(q);
            // With app "1" the client gets the Newtonsoft text of the whole Ret, wrapped as one
            // JSON string.
            if (app == "1")
            {
                return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
            else
            {
                // Only rows and sessionid are filled, so total, records and page keep their
                // default values; sessionid echoes the sidx value.
                jqgrid_json json = new jqgrid_json
                {
                    rows = ret.data,
                    sessionid = sortname
                };
                return new JsonResult { Data = json };
            }

        }

        [LoginNeed]
        public ActionResult AddPrjClassView()
        {
            Ret ret = new Ret();

            string viewId = Request["id"];
            string viewClass = Request["prjView"];

            PrjClassViewService PrjClassViewService = new PrjClassViewService();

		      // prjView must hold one ClassViewInfo as JSON. An empty or missing id adds it as a
		      // new view, and any other id updates the view with that id.
		      ClassViewInfo Class = Newtonsoft.Json.JsonConvert.DeserializeObject<ClassViewInfo>(viewClass);

            if (string.IsNullOrEmpty(viewId))
            {
                ret = PrjClassViewService.AddPrjClassView(Class);
            }
            else
            {
                ret = PrjClassViewService.UpdPrjClassView(viewId, Class);
            }

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelPrjClassView()
        {
            Ret ret = new Ret();

            string prjViewId = Request["prjView_id"];

            PrjClassViewService PrjClassViewService = new PrjClassViewService();

            // prjView_id carries a JSON array of ClassViewInfo objects rather than a bare id, and
            // the whole list goes to the service in one call.
            List<ClassViewInfo> jsonToList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ClassViewInfo>>(prjViewId);

            ret = PrjClassViewService.DelPrjClassView(jsonToList);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectTypeGetInfo()
        {
            Ret ret = new Ret();

            PrjClassViewService PrjClassViewService = new PrjClassViewService();

            ret = PrjClassViewService.ProjectTypeGetInfo();

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ClsGridStyleGetInfo()
        {
            Ret ret = new Ret();

            // clsId goes to the service unchanged.
            string clsId = Request["clsId"];

            PrjClassViewService PrjClassViewService = new PrjClassViewService();

            ret = PrjClassViewService.ClsGridStyleGetInfo(clsId);

            return Json(ret);
        }
    }
}
