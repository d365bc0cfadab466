/*
 * Serves MVC actions, all marked LoginNeed, for managing areas, the apps and folders inside them,
 * their access lists, definition groups and class lists. Almost every action reads plain fields
 * from Request and deserializes any JSON "req" payload with Newtonsoft. It then calls a fresh
 * AreaService, DMSService, SysTemAce or SysAdminService instance and returns the resulting Ret as
 * JSON. The tree actions instead reshape service data into flat node objects with id, pId, name,
 * isParent and icon for a client-side tree. No state is shared beyond the request and session, so
 * the actions can be called in any order; the two import actions parse an uploaded JSON file and
 * forward the list it holds.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using System.Web.UI;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// Services are created per call and the controller keeps no fields. Json is called without
    /// JsonRequestBehavior.AllowGet, so MVC lets the JSON actions answer only non-GET requests and
    /// refuses GET ones.
    /// </summary>
    public class AreaController : Controller
    {
        // GET: /Area/
        [LoginNeed()]
        public ActionResult Index()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];

            AreaService areaService = new AreaService();
            // The app is looked up by the appid request value; this Ret is replaced by the
            // class-list call below, so its code is never tested and only its data is used.
            ret = areaService.GetAppInfo(appid);
            // Each element is assigned to an AppInfo and overwrites the same two ViewData keys, so
            // with several matches the last one's icon and name reach the view, and with none the
            // keys stay unset.
            foreach (var item in ret.data)
            {
                AppInfo app_item = item;
                ViewData["ret_appicon"] = app_item.ImgFontStyle;
                ViewData["ret_appname"] = app_item.Name;
            }
            var p02 = new { class_type = "-1", class_need_ace = "1", class_style = "常规" };

            DMSService dmsService = new DMSService();
            ret = dmsService.GetClassList(p02);


            // Only the class-list result decides the outcome: on failure the whole Ret goes into
            // ViewData["ret"] for the view, and classlist is left unset.
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View();
            }

            ViewData["classlist"] = ret.data;         

            return View();
        }

        [LoginNeed()]
        public ActionResult AddArea()
        {
            Ret ret = new Ret();
            string req = Request["req"];
            // req carries the area as JSON, and Newtonsoft maps its properties onto AreaInfo by
            // name before the service call.
            AreaInfo para = JsonConvert.DeserializeObject<AreaInfo>(req);
            AreaService areaService = new AreaService();
            ret = areaService.AddArea(para);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult UpdArea()
        {
            Ret ret = new Ret();
            string area_name = Request["area_name"];
            string req = Request["req"];
            AreaInfo para = JsonConvert.DeserializeObject<AreaInfo>(req);
            AreaService areaService = new AreaService();
            // The area name travels as its own field next to the deserialized AreaInfo, and both
            // are handed to the service unchanged.
            ret = areaService.UpdArea(area_name, para);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult DelArea()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            AreaService areaService = new AreaService();
            ret = areaService.DelArea(id);
            return Json(ret);
        }


        [LoginNeed()]
        public ActionResult AreaAll()
        {
            Ret ret = new Ret();
            UserInfo user = UserSession.CurrentInfo.User;
            AreaService areaService = new AreaService();
            // need_ace is passed as the string "0", the same value AreaTree sends for its root
            // list.
            ret = areaService.GetAreaList(new { need_ace = "0" });
            return Json(ret);
        }



        [LoginNeed()]
        public ActionResult AreaTree()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string name = Request["name"];
            string ntype = Request["ntype"];
            // pid is not used as a parent id; its "0" is sent as need_ace to both list queries
            // below.
            string pid = "0";
            AreaService areaService = new AreaService();

            List<object> items = new List<object>();

            // For ntype "root", every area becomes an expandable node whose pId is the id the
            // client asked for, e.g. id "0" gives nodes like {id: area.ID, pId: "0", ntype:
            // "area", isParent: true}, which the client expands next with ntype "area".
            if (ntype == "root")
            {
                ret = areaService.GetAreaList(new { need_ace = pid });
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (var item in ret.data)
                    {
                        AreaInfo area_item = item;
                        string icon = Url.Content("~/themes/default/images/box_dark_16x16.png");
                        items.Add(new { id = area_item.ID, pId = id, name = area_item.Name, ntype = "area", isParent = true, icon = icon });
                    }
                }
            }

            if (ntype == "area")
            {
                // The area is looked up by its name, not its id, so the client must send name
                // along with the expanded node.
                ret = areaService.GetAreaFuncTree(new { area_name = name, need_ace = pid });
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (var item in ret.data)
                    {                        
                        AppInfo app_item = item;
                        string icon = Url.Content("~/themes/default/images/floder_close_16.png");
                        // Only entries whose Folder is "1" become leaf nodes; all other apps in
                        // the area are left out of the tree.
                        if (app_item.Folder == "1")
                        {
                            items.Add(new { id = app_item.ID, pId = id, name = app_item.Name, ntype = "folder", isParent = false, icon = icon });
                        }
                    }
                }
            }

          

            // A bare node list is returned, not a Ret, so a failed service call or any ntype other
            // than "root" or "area" gives the client an empty array.
            return Json(items);
        }

        [LoginNeed()]
        public ActionResult AddApp()
        {
            Ret ret = new Ret();
            string area_id = Request["area_id"];
            string area_name = Request["area_name"];
            string req = Request["req"];
            AppInfo para = JsonConvert.DeserializeObject<AppInfo>(req);
            AreaService areaService = new AreaService();
            // Both the id and the name of the target area are forwarded with the deserialized app.
            ret = areaService.AddApp(area_id, area_name, para);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult UpdApp()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string req = Request["req"];
            AppInfo para = JsonConvert.DeserializeObject<AppInfo>(req);
            AreaService areaService = new AreaService();
            ret = areaService.UpdApp(id, para);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult DelApp()
        {
            Ret ret = new Ret();
            string req = Request["req"];
            // req holds a JSON array, so several apps are removed in one service call.
            List<AppInfo> items = JsonConvert.DeserializeObject<List<AppInfo>>(req);

            AreaService areaService = new AreaService();
            ret = areaService.DelApp(items);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult DefineAllJson()
        {
            Ret ret = new Ret();
            string id =  Request["id"];
            string name = Request["name"];

            AreaService areaService = new AreaService();

            // An empty or missing name means the top level and loads the group list; otherwise the
            // definitions of the group with that name are loaded.
            if (string.IsNullOrEmpty(name))
            {
                ret = areaService.GetDefineGroupList();
            }
            else
            {
                ret = areaService.GetDefineList(new { group_name = name });
            }

            List<object> items = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // The same test chooses how ret.data is read, so each branch assumes the element
                // type returned by the query it made above.
                if (string.IsNullOrEmpty(name))
                {
                    int i = 0;
                    foreach (var item in ret.data)
                    {
                        DefineGroupInfo group_item = item;
                        // Group ids come from position, not data: appdef_0, appdef_1 and so on, so
                        // they match between calls only while the service returns groups in the
                        // same order.
                        id = "appdef_" + (i++);
                        string pid = "0";
                        string icon = Url.Content("~/themes/default/images/floder_open_16.png");
                        string nicon = Url.Content("~/themes/default/images/floder_close_16.png");
                        items.Add(new { id = id, pId = pid, name = group_item.Name, code = "", isParent = true, iconOpen = icon, iconClose = nicon });
                    }
                }
                else
                {
                    foreach (var item in ret.data)
                    {
                        DefineInfo attr_def_item = item;
                        // A child id joins the parent id sent by the client with the code, e.g.
                        // parent appdef_2 and code A01 give appdef_2_A01, and pId reuses the
                        // parent id so the node nests under it.
                        string id2 = id + "_" + attr_def_item.Code;
                        string icon = Url.Content("~/themes/default/images/gear_dark_16x16.png");
                        items.Add(new { pId = id, id = id2, name = attr_def_item.Code + " " + attr_def_item.Name, code = attr_def_item.Code, title = attr_def_item.Name, hasparam = attr_def_item.HasParam, isParent = false, icon = icon });
                    }
                }
            }
            return Json(items);
        }

        [LoginNeed()]
        public ActionResult GetSysAppDefList()
        {
            Ret ret = new Ret();
            string code = Request["code"];

            DMSService dmsService = new DMSService();
            ret = dmsService.GetSysAppDefList(code);
            return Json(ret);
        }

        // 接口配置 [区块权限管理]
        [LoginNeed()]
        public ActionResult AreaFuncTree()
        {
            Ret ret = new Ret();
            string area_name = Request["area_name"];
            string need_ace = Request["need_ace"];
            // An empty need_ace defaults to "1"; a missing one stays null, because only "" is
            // tested.
            if (need_ace == "") need_ace = "1";
            UserInfo user = UserSession.CurrentInfo.User;
            AreaService areaService = new AreaService();
            ret = areaService.GetAreaFuncTree(new { area_name = area_name, need_ace = need_ace });
            return Json(ret);
        }

        // 接口配置 [区块权限管理] 详细
        [LoginNeed()]
        public ActionResult AreaPermit()
        {
            Ret ret = new Ret();
            string area_name = Request["area_name"];
            AreaService areaService = new AreaService();
            // The access entries are fetched by area name, the same key UpdAreaPermit writes with.
            ret = areaService.GetAreaAce(area_name);
            return Json(ret);
        }

        // 接口配置 [区块权限管理] 修改权限
        [LoginNeed()]
        public ActionResult UpdAreaPermit()
        {
            Ret ret = new Ret();
            string area_name = Request["area_name"];
            string req = Request["req"];
            // The whole list from req goes to the service in one call together with the area name.
            List<AreaAceInfo> items = JsonConvert.DeserializeObject<List<AreaAceInfo>>(req);
            AreaService areaService = new AreaService();
            ret = areaService.SetAreaAce(area_name, items);
            return Json(ret);
        }

        // 接口配置 [应用权限配置] 详细
        [LoginNeed()]
        public ActionResult AppPermit()
        {
            Ret ret = new Ret();
            string app_id = Request["app_id"];
            AreaService areaService = new AreaService();
            ret = areaService.GetAppAce(app_id);
            return Json(ret);
        }

        // 接口配置 [应用权限配置] 修改权限
        [LoginNeed()]
        public ActionResult UpdAppPermit()
        {
            Ret ret = new Ret();
            string app_id = Request["app_id"];
            string req = Request["req"];
            // As with areas, the complete access list from req is sent in a single call, keyed by
            // app_id.
            List<AppAceInfo> items = JsonConvert.DeserializeObject<List<AppAceInfo>>(req);
            AreaService areaService = new AreaService();
            ret = areaService.SetAppAce(app_id, items);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult MoveApp()
        {
            Ret ret = new Ret();
            string app_id = Request["app_id"];
            string pid = Request["pid"];
            string area_id = Request["area_id"];
            AreaService areaService = new AreaService();
            // The app id, its new pid and the area id are forwarded as raw strings; the service
            // does any checking.
            ret = areaService.MoveApp(app_id, pid, area_id);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult GetGridStyleList()
        {
            Ret ret = new Ret();
            string clsid = Request["clsid"];
            DMSService dmsService = new DMSService();
            ret = dmsService.GetGridStyleList(clsid);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult GetClassList()
        {
            Ret ret = new Ret();
            List<object> items = new List<object>();
            SysTemAce sysTemService = new SysTemAce();
            ret = sysTemService.GetClassList("1", "", "");
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (var item in ret.data)
                {
                    newSysClass sys_item = item;
                    // The full class object travels in info so the client keeps every field, while
                    // id, name and type are lifted out for the tree.
                    items.Add(new { id = sys_item.ID, name = sys_item.Name, type = sys_item.Type, info = sys_item, isParent = false });
                }
            }
            return Json(items);
        }

        //数据仓库专用分类查找class列表
        [LoginNeed()]
        public ActionResult DataWarehouse_GetClassList()
        {
            Ret ret = new Ret();
            SysTemAce sysTemService = new SysTemAce();
            // Runs the same query with the same arguments as GetClassList but returns the raw Ret
            // rather than tree nodes.
            ret = sysTemService.GetClassList("1", "", "");
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult AppGetAppList()
        {
            Ret ret = new Ret();
            List<object> items = new List<object>();
            UserInfo user = UserSession.CurrentInfo.User;
            AreaService areaService = new AreaService();
            // Only page 1 with 100 entries is requested, so apps past the first hundred never
            // appear in the list.
            ret = areaService.AppGetAppList(new { page = "1", num = "100" });
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (var item in ret.data)
                {
                    AppList app_item = item;
                    // Apps whose DefCode is "" are skipped; a null DefCode is not equal to "" and
                    // is kept.
                    if (app_item.DefCode != "")
                    {
                        items.Add(new { id = app_item.ID, name = app_item.Name, code = app_item.DefCode, info = app_item, isParent = false });
                    }                    
                }
            }
            return Json(items);
        }

        /// <summary>
        /// 根据返类型获取类（app） 
        /// </summary>
        [LoginNeed()]
        public ActionResult ClassGetList()
        {
            Ret ret = new Ret();
            // The ?? defaults apply only when a parameter is absent; a parameter sent empty stays
            // empty and is passed on as "".
            string classType = Request["classType"] ?? "1";
            string classStyle = Request["classStyle"] ?? "";
            string needAce = Request["needAce"] ?? "";
            UserInfo user = UserSession.CurrentInfo.User;
            AreaService areaService = new AreaService();
            ret = areaService.ClassGetList(classType, classStyle, needAce);

            return Json(ret);
        }


        /// <summary>
        /// 获取class信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult ClassGetInfo()
        {
            Ret ret = new Ret();
            string classid = Request["classid"];

            UserInfo user = UserSession.CurrentInfo.User;

            DMSService dmsService = new DMSService();
            // The class is fetched by the raw classid value; a missing parameter reaches the
            // service as null.
            ret = dmsService.GetClassInfo(classid);
            return Json(ret);
        }


        /// <summary>
        /// 组别列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult ClassComposeGetList()
        {
            Ret ret = new Ret();
            string clsid = Request["clsid"];
            SysTemAce sysTemService = new SysTemAce();
            ret = sysTemService.Composelist(clsid);
            return Json(ret);
        }
        
        [LoginNeed()]
        public ActionResult SysAppInfo()
        {
            Ret ret = new Ret();
            string appjson = Request["appjson"] ?? "";
            // appjson falls back to "" when absent, and Newtonsoft returns null for empty input,
            // so the service can receive a null list.
            List<SysAppInfo> items = JsonConvert.DeserializeObject<List<SysAppInfo>>(appjson);
            SysAdminService sysAdmin = new SysAdminService();
            ret = sysAdmin.SysAppInfo(items);
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult getVaultByIdList()
        {
            string guid = Request["guid"] ?? "";
            SysAdminService sysAdmin = new SysAdminService();
            Ret ret = sysAdmin.getVaultbyId(guid);
           

            // Built directly as a JsonResult; as with Json(...), no AllowGet is set.
            return new JsonResult { Data = ret };
        }

        [LoginNeed()]
        public ActionResult Root_Import()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            // Only the first uploaded file is read; any further files are ignored.
            if (Request.Files.Count > 0)
            {
                HttpPostedFile file = System.Web.HttpContext.Current.Request.Files[0];
                int FileLen = file.ContentLength;
                byte[] input = new byte[FileLen];
                System.IO.Stream sm = file.InputStream;
                // The bytes are read once into input, then Position is set back to 0 so the
                // StreamReader starts from the beginning and decodes the whole upload as UTF-8.
                sm.Read(input, 0, FileLen);
                sm.Position = 0;
                System.IO.StreamReader str = new System.IO.StreamReader(sm, System.Text.Encoding.UTF8);
                var strRed = str.ReadToEnd();
                str.Close();
                sm.Close();

                // The upload must hold a JSON array of AreaImport; malformed JSON makes Newtonsoft
                // throw, while text that deserializes to null, such as the literal null, takes the
                // branch below.
                var import_data = JsonConvert.DeserializeObject<List<AreaImport>>(strRed);
                AreaService areaService = new AreaService();
                if (import_data == null)
                {
                    // An empty file is created in the application root, overwritten on every such
                    // result, and the raw upload text is appended to the message sent back.
                    System.IO.FileStream Newfile = new System.IO.FileStream(Server.MapPath("~/" + @"Json加载失败.xml"), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                    Newfile.Close();
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "Json加载失败" + strRed;
                    ret.data = null;
                    return Json(ret);
                }
                else
                {
                    ret = areaService.RootImport(import_data); //调用区块导入
                    return Json(ret);
                }                                
            }
            else
            {
                // With no file the reply carries the same XML_LOAD_ERROR code as a parse failure,
                // so the client can tell the two apart only by msg.
                ret.code = ResultCode.XML_LOAD_ERROR;
                ret.msg = "服务端未接收到任何文件，请重试";
                ret.data = null;
                return Json(ret);
            }
        }

        [LoginNeed()]
        public ActionResult Area_Import()
        {
            // name and id choose the target area; apart from them the upload is read and checked
            // exactly as in Root_Import.
            string areaname =  Request["name"];
            string areaid = Request["id"];
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            if (Request.Files.Count > 0)
            {
                HttpPostedFile file = System.Web.HttpContext.Current.Request.Files[0];
                int FileLen = file.ContentLength;
                byte[] input = new byte[FileLen];
                System.IO.Stream sm = file.InputStream;
                sm.Read(input, 0, FileLen);
                sm.Position = 0;
                System.IO.StreamReader str = new System.IO.StreamReader(sm, System.Text.Encoding.UTF8);
                var strRed = str.ReadToEnd();
                str.Close();
                sm.Close();

                var import_data = JsonConvert.DeserializeObject<List<AreaImport>>(strRed);
                AreaService areaService = new AreaService();
                if (import_data == null)
                {
                    System.IO.FileStream Newfile = new System.IO.FileStream(Server.MapPath("~/" + @"Json加载失败.xml"), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                    Newfile.Close();
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "Json加载失败" + strRed;
                    ret.data = null;
                    return Json(ret);
                }
                else
                {
                    // Unlike Root_Import, the parsed list goes to AreaImport together with the
                    // target area's name and id.
                    ret = areaService.AreaImport(areaname, areaid, import_data); //调用区块导入
                    return Json(ret);
                }                                
            }
            else
            {
                ret.code = ResultCode.XML_LOAD_ERROR;
                ret.msg = "服务端未接收到任何文件，请重试";
                ret.data = null;
                return Json(ret);
            }
        }
    }
}
