/*
 * Serves the pages and JSON endpoints for a tree of folders and forms, the teams that co-edit a
 * form, co-edit tasks built from those forms, and the execution, forwarding and reminder steps
 * that follow. Each action reads its values from Request, creates a fresh SeformService,
 * AreaService or UserService, and returns the service's Ret as JSON, a jqGrid page, or a view.
 * Multi-step actions chain service calls and stop at the first result whose code is not SUCCESS.
 * Each later call overwrites ret, so the response reflects the last step that ran. The actions
 * share no state apart from the static mail template and UserSession. Json() and new JsonResult
 * keep MVC's default DenyGet behaviour, so those endpoints refuse GET requests.
 */
using NPOI.XSSF.UserModel;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// The actions are marked LoginNeed. Each action builds its own service instances, so nothing
    /// is cached between requests.
    /// </summary>
    public class SeformController : Controller
    {
        //组织协同编辑提醒邮件内容字符串
        public static string taltevo_add = "<div style=\"font-family:'Microsoft Yahei';\">" +
                                            "   <div>" +
                                            "      <div style=\"text-align:center;font-size:30px;\">{0}</div>" +
                                            "      <hr style=\"border:0;border-top:1px solid #ddd;\">" +
                                            "      <div style=\"padding-top:3px;\">{1}，您好：</div>" +
                                            "      <div style=\"padding-top:3px;padding-left:23px;\">有一个协同编辑安排给您，请填写。</div>" +
                                            "      <div style=\"padding-top:3px;padding-left:23px;\">协同编辑名称是“<span style=\"color:#56aaee;\">{2}</span>”{3}。</div>" +
                                            "   </div>" +
                                            "   <br>" +
                                            "   <div style=\"width:134px;text-align:center;float:right;\">" +
                                            "      <div>{4}</div>" +
                                            "      <div>{5}</div>" +
                                            "   </div>" +
                                            "</div>";

        [LoginNeed]
        public ActionResult Index()
        {
            // appid selects the application whose icon and name head the page. It is also passed
            // to the view so later JSON calls can send it back.
            string app_id = Request["appid"];
            AreaService area = new AreaService();
            Ret data = area.GetAppInfo(app_id);
            // Each AppInfo returned overwrites the two ViewData entries, so when several come back
            // the last one wins. When none come back, the keys stay unset.
            foreach (AppInfo app in data.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }

            ViewData["appid"] = app_id;
            return View();
        }


        #region 组织维护 -------------------------------------------------------

        [LoginNeed]
        public ActionResult AddFolder()
        {
            string req = Request["req"];
            Ret data = new Ret();
            // The whole folder or form record arrives as one JSON string in req. The service
            // decides what is stored.
            SeFormInfo seformInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormInfo>(req);//文件夹

            SeformService seform = new SeformService();
            data = seform.AddSeForm(seformInfo);

            return Json(data);

        }
        [LoginNeed]
        public ActionResult UpdSeForm()
        {
            Ret ret = new Ret();
            // A missing req becomes an empty string before it is deserialized.
            var req = Request["req"] ?? "";
            SeFormInfo seformInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormInfo>(req);//文件夹

            SeformService seform = new SeformService();
            ret = seform.UpdateSeForm(seformInfo);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult SeFormJson()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            AreaService app = new AreaService();
            ret = app.GetAppInfo(appid);
            // Only the first AppInfo for the application is used. Its Param JSON can narrow the
            // tree to a Range that is passed to GetSeFormList.
            AppInfo Datasperm_info = (ret.data as List<AppInfo>).FirstOrDefault();
            string range = "";
            if (Datasperm_info.Param != null)
            {
                Data_SeSorm dataSperm = Newtonsoft.Json.JsonConvert.DeserializeObject<Data_SeSorm>(Datasperm_info.Param);
                range = dataSperm.Range;
            }

            var ObjID = Request["id"]; //业务节点ID
            SeformService seform = new SeformService();
            // Starts as an empty list, so a failed query returns [] rather than the error Ret.
            object data = new List<object>();
            // The tree widget asks for the top level with id "root". This maps it to an empty
            // parent id for the query, while the nodes still report pid "root" because they copy
            // ObjID.
            string pid = ObjID == "root" ? "" : ObjID; //将浏览器的id值root转换成空值
            ret = seform.GetSeFormList(pid, range);
            if (ret.code == ResultCode.SUCCESS)
            {
                List<object> list2 = new List<object>();
                foreach (var item in ret.data)
                {
                    SeFormInfo seformInfo = (SeFormInfo)item;
                    // Only CN_C_ISFOLDER equal to "Y" marks a folder. Any other value, including
                    // null, is treated as a form, so exactly one of the two branches below adds a
                    // node.
                    bool isFolder = seformInfo.CN_C_ISFOLDER == "Y";
                    string iconCls = isFolder ? "folder" : "seform";

                    // The stored CN_S_DEF JSON is parsed so the client receives the form
                    // definition as an object next to the raw record.
                    SeFormDefine FormDataInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormDefine>(seformInfo.CN_S_DEF);//解析
                    if (iconCls == "folder")
                    {
                        list2.Add(new { id = seformInfo.CN_G_ID, pid = ObjID, text = seformInfo.CN_S_NAME, iconCls = iconCls, seformInfo = seformInfo, FormDataInfo = FormDataInfo, leaf = true });
                    }
                    if (iconCls == "seform")
                    {
                        var iconpath = Url.Content("~/themes/default/images/spreadjs_table.png");
                        // Form nodes carry an extra img URL for the table icon. Folder nodes rely
                        // on the iconCls class alone.
                        list2.Add(new { id = seformInfo.CN_G_ID, pid = ObjID, text = seformInfo.CN_S_NAME, iconCls = iconCls, seformInfo = seformInfo, FormDataInfo = FormDataInfo, leaf = true, img = iconpath });
                    }
                }

                data = list2;
            }

            return Json(data);
        }



        [LoginNeed]
        public ActionResult SeFormTeamJson()
        {
            Ret ret = new Ret();
            string formid = Request["id"];

            SeformService seform = new SeformService();
            List<object> formList = new List<object>();
            // A missing id becomes an empty form id rather than null.
            string formID = formid == null ? "" : formid;
            ret = seform.GetFormCoeditTeam(formID);

            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (var item in ret.data)
                {
                    SeFormColediTeam formInfo = (SeFormColediTeam)item;

                    // Type 0 entries get the table image and all other types get the open-folder
                    // image. Here iconCls carries an image URL, unlike the class names used in
                    // SeFormJson.
                    if (formInfo.type == 0)
                    {
                        string fullpath = Url.Content("~/themes/default/images/spreadjs_table.png");
                        formList.Add(new { id = formInfo.id, text = formInfo.name, type = formInfo.type, leaf = false, iconCls = fullpath });
                    }
                    else
                    {
                        var foldpath = Url.Content("~/themes/default/images/tree/folder-open.png");
                        formList.Add(new { id = formInfo.id, text = formInfo.name, type = formInfo.type, leaf = false, iconCls = foldpath });
                    }

                }
            }


            return Json(formList);
        }



        [LoginNeed]
        public ActionResult folderparentid()
        {
            Ret ret = new Ret();
            String parentid = Request["parentid"];
            SeformService seform = new SeformService();
            // Passes the raw parentid to the service and returns its Ret unchanged.
            ret = seform.Folder_parent_id(parentid);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelFolder()
        {
            Ret ret = new Ret();
            String parentid = Request["parentid"];
            SeformService seform = new SeformService();
            // Same service call as delSeForm's first step, but without removing co-edit teams.
            ret = seform.del_folder(parentid);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult delfolderChilddata()
        {
            Ret ret = new Ret();
            String parentid = Request["parentid"];
            SeformService seform = new SeformService();
            // Removes the records under parentid through the service. The folder record itself is
            // handled by DelFolder.
            ret = seform.del_folder_Child_data(parentid);

            return Json(ret);

        }

        #region 交换新增表单及协同编辑团队

        [LoginNeed]
        public ActionResult AddForm()
        {
            Ret ret = new Ret();
            // Both inputs default to empty strings when absent. seform holds one form record and
            // emlist holds a JSON array of team entries.
            string seformData = Request["seform"] ?? ""; //表单信息
            string emlistData = Request["emlist"] ?? ""; //表单编辑组信息
            SeformService seform = new SeformService(); //表单服务
            //表单信息处理
            SeFormInfo seformInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormInfo>(seformData);
            //协同编辑团队信息处理
            List<SeFormColediTeam> teamList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SeFormColediTeam>>(emlistData);
            // The form is created first because its new id, returned in ret.data, is the key each
            // team row is attached to.
            ret = seform.AddSeForm(seformInfo);
            if (ret.code == ResultCode.SUCCESS)
            {
                // Held as dynamic because the service returns the id inside Ret.data.
                dynamic form_id = ret.data;
                foreach (SeFormColediTeam team in teamList)
                {
                    // ret is replaced on every pass. The response shows the last team insert, or
                    // the AddSeForm result when the list is empty, and a failed team insert does
                    // not stop the others.
                    ret = seform.FormColediTeam(form_id, team);
                }
            }

            return Json(ret);

        }
        #endregion

        [LoginNeed]
        public ActionResult delSeForm()
        {
            Ret ret = new Ret();
            String parentid = Request["parentid"];
            SeformService seform = new SeformService();
            // The form record goes first. Its co-edit teams are removed only if that delete
            // reports SUCCESS.
            ret = seform.del_folder(parentid);

            if (ret.code == ResultCode.SUCCESS)
            {
                ret = seform.del_FormColediTeam(parentid);
            }

            return Json(ret);

        }
        #endregion

        #region 表单协同团队查询------------------------------------------------------------- start

        [LoginNeed]
        public ActionResult GetFormCoeditTeam()
        {
            Ret ret = new Ret();
            string formid = Request["id"];

            SeformService seform = new SeformService();
            // Unlike SeFormTeamJson, this returns the service Ret as is, with no tree shaping and
            // no null-to-empty mapping of id.
            ret = seform.GetFormCoeditTeam(formid);

            return Json(ret);

        }

        #endregion

        #region 打开表单------------------------------------------------------------- start

        [LoginNeed]
        public ActionResult SeFormID()
        {
            Ret ret = new Ret();
            string formid = Request["id"];

            SeformService seform = new SeformService();
            // Looks up a single form record by id. Several other actions reuse this lookup to
            // reach CN_S_DEF or a form's metadata.
            ret = seform.SeFormID(formid);


            return Json(ret);

        }

        //表单设计编辑协同编辑开放完成之后的数据组织

        #region 交换新增表单及协同编辑团队

        [LoginNeed]
        public ActionResult UpdForm()
        {
            Ret ret = new Ret();
            string seformData = Request["seform"] ?? ""; //表单信息
            string emlistData = Request["emlist"] ?? ""; //表单编辑组信息
            SeformService seform = new SeformService(); //表单服务
            //表单信息处理
            SeFormInfo seformInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormInfo>(seformData);
            //协同编辑团队信息处理
            List<SeFormColediTeam> teamList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SeFormColediTeam>>(emlistData);
            // Editing replaces the team list wholesale: update the form, delete all its existing
            // team rows, then insert every entry from emlist.
            ret = seform.UpdateSeForm(seformInfo);
            if (ret.code == ResultCode.SUCCESS)
            {
                //删除该表单以前的协同编辑团队
                ret = seform.del_FormColediTeam(seformInfo.CN_G_ID);
                if (ret.code == ResultCode.SUCCESS)
                {

                    foreach (SeFormColediTeam team in teamList)
                    {
                        // The id comes from the submitted record rather than a service result,
                        // because the form already exists.
                        ret = seform.FormColediTeam(seformInfo.CN_G_ID, team);
                    }
                }
            }

            return Json(ret);

        }
        #endregion
        #endregion

        #region 保存SeForm------------------------------------------------------------- start

        [LoginNeed]
        public ActionResult StoreSeForm()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string req = Request["req"];
            string extCtrlDef = Request["extCtrlDef"];

            SeformService seform = new SeformService();
            // id, the definition JSON in req and extCtrlDef are handed to the service as raw
            // strings with no parsing here.
            ret = seform.StoreSeForm(id, req, extCtrlDef);


            return Json(ret);

        }


        [LoginNeed]
        public ActionResult StoreSeForm_var()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string req = Request["req"];

            SeformService seform = new SeformService();
            // Like StoreSeForm, but without the extCtrlDef value.
            ret = seform.StoreSeForm_var(id, req);


            return Json(ret);

        }
        #endregion

        #region 协同编辑树节点查询------------------------------------------------------------- start
        [LoginNeed]
        public ActionResult Nce()
        {
            string app_id = Request["appid"];
            AreaService area = new AreaService();
            Ret data = area.GetAppInfo(app_id);
            // Same header setup as Index: the last AppInfo returned sets the icon and name.
            foreach (AppInfo app in data.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }

            ViewData["appid"] = app_id;
            return View();
        }

        [LoginNeed]
        public ActionResult NceJson()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            AreaService app = new AreaService();
            ret = app.GetAppInfo(appid);
            // Same Range lookup as SeFormJson.
            AppInfo Datasperm_info = (ret.data as List<AppInfo>).FirstOrDefault();
            string range = "";
            if (Datasperm_info.Param != null)
            {
                Data_SeSorm dataSperm = Newtonsoft.Json.JsonConvert.DeserializeObject<Data_SeSorm>(Datasperm_info.Param);
                range = dataSperm.Range;
            }


            var ObjID = Request["id"]; //业务节点ID
            SeformService seform = new SeformService();
            List<object> list2 = new List<object>();
            // Unlike SeFormJson, "root" is not translated here. Only a missing id becomes the
            // empty parent id.
            string pid = ObjID == null ? "" : ObjID;
            ret = seform.GetSeFormList(pid, range);
            if (ret.code == ResultCode.SUCCESS)
            {

                foreach (var item in ret.data)
                {
                    SeFormInfo seformInfo = (SeFormInfo)item;
                    bool isFolder = seformInfo.CN_C_ISFOLDER == "Y";
                    string iconCls = isFolder ? "folder" : "seform";

                    SeFormDefine FormDataInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormDefine>(seformInfo.CN_S_DEF);//解析
                    if (iconCls == "folder")
                    {
                        list2.Add(new { id = seformInfo.CN_G_ID, pid = ObjID, text = seformInfo.CN_S_NAME, iconCls = iconCls, seformInfo = seformInfo, FormDataInfo = FormDataInfo, leaf = true });
                    }
                    if (iconCls == "seform")
                    {
                        var iconpath = Url.Content("~/themes/default/images/spreadjs_table.png");
                        list2.Add(new { id = seformInfo.CN_G_ID, pid = ObjID, text = seformInfo.CN_S_NAME, iconCls = iconCls, seformInfo = seformInfo, FormDataInfo = FormDataInfo, leaf = true, img = iconpath });
                    }
                }
            }

            // Always returns a list, which is empty when the query fails.
            return Json(list2);
        }


        [LoginNeed]
        public ActionResult NceJson2()
        {
            Ret ret = new Ret();

            var ObjID = Request["id"]; //业务节点ID
            SeformService seform = new SeformService();

            List<object> formList = new List<object>();
            string pid = ObjID == null ? "" : ObjID;
            // Passes an empty range, so this tree is not narrowed by the application's Param
            // settings.
            ret = seform.GetSeFormList(pid, "");

            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (var item in ret.data)
                {
                    SeFormInfo seformInfo = (SeFormInfo)item;
                    bool isFolder = seformInfo.CN_C_ISFOLDER == "Y";
                    string iconCls = isFolder ? "folder" : "seform";

                    SeFormDefine FormDataInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormDefine>(seformInfo.CN_S_DEF);//解析


                    if (iconCls == "folder")
                    {
                        formList.Add(new { id = seformInfo.CN_G_ID, pid = ObjID, text = seformInfo.CN_S_NAME, iconCls = iconCls, seformInfo = seformInfo, FormDataInfo = FormDataInfo, leaf = true });
                    }
                    if (iconCls == "seform")
                    {

                        var iconpath = Url.Content("~/themes/default/images/spreadjs_table.png");
                        // Form nodes here have leaf false, so the tree lets the user expand them,
                        // while folder nodes stay leaf true.
                        formList.Add(new { id = seformInfo.CN_G_ID, pid = ObjID, text = seformInfo.CN_S_NAME, iconCls = iconCls, seformInfo = seformInfo, FormDataInfo = FormDataInfo, leaf = false, img = iconpath });
                    }
                }

            }

            return Json(formList);
        }



        [LoginNeed]
        public ActionResult AddNce()
        {
            Ret ret = new Ret();
            string nceform = Request["nceform"];
            SeformService seform = new SeformService();
            // nceform carries the task record, the chosen form in form_data and the follower list
            // in emlist.
            NceForm form = Newtonsoft.Json.JsonConvert.DeserializeObject<NceForm>(nceform);

            ret = seform.AddNce(form);//增加任务组织
            // The result of AddNce is kept before ret is reused, because later calls need it to
            // link tasks and followers to the new co-edit record.
            dynamic data = ret.data;

            if (ret.code == ResultCode.SUCCESS)
            {
                //TaskID为form.form_data.CN_G_ID
                ret = seform.GetFormCoeditTeam(form.form_data.CN_G_ID);//先拿到表单协同团队（组织）的信息
                dynamic data1 = ret.data;
                foreach (var dataitem in data1)
                {
                    //给所有负责的协同人发消息
                    ret = seform.Add_Coledit_Task(data, form, dataitem); //负责协同团队的人员关系都发消息
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        string task_name = form.CN_S_NAME; //任务名字
                        string id = dataitem.id; //用户ID
                        string name = dataitem.name; //用户 名字
                        string taltevo_id = ret.data; //协同编辑ID
                        // Called as a plain method, so its JsonResult is discarded and a failed
                        // notification does not change the response.
                        collaborativeAddIn(task_name, id, name, taltevo_id);
                    }
                }

                foreach (SeFormColediTeam item in form.emlist) //协同编辑团队人员，流转人
                {
                    // Followers are added after all tasks. The response is the last follower
                    // insert, or the last task result when emlist is empty.
                    ret = seform.Add_Coledit_Fllow(data, item); //增加协同编辑团队

                }
            }


            return Json(ret);

        }

        [LoginNeed]
        public ActionResult GetColeditList()
        {
            Ret ret = new Ret();
            string state = Request["state"];
            string nce_name = Request["nce_name"];
            // Convert.ToInt32 turns a missing value into 0 and throws FormatException on
            // non-numeric text.
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            // The order is inverted before it reaches the service: "asc" is sent as "desc", and
            // "desc", empty or missing values are sent as "asc".
            if (sord == "asc") sord = "desc";
            else sord = "asc";
            SeformService seform = new SeformService();
            // The sort column falls back to CN_T_CREATE when sidx is empty.
            ret = seform.ColeditList(state, nce_name, page, rows, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, sord);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // Reshapes the service's paged result into the total/records/page/rows object that
            // jqGrid reads.
            jqgrid_json jdata = new jqgrid_json();
            jdata.total = ret.data.TotalPages;
            jdata.records = ret.data.Records;
            jdata.page = ret.data.CurPage;
            jdata.rows = ret.data.Body;

            return new JsonResult { Data = jdata };

        }


        [LoginNeed]
        public ActionResult GetColeditTaskList()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            ret = seform.ColeditTaskList(id);

            // Returns only ret.data, serialized as text, so code and msg are not sent. Because
            // this is Content rather than Json, GET requests are accepted.
            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(ret.data));
        }

        [LoginNeed]
        public ActionResult GetColedit()
        {
            Ret ColeditData = new Ret();
            Ret ColeditTeamData = new Ret();
            Ret ColeditFllowData = new Ret();
            Ret mainData = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            SeformService seform_id = new SeformService();
            //协同编辑信息查询
            ColeditData = seform.Coledit(id);
            if (ColeditData.code != ResultCode.SUCCESS)
            {
                return Json(ColeditData);
            }


            //协同编辑团队组织信息查询
            ColeditTeamData = seform_id.SeFormID(ColeditData.data.CN_G_FORMDEF_ID);
            if (ColeditTeamData.code != ResultCode.SUCCESS)
            {
                return Json(ColeditTeamData);
            }
            //协同编辑流转人信息查询
            ColeditFllowData = seform.ColeditFollow(id);
            if (ColeditFllowData.code != ResultCode.SUCCESS)
            {
                return Json(ColeditFllowData);
            }
            //数据组织
            mainData.code = ResultCode.SUCCESS;
            mainData.msg = "";
            // The client receives the three results under the names FormColedit, ColeditTeam and
            // ColeditFllow.
            mainData.data = new
            {
                FormColedit = ColeditData.data,
                ColeditTeam = ColeditTeamData.data,
                ColeditFllow = ColeditFllowData.data
            };

            return Json(mainData);


        }

        [LoginNeed]
        public ActionResult GetColeditFollow()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            ret = seform.ColeditFollow(id);

            return Json(ret);


        }

        [LoginNeed]
        public ActionResult DelNce()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            // Deletes the co-edit record, then its tasks, then its followers, stopping at the
            // first step that does not report SUCCESS.
            ret = seform.DelColedit(id);
            if (ret.code == ResultCode.SUCCESS)
            {
                ret = seform.DelColeditTask(id);
                if (ret.code == ResultCode.SUCCESS)
                {
                    ret = seform.DelColeditFollow(id);
                }
            }

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult UpdNce()
        {
            Ret ret = new Ret();
            string nceform = Request["nceform"];
            SeformService seform = new SeformService();
            NceForm form = Newtonsoft.Json.JsonConvert.DeserializeObject<NceForm>(nceform);

            ret = seform.UpdNce(form);//修改信息
            // The task id comes from the submitted record and keys the follower rows that are
            // deleted and re-added below.
            string task_id = form.CN_G_ID;
            if (ret.code == ResultCode.SUCCESS)
            {
                // Followers are replaced wholesale: all are removed, then each emlist entry is
                // inserted. The task rows are left as they are.
                ret = seform.DelColeditFollow(task_id);
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (var item in form.emlist) //协同编辑团队人员，流转人
                    {
                        ret = seform.Add_Coledit_Fllow(task_id, item); //增加协同编辑团队
                    }
                }
            }
            return Json(ret);
        }

        #endregion

        #region 协同编辑查询

        [LoginNeed]
        public ActionResult Coledit()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            // Returns the co-edit record for id unchanged. GetColedit_extend and Cee_GetColedit
            // make the same call.
            ret = seform.Coledit(id);

            return Json(ret);


        }

        [LoginNeed]
        public ActionResult UpdColedit()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            SeformService seform = new SeformService();
            // Passes only the id. What is changed is decided inside the service.
            ret = seform.UpdColedit(id);

            return Json(ret);


        }

        //office编辑用
        [LoginNeed]
        public ActionResult GetColeditTask()
        {
            Ret ret = new Ret();
            string id = Request["task_id"];
            SeformService seform = new SeformService();
            // Note the parameter name task_id, unlike the id used by Cee_GetColedit_Task for the
            // same lookup.
            ret = seform.ColeditTask(id);

            return Json(ret);


        }
        #endregion

        #region 发消息插件方式--------------------------------------------- start

        [LoginNeed]
        public ActionResult Cee()
        {
            // The appid value is stored in ViewData under the key formid.
            string formid = Request["appid"];//表单ID
            AreaService area = new AreaService();
            Ret data = area.GetAppInfo(formid);
            foreach (AppInfo app in data.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }

            ViewData["formid"] = formid;
            return View();
        }

        [LoginNeed]
        public ActionResult GetCeeList()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            string json = "";
            string IDData = "";
            AreaService area = new AreaService();
            ret = area.GetAppInfo(appid);
            AppInfo Datasperm_info = (ret.data as List<AppInfo>).FirstOrDefault();

            if (Datasperm_info.Param != null)
            {
                Data_Form dataSperm = Newtonsoft.Json.JsonConvert.DeserializeObject<Data_Form>(Datasperm_info.Param);
                // Builds a comma-separated list of quoted id and name pairs. For entries (A, X)
                // and (B, Y) the loop gives 'A','X','B','Y', with the trailing comma removed, and
                // this is passed to GetTask_List as one string.
                foreach (FormID forms in dataSperm.FormID)
                {
                    json += "'" + forms.ID + "','" + forms.Name + "',";
                }
                IDData = json.TrimEnd(',');
            }
            string task_name = Request["cee_name"];
            string state = Request["cee_state"];
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            // Inverted the same way as in GetColeditList. The sort column falls back to CN_D_DUE.
            if (sord == "asc") sord = "desc";
            else sord = "asc";

            SeformService task = new SeformService();
            ret = task.GetTask_List(IDData, task_name, state, page, rows, string.IsNullOrEmpty(sidx) ? "CN_D_DUE" : sidx, sord);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            jqgrid_json jdata = new jqgrid_json();
            jdata.total = ret.data.TotalPages;
            jdata.records = ret.data.Records;
            jdata.page = ret.data.CurPage;
            jdata.rows = ret.data.Body;

            return new JsonResult { Data = jdata };
        }
        [LoginNeed]
        public ActionResult Cee_SeFormID()
        {
            Ret ret = new Ret();
            string task_id = Request["task_id"];//任务ID
            string formid = Request["id"]; //表单ID

            SeformService seform = new SeformService();//查询表单定义
            ret = seform.SeFormID(formid);
            // The form definition is parsed before the task check, so a missing form fails here
            // rather than reaching the task message.
            SeFormDefine fromdata = Newtonsoft.Json.JsonConvert.DeserializeObject<SeFormDefine>(ret.data.CN_S_DEF);
            //先判断登陆账号是否需要打开协同编辑


            Ret ret_task = seform.ColeditTask(task_id);//查询任务
            // No task record means the current login has nothing to execute. DB_SELECT_ERROR is
            // returned with a message instead of the form.
            if (ret_task.data == null)
            {
                ret.msg = "此用户没有需要执行的协同编辑";
                ret.code = ResultCode.DB_SELECT_ERROR;
                return Json(ret);
            }

            string Editor_id = ret_task.data.CN_S_ECP_ID; //显示协同编辑人ID
            UserInfo user = UserSession.CurrentInfo.User;
            UserService user_id = new UserService(); //判断当前用户是否属于部门组
            // Looks up the department of the task's editor, passing the current user's ID and
            // SessionID along with the editor id.
            Ret org_id = user_id.GetUserOrg(Editor_id, user.ID, user.SessionID);
            if (org_id.data == null || ret.code != ResultCode.SUCCESS)
            {
                ret.msg = "查询部门失败";
                ret.code = ResultCode.DB_SELECT_ERROR;
                return Json(ret);
            }

            object id1 = ret_task.data.CN_S_ECP_ID;
            object name = ret_task.data.CN_S_ECP_NAME;
            object org = org_id.data.ID;
            object org_name = org_id.data.Name;

            object data = new
            {
                id = id1,
                name = name,
                org = org,
                org_name = org_name
            };

            // The response reuses ret. It sends the parsed definition as def and the editor's id,
            // name, org and org_name as data.
            ret.data = new
            {
                def = fromdata,
                data = data
            };
            ret.msg = "";
            ret.code = ResultCode.SUCCESS;

            return Json(ret);

        }


        [LoginNeed]
        public ActionResult Cee_GetColedit()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            // Returns the co-edit record as the service provides it.
            ret = seform.Coledit(id);

            return Json(ret);


        }

        //office 编辑用
        [LoginNeed]
        public ActionResult Cee_GetColedit_Task()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            // Same task lookup as GetColeditTask, reading the id from the id parameter.
            ret = seform.ColeditTask(id);

            return Json(ret);


        }

        [LoginNeed]
        public ActionResult Cee_Upd_Coledit()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            SeformService seform = new SeformService();
            // The id alone identifies the co-edit record. The change applied is decided in
            // cee_upd_coledit.
            ret = seform.cee_upd_coledit(id);

            return Json(ret);


        }

        [LoginNeed]
        public ActionResult Cee_Upd_Coledit_json()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string json = Request["json"];
            SeformService seform = new SeformService();
            // Stores the posted json for the co-edit record id through the service.
            ret = seform.cee_upd_coledit_json(id, json);
            return Json(ret);
        }


        [LoginNeed]
        public ActionResult Cee_Upd_Coledit_task_json()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string json = Request["json"];
            string submission = Request["submission"];
            SeformService seform = new SeformService();
            // submission is forwarded as a raw string together with the task's json.
            ret = seform.cee_upd_coledit_task_json(id, json, submission);
            return Json(ret);
        }
        #endregion

        #region 更新协同编辑状态为提交

        [LoginNeed]
        public ActionResult CeeUpdState()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string json = Request["json"];
            string submission = Request["submission"];
            SeformService seform = new SeformService();
            // Only id is passed to CeeUpdState. The json and submission values read above do not
            // reach the service.
            ret = seform.CeeUpdState(id);
            return Json(ret);
        }
        #endregion

        #region 提升流转状态
        [LoginNeed]
        public ActionResult Cee_price_raising()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            // The service applies the state advance for this id and returns its Ret.
            ret = seform.cee_price_raising(id);
            return Json(ret);
        }
        #endregion

        #region 协同编辑 增加是否显示工作流状态扩展属性使用
        [LoginNeed]
        public ActionResult GetColedit_extend()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            ret = seform.Coledit(id);

            return Json(ret);
        }


        [LoginNeed]
        public ActionResult updColedit_extend()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            // A missing extent converts to 0. Non-numeric text throws FormatException.
            int extent = Convert.ToInt32(Request["extent"]);
            SeformService seform = new SeformService();
            ret = seform.cee_upd_coledit_s(id, extent);

            return Json(ret);
        }

        #endregion

        #region 协作处理转发--------------------------------------------- start

        [LoginNeed]
        public ActionResult forward_tack()
        {
            string id = Request["id"];
            string suggest = Request["txt_cee_desc"];
            string ecp_id = Request["ecp_id"];
            string ecp_name = Request["ecp_name"];
            string ecp_type = Request["ecp_type"];
            SeformService seform = new SeformService();
            Ret ret = new Ret();
            Ret ret_id = new Ret();


            //修改转发信息
            ret = seform.cee_forward_upd_tack(id, suggest, ecp_id, ecp_name);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }


            // Re-reads the task so the mail can quote its name.
            ret_id = seform.ColeditTask(id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // The handler name and the suggestion are HTML-encoded before they go into the Em
            // element and the mail body.
            string safe_name = System.Web.HttpUtility.HtmlEncode(ecp_name);
            string safe_suggest = System.Web.HttpUtility.HtmlEncode(suggest);
            // from_to is the recipient descriptor passed to SendMsg2: one Em element with the
            // target id, type and encoded name.
            string from_to = string.Format("<Em ID='{0}' Type='{1}' Name='{2}' />", ecp_id, ecp_type, safe_name);
            UserInfo user = UserSession.CurrentInfo.User;
            DateTime dt = DateTime.Now;

            //对应的email内容
            string content = string.Format("<div><div style='border-bottom: 4px solid #DADADA;text-align:  center;font-size: 25px;font-weight:bold'>协同编辑</div><br /><div style='font-size: 16px;' class='div_forward'><div style='margin-left: 1em;'>{0}，您好：</div><br /><div style=' margin-left: 3em;'> 有一个请求协助的任务安排给您，请处理。</div><br /><div style='margin-left: 3em;'>协助任务名称是： <span style='color:#2C6AA0'>{1}</span>,  请到协同编辑-执行页面查看</div><br /><div style='margin-left: 3em;'>说 明：{2}</div></div><br /><div style= 'float:  right;margin-right: 2em;'><div style=' text-align:  center;'>{3}</div><br /><div>{4}</div></div></div>", safe_name, ret_id.data.CN_S_NAME == "" ? "" : '"' + ret_id.data.CN_S_NAME + '"', safe_suggest == "" ? "" : '"' + safe_suggest + '"', user.Name, dt.ToString("MM-dd HH:mm"));
            seform.SendMsg2(from_to, content);
            // The response is the result of the forwarding update. SendMsg2's result is not
            // checked.
            return Json(ret);
        }
        #endregion

        #region 增加查看协同编辑
        [LoginNeed]
        public ActionResult Cediting()
        {
            string app_id = Request["appid"];
            AreaService area = new AreaService();
            Ret data = area.GetAppInfo(app_id);
            // Fills the header from the application the same way as Index, but does not put appid
            // into ViewData.
            foreach (AppInfo app in data.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }


            return View();
        }

        [LoginNeed]
        public ActionResult GeCedtingtColeditList()
        {
            Ret ret = new Ret();
            string state = Request["state"];
            string nce_name = Request["cediting_name"];
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            // Inverted the same way as in GetColeditList, with the sort column falling back to
            // CN_T_CREATE.
            if (sord == "asc") sord = "desc";
            else sord = "asc";
            SeformService seform = new SeformService();
            ret = seform.CeditingColeditList(state, nce_name, page, rows, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, sord);
            // The jqGrid fields are read from ret.data without first checking ret.code.
            jqgrid_json jdata = new jqgrid_json();
            jdata.total = ret.data.TotalPages;
            jdata.records = ret.data.Records;
            jdata.page = ret.data.CurPage;
            jdata.rows = ret.data.Body;

            return new JsonResult { Data = jdata };

        }

        #endregion

        #region 增加office 插件
        /// <summary>
        /// AddNce calls this directly once for each task it creates, to push an add-in message with
        /// an edit button to the assigned person.
        /// </summary>
        [LoginNeed]
        public ActionResult collaborativeAddIn(string task_name, string id, string name, string taltevo_id)
        {
            Ret ret = new Ret();
            UserInfo user = UserSession.CurrentInfo.User;
            SeformService seform = new SeformService();

            STKMsgAddInInfo data = new STKMsgAddInInfo();//INFO邮件接收等信息的定义
            Dictionary<string, string> dicParams = new Dictionary<string, string>();
            dicParams.Add("执行人：", name);
            dicParams.Add("协同编辑名称：", task_name);
            string msgTemplate = "";
            // The receiver list is the trimmed id followed by a semicolon.
            data.Receiver = id.Trim() + ";";
            data.ContentType = "Text/Html";
            data.AppType = "提醒";
            data.Subject = "协同编辑消息";
            // Fills taltevo_add with a fixed title, the recipient, the task name, msgTemplate, the
            // sender's name and the current time. dicParams is built above but not used here.
            data.Content = string.Format(taltevo_add, "协同编辑通知", name, task_name, msgTemplate, user.Name, DateTime.Now.ToString("MM-dd HH:mm"));
            List<KeyValueInfo> list = new List<KeyValueInfo>();
            // The button link is built from remind_addin_url.taltevo_collaborative_url, filled
            // with the request's host and port plus the application root path and the co-edit id.
            list.Add(new KeyValueInfo() { key = "url", value = string.Format(remind_addin_url.taltevo_collaborative_url, Request.Url.Authority + Url.Content("~/"), taltevo_id) });
            list.Add(new KeyValueInfo() { key = "btnname", value = "开始编辑" });
            data.Property = list;

            ret = seform.SendMsgAddIn(data);
            if (ret.code != ResultCode.SUCCESS)
            {
                // On failure the service message is kept and prefixed with a note that the
                // assignee could not be reached.
                ret.msg = "系统无法发送消息给执行人！" + ret.msg;
            }

            return Json(ret);
        }
        #endregion

        #region 协同编辑插件调用的接口
        [LoginNeed]
        public ActionResult collaborative()
        {
            ViewData["msg"] = "";
            string task_id = Request["task_id"];
            string userid = Request["userid"];
            string username = Request["username"];
            string sessionid = Request["sessionid"];
            string connip = Request["connip"];
            string pcname = Request["pcname"];

            // The five required parameters are checked in order, and the first empty one sets the
            // message and returns the view. pcname is optional.
            if (task_id == null || task_id == "")
            {
                ViewData["msg"] = "请指定协同编辑ID";
                return View();
            }
            if (userid == null || userid == "")
            {
                ViewData["msg"] = "请指定登录标识";
                return View();
            }
            if (username == null || username == "")
            {
                ViewData["msg"] = "请指定登录名称";
                return View();
            }
            if (connip == null || connip == "")
            {
                ViewData["msg"] = "请指定ip";
                return View();
            }
            if (sessionid == null || sessionid == "")
            {
                ViewData["msg"] = "请指定sessionid";
                return View();
            }

            Ret ret = new Ret();
            UserService session = new UserService();
            // Signs the add-in's user in with the supplied session values. A null data result
            // means sign-in failed, and the service message is shown instead of the editor.
            ret = session.SignInSession(userid, sessionid, connip, pcname);
            if (ret.data == null)
            {
                ViewData["msg"] = ret.msg;
                return View();
            }

            // All parameters are passed to the view so it can open the task as this user.
            ViewData["task_id"] = task_id;
            ViewData["userid"] = userid;
            ViewData["username"] = username;
            ViewData["sessionid"] = sessionid;
            ViewData["connip"] = connip;
            ViewData["pcname"] = pcname;
            return View();
        }
        #endregion

        #region office 插件提醒
        [LoginNeed]
        public ActionResult Remind()
        {
            string Coleditid = Request["coleditid"];
            // The reminder text is HTML-encoded once, then placed in every reminder mail.
            string remind_msg = System.Web.HttpUtility.HtmlEncode(Request["nce_text_remind"]);
            Ret ret = new Ret();
            SeformService seform = new SeformService();
            ret = seform.ColeditTaskList(Coleditid);


            try
            {

                // Only tasks still in the EDIT state with a non-blank editor id get a reminder.
                // ret ends as the last send result, or the task list when nobody qualifies.
                foreach (NceColeditTaskInfo nce in ret.data)
                {
                    short state = nce.CN_N_STATE;
                    string editorid = nce.CN_S_EDITOR_ID.Trim();
                    string editorname = nce.CN_S_EDITOR_NAME;
                    string ceeordername = nce.CN_S_NAME;
                    if (state == (short)NceColeditTaskState.EDIT && editorid != "")
                    {
                        //发消息内容
                        string from_to = string.Format("<Em ID='{0}' Type='{1}' Name='{2}' />", editorid, 0, editorname);
                        UserInfo user = UserSession.CurrentInfo.User;
                        DateTime dt = DateTime.Now;

                        //对应的email内容
                        string content = string.Format("<div><div style='border-bottom: 4px solid #DADADA;text-align:  center;font-size: 25px;font-weight:bold'>协同编辑任务提醒</div><br /><div style='font-size: 16px;' class='div_forward'><div style='margin-left: 1em;'>{0}，您好：</div><br /><div style=' margin-left: 3em;'> 有一个协同编辑请您尽快处理。</div><br /><div style='margin-left: 3em;'>协助编辑名称是： <span style='color:#2C6AA0'>{1}</span></div><br /><div style='margin-left: 3em;'>说 明：{2}</div></div><br /><div style= 'float:  right;margin-right: 2em;'><div style=' text-align:  center;'>{3}</div><br /><div>{4}</div></div></div>", editorname, ceeordername, remind_msg, user.Name, dt.ToString("MM-dd HH:mm"));

                        ret = seform.SendMsg2(from_to, content);
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception in the loop, such as a null editor id reaching Trim, is turned
                // into PARAM_ERROR with the exception message and null data.
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "错误信息" + exp.Message;
                ret.data = null;
            }

            return Json(ret);
        }

        //编辑中的人员信息
        [LoginNeed]
        public ActionResult Nce_complete()
        {
            string Coleditid = Request["coleditid"];
            Ret ret = new Ret();
            SeformService seform = new SeformService();
            // Loads the tasks of the co-edit record and returns that list unchanged.
            ret = seform.ColeditTaskList(Coleditid);
            short count_edit = 0;
            foreach (NceColeditTaskInfo nce in ret.data)
            {
                short state = nce.CN_N_STATE;
                if (state == (short)NceColeditTaskState.EDIT)
                {
                    count_edit++;
                }
            }

            return Json(ret);
        }
        #endregion

        #region 流转状态移除及编辑状态修改
        [LoginNeed]
        public ActionResult Get_Nce_ColeditTaskList()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            // Returns the task list for the co-edit record as the service provides it.
            ret = seform.ColeditTaskList(id);

            return Json(ret);
        }


        [LoginNeed]
        public ActionResult Nceupdtaskstate()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            ret = seform.ColeditTaskList(id);
            // Calls nceupdtaskstate once for each task's CN_G_COLEDIT_ID. Each call overwrites
            // ret, so the response is the last update, or the list result when there are no tasks.
            foreach (NceColeditTaskInfo nce in ret.data)
            {
                ret = seform.nceupdtaskstate(nce.CN_G_COLEDIT_ID);
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult Nceupdcoleditstate()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            SeformService seform = new SeformService();
            // Updates the state of the co-edit record itself, keyed directly by id.
            ret = seform.nceupdcpledittate(id);
            return Json(ret);
        }
        #endregion
    }


}
