/*
 * Serves the app-settings page and its JSON endpoints. Index looks up the app named by the appid
 * request value and puts its icon style and name into ViewData for the view. Every other action
 * reads one or two request values and, where needed, turns a JSON payload into a model with
 * Json.NET. It then hands them to a new AppSettingService and returns that service's Ret as JSON.
 * Nothing is kept between requests, so the actions can be called in any order. Results go out
 * through Json() without AllowGet, so these endpoints refuse GET requests.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Services.AppSetting;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.appSetting
{
    /// <summary>
    /// 应用设置
    /// </summary>
    public class AppSettingController : Controller
    {
        // GET: AppSetting
        public ActionResult Index()
        {
            // The Ret created here is only a placeholder; the service call below replaces it, and
            // the same pattern repeats in every action.
            Ret ret = new Ret();
            string app_id = Request["appid"];
            TalteVo.Services.AreaService areaService = new TalteVo.Services.AreaService();
            ret = areaService.GetAppInfo(app_id);
            // ret.data is enumerated as AppInfo items, and each pass overwrites the same two
            // ViewData keys. If several apps come back, the view shows the last one; if none come
            // back, the keys stay unset.
            foreach (AppInfo app in ret.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            

            return View();
        }
        #region 应用设置服务
        /// <summary>
        /// 获取应用服务列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AppGetList()
        {
            Ret ret = new Ret();
            AppSettingService appSettingService = new AppSettingService();
            // The service's Ret is returned unchanged, with its code, msg and data as the client
            // sees them.
            ret = appSettingService.AppGetList();
            return Json(ret);
        }
        /// <summary>
        /// 获取服务详情
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AppGetInfo()
        {
            Ret ret = new Ret();
            // Reads the key id, unlike Index, which uses appid. Request[] searches query string,
            // form, cookies and server variables, and gives null when the key is absent.
            string app_id = Request["id"];
            AppSettingService appSettingService = new AppSettingService();
            ret = appSettingService.AppGetInfo(app_id);
            return Json(ret);
        }
        /// <summary>
        ///  新建/保存  应用服务
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AppUpdate()
        {
            Ret ret = new Ret();
            // The app field carries the whole record as JSON text, and its properties map onto
            // AppGetInfo by name. The field must be present, because Json.NET rejects a null
            // string.
            string postdata1 = Request["app"];
            AppGetInfo app = JsonConvert.DeserializeObject<AppGetInfo>(postdata1);
     
            AppSettingService appSettingService = new AppSettingService();
            ret = appSettingService.AppUpdate(app);
            return Json(ret);
        }


        /// <summary>
        /// 获取应用服务设置
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AppGetUseInfo()
        {
          
            Ret ret = new Ret();
            string app_id = Request["app_id"];
            // Both values pass through as raw strings without checks, and each is null when its
            // key is missing.
            string type = Request["type"];
            AppSettingService appSettingService = new AppSettingService();
            ret = appSettingService.AppGetUseInfo(app_id, type);
            return Json(ret);
        }


        /// <summary>
        /// 新建/保存 应用服务设置
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AppSetUseInfo()
        {
            Ret ret = new Ret();
            string postdata2 = Request["appUse"];
            // The key appUse is read here into AppGetUserInfo, while AppAddUseEm and
            // AppRemoveUseEm read the same key into AppUseEmInfo. The client must send the shape
            // each action expects.
            AppGetUserInfo appUserInfo = JsonConvert.DeserializeObject<AppGetUserInfo>(postdata2);
            AppSettingService appSettingService = new AppSettingService();
            ret = appSettingService.AppSetUseInfo(appUserInfo);
            return Json(ret);
        }

        /// <summary>
        /// 添加应用服务使用人
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AppAddUseEm()
        {
            Ret ret = new Ret();
            string appUse = Request["appUse"];
            AppUseEmInfo appUserInfo = JsonConvert.DeserializeObject<AppUseEmInfo>(appUse);
            AppSettingService appSettingService = new AppSettingService();
            // Adding and removing use the same key and payload type; only the service method
            // differs.
            ret = appSettingService.AppAddUseEm(appUserInfo);
            return Json(ret);
        }


        /// <summary>
        /// 删除应用服务使用人
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AppRemoveUseEm()
        {
            Ret ret = new Ret();
            string appUse = Request["appUse"];
            AppUseEmInfo appUserInfo = JsonConvert.DeserializeObject<AppUseEmInfo>(appUse);
            AppSettingService appSettingService = new AppSettingService();
            ret = appSettingService.AppRemoveUseEm(appUserInfo);
            return Json(ret);
        }


        #endregion

    }
}
