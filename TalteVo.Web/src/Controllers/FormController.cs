/*
 * Login-marked MVC endpoints for a form designer: each action reads request parameters, creates
 * its own FormService, DMSService, AreaService or UserService, and returns the service's Ret as
 * JSON or renders a view. Each action carries [LoginNeed] and no state is shared between actions.
 * FormJson turns one level of stored forms into tree nodes. Class, NavClass and ClassAttribute
 * reshape class data before returning it. form_added checks its parameters and a session sign-in
 * before passing class_id to its view.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public class FormController : Controller
    {
        //
        // GET: /Form/

        [LoginNeed]
        public ActionResult Index()
        {
            string appId = Request["appid"];

            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appId);
            // If several app records come back, the last one's icon and name win; if none do, the
            // two ViewData keys are never set.
            foreach (AppInfo appInfo in ret.data)
            {
                ViewData["ret_appicon"] = appInfo.ImgFontStyle;
                ViewData["ret_appname"] = appInfo.Name;
            }

            return View();
        }

        [LoginNeed]
        public ActionResult FormJson()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            FormService formService = new FormService();
            List<Object> formList = new List<Object>();
            // A node id of "root" asks the service for top-level entries with an empty id, but the
            // unchanged id is still echoed as parentid, so top-level nodes report "root" as
            // parent.
            String node_id = (id == "root") ? "" : id;
            ret = formService.GetFormList(node_id);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (FormInfo formInfo in ret.data)
                {
                    // Only the exact string "Y" marks a folder; any other value, including null,
                    // is treated as a form.
                    bool isFolder = formInfo.CN_C_ISFOLDER == "Y";
                    String type = isFolder ? "folder" : "form";

                    // The stored definition JSON is parsed for folders and forms alike, and the
                    // parsed object is sent next to the raw FormInfo.
                    FormDefine fd = JsonConvert.DeserializeObject<FormDefine>(formInfo.CN_S_DEF);
                    if (type == "folder")
                    {
                        // The anonymous object's property names become the JSON keys of each node.
                        formList.Add(new
                        {
                            id = formInfo.CN_G_ID,
                            parentid = id,
                            text = formInfo.CN_S_NAME,
                            type = type,
                            FormInfo = formInfo,
                            FormDefine = fd,
                            expanded = true
                        });
                    }

                    // The form branch differs from the folder branch only by the added icon
                    // property.
                    if (type == "form")
                    {
                        // Url.Content resolves "~" against the application root, so an app hosted
                        // under /app yields /app/themes/default/images/spreadjs_table.png.
                        String icon = Url.Content("~/themes/default/images/spreadjs_table.png");
                        
                        formList.Add(new
                        {
                            id = formInfo.CN_G_ID,
                            parentid = id,
                            text = formInfo.CN_S_NAME,
                            type = type,
                            FormInfo = formInfo,
                            FormDefine = fd,
                            expanded = true,
                            icon = icon
                        });
                    }
                }
            }
            // When the service call fails, this returns an empty array, not the error code. Json()
            // with its default JsonRequestBehavior refuses GET requests, as do the other Json
            // results here.
            return Json(formList);
        }

        [LoginNeed]
        public ActionResult Class()
        {
            Ret ret = new Ret();
            DMSService dmsService = new DMSService();
            // The filter values are passed to the service as fixed literals.
            ret = dmsService.GetClassList(new { class_type = "-1", class_need_ace = "1", class_style = "常规" });
            if (ret.code == ResultCode.SUCCESS)
            {
                List<ClassInfo> classlist = ret.data as List<ClassInfo>;
                // Drops classes whose Type is "0". Where is lazy, so the filter runs only when
                // Json serializes the result.
                ret.data = classlist.Where(classInfo => classInfo.Type != "0");
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult NavClass()
        {
            String classId = Request["class_id"];

            Ret ret = new Ret();
            DMSService dmsService = new DMSService();
            ret = dmsService.GetClassInfo(classId);
            // Only the sub-class list is returned, replacing the rest of the class info in data.
            ret.data = (ret.data as ClassInfo).SubClsList;

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ClassAttribute()
        {
            Ret ret = new Ret();
            string classId = Request["class_id"];
            DMSService dmsService = new DMSService();
            ret = dmsService.GetClassAttrs(new { class_id = classId, group_name = "" });

            List<AttrInfo> attrs = new List<AttrInfo>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // data is used as a map from group name to attribute list and flattened into one
                // list, skipping the "常规" group; groups {常规:[a], X:[b,c]} give [b,c].
                foreach (String key in ret.data.Keys)
                {
                    if (key == "常规")
                        continue;

                    attrs.AddRange(ret.data[key]);
                }
            }

            // On failure, data becomes an empty list while the service's code and msg are kept.
            ret.data = attrs;
            return Json(ret);
        }

        // 获取form定义信息
        [LoginNeed]
        public ActionResult Form()
        {
            Ret ret = new Ret();
            // A missing id or name becomes an empty string, so the service always gets two
            // non-null strings.
            String formId = Request["id"] ?? "";
            String name = Request["name"] ?? "";
            FormService formService = new FormService();
            ret = formService.GetFormInfo(formId, name);
            return Json(ret);
        }

        // 增加表单
        [LoginNeed]
        public ActionResult AddForm()
        {
            Ret ret = new Ret();
            String req = Request["req"];
            // req must hold a FormInfo as JSON; it is bound by JsonConvert rather than by MVC
            // model binding.
            FormInfo formInfo = JsonConvert.DeserializeObject<FormInfo>(req);
            FormService formService = new FormService();
            ret = formService.AddForm(formInfo);
            return Json(ret);
        }

        // 更新表单
        [LoginNeed]
        public ActionResult UpdForm()
        {
            Ret ret = new Ret();
            String req = Request["req"] ?? "";
            FormInfo formInfo = JsonConvert.DeserializeObject<FormInfo>(req);
            FormService formService = new FormService();
            ret = formService.UpdateForm(formInfo);
            return Json(ret);
        }

        // 删除表单
        [LoginNeed]
        public ActionResult DelForm()
        {
            Ret ret = new Ret();
            String id = Request["id"];

            FormService formService = new FormService();
            ret = formService.DeleteForm(id);
            return Json(ret);
        }

        //保存控件
        [LoginNeed]
        public ActionResult StoreForm()
        {
            Ret ret = new Ret();
            String id = Request["id"];
            String req = Request["req"];
            String extCtrlDef = Request["extCtrlDef"];
            FormService formService = new FormService();
            // The control definition and extCtrlDef are passed on as raw JSON strings without
            // parsing here.
            ret = formService.StoreForm(id, req, extCtrlDef);
            return Json(ret);
        }

        // Compose控件变量
        [LoginNeed]
        public ActionResult StoreFormVar()
        {
            Ret ret = new Ret();
            String id = Request["id"];
            String req = Request["req"];
            FormService formService = new FormService();
            ret = formService.StoreFormVar(id, req);
            return Json(ret);
        }

        #region 组合控件
        // 查询compose控件
        [LoginNeed]
        public ActionResult ComposeClass()
        {
            Ret ret = new Ret();
            String classId = Request["class_id"];


            DMSService dmsService = new DMSService();
            // Returns the service result unchanged.
            ret = dmsService.GetComposeClassList(classId);

            return Json(ret);
        }
        #endregion


        // 根据classId查询class信息
        [LoginNeed]
        public ActionResult ComposeClassInfo()
        {
            Ret ret = new Ret();
            String classId = Request["class_id"];

            DMSService dmsService = new DMSService();
            ret = dmsService.GetComposeClassInfo(classId);

            return Json(ret);
        }

        // 表单主键检测
        [LoginNeed]
        public ActionResult FormID()
        {
            Ret ret = new Ret();
            String id = Request["id"];
            FormService formService = new FormService();
            ret = formService.FormID(id);
            return Json(ret);
        }

        // 根据parentid判断是否存在集合
        [LoginNeed]
        public ActionResult folderparentid()
        {
            Ret ret = new Ret();
            // This action and the two folder-delete actions below all take their key from the
            // "parentid" parameter.
            String id = Request["parentid"];
            FormService formService = new FormService();
            ret = formService.Folder_parent_id(id);
            return Json(ret);
        }

        // 根据关键字删除集合目录
        [LoginNeed]
        public ActionResult DelFolder()
        {
            Ret ret = new Ret();
            String id = Request["parentid"];
            FormService formService = new FormService();
            ret = formService.del_folder(id);
            return Json(ret);
        }

        //根据关键字删除表单
        [LoginNeed]
        public ActionResult delfolderChilddata()
        {
            Ret ret = new Ret();
            String id = Request["parentid"];
            FormService formService = new FormService();
            ret = formService.del_folder_Child_data(id);
            return Json(ret);
        }

        // 指定class_id新建表单
        // 参数格式如下：
        // 1    class_id    是   类别ID
        // 2    uid     是   用户唯一ID
        // 3    session_id  是   新系统会话ID  
        // 4    conn_name   是   DM_OA_CONN配置表连接名称 
        // 5    conn_ip     是   用户电脑IP
        [LoginNeed]
        public ActionResult form_added()
        {
            // msg is set up front so the view always finds the key, and it stays empty on success.
            ViewData["msg"] = "";

            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string uid = Request["uid"];
            string session_id = Request["session_id"];
            string conn_name = Request["conn_name"];
            string conn_ip = Request["conn_ip"];

            // Parameters are checked in the order class_id, uid, conn_ip, session_id; the first
            // empty one stops with its message. conn_name is not checked and may reach the sign-in
            // as null.
            if (class_id == null || class_id == "")
            {
                ViewData["msg"] = "请指定class_id";
                return View();
            }

            if (uid == null || uid == "")
            {
                ViewData["msg"] = "请指定uid";
                return View();
            }

            if (conn_ip == null || conn_ip == "")
            {
                ViewData["msg"] = "请指定ip";
                return View();
            }

            if (session_id == null || session_id == "")
            {
                ViewData["msg"] = "请指定session_id";
                return View();
            }

            // session登录验证，如果成功返回用户名
            UserService userService = new UserService();
            ret = userService.SignInSession(uid, session_id, conn_ip, conn_name);
            // Sign-in success is judged by data being non-null, not by the result code; on failure
            // the service's msg is shown.
            if (ret.data == null)
            {
                ViewData["msg"] = ret.msg;
                return View();
            }

            // class_id and the form_added marker are set only after the session sign-in succeeds.
            ViewData["class_id"] = class_id;
            ViewData["form_added"] = "form_added";

            return View();
        }
    }
}
