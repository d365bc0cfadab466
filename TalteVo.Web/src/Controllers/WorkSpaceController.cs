/*
 * Serves the workspace pages and their JSON endpoints. Each action reads its inputs from Request
 * by name, calls one or more service objects (AreaService, DMSService, WorkSpaceService,
 * KanBanService, OrgService and others), and then either fills ViewData for a view or returns the
 * service's Ret as JSON. Multi-step actions run their calls in order and return at the first Ret
 * whose code is not ResultCode.SUCCESS, so steps that already succeeded are not rolled back. List
 * parameters arrive as JSON arrays and are parsed with Newtonsoft.Json before looping. Workspace
 * records point at a DMS data object through CN_G_OBJ_ID, so several data-object actions also
 * touch workspace records. The controller has no fields, and every service is created inside the
 * action that uses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Models;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    public class WorkSpaceController : Controller
    {
        /// <summary>
        /// Builds the workspace home page. The appid query value selects an AppInfo whose Param
        /// JSON is parsed as AppWorkSpaceExtend, and its Func list is resolved to apps in a second
        /// GetAppInfo call. Then the class list, system parameters, DView extensions, kanban data
        /// and kanban configs are loaded in that order. The first failing lookup ends on a tip view
        /// with that Ret. Everything goes into ViewData only after all lookups succeed.
        /// </summary>
        [LoginNeed]
        public ActionResult Index()
        {

            Ret ret = new Ret();
            string app_id = Request["appid"];
            AreaService service = new AreaService();

            ret = service.GetAppInfo(app_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            // Only the first AppInfo returned is used. An empty list gives null here and leads to
            // the error tip below.
            AppInfo app_info = (ret.data as List<AppInfo>).FirstOrDefault();
            if (app_info == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到首页应用失败", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            if (string.IsNullOrEmpty(app_info.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "首页应用未配置扩展参数", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            AppWorkSpaceExtend workspace = null;
            // Param must be valid JSON for AppWorkSpaceExtend. A parse exception becomes an
            // UNKNOWN result whose message carries the raw Param text, so the bad configuration
            // can be seen on the tip page.
            try
            {
                workspace = JsonConvert.DeserializeObject<AppWorkSpaceExtend>(app_info.Param);
            }
            catch (Exception) {
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + app_info.Param, null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            // Keys are the Area strings of the Func entries. A repeated Area makes Dictionary.Add
            // throw, and a FuncID with no matching app stores null for that area.
            Dictionary<string, AppInfo> func_app = new Dictionary<string, AppInfo>();

            if (workspace.Func != null)
            {
                // All FuncIDs are joined with ";" so that one GetAppInfo call fetches them
                // together; for example, ["a","b"] becomes "a;b". Results are matched back to
                // entries by ID, so the order in which the service returns them does not matter.
                List<string> func = workspace.Func.ConvertAll(fun => fun.FuncID);
                ret = service.GetAppInfo(string.Join(";", func));
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                List<AppInfo> ret_func = ret.data as List<AppInfo>;
                foreach (AppWorkSpaceExtendFunc fun in workspace.Func)
                {
                    AppInfo appinfo = ret_func.Where(_fun => _fun.ID == fun.FuncID).FirstOrDefault();
                    func_app.Add(fun.Area, appinfo);
                }
            }

            // The class list is requested with fixed filters: class_type "-1", class_need_ace "1"
            // and a fixed class_style value.
            var param = new { class_type = "-1", class_need_ace = "1", class_style = "常规" };
            DMSService dms = new DMSService();
            ret = dms.GetClassList(param);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");

            }
            SysTemAce sysGl = new SysTemAce();
            Ret ret2 = sysGl.ParamGetList();
            if (ret2.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret2;
                return View("tip");
            }

            WorkSpaceService ex = new WorkSpaceService();
            Ret ret3 = ex.GetDViewExtension();
            if (ret3.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret3;
                return View("tip");
            }
            // The DView extension data reaches the view as a JSON string, not as objects.
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret3.data);


            ViewData["class"] = ret.data;
            ViewData["workspace"] = workspace;
            ViewData["func_app"] = func_app;
            // The route map comes from TalteVoController.AppDefine, called on a new controller
            // instance created only for this purpose.
            ViewData["AppDefine"] = new TalteVoController().AppDefine();
            ViewData["app_id"] = app_id;
            // Both settings are read straight from appSettings. A missing key puts null into
            // ViewData.
            ViewData["iswebapp"] = ConfigurationManager.AppSettings["Is_Officewebapp"];
            ViewData["webapp_filetype"] = ConfigurationManager.AppSettings["webapp_viewtype"];

            ViewData["parmatelist"] = ret2.data;

            //得到看板数据
            KanBanService kanban = new KanBanService();
            // Kanban data is looked up for the logged-in user first. When that result carries no
            // data at all, the kanban of user id "sa" is loaded instead. The code check below
            // applies to whichever result is kept.
            Ret kanbanret = kanban.GetKanBanInfo(UserSession.CurrentInfo.User.ID);

            if (kanbanret.data == null)
            {
                kanbanret = kanban.GetKanBanInfo("sa");
            }

            if (kanbanret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = kanbanret;
                return View("_tip");
            }
            Ret kbcret = kanban.GetKanBanConfigList();
            if (kbcret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = kbcret;
                return View("_tip");
            }
            List<KanBanConfigInfo> kanbanc = kbcret.data;

            // Each config's CN_S_CONFIG JSON is parsed into a typed object stored in
            // kanban_config: type 6 as a list of KanBanUrlJson, type 7 as one KanBanUpJson. Other
            // types keep kanban_config as it is. A parse error here is not caught and propagates
            // out of the action.
            foreach (KanBanConfigInfo kbc in kanbanc)
            {
                switch (kbc.CN_N_KANBAN_TYPE)
                {
                    case 6://url
                        kbc.kanban_config = JsonConvert.DeserializeObject<List<KanBanUrlJson>>(kbc.CN_S_CONFIG);
                        break;
                    case 7://上传
                        kbc.kanban_config = JsonConvert.DeserializeObject<KanBanUpJson>(kbc.CN_S_CONFIG);
                        break;
                }
            }
            ViewData["KanBan"] = kanbanret.data;
            ViewData["KanBanConfig"] = kanbanc;
            return View();
        }
        /// <summary>
        /// 获得控制器列表
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> AppDefine()
        {
            // Each call builds a fresh map from four-character app codes to relative route paths.
            // Code "1100" holds {0} and {1} placeholders, so it is a template that must be
            // formatted before use. Several codes, and the empty key, map to an empty path. Keys
            // must stay unique or Add throws.
            Dictionary<string, string> app_define = new Dictionary<string, string>();
            app_define.Add("0000", "workspace/index");
            app_define.Add("0001", "sysadmin/datatype");
            app_define.Add("0002", "sysadmin/dictionary");
            app_define.Add("0003", "sysadmin/parameter");
            app_define.Add("0004", "sysadmin/dms/dmssetting");
            app_define.Add("0005", "sysadmin/dms/ndsetting");
            app_define.Add("0006", "area/index");
            app_define.Add("0007", "sysadmin/vaultctrl");
            app_define.Add("0008", "sysadmin/filejiankong");
            app_define.Add("0009", "sysadmin/facdate");
            app_define.Add("0101", "form/index");
            app_define.Add("1000", "nd/index");
            app_define.Add("1001", "nd/shareout");
            app_define.Add("1002", "nd/sharein");
            app_define.Add("1003", "nd/atten");
            app_define.Add("1004", "nd/favorite");
            app_define.Add("1100", "dms/index/{0}/{1}/app");
            app_define.Add("1101", "");
            app_define.Add("1102", "");
            app_define.Add("1103", "");
            app_define.Add("0100", "process/index");
            app_define.Add("0200", "sysadmin/fileconver");
            app_define.Add("2000", "org/index");
            app_define.Add("3000", "data/index");
            app_define.Add("", "");

            return app_define;
        }
        /// <summary>
        /// Returns the DMS class definition for class_id as JSON and passes the service Ret through
        /// unchanged, failure codes included.
        /// </summary>
        [LoginNeed]
        public ActionResult ClassInfo()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];

            DMSService dms = new DMSService();

            ret = dms.GetClassInfo(class_id);
            return Json(ret);
        }

        /// <summary>
        /// Returns the cabinet list for the given type, or null when the service code is not
        /// SUCCESS. A successful result whose data is not a List&lt;CabinetInfo&gt; also yields
        /// null through the as cast.
        /// </summary>
        public List<CabinetInfo> CabinetList(string type)
        {
            Ret ret = new Ret();
            DMSService dms = new DMSService();
            var param = new { ntype = type };
            ret = dms.GetDMSList(param);

            if (ret.code == ResultCode.SUCCESS)
            {
                return ret.data as List<CabinetInfo>;
            }

            return null;
        }

        /// <summary>
        /// Returns the class's attribute groups without any group whose attributes all have
        /// ReadOnly "1". Kept groups keep every attribute, read-only ones included. Example: a
        /// group with ReadOnly values "1","0" stays with both attributes, while a group with
        /// "1","1" is removed. An empty group list passes through unchanged.
        /// </summary>
        [LoginNeed]
        public ActionResult AttrList()
        {
            Ret ret = new Ret();

            string class_id = Request["class_id"];

            DMSService dms = new DMSService();
            var param = new { class_id = class_id, group_name = "" };
            ret = dms.GetClassAttrAll(param);

            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            if (ret.data.Count > 0)
            {
                List<AttrGroup> ag = ret.data;
                List<AttrGroup> result_ag = new List<AttrGroup>();
                foreach (AttrGroup g in ag)
                {
                    if (g.Attr.Where(attrinfo => attrinfo.ReadOnly != "1").Count() > 0)
                    {
                        result_ag.Add(g);
                    }
                }
                ret.data = result_ag;
            }
            return Json(ret);
        }
        /// <summary>
        /// Unlike AttrList, this filters at both levels. Inside each group only attributes whose
        /// CanShow is exactly "1" remain, and groups left with none are dropped. Example: CanShow
        /// "1","0","" keeps one attribute, and "0","0" removes the group. The groups are changed in
        /// place before being returned.
        /// </summary>
        [LoginNeed]
        public ActionResult AttrShowList()
        {
            Ret ret = new Ret();

            string class_id = Request["class_id"];

            DMSService dms = new DMSService();
            var param = new { class_id = class_id, group_name = "" };
            ret = dms.GetClassAttrAll(param);

            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            if (ret.data.Count > 0)
            {
                List<AttrGroup> ag = ret.data;
                List<AttrGroup> result_ag = new List<AttrGroup>();
                foreach (AttrGroup g in ag)
                {
                    if (g.Attr.Where(attrinfo => attrinfo.CanShow == "1").Count() > 0)
                    {
                        g.Attr = g.Attr.Where(attrinfo => attrinfo.CanShow == "1").ToList();
                        result_ag.Add(g);
                    }
                }
                ret.data = result_ag;
            }
            return Json(ret);
        }
        /// <summary>
        /// Renders the document search page and echoes kw, type and in_cat into ViewData so the
        /// page starts with the same filters. No query runs here.
        /// </summary>
        [LoginNeed]
        public ActionResult Doc()
        {
            Ret ret = new Ret();

            string kw = Request["kw"];
            string type = Request["type"];
            string in_cat = Request["in_cat"];

            ViewData["kw"] = kw;
            ViewData["type"] = type;
            ViewData["in_cat"] = in_cat;

            return View();
        }
        /// <summary>
        /// Runs a paged document search for a grid. The querymode field, not the type field, is
        /// sent as the search type. Every query is limited by a fixed where clause to active
        /// versions and by a fixed status value. With no queryfiled the plain DMSQueryDoc is used;
        /// otherwise DMSQueryDoc3 receives the field list.
        /// </summary>
        [LoginNeed]
        public ActionResult QryDoc()
        {
            Ret ret = new Ret();

            string kw = Request["kw"];
            string type = Request["type"];
            string in_cat = Request["in_cat"];
            string page = Request["page"];
            string rows = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string querymode = Request["querymode"];
            string cabinet_id = Request["cabinet_id"] ?? "";
            string queryfiled = Request["queryfiled"];

            // The search session id is sent only for page 2 onward. A missing page or page "1"
            // starts a new session with "". Example: page "3" forwards Request["sessionid"], while
            // page "1" sends "".
            string sessionid = string.IsNullOrEmpty(page) || page == "1" ? "" : Request["sessionid"];
            var param = new { cabinet_id = cabinet_id, kw = kw, type = querymode, in_cat = in_cat, sessionid = sessionid, pindex = page, psize = rows, sindex = sidx, sord = sord, fileds = queryfiled, where = " CN_C_ACTIVE_VER = 'Y'", status = "发布" };
            DMSService dms = new DMSService();
            if (string.IsNullOrEmpty(queryfiled))
            {
                ret = dms.DMSQueryDoc(param);
            }
            else
            {
                ret = dms.DMSQueryDoc3(param);
            }
            List<DocInfo> docs = new List<DocInfo>();
            // For a plain query, each returned document is looked up with GetDocInfo and given the
            // FileID from its detail record. Documents whose lookup fails are not added to docs.
            // This costs one extra service call per row.
            if (string.IsNullOrEmpty(queryfiled))
            {
                //追加
                DocInfo doc;
                foreach (DocInfo oriDoc in ret.data.Body as List<DocInfo>)
                {
                    doc = new DocInfo();
                    Ret r = dms.GetDocInfo(new { doc_id = oriDoc.ID }, "");
                    doc = oriDoc;
                    if (r.code == ResultCode.SUCCESS)
                    {
                        doc.FileID = (r.data as DMSDocInfo).FileID;
                        docs.Add(doc);
                    }
                }
            }
            // The grid response copies the paging numbers from the service result and sends its
            // Body as rows. sessionid is the service session id, then "|", then the sort order;
            // for example, "S1|desc".
            jqgrid_json json = new jqgrid_json()
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.Body,
                sessionid = ret.data.SessionID + "|" + sord
            };
            return Json(json);
        }

        /// <summary>
        /// Returns one page of workspace records filtered by group type, group key and name,
        /// reshaped into the grid's total, records, page and rows fields.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpace()
        {
            Ret ret = new Ret();

            string page = Request["page"];
            string rows = Request["rows"];
            string group_type = Request["group_type"];
            string group_key = Request["group_key"];
            string workspace_name = Request["workspace_name"];


            WorkSpaceService gl = new WorkSpaceService();
            var param = new { pindex = page, psize = rows, group_type = group_type, group_key = group_key, workspace_name = workspace_name };
            ret = gl.GetWorkSpaceList(param);

            DMSService dms = new DMSService();
            jqgrid_json json = new jqgrid_json()
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.Body
            };
            return Json(json);
        }
        /// <summary>
        /// Returns every workspace record in the service's Ret, with no paging.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpaceAll()
        {
            Ret ret = new Ret();
            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.GetWorkSpaceAll();
            return Json(ret);
        }

        /// <summary>
        /// Looks up one workspace by id and name, both passed exactly as received, null included.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpaceInfo()
        {
            Ret ret = new Ret();
            string ID = Request["id"];
            string name = Request["name"];
            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.GetWorkSpaceInfo(ID, name);
            return Json(ret);
        }

        /// <summary>
        /// Creates a workspace record linked to an existing data object through CN_G_OBJ_ID and
        /// stores the class id and name with it. A new record starts in a fixed state value with an
        /// empty group and note. The blob text goes to the service together with the record.
        /// </summary>
        [LoginNeed]
        public ActionResult AddWorkSpace()
        {
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string class_name = Request["class_name"];
            string data_obj_id = Request["data_obj_id"];
            string data_obj_name = Request["data_obj_name"];
            string blob = Request["blob"];
            // With no name given, the class name, a space and today's date in yyyy-MM-dd form are
            // used; for example, class "Drawing" gives "Drawing " followed by the date.
            if (string.IsNullOrEmpty(data_obj_name))
            {
                data_obj_name = class_name + " " + DateTime.Now.ToString("yyyy-MM-dd");
            }

            WorkSpaceService gl = new WorkSpaceService();
            WorkSpaceInfo ws_info = new WorkSpaceInfo();
            ws_info.CN_S_NAME = data_obj_name;
            ws_info.CN_S_CLS_ID = class_id;
            ws_info.CN_S_CLS_NAME = class_name;
            ws_info.CN_G_OBJ_ID = data_obj_id;
            ws_info.CN_S_GROUP_NAME = "";
            ws_info.CN_S_NOTE = "";
            ws_info.CN_S_STATE = "编辑";
            ret = gl.AddWorkSpace(ws_info, blob);
            return Json(ret);
        }

        /// <summary>
        /// Changes only the group name and note of an existing workspace. The record is read first,
        /// so all its other fields are sent back unchanged. A missing record, or one without
        /// CN_G_ID, becomes a PARAM_REQUEST_ERROR instead of an update call. Absent form fields set
        /// both values to null.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdWorkSpace()
        {
            Ret ret = new Ret();

            string CN_G_ID = Request["CN_G_ID"];

            WorkSpaceService gl = new WorkSpaceService();

            ret = gl.GetWorkSpaceInfo(CN_G_ID, "");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            WorkSpaceInfo w_info = ret.data;
            if (w_info == null || string.IsNullOrEmpty(w_info.CN_G_ID))
            {
                ret.code = ResultCode.PARAM_REQUEST_ERROR;
                ret.msg = "未找到指定id的记录";
                ret.data = null;
                return Json(ret);
            }
            w_info.CN_S_GROUP_NAME = Request["CN_S_GROUP_NAME"];
            w_info.CN_S_NOTE = Request["CN_S_NOTE"];

            ret = gl.UpdWorkSpace(w_info);
            return Json(ret);

        }
        /// <summary>
        /// Each id is "workspace_id,class_id,data_id", and for each one the DMS data object is
        /// deleted before its workspace record. Processing stops at the first failure, and items
        /// already handled stay deleted. An entry with fewer than three comma parts makes the index
        /// throw. An empty list returns the freshly constructed Ret.
        /// </summary>
        [LoginNeed]
        public ActionResult DelWorkSpaceData()
        {
            Ret ret = new Ret();

            //workspace_id,class_id,data_id || workspace_id2,class_id2,data_id2
            string id = Request["id"];
            List<string> ids = JsonConvert.DeserializeObject<List<string>>(id);

            DMSService dms = new DMSService();

            WorkSpaceService gl = new WorkSpaceService();
            foreach (string s in ids)
            {
                string workspaceid = s.Split(',')[0];
                string class_id = s.Split(',')[1];
                string data_id = s.Split(',')[2];
                ret = dms.DelClassAttr(class_id, data_id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }

                ret = gl.DelWorkSpace(workspaceid);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }

        /// <summary>
        /// Deletes workspace records only and leaves their data objects in DMS. It stops at the
        /// first failing id.
        /// </summary>
        [LoginNeed]
        public ActionResult DelWorkSpace()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            List<string> ids = JsonConvert.DeserializeObject<List<string>>(id);


            DMSService dms = new DMSService();

            WorkSpaceService gl = new WorkSpaceService();
            foreach (string workspaceid in ids)
            {
                ret = gl.DelWorkSpace(workspaceid);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }

        /// <summary>
        /// Returns the workspace grouping for the given type as the service reports it.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpaceGroup()
        {
            Ret ret = new Ret();
            string type = Request["type"];
            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.GetWorkSpaceGroup(type);
            return Json(ret);
        }
        /// <summary>
        /// 增加附件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddBlob()
        {
            // Stores blob text under a data object id. AddClassAttr calls the same service method
            // for its spread field.
            Ret ret = new Ret();

            string data_obj_id = Request["data_obj_id"];
            string blob = Request["blob"];

            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.AddBlob(data_obj_id, blob);
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult GetBlob()
        {
            // Reads the blob stored under data_id.
            Ret ret = new Ret();

            string data_id = Request["data_id"];
            string blob = Request["blob"];

            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.GetBlob(data_id);
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult UpdBlob()
        {
            // Replaces the blob stored under data_id. UpdClassAttr calls the same service method
            // when spread is sent.
            Ret ret = new Ret();

            string data_id = Request["data_id"];
            string blob = Request["blob"];

            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.UpdBlob(data_id, blob);
            return Json(ret);

        }

        /// <summary>
        /// Sets a status on each listed data object, pairing workspace_id[i] with data_id[i] by
        /// position. After a successful status change the matching workspace record is deleted. If
        /// workspace_id is shorter, the extra objects get the status but no record is removed.
        /// Processing stops at the first failure, and earlier items stay changed.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpacePost()
        {
            Ret ret = new Ret();

            string p_workspace_id = Request["workspace_id"];
            List<string> workspace_id = JsonConvert.DeserializeObject<List<string>>(p_workspace_id);

            string class_id = Request["class_id"];

            string p_data_id = Request["data_id"];
            List<string> data_id = JsonConvert.DeserializeObject<List<string>>(p_data_id);
            string status = Request["status"];


            DMSService dms = new DMSService();
            WorkSpaceService gl = new WorkSpaceService();
            for (int i = 0; i < data_id.Count; i++)
            {
                ret = dms.DataObjSetStatus(class_id, data_id[i], status);

                if (ret.code == ResultCode.SUCCESS)
                {
                    if (workspace_id.Count > i)
                    {
                        ret = gl.DelWorkSpace(workspace_id[i]);
                    }
                }
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }
        /// <summary>
        /// 得到工作流程信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult WorkSpacePrePost()
        {
            // Returns the DMS workflow information for wf_id as JSON.
            Ret ret = new Ret();

            string wf_id = Request["wf_id"];

            DMSService dms = new DMSService();

            ret = dms.GetWFInfo(wf_id);

            return Json(ret);
        }
        /// <summary>
        /// Submits data objects into a workflow. GetWFGoJsInfo first turns the step JSON into a
        /// string payload. wf_type then picks the call: "0" starts a workflow, while "4", "6" and
        /// "3" post with a fixed action value each. Only when that call succeeds are all listed
        /// workspaces moved to a fixed review state, stopping at the first failing update.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpaceActive()
        {
            Ret ret = new Ret();

            string wf_id = Request["wf_id"];
            string p_workspace_id = Request["workspace_id"];
            string class_id = Request["class_id"];
            string p_data_id = Request["data_id"];
            string cause = Request["cause"] ?? "";
            string step=Request["step"];
            string from_type = Request["from_type"] ?? "0";
            string wf_type= Request["wf_type"] ?? "0";
            string issuing_id= Request["issuing_id"];

            List<StepGoJsInfo> gos = JsonConvert.DeserializeObject<List<StepGoJsInfo>>(step);
            List<string> workspace_id = JsonConvert.DeserializeObject<List<string>>(p_workspace_id);
            List<string> data_id = JsonConvert.DeserializeObject<List<string>>(p_data_id);

            DMSService dms = new DMSService();

            ret = dms.GetWFGoJsInfo(wf_id, gos);
            if (ret.code == ResultCode.SUCCESS)
            {
                string gjson = ret.data as string;

                if (wf_type == "0")
                {
                    ret = dms.DataWFStart(class_id, string.Join(";", data_id), gjson, cause, from_type);
                }

                if (wf_type == "4")
                {
                    ret = dms.DataWFPost(class_id, string.Join(";", data_id), gjson, cause, from_type, "删除");
                }
                // For wf_type "6" the target is replaced: the class id becomes "ISSU" and
                // issuing_id is the only data id, so the data_id list from the request is not used
                // for this type.
                if(wf_type=="6")
                {
                    class_id = "ISSU";
                    data_id = new List<string>();
                    data_id.Add(issuing_id);
                    ret = dms.DataWFPost(class_id, string.Join(";", data_id), gjson, cause, from_type, "发放");
                }
                if(wf_type=="3")
                {
                    ret = dms.DataWFPost(class_id, string.Join(";", data_id), gjson, cause, from_type, "下载");
                }

                // With any wf_type other than "0", "4", "6" or "3", no workflow call runs. ret
                // still holds the successful GetWFGoJsInfo result, so the workspaces are set to
                // the review state anyway.
                if (ret.code == ResultCode.SUCCESS)
                {
                    WorkSpaceService gl = new WorkSpaceService();
                    foreach (string workspaceid in workspace_id)
                    {
                        ret = gl.SetWorkSpaceState(workspaceid, "审核");
                        if (ret.code != ResultCode.SUCCESS)
                        {
                            return Json(ret);
                        }
                    }
                }
            }

            return Json(ret);
        }
        [LoginNeed]
        public ActionResult WorkSpaceStepExec()
        {
            // Returns the members who can execute a workflow step, chosen by type as listed below.
            // Types 2 and 3 take the organisation from the current user (department, or first
            // entry of AllOrgID) and pass id as the second argument. Types 4 and 9 pass id and
            // _id. Type 5 queries a role and type 6 an organisation. Any other type returns the
            // empty Ret.
            Ret ret = new Ret();
            string id = Request["id"];
            string _id = Request["_id"];
            string type = Request["type"];

            OrgService org = new OrgService();

            RoleService role = new RoleService();
            /*
                1 审核人无具体值
                2 本单位领导
                3 归档机构领导
                4.指定机构角色
                5.系统角色
                6.机构成员
                7.用户
                8.机构
                9.指定机构的父机构角色
                参数ID说明：
                2.3.本单位领导:org_id;归档机构领导:org_id  ;单位角色：org_id;role_name;角色 : role_name;单位成员: org_id ;机构:org_id;父机构角色（org_id;role_name）
                 * 父机构角色需要设置子机构ID 例如 CN_G_ID 123456 此处ID2设置为123456
                7.用户USER_ID,	USER_ID ,FORM_STEP_NAME
             */

            try
            {
                if (type == "2")
                {
                    ret = org.GetOrgRoleMember(UserSession.CurrentInfo.User.DeptID, id);
                }
                if (type == "3")
                {
                    ret = org.GetOrgRoleMember(UserSession.CurrentInfo.User.AllOrgID[0], id);
                }
                if (type == "4")
                {
                    ret = org.GetOrgRoleMember(id, _id);
                }
                if (type == "5")
                {
                    ret = role.GetRoleMember(new { RoleID = id, MemVer = "" });
                }
                if (type == "6")
                {
                    ret = org.GetOrgMember(new { id = id, ver = "" });
                }
                if (type == "9")
                {
                    ret = org.GetOrgParentRoleMember(id, _id);
                }
            }
            catch (System.Exception)
            {
                // Any exception, such as an empty AllOrgID list for type 3, becomes an UNKNOWN
                // result whose message names the id and type.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到执行人失败 id " + id + " type " + type;
                ret.data = null;
            }

            return Json(ret);
        }
        [LoginNeed]
        public ActionResult WorkSpaceTo()
        {
            // Calls WorkSpaceService.WorkSpaceTo for every listed workspace with the same target
            // id and name, stopping at the first failure. An empty list skips the loop and returns
            // the empty Ret.
            Ret ret = new Ret();

            string p_workspace_id = Request["workspace_id"];
            string id = Request["id"];
            string name = Request["name"];
            List<string> workspace_id = JsonConvert.DeserializeObject<List<string>>(p_workspace_id);

            WorkSpaceService gl = new WorkSpaceService();
            if (workspace_id.Count > 0)
            {
                foreach (string work_id in workspace_id)
                {
                    ret = gl.WorkSpaceTo(work_id, id, name);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }
            }
            return Json(ret);
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddClassAttr()
        {
            // Creates a data object of class_id from the attribute list in req, then optionally
            // stores the spread blob and adds uploaded attachments. The order matters: the blob
            // and the attachments are keyed by ret.data.key, the id of the object just created. A
            // later failure returns that step's error while the created object remains. On success
            // the response is the creation result.
            Ret ret = new Ret();
            Ret ret2 = new Ret();

            string class_id = Request["class_id"];

            string p_json = Request["req"];
            // data_obj_id goes to AddClassAttr as given. When attachments are added, it is
            // replaced by the new object's key.
            string data_obj_id = Request["data_obj_id"] ?? "";
            string spread = Request["spread"] ?? "";
            List<AttrObjInfo> attr_objs = JsonConvert.DeserializeObject<List<AttrObjInfo>>(p_json);

            DMSService dms = new DMSService();
            ret = dms.AddClassAttr(class_id, attr_objs, data_obj_id);

            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            if (!string.IsNullOrEmpty(spread))
            {
                WorkSpaceService gl = new WorkSpaceService();

                ret2 = gl.AddBlob(ret.data.key, spread);
                if (ret2.code != ResultCode.SUCCESS)
                {
                    return Json(ret2);
                }

            }
            //上传附件
            Ret fileupret = new Ret();
            // upfile defaults to an empty JSON array, so with no uploads the attachment step is
            // skipped. Every attachment is stamped with the configured FILE_SERVER, and without
            // that setting the request fails before any attachment is added.
            string p_upfile = Request["upfile"] ?? "[]";
            List<DataObjAttachInfo> upfile = JsonConvert.DeserializeObject<List<DataObjAttachInfo>>(p_upfile);

            if (upfile.Count > 0)
            {
                string fileserver = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                if (string.IsNullOrEmpty(fileserver))
                {
                    fileupret.code = ResultCode.PARAM_REQUEST_ERROR;
                    fileupret.msg = "配置错误：未配置FILE_SERVER";
                    fileupret.data = null;
                    return Json(fileupret);
                }
                KeyValue datainfo = ret.data as KeyValue;

                data_obj_id = datainfo.key;
                foreach (DataObjAttachInfo fileup in upfile)
                {
                    fileup.FileServer = fileserver;
                }
                fileupret = dms.AddDataObjAttach(class_id, data_obj_id, upfile);
                if (fileupret.code != ResultCode.SUCCESS)
                {
                    return Json(fileupret);
                }
            }
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult GetClassAttr()
        {
            // Returns a data object's attribute values. When the service answers with code
            // "48660", workspace records for that data id are deleted through DelWorkSpaceDataId.
            // If that cleanup fails, its Ret is returned with the original code and a prefixed
            // message; otherwise the original result is returned.
            Ret ret = new Ret();

            string class_id = Request["class_id"];

            string data_id = Request["data_id"];

            DMSService dms = new DMSService();

            ret = dms.GetClassAttr(class_id, data_id);
            if (ret.code == "48660")
            {
                WorkSpaceService gl = new WorkSpaceService();
                Ret ret2 = gl.DelWorkSpaceDataId(data_id);
                if (ret2.code != ResultCode.SUCCESS)
                {
                    ret2.code = ret.code;
                    ret2.msg = "数据对象不存在，" + ret2.msg;
                    return Json(ret2);
                }
            }
            return Json(ret);
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdClassAttr()
        {
            // Updates a data object in four steps: attribute values, the optional spread blob, new
            // attachments, then removal of the attachment ids in del_upfile. Each step returns on
            // failure, so earlier steps stay applied. The final response is the attribute update
            // result, or the blob update result when spread was sent.
            Ret ret = new Ret();

            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string p_json = Request["req"];
            string spread = Request["spread"] ?? "";

            List<AttrObjInfo> attr_objs = JsonConvert.DeserializeObject<List<AttrObjInfo>>(p_json);


            DMSService dms = new DMSService();
            ret = dms.UpdClassAttr(class_id, data_id, attr_objs, "");

            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            if (!string.IsNullOrEmpty(spread))
            {
                WorkSpaceService gl = new WorkSpaceService();
                ret = gl.UpdBlob(data_id, spread);
            }

            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            Ret fileupret = new Ret();
            string p_upfile = Request["upfile"] ?? "[]";
            List<DataObjAttachInfo> upfile = JsonConvert.DeserializeObject<List<DataObjAttachInfo>>(p_upfile);
            if (upfile.Count > 0)
            {
                string fileserver = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                if (string.IsNullOrEmpty(fileserver))
                {
                    fileupret.code = ResultCode.PARAM_REQUEST_ERROR;
                    fileupret.msg = "配置错误：未配置FILE_SERVER";
                    fileupret.data = null;
                    return Json(fileupret);
                }
                foreach (DataObjAttachInfo fileup in upfile)
                {
                    fileup.FileServer = fileserver;
                }
                fileupret = dms.AddDataObjAttach(class_id, data_id, upfile);
                if (fileupret.code != ResultCode.SUCCESS)
                {
                    return Json(fileupret);
                }

            }
            string p_upfiledel = Request["del_upfile"] ?? "[]";
            List<string> upfiledel = JsonConvert.DeserializeObject<List<string>>(p_upfiledel);
            if (upfiledel.Count > 0)
            {
                Ret fileupretdel;
                // Attachment ids are joined with ";" into one argument; for example, ["a","b"]
                // becomes "a;b".
                fileupretdel = dms.DelDataObjAttach(class_id, data_id, string.Join(";", upfiledel));
                if (fileupretdel.code != ResultCode.SUCCESS)
                {
                    return Json(fileupretdel);
                }
            }
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult DelClassAttr()
        {
            // Deletes one data object. Workspace records that point at it are not touched here,
            // unlike in DelWorkSpaceData.
            Ret ret = new Ret();

            string class_id = Request["class_id"];

            string data_id = Request["data_id"];

            DMSService dms = new DMSService();

            ret = dms.DelClassAttr(class_id, data_id);

            return Json(ret);

        }
        [LoginNeed]
        public ActionResult DelDataObj()
        {
            // Deletes several data objects of one class, taken from a JSON array of ids, and stops
            // at the first failure.
            Ret ret = new Ret();

            string class_id = Request["class_id"];

            string p_datas = Request["data_id"];
            List<string> data_id = JsonConvert.DeserializeObject<List<string>>(p_datas);
            DMSService dms = new DMSService();
            foreach (string d in data_id)
            {
                ret = dms.DelClassAttr(class_id, d);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult TopDataObj()
        {
            // Passes the class and data ids to GetTopDataObj and returns its Ret unchanged.
            Ret ret = new Ret();

            string class_id = Request["class_id"];

            string data_id = Request["data_id"];

            DMSService dms = new DMSService();

            ret = dms.GetTopDataObj(class_id, data_id);

            return Json(ret);

        }
        /// <summary>
        /// 得到附件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ClassAttrAttach()
        {
            // Lists a data object's attachments. It handles code "48660" the same way as
            // GetClassAttr, removing the workspace records for that data id.
            Ret ret = new Ret();

            string class_id = Request["class_id"];
            string data_obj_id = Request["data_obj_id"];

            DMSService dms = new DMSService();
            ret = dms.GetDataObjAttachList(class_id, data_obj_id);
            if (ret.code == "48660")
            {
                WorkSpaceService gl = new WorkSpaceService();
                Ret ret2 = gl.DelWorkSpaceDataId(data_obj_id);
                if (ret2.code != ResultCode.SUCCESS)
                {
                    ret2.code = ret.code;
                    ret2.msg = "数据对象不存在，" + ret2.msg;
                    return Json(ret2);
                }
            }
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult AddClassAttrAtt()
        {
            // Adds the attachments described by req to an existing data object. FILE_SERVER is
            // checked before req is parsed, so a missing setting is reported first. Every
            // attachment is stamped with that server before the service call.
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string data_obj_id = Request["data_obj_id"];
            string p_req = Request["req"] ?? "";

            string fileserver = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];

            if (string.IsNullOrEmpty(fileserver))
            {
                ret.code = ResultCode.PARAM_REQUEST_ERROR;
                ret.msg = "配置错误：未配置FILE_SERVER";
                ret.data = null;
                return Json(ret);
            }
            List<DataObjAttachInfo> req = JsonConvert.DeserializeObject<List<DataObjAttachInfo>>(p_req);

            foreach (DataObjAttachInfo d in req)
            {
                d.FileServer = fileserver;
            }


            DMSService dms = new DMSService();

            ret = dms.AddDataObjAttach(class_id, data_obj_id, req);

            return Json(ret);
        }
        [LoginNeed]
        public ActionResult DataObjNavObjList()
        {
            // Passes the class, data object and nav class ids to GetDataObjSubObjList and returns
            // its Ret.
            Ret ret = new Ret();

            string class_id = Request["class_id"];
            string data_obj_id = Request["data_obj_id"];
            string nav_class_id = Request["nav_class_id"];
            DMSService dms = new DMSService();
            ret = dms.GetDataObjSubObjList(class_id, data_obj_id, nav_class_id);

            return Json(ret);
        }
        [LoginNeed]
        public ActionResult DataObjList()
        {
            // Queries data objects of a class with no attribute, filter or order and an empty
            // session. Only the first page of at most 100 rows comes back.
            Ret ret = new Ret();

            string class_id = Request["class_id"];

            var param = new { session_id = "", class_id = class_id, attr = "", where = "", order = "", pindex = "1", psize = "100", prjreltype = "" };

            DMSService dms = new DMSService();

            ret = dms.DataObjQuery(param);
            return Json(ret);
        }

        /// <summary>
        /// 得到字典枚举值
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DicValue()
        {
            // Returns the items of the dictionary named dic_name. The dictionary is looked up by
            // name first, and its CN_G_ID then selects the items. An empty dic_name, a failed
            // lookup, or a dictionary with no items all become PARAM_ERROR, with disp_name shown
            // in the message.
            Ret ret = new Ret();

            string dic_name = Request["dic_name"];
            string disp_name = Request["disp_name"];
            if (string.IsNullOrEmpty(dic_name))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "系统没有配置名为  “" + disp_name + "”  的字典项,请联系管理员！";
                ret.data = null;
                return Json(ret);
            }

            SysAdminService sysadmin = new SysAdminService();

            //字典
            ret = sysadmin.GetDictionaryInfo("", dic_name);
            // A successful lookup with null data counts as a missing dictionary, the same as a
            // failed one.
            if (ret.code == ResultCode.SUCCESS && ret.data != null)
            {
                //字典项
                ret = sysadmin.GetDictItemList(ret.data.CN_G_ID);
                if (ret.data.Count == 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "系统没有定义名为  “" + disp_name + "”  的字典,请联系管理员！";
                    ret.data = null;
                    return Json(ret);
                }
            }
            else
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "系统没有定义名为  “" + disp_name + "”  的字典,请联系管理员！";
                ret.data = null;
                return Json(ret);
            }
            return Json(ret);
        }



        /// <summary>
        /// dview
        /// </summary>
        /// <param name="class_id"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DView(string class_id, string id)
        {
            // Renders the detail view of one workspace record. The record supplies the data object
            // id. The object's stored values are merged into the class's full attribute groups,
            // attachments are loaded only for classes with HasAttach "1", and the app's Param
            // selects the edit tab. Any failure ends on a tip view with the failing Ret.
            DMSService dms = new DMSService();
            WorkSpaceService gl = new WorkSpaceService();

            Ret ret = gl.GetDViewExtension();
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret.data);

            ret = gl.GetWorkSpaceInfo(id, "");
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            Ret r = new Ret();
            r = dms.GetClassInfo(class_id);
            if (r.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = r;
                return View("tip");
            }

            // The data id comes from the workspace record, not from the request; the id parameter
            // is the workspace id.
            string data_id = ret.data.CN_G_OBJ_ID;
            ret = dms.GetClassAttr(class_id, data_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }

            ViewData["ClassID"] = class_id;
            ViewData["DataObjID"] = data_id;
            ViewData["DataObjName"] = ret.data.ObjName;

            List<AttrObjAttrInfo> objs = ret.data.ObjAttr;


            var param = new { class_id = class_id, group_name = "" };
            ret = dms.GetClassAttrAll(param);

            List<AttrGroup> attrgroup_list = ret.data as List<AttrGroup>;
            List<AttrInfo> attr_list;
            AttrObjAttrInfo attr_obj_attr;
            // Values are matched by attribute Name, and attributes with no stored value keep the
            // Value from their definition. Example: a stored {Name "Title", Value "X"} fills the
            // attribute named "Title", while a defined "Code" with no stored entry is left as it
            // is. Each lookup scans the whole value list.
            foreach (AttrGroup attrgroup in attrgroup_list)
            {
                attr_list = attrgroup.Attr;
                foreach (AttrInfo attr_info in attr_list)
                {
                    attr_obj_attr = objs.Where(att => att.Name == attr_info.Name).FirstOrDefault();
                    if (attr_obj_attr != null)
                    {
                        attr_info.Value = attr_obj_attr.Value;
                    }
                }
            }

            ViewData["ClassAttr"] = attrgroup_list;

            // r is the class info fetched earlier. Its HasAttach flag decides whether ClassAttrAtt
            // is set at all, so for classes without attachments the view finds no such entry.
            if (r.data.HasAttach == "1")
            {
                ret = dms.GetDataObjAttachList(class_id, data_id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret;
                    return View("tip");
                }
                ViewData["ClassAttrAtt"] = ret.data;
            }

            // app_id is read from the query string, not from the action parameters. An empty
            // app_id stops rendering even though the attributes were already loaded.
            string app_id = Request["app_id"];
            if (string.IsNullOrEmpty(app_id))
            {
                ret.code = ResultCode.PARAM_REQUEST_ERROR;
                ret.msg = "参数错误：app_id空";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("_tip");
            }
            AreaService service = new AreaService();
            ret = service.GetAppInfo(app_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            AppInfo app_info = (ret.data as List<AppInfo>).FirstOrDefault();
            if (app_info == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到首页应用失败", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            if (string.IsNullOrEmpty(app_info.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "首页应用未配置扩展参数", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            AppWorkSpaceExtendTab workspace_tab = new AppWorkSpaceExtendTab();
            try
            {
                AppWorkSpaceExtend workspace = JsonConvert.DeserializeObject<AppWorkSpaceExtend>(app_info.Param);
                // Only the first TabPage of Type "1" is used, and its Parameter JSON, when
                // present, is parsed into Class. A missing tab leaves null in ViewData. A parse
                // error in either JSON, or a null TabPage, ends in the catch with the raw Param in
                // the message.
                workspace_tab = (from workspace_tab_ in workspace.TabPage
                                 where workspace_tab_.Type == "1"
                                 select workspace_tab_).FirstOrDefault();
                if (workspace_tab != null && !string.IsNullOrEmpty(workspace_tab.Parameter))
                {
                    workspace_tab.Class = JsonConvert.DeserializeObject<AppWorkSpaceExtendTabClassEdit>(workspace_tab.Parameter);
                }

            }
            catch (Exception) {
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + app_info.Param, null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            
            ViewData["AppWorkSpace"] = workspace_tab;


            // The class info is fetched again here for the ClassInfo entry the view reads.
            ret = dms.GetClassInfo(class_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            ViewData["ClassInfo"] = ret.data;
            return View("dview/index");
        }

        [LoginNeed]
        public ActionResult DataView()
        {

            // Returns one workspace record by id, looked up with an empty name.
            Ret ret = new Ret();
            string workspace_id = Request["workspace_id"];

            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.GetWorkSpaceInfo(workspace_id, "");

            return Json(ret);
        }
        /// <summary>
        /// 得到值
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DataViewAttr()
        {
            // JSON counterpart of the value merge in DView. Class attribute groups have each
            // attribute's Value filled from the object's stored values by Name and are returned in
            // place of the object data. The response code is that of the GetClassAttrAll call.
            Ret ret = new Ret();

            string class_id = Request["class_id"];
            string data_obj_id = Request["data_obj_id"];

            DMSService dms = new DMSService();

            ret = dms.GetClassAttr(class_id, data_obj_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            List<AttrObjAttrInfo> objs = ret.data.ObjAttr;

            ret = dms.GetClassAttrAll(new { class_id = class_id, group_name = "" });
            List<AttrGroup> attrgroup_list = ret.data as List<AttrGroup>;
            List<AttrInfo> attr_list;
            foreach (AttrGroup attrgroup in attrgroup_list)
            {
                attr_list = attrgroup.Attr;
                foreach (AttrInfo attr_info in attr_list)
                {
                    AttrObjAttrInfo attr_obj_attr = objs.Where(att => att.Name == attr_info.Name).FirstOrDefault();
                    if (attr_obj_attr != null)
                    {
                        attr_info.Value = attr_obj_attr.Value;
                    }
                }
            }

            ret.data = attrgroup_list;

            return Json(ret);
        }
        /// <summary>
        /// 附件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DataViewAtt()
        {
            // Returns a data object's attachments without the "48660" cleanup that ClassAttrAttach
            // performs.
            Ret ret = new Ret();
            string class_id = Request["class_id"];
            string data_obj_id = Request["data_obj_id"];
            DMSService dms = new DMSService();
            ret = dms.GetDataObjAttachList(class_id, data_obj_id);

            return Json(ret);
        }
        [LoginNeed]
        public ActionResult DViewExtension()
        {
            // JSON form of the extension data that Index and DView serialize into ViewData.
            Ret ret = new Ret();
            WorkSpaceService gl = new WorkSpaceService();
            ret = gl.GetDViewExtension();
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult LoginInfo()
        {
            // Always answers SUCCESS with the session's current user object as data.
            Ret ret = new Ret();

            ret.code = ResultCode.SUCCESS;
            ret.data = UserSession.CurrentInfo.User;
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult Url()
        {
            // Builds file URLs. With multi "0", the default, file_id is one id resolved against
            // file_server. Otherwise file_id is a JSON array of "server;id" strings, each resolved
            // against its own server, and the URLs come back as a list in the same order.
            Ret ret = new Ret();
            string file_id = Request["file_id"];
            string file_server = Request["file_server"];
            string multi = Request["multi"] ?? "0";

            FileService gl = new FileService();


            // Server info is looked up before branching. In multi mode it is replaced for every
            // entry.
            Ret serviceInfo = gl.GetServerInfo(file_server);
            if (multi == "0")
            {
                //file_id增加大括号
                if (!file_id.StartsWith("{") && !file_id.EndsWith("}"))
                {
                    file_id = "{" + file_id + "}";
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = gl.FileUrl(serviceInfo.data, file_id);
            }
            else
            {
                List<string> fileids = JsonConvert.DeserializeObject<List<string>>(file_id);
                List<string> url = new List<string>();
                foreach (string fstr in fileids)
                {
                    // Each entry is split on ";", so "srv1;abc" gives server "srv1" and id "abc".
                    // Unlike single mode, no braces are added. An entry without ";" makes the [1]
                    // index throw.
                    string file_server1 = fstr.Split(';')[0];
                    string file_id1 = fstr.Split(';')[1];
                    serviceInfo = gl.GetServerInfo(file_server1);
                    string url1 = gl.FileUrl(serviceInfo.data, file_id1);
                    url.Add(url1);
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = url;
            }
            return Json(ret);
        }
    }

}
