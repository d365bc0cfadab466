/*
 * Serves the responsible-department pages. Index fills the view's app icon and name. The other
 * actions pass listing, saving and deleting of departments to RespDepService and return its Ret as
 * JSON. RespDepGetList2 reshapes the service's department list into one flat JSON object per
 * department for a jqGrid-style table, with each work item stored under its own code. Every action
 * creates a new service instance, so no state is shared between requests or actions.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Reflection.Emit;
using System;
using TalteVo.Services;
using TalteVo.Services.RespDep;
using TalteVo.Web.Models;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.controllers.respDep
{
    public class RespDepController : Controller
    {
        public ActionResult Index()
        {
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appid);
            // When the service returns several apps, the last one's icon and name are kept. When
            // it returns none, both ViewData entries stay unset for the view.
            foreach (AppInfo appInfo in ret.data)
            {
                ViewData["ret_appicon"] = appInfo.ImgFontStyle;
                ViewData["ret_appname"] = appInfo.Name;
            }

            return View();
        }
        [LoginNeed]
        public ActionResult RespDepGetList()
        {
            Ret ret = new Ret();
            RespDepService respDepSer = new RespDepService();
            ret = respDepSer.RespDepGetList();
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult RespDepGetList2()
        {
            // Convert.ToInt32 turns a missing parameter (null) into 0 and throws FormatException
            // on non-numeric text.
            int pageIndex = Convert.ToInt32(Request["page"]);
            int pageSize = Convert.ToInt32(Request["rows"]);
            string appid = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            Ret ret = new Ret();
            RespDepService respDepSer = new RespDepService();
            ret = respDepSer.RespDepGetList();
            RespDep respDep = JsonConvert.DeserializeObject<RespDep>(ret.data);


            List<JObject> respDepArr = new List<JObject>();
            foreach (RespDepartmentInfo respDepartmentInfo in respDep.RespDepartment)
            {
                // Each department becomes one JObject with DepID, DepName and IsDefault, followed
                // by one extra property per work item.
                JObject dep = new JObject(new JProperty("DepID", respDepartmentInfo.DepID));
                dep.Add(new JProperty("DepName", respDepartmentInfo.DepName));
                dep.Add(new JProperty("IsDefault", respDepartmentInfo.IsDefault));
                List<object> responsibility = new List<object>();
                foreach (TalteVo.Services.RespDep.WorkInfo workInfo in respDepartmentInfo.Work)
                {
                    // Each work item becomes a property named by its Code whose value is the
                    // item's JSON text, so code "A1" gives "A1": "{...}". Two items with the same
                    // Code in one department make JObject.Add throw.
                    dep.Add(new JProperty(workInfo.Code, JsonConvert.SerializeObject(workInfo)));
                }

                respDepArr.Add(dep);
            }
            // With app=1 the whole service result is returned serialized as a string, and the
            // reshaped rows built above are not sent.
            if (appid == "1")
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };

            }
            else
            {
                // The total and record counts are fixed values, while page and the sort field
                // (carried in sessionid) are echoed back from the request.
                jqgrid_json jqgridJson = new jqgrid_json();
                jqgridJson.total = "1";
                jqgridJson.records = "0";
                jqgridJson.page = pageIndex.ToString();
                jqgridJson.rows = respDepArr;
                jqgridJson.sessionid = sidx;
                return Content(JsonConvert.SerializeObject(jqgridJson));
            }
        }
        [LoginNeed]
        public ActionResult AddRespDep()
        {
            Ret ret = new Ret();
            string depid = Request["id"];
            string depjson = Request["RespDepart"];
            RespDepService respDepSer = new RespDepService();
            RespDepartmentInfo respDepartmentInfo = JsonConvert.DeserializeObject<RespDepartmentInfo>(depjson);
            // An empty or missing id means a new department is added; otherwise that id selects
            // the department to update.
            if (string.IsNullOrEmpty(depid))
            {
                ret = respDepSer.AddRespDep(respDepartmentInfo);
            }
            else
            {
                ret = respDepSer.UpdRespDep(depid, respDepartmentInfo);
            }

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelRespDep()
        {
            Ret ret = new Ret();
            string depid = Request["dep_id"];
            RespDepService respDepSer = new RespDepService();
            // Despite its name, dep_id carries a JSON array of department objects, and the whole
            // list is handed to the service in one call.
            List<RespDepartmentInfo> lstRespDepartmentInfo = JsonConvert.DeserializeObject<List<RespDepartmentInfo>>(depid);
            ret = respDepSer.DelRespDep(lstRespDepartmentInfo);

            return Json(ret);
        }
    }
}
