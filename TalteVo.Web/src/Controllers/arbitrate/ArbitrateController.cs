/*
 * Serves the resource-sharing page and JSON endpoints for sharing centres, their members and their
 * access-control entries. Index fills ViewData from the app record in the same way as the other
 * settings pages. Each other action reads request values, deserializes any JSON body with
 * Json.NET, calls a new ArbitrateService and returns its Ret as JSON. CreateUpdateArbitrate is the
 * only action that branches: it picks create or update from the posted record's CN_G_ID and may
 * chain member additions and removals after an update. No state is kept between requests.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Services.Arbitrate;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.arbitrate
{
    /// <summary>
    /// 资源共享控制器
    /// </summary>
    public class ArbitrateController : Controller
    {
        // GET: Arbitrate
        public ActionResult Index()
        {
            Ret ret = new Ret();
            string app_id = Request["appid"];
            TalteVo.Services.AreaService areaService = new TalteVo.Services.AreaService();
            ret = areaService.GetAppInfo(app_id);
            // Each AppInfo in ret.data overwrites the same two ViewData keys, so the last item
            // wins and an empty result leaves them unset.
            foreach (AppInfo app in ret.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }




            return View();
        }

        #region 资源共享服务
        /// <summary>
        /// 获取资源共享列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetArbitrateList()
        {
            Ret ret = new Ret();

            // The value sent under the key type is what the service receives as userId.
            string userId = Request["type"];

            ArbitrateService arbitrateService = new ArbitrateService();
            ret = arbitrateService.GetArbitrateList(userId);
            return Json(ret);
        }


        /// <summary>
        /// 获取资源共享详情
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult ArbitOrgGetInfo()
        {
            Ret ret = new Ret();
            string arbitrate_id = Request["arbitId"];
            ArbitrateService arbitrateService = new ArbitrateService();
            ret = arbitrateService.ArbitOrgGetInfo(arbitrate_id);
            return Json(ret);
        }

        /// <summary>
        /// 新建/保存 资源共享
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult CreateUpdateArbitrate()
        {
            Ret ret = new Ret();
            string postdata1 = Request["arbitrate"];
            ArbitrateService arbitrateService = new ArbitrateService();
            // The arbitrate field must hold the whole record as JSON. Its CN_G_ID and its two
            // member lists decide which service calls follow.
            ArbitrateOrgInfo arbit = JsonConvert.DeserializeObject<ArbitrateOrgInfo>(postdata1);
            // With a null or empty CN_G_ID only ArbitOrgCreate runs, and any member lists in the
            // payload are not sent on this path.
            if (string.IsNullOrEmpty(arbit.CN_G_ID))
            {
                ret = arbitrateService.ArbitOrgCreate(arbit);
            }
            else {
                // With an id, the update runs first and then up to two member calls, each
                // replacing ret, so the response reflects only the last call made. For example, if
                // the update succeeds and the removal call fails, the client gets the removal
                // failure.
                ret = arbitrateService.ArbitOrgUpdate(arbit);
                //添加资源共享成员
                if (arbit.arbitrateOrgMember_add != null) {
                    ret = arbitrateService.ArbitOrgAddMember(arbit);
                }
                //删除资源共享成员
                if (arbit.arbitrateOrgMember_remove != null)
                {
                    ret = arbitrateService.ArbitOrgRemoveMember(arbit);
                }
                
            }
            
         
            return Json(ret);
        }


        /// <summary>
        /// 删除 共享中心
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult DeleteArbitrate()
        {
            Ret ret = new Ret();
            string arbitId = Request["arbitId"];
            ArbitrateService arbitrateService = new ArbitrateService();
            // The centre id is passed unchecked and is null if the arbitId key is absent.
            ret = arbitrateService.ArbitrateDelete(arbitId);
            return Json(ret);
        }

        /// <summary>
        /// 获取共享节点访问控制列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult ArbitrateGetAce()
        {
            Ret ret = new Ret();
            string arbitId = Request["arbitId"];
            ArbitrateService arbitrateService = new ArbitrateService();
            // The access-control entries come back inside the service's Ret unchanged.
            ret = arbitrateService.ArbitrateGetAce(arbitId);
            return Json(ret);
        }


        /// <summary>
        /// 设置共享中心访问控制列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult ArbitrateSetAce()
        {
            Ret ret = new Ret();
            string arbit = Request["arbitId"];
            string arbit_req = Request["req"];
            ArbitrateService arbitrateService = new ArbitrateService();
            // req must be a JSON array of entries, and an array of n objects yields a list of n
            // ArbitrateOrgAceInfo. The centre id and the parsed list go to the service together.
            List<ArbitrateOrgAceInfo> aces = JsonConvert.DeserializeObject<List<ArbitrateOrgAceInfo>>(arbit_req);
            ret = arbitrateService.ArbitrateSetAce(arbit, aces);
            return Json(ret);
        }


        /// <summary>
        /// 删除共享中心访问控制列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult ArbitrateDeleteAce()
        {
            Ret ret = new Ret();
            string arbit = Request["arbitId"];
            string arbit_req = Request["req"];
            ArbitrateService arbitrateService = new ArbitrateService();
            // Deletion takes the same keys and list shape as ArbitrateSetAce, so the client builds
            // both requests the same way.
            List<ArbitrateOrgAceInfo> aces = JsonConvert.DeserializeObject<List<ArbitrateOrgAceInfo>>(arbit_req);
            ret = arbitrateService.ArbitrateDeleteAce(arbit, aces);
            return Json(ret);
        }

        #endregion
    }
}
