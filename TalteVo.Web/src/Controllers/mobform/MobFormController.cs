/*
 * Backs the mobile-form designer with a page, a preview page, and JSON endpoints that add, modify,
 * update, read, delete and list forms and groups, each through a new MobFormService per call. Most
 * endpoints read pst_-prefixed request values, pack them into an anonymous object for the service,
 * and wrap the returned code, msg and data in a one-element list. That list is serialized by
 * Newtonsoft to a string before it reaches JsonResult, so the client receives a JSON string
 * literal that it must parse again to get the array. MobFormLstLoadTree feeds a lazily loaded
 * tree: a call without pid yields group nodes, and a call with pid and id "1" yields form nodes.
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

namespace TalteVo.Web.controllers.mobform
{
    public class MobFormController : Controller
    {
        public ActionResult Index()
        {
            string appId = Request["appid"];
            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appId);
            // ret.data must enumerate AppInfo items; when there are several, the last one's icon
            // and name are the values left in ViewData.
            foreach (AppInfo info in (IEnumerable)ret.data)
            {
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }
            return View();
        }

        /// <summary>
        /// Only renders its view; nothing is loaded on the server for it here.
        /// </summary>
        public ActionResult Preview()
        {
            return View();
        }

        #region  //从此开始
        public ActionResult AddMobForm()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            // The Request indexer searches query string, form, cookies and server variables, and
            // an absent key yields null, which is handed to the service unchanged.
            string pst_name = Request["pst_name"];
            string pst_associtatecls = Request["pst_associtatecls"];
            string pst_associtatename = Request["pst_associtatename"];
            string pst_group = Request["pst_group"];
            string pst_desc = Request["pst_desc"];
            string pst_type = Request["pst_type"];
            var param = new { name = pst_name, associtatecls = pst_associtatecls, associtatename = pst_associtatename, group = pst_group, desc = pst_desc, type = pst_type };
            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            ret = service.AddMobForm(param);
            // Only a successful reply carries the three tree icon URLs, resolved against the
            // application root by Url.Content; a failed reply holds just code, msg and data.
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                //  ---------------------树节点信息---------------------------
                string pIcon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                string lpIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                string lpOpenIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data, pIcon = pIcon, lpIcon = lpIcon, lpOpenIcon = lpOpenIcon });
                //  ---------------------树节点信息---------------------------
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            // JsonResult keeps its default DenyGet behaviour here, so a GET request to this action
            // is refused and callers must POST.
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

        #region //从此开始
        public ActionResult MdfMobForm()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            string pst_name = Request["pst_name"];
            string pst_associtatecls = Request["pst_associtatecls"];
            string pst_associtatename = Request["pst_associtatename"];
            string pst_group = Request["pst_group"];
            string pst_desc = Request["pst_desc"];
            string pst_type = Request["pst_type"];
            string pst_id = Request["pst_id"];
            var param = new { name = pst_name, associtatecls = pst_associtatecls, associtatename = pst_associtatename, group = pst_group, desc = pst_desc, type = pst_type, id = pst_id };
            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            // The reply is built the same way as in AddMobForm, icon URLs included on success, so
            // the client can handle create and modify replies alike.
            ret = service.MdfMobForm(param);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                //  ---------------------树节点信息---------------------------
                string pIcon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                string lpIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                string lpOpenIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data, pIcon = pIcon, lpIcon = lpIcon, lpOpenIcon = lpOpenIcon });
                //  ------------=---------树节点信息---------------------------
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

        #region  //从此开始
        public ActionResult UpdateMobFormInfo()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            string pst_id = Request["pst_id"];
            string pst_def = Request["pst_def"];

            var param = new { id = pst_id, def = pst_def };
            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            ret = service.UpdateMobFormInfo(param);
            // Both branches add the same three fields, so the reply shape never depends on the
            // outcome and only code tells success from failure.
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

        #region //从此开始
        public ActionResult GetMobFormInfo1()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            string pst_id = Request["pst_id"];

            var param = new { id = pst_id };
            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            // GetMobFormInfo1 and GetMobFormInfo2 send the same { id } parameter and build
            // identical replies; they differ only in the service method called.
            ret = service.GetMobFormInfo1(param);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

        #region //从此开始
        public ActionResult GetMobFormInfo2()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            string pst_id = Request["pst_id"];

            var param = new { id = pst_id };
            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            ret = service.GetMobFormInfo2(param);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

        #region //从此开始
        public ActionResult DeleteMobFormInfo()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            // pst_id is the only input, and a missing value reaches the service as a null id.
            string pst_id = Request["pst_id"];

            var param = new { id = pst_id };
            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            ret = service.DeleteMobFormInfo(param);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

        #region //从此开始
        public ActionResult MobFormLstLoadTree()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            string id = Request["id"];
            string pid = Request["pid"];
            string name = Request["name"];
            string nodetype = Request["nodetype"];

            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            // The branch depends on pid and id: without pid, group nodes are built; with pid and
            // id "1", form nodes are built; with pid and any other id neither runs, and the reply
            // is the serialized empty list "[]".
            if (pid == null)// 查询分组树
            {
                #region //查询分组树
                ret = service.GetGroupLst(null);
                if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
                {
                    string pIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                    string lpIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                    string lpOpenIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                    // Each group becomes a parent node opened by default, with pnodeid 1, empty
                    // pid and id, and its name taken from CN_S_GROUP.
                    foreach (TalteVo.Services.MobForm.GroupInfo data in (IEnumerable)ret.data)
                    {
                        list.Add(new { pnodeid = 1, pid = "", id = "", name = data.CN_S_GROUP, nodetype = "组", isParent = true, open = true, lpIcon = lpIcon, lpOpenIcon = lpOpenIcon });
                    }
                }
                else
                {
                    // On failure the list holds one code/msg object instead of nodes, so the
                    // client has to look for code before treating entries as tree nodes.
                    list.Add(new { code = ret.code, msg = ret.msg });
                }
                #endregion
            }
            else if ((pid != null) && (id == "1"))
            {
                #region //查询表单树
                // The name request value is the only input to QueryMobForm, and a missing name is
                // passed through as null.
                var param = new { name = name };
                ret = service.QueryMobForm(param);
                if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
                {
                    string pIcon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    string lpIcon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    string lpOpenIcon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                    foreach (TalteVo.Services.MobForm.MobilFormDefInfo data in (IEnumerable)ret.data)
                    {
                        // Form nodes are leaves under pid "1", carrying the form's id, class id
                        // and name from the CN_ fields.
                        list.Add(new { id = data.CN_G_ID, pid = "1", clsid = data.CN_S_CLS_ID, name = data.CN_S_NAME, datatype = "表单", open = false, isParent = false, pIcon= pIcon });
                    }
                }
                else
                {
                    list.Add(new { code = ret.code, msg = ret.msg });
                }
                #endregion
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

        #region //从此开始
        public ActionResult GetGroupLst()
        {
            Ret ret = new Ret();
            List<object> list = new List<object>();

            TalteVo.Services.MobForm.MobFormService service = new TalteVo.Services.MobForm.MobFormService();
            // Passes null to GetGroupLst as the group-tree branch does, but returns the group data
            // raw rather than as tree nodes; a failed reply omits data.
            ret = service.GetGroupLst(null);
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(list) };
        }
        #endregion

    }
}
