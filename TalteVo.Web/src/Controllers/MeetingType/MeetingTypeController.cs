/*
 * Serves the meeting-type page and a set of JSON endpoints that list, read, save and delete
 * meeting types. Each action creates a new MettingTypeService per request and returns its Ret
 * unchanged, while Index fills page title data from AreaService.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using TalteVo.Core;
using TalteVo.Services;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Collections;

namespace TalteVo.Web.controllers.MeetingType
{
    public class MeetingTypeController : Controller
    {
        public ActionResult Index()
        {
            Ret ret = new Ret();
            string appId = Request["appid"];
            AreaService areaService = new AreaService();
            ret = areaService.GetAppInfo(appId);
            // ret.data must enumerate AppInfo items; with several items each pass overwrites the
            // same ViewData keys, so the last item's icon and name reach the view.
            foreach (AppInfo info in (IEnumerable)ret.data)
            {
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }

            return View();
        }
        [LoginNeed]
        public ActionResult MeetingTypeGetList()
        {
            Ret ret = new Ret();
            TalteVo.Services.MettingType.MettingTypeService metService = new TalteVo.Services.MettingType.MettingTypeService();
            ret = metService.MeetingTypeGetList();
            // Json with default settings refuses GET requests, so this endpoint and the ones below
            // answer only to POST or other non-GET verbs.
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult MeetingTypeGetInfo()
        {
            Ret ret = new Ret();
            string mettingId = Request["mettingId"];
            TalteVo.Services.MettingType.MettingTypeService metService = new TalteVo.Services.MettingType.MettingTypeService();
            ret = metService.MeetingTypeGetInfo(mettingId);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult MeetingTypeAdd()
        {
            Ret ret = new Ret();
            string req = Request["req"];
            TalteVo.Services.MettingType.MettingTypeService metService = new TalteVo.Services.MettingType.MettingTypeService();
            TalteVo.Services.MettingType.MeetingTypeInfo typeInfo = JsonConvert.DeserializeObject<TalteVo.Services.MettingType.MeetingTypeInfo>(req);
            // A null or empty ID routes to MeetingTypeAdd and any other ID to MeetingTypeUpdate,
            // so one endpoint covers both create and edit, decided solely by the ID in the posted
            // JSON.
            if (string.IsNullOrEmpty(typeInfo.ID))
            {
                ret = metService.MeetingTypeAdd(typeInfo);
            }
            else
            {
                ret = metService.MeetingTypeUpdate(typeInfo);
            }
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult MeetingTypeDelete()
        {
            Ret ret = new Ret();
            string mettingId = Request["mettingId"];
            TalteVo.Services.MettingType.MettingTypeService metService = new TalteVo.Services.MettingType.MettingTypeService();
            ret = metService.MeetingTypeDelete(mettingId);
            return Json(ret);
        }
    }
}
