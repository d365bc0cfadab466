/*
 * Serves a project's event page and the AJAX endpoints that read or change a single event. Each
 * endpoint calls ProjectService and replies with the service's Ret object as JSON. The page action
 * also starts the project the first time its manager opens it. Every change action follows the
 * same order: read request fields, call the service, return early on a non-success code, then
 * write an event log entry naming the logged-in user from UserSession. Discussion replies also
 * build a recipient list and send a notification through STKService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Xml.Xsl;
using System.Xml.XPath;
using taltevo.service;
using taltevo.work.models;
using talteVo.framework;
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        //
        // GET: /Project/
        [LoginNeed()]
        public ActionResult Event()
        {
            // Renders the event page for the project named by the id parameter. Any failing
            // service call instead returns that call's Ret as JSON, so the client must handle
            // either a view or a JSON reply.
            Ret ret = new Ret();
            string id = Request["id"];
            string view_admin = Request["adminges"];
            ProjectService serv = new ProjectService();
            ret = serv.ProjectGetInfo(id, "1", "0");
            if(ret.code!=ResultCode.SUCCESS){
                return Json(ret);
            }
            ProjectInfo projectinfo = (ProjectInfo)ret.data;
            UserInfo login_user_info = UserSession.CurrentInfo.User;
            // Start-up runs only when the logged-in user is the project manager, the state is
            // still "新建" and the project is not a template. After it succeeds the state is "启动",
            // so later visits skip this block.
            if (projectinfo.CN_S_PM_ID == login_user_info.ID && projectinfo.CN_S_STATE == "新建" && projectinfo.CN_C_TEMPLATE!="Y")
            {
                //启动项目
                //创建DMS群组
                if (!string.IsNullOrEmpty(projectinfo.CN_G_CABINET) )
                {
                    // This block runs only when the project has a cabinet. With an empty or null
                    // CN_G_CABINET the project still moves to "启动" below, but no group is made.
                    DMSService dmsserv = new DMSService();
                    DMSGroupInfo dmsgip = new DMSGroupInfo
                    {
                        OwnerType = "PROJ",
                        OwnerID = projectinfo.CN_G_ID,
                        OwnerName = projectinfo.CN_S_NAME,
                        Name = projectinfo.CN_S_NAME,
                        Desc= "",
                        Note=""
                    };
                    // The manager is always the first member, with Type "1". Related persons
                    // follow with Type "0", and the check below keeps the manager from being added
                    // twice even when they are listed among them.
                    dmsgip.Member = new List<DMSGroupMemberInfo>();
                    dmsgip.Member.Add(new DMSGroupMemberInfo { Login = projectinfo.CN_S_PM_ID, Name = projectinfo.CN_S_PM_NAME, Type="1" });
                    if (projectinfo.rel != null)
                    {
                        foreach (ProjectRelPsnInfo rel in projectinfo.rel)
                        {
                            if (rel.CN_S_M_ID != projectinfo.CN_S_PM_ID)
                            {
                                dmsgip.Member.Add(new DMSGroupMemberInfo { Login = rel.CN_S_M_ID, Name = rel.CN_S_M_NAME, Type ="0" });
                            }
                        }
                    }
                    // The group must be created first because its returned id is what both the
                    // cabinet ACE and the project record refer to. A failure at this or any later
                    // step returns at once, and nothing done earlier in the block is undone here.
                    ret = dmsserv.AddGroup(dmsgip);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "启动项目失败 ：" + ret.msg;
                        return Json(ret);
                    }
                    string groupid = ret.data;
                    //增加dms目录权限
                    List<DMSAceInfo> aces = new List<DMSAceInfo>();
                    string emtype = "";
                    // The ACE's EmType depends only on the project type: "个人" gives "0", and every
                    // other value, including null, gives "4".
                    switch (projectinfo.CN_S_PRJ_TYPE)
                    {
                        case "个人":
                            emtype = "0";
                            break;
                        default:
                            emtype = "4";
                            break;
                    }
                    aces.Add(new DMSAceInfo
                    {
                        EmType = emtype,
                        EmID = groupid,
                        EmName = dmsgip.Name,
                        Permit = "63"
                    });
                    ret = dmsserv.CabinetSetAce(projectinfo.CN_G_CABINET, "0", aces);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "启动项目失败， " + ret.msg;             
                        return Json(ret);
                    }
                    //更新dms_group_id
                    ret = serv.ProjectUpdGroupID(id, groupid);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "新增项目失败 " + ret.msg;
                        return Json(ret);
                    }
                }
                ret = serv.UpdState(id, "启动");
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "启动项目失败 " + ret.msg;
                    return Json(ret);
                }
                // The local copy is updated so the view rendered below shows the new state without
                // reloading the project.
                projectinfo.CN_S_STATE = "启动";
            }
            ViewData["project"] = projectinfo;
            //读取项目相关的标签
            ret = serv.GetTagList(id);
            // Labels, the admin list, event creators, template info and stats are fetched in turn
            // and stored in ViewData for the view. The first failure returns JSON and skips the
            // rest.
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            ViewData["label"] = ret.data;
            ret = serv.ProjectAdmin(id);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            // ViewData["admin"] is "1" when the logged-in user's ID is in the list returned by
            // ProjectAdmin, and "0" otherwise. The adminges parameter can only confirm "1" for a
            // user already in that list; it never grants it.
            List<string> pm_admins = ret.data;
            //判断是否是管理员
            if (pm_admins.Contains(login_user_info.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }
            if (!string.IsNullOrEmpty(view_admin) && view_admin =="1" && pm_admins.Contains(login_user_info.ID))
            {
                ViewData["admin"] = "1";
            }
            ret = serv.EventCreator(id);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            List<ProjectEventPsnInfo> creators = ret.data;
            ViewData["project_event_creator"] = creators;
            // "template" is "1" only for projects whose CN_C_TEMPLATE is "Y". Only then is
            // ViewData["templateinfo"] set, so the view must not read it otherwise.
            string template = "0";
            if (projectinfo.CN_C_TEMPLATE == "Y")
            {
                template = "1";

                ret = serv.TemplateInfo2(id);
                if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
                ViewData["templateinfo"] = ret.data;

            }
            ViewData["template"] = template;
            // The id is embedded in a filter string with single quotes doubled and null turned
            // into an empty string. For example, id a'b yields CN_G_PRJ_ID='a''b'.
            ret = serv.DoneEventStat( "CN_G_PRJ_ID='" + (id ?? "").Replace("'", "''") + "'");
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            string stat = ret.data;
            ViewData["stat"] = stat;
            return View();
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult AddEvent()
        {
            Ret ret = new Ret();
            // The event parameter is JSON for a ProjectEventInfo. If the parameter is missing,
            // JsonConvert throws before the service is reached.
            string event_xml = Request["event"];
            //修改成对象
            ProjectEventInfo event_info = JsonConvert.DeserializeObject<ProjectEventInfo>(event_xml);
            // CN_S_CONTENT arrives URL-encoded inside the JSON and is decoded before the service
            // stores the event.
            event_info.CN_S_CONTENT = HttpUtility.UrlDecode(event_info.CN_S_CONTENT);
            ProjectService serv = new ProjectService();
            ret = serv.AddEvent(event_info);
            return Json(ret);
        }

        /// <summary>
        /// 获取事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult EventInfo()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string arrive = Request["arrive"];
            ProjectService serv = new ProjectService();
            // Returns the service's Ret unchanged, with the arrive flag passed through as text.
            // AddEventDiscuz below calls the same service method with "0".
            ret = serv.EventInfo(id, arrive);
            return Json(ret);
        }

        
        /// <summary>
        /// 获取事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult appEventInfo()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string arrive = Request["arrive"];
            ProjectService serv = new ProjectService();
            ret = serv.appEventInfo(id, arrive);
            // The Ret is first serialized to a string with Json.NET, and that string becomes the
            // JsonResult's data. The client therefore receives a JSON string holding the JSON text
            // and must parse it a second time.
            var result = new JsonResult();
            result.Data = JsonConvert.SerializeObject(ret);
            return result;
        }

        /// <summary>
        /// 更改事件状态
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventType()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string type = Request["type"];
            // A missing handler id or name defaults to an empty string, so the service never
            // receives null for them.
            string exec_id = Request["exec_id"] ?? ""; //担当id
            string exec_name = Request["exec_name"] ?? ""; //担当name
            ProjectService serv = new ProjectService();
            string new_type_old;string old_name;
            ret = serv.UpdEventType(id, type, exec_id, exec_name,out new_type_old,out old_name);
            // A non-success code is returned at once; on success the reply is the service's Ret
            // unchanged.
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }

            UserInfo login = UserSession.CurrentInfo.User;
            Dictionary<string, string> type_name = new Dictionary<string, string>();
            type_name.Add("提出", "提出");
            type_name.Add("确认", "已确认");
            type_name.Add("处理中", "处理中");
            type_name.Add("检查", "待检查");
            type_name.Add("关闭", "完成");
            type_name.Add("暂不处理", "暂不处理");
            type_name.Add("不处理", "不处理");
            string tmp_content = login.Name + "把反馈设置为“" + type + "”";
            if (type_name.ContainsKey(type))
            {
                tmp_content = type_name[type];
            }
            return Json(ret);
        }


        /// <summary>
        /// Reduces an id to its remainder mod 10, as text. For a dashed GUID it reads every
        /// dash-separated part except the last two as an unsigned hex number, sums them and takes
        /// the sum mod 10. Each summed part must be valid hex of at most 32 bits, or Convert
        /// throws.
        /// </summary>
        private string table_mod(string guid)
        {
            if (guid.Contains("-"))
            {
                string[] byteArray = guid.Split('-');
                long total = 0;
                // For example, 0000000a-0001-0002-0003-000000000004 sums 10 + 1 + 2 = 13 and gives
                // "3". The long total keeps a sum of 32-bit parts from overflowing.
                for (int i = 0; i < (byteArray.Length - 2); i++)
                {
                    uint tmp = Convert.ToUInt32(byteArray[i], 16);
                    total += tmp;
                }
                return (Convert.ToString(total % 10));
            }
            else
            {
                // Ids without a dash go through StringFun.strToInt; a result of 27 gives "7". C#
                // keeps the sign in %, so -27 would give "-7".
                int id = StringFun.strToInt(guid);
                return (Convert.ToString(id % 10));
            }
        }

        /// <summary>
        /// 更改事件登记
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventState()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string type = Request["type"];
            ProjectService serv = new ProjectService();
            // Passes id and type straight to UpdEventEType and writes no event log, unlike the
            // title and description actions.
            ret = serv.UpdEventEType(id, type);
            return Json(ret);
        }

        /// <summary>
        /// 更新事件事件名称
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventTitle()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string title = Request["title"];
            ProjectService serv = new ProjectService();
            ret = serv.UpdEventTitle(id, title);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            UserInfo login = UserSession.CurrentInfo.User;
            // Title and log are written separately. If the log write fails after the title was
            // saved, the reply carries the log's Ret with a prefixed message, so the client sees a
            // failure code although the new title stays stored.
            Ret ret2 = serv.AddEventLog(id, "编辑", login.Name + "更新了反馈标题", "",false);
            if(ret2.code!=ResultCode.SUCCESS){
                ret2.msg = "更新标题成功，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            return Json(ret);
        }

        /// <summary>
        /// 更新事件描述
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventDesc()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string desc = Request["desc"];
            // desc arrives URL-encoded and is decoded before saving. The third argument to
            // UpdEventDesc is always an empty string here.
            desc = HttpUtility.UrlDecode(desc);
            ProjectService serv = new ProjectService();
            ret = serv.UpdEventDesc(id, desc,"");
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            UserInfo login = UserSession.CurrentInfo.User;
            // Same update-then-log order as UpdEventTitle: a log failure is reported while the new
            // description stays saved.
            Ret ret2 = serv.AddEventLog(id, "编辑", login.Name + "更新了反馈描述", "",false);
            if (ret2.code != ResultCode.SUCCESS)
            {
                ret2.msg = "更新描述成功，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            return Json(ret);
        }

        /// <summary>
        /// 更新事件描述
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult appUpdEventDesc()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string desc = Request["desc"];
            string tit = Request["tit"];
            desc = HttpUtility.UrlDecode(desc);
            ProjectService serv = new ProjectService();
            // The tit parameter goes to the service in the same call as the decoded description,
            // so both are handled by one service request.
            ret = serv.appUpdEventDesc(id, desc, tit);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret2 = serv.AddEventLog(id, "编辑", login.Name + "更新了反馈描述", "", false);
            if (ret2.code != ResultCode.SUCCESS)
            {
                ret2.msg = "更新描述成功，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            return Json(ret);
        }

        /// <summary>
        /// 更新事件描述
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventtitDesc()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string desc = Request["desc"];
            string title = Request["title"];//标题
            desc = HttpUtility.UrlDecode(desc);
            ProjectService serv = new ProjectService();
            // Runs two update-and-log pairs in order, description first and then title. Any
            // failure returns at once, so a failing title update leaves the new description and
            // its log entry in place.
            ret = serv.UpdEventDesc(id, desc,"");
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret2 = serv.AddEventLog(id, "编辑", login.Name + "更新了反馈描述", "", false);
            if (ret2.code != ResultCode.SUCCESS)
            {
                ret2.msg = "更新描述，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            // The title goes through UpdEventTit rather than UpdEventTitle, and it is passed as
            // read, without URL-decoding.
            ret = serv.UpdEventTit(id, title);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            ret2 = serv.AddEventLog(id, "编辑", login.Name + "更新了反馈标题", "", false);
            if (ret2.code != ResultCode.SUCCESS)
            {
                ret2.msg = "更新标题，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            return Json(ret);
        }

        /// <summary>
        /// 更新事件担当
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventExec()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string exec = Request["exec"];
            // exec is JSON for one ProjectEventPsnInfo; its name field is used only to build the
            // log text.
            ProjectEventPsnInfo exec_info = JsonConvert.DeserializeObject<ProjectEventPsnInfo>(exec);
            ProjectService serv = new ProjectService();
            ret = serv.UpdEventExec(id, exec_info);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret2 = serv.AddEventLog(id, "设置担当", login.Name + "把" + exec_info.name + "设置为担当", "",false);
            if (ret2.code != ResultCode.SUCCESS)
            {
                ret2.msg = "设置担当成功，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            return Json(ret);
        }

        /// <summary>
        /// 更新事件相关人员
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventRel()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string rel = Request["rel"];
            string project_id = Request["project_id"];
            // rel is a JSON array of ProjectEventPsnInfo. A missing parameter makes JsonConvert
            // throw before the service is called, and project_id is passed along with the event
            // id.
            List<ProjectEventPsnInfo> rel_info = JsonConvert.DeserializeObject<List<ProjectEventPsnInfo>>(rel);
            ProjectService serv = new ProjectService();
            ret = serv.UpdEventRel(id, rel_info, project_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret2 = serv.AddEventLog(id, "编辑", login.Name + "更新了反馈相关人", "",false);
            if (ret2.code != ResultCode.SUCCESS)
            {
                ret2.msg = "更新相关人成功，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            return Json(ret);
        }

        /// <summary>
        /// 更改事件象限
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventQuadrant()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string quadrant = Request["quadrant"];
            ProjectService serv = new ProjectService();
            // The quadrant change here and the due date change below write no event log; the
            // service's Ret is returned as is.
            ret = serv.UpdEventQuadrant(id, quadrant);
            return Json(ret);
        }

        /// <summary>
        /// 添加事件附件
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult AddEventUpfile()
        {
            Ret ret = new Ret();
            string upfile = Request["upfile"];
            // The uploaded file's JSON carries its own event id in CN_G_PRJE_ID. That id, not a
            // separate request field, is the one the log entry is written under.
            ProjectEventUpFileInfo file_info = JsonConvert.DeserializeObject<ProjectEventUpFileInfo>(upfile);
            ProjectService serv = new ProjectService();
            ret = serv.AddEventUpFile(file_info);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }

            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret2 = serv.AddEventLog(file_info.CN_G_PRJE_ID, "上传文件", login.Name + "上传了附件“" + file_info.CN_S_FILE_NAME +"”", "", false);
            if (ret2.code != ResultCode.SUCCESS)
            {
                ret2.msg = "上传文件成功，记录日志失败 " + ret2.msg;
                return Json(ret2);
            }
            return Json(ret);
        }

        [LoginNeed()]
        public ActionResult DelEventUpFile()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string file_id = Request["file_id"];
            ProjectService serv = new ProjectService();
            // Takes both the event id and the file id, and writes no log entry for the removal.
            ret = serv.DelEventUpFile(id, file_id);
            return Json(ret);
        }

        /// <summary>
        /// 更改事件登记
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult UpdEventDue()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string due = Request["due"];
            ProjectService serv = new ProjectService();
            ret = serv.UpdEventDue(id, due);
            return Json(ret);
        }
        /// <summary>
        /// 获取事件登记
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult EventLogDT()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string desc = Request["desc"];
            ProjectService serv = new ProjectService();
            // Paging values and the desc flag are passed as raw request strings, possibly null,
            // with no parsing in this action.
            ret = serv.EventLogDT(id, pindex, psize, desc);
            return Json(ret);
        }

        /// <summary>
        /// 获取所有事件登记 循环显示
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult EventLogDT_x()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            ProjectService serv = new ProjectService();
            ret = serv.EventLogDT_X(id);
            return Json(ret);
        }

        /// <summary>
        /// 获取事件登记2
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult EventLogDT2()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string desc = Request["desc"];
            string type = Request["type"];
            ProjectService serv = new ProjectService();
            // Same pass-through as EventLogDT, with an extra type value read from the request.
            ret = serv.EventLogDT2(id, pindex, psize, desc, type);
            return Json(ret);
        }

        public ActionResult EventLogDT2Count()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            ProjectService serv = new ProjectService();
            ret = serv.EventLogDT2Count(id);
            return Json(ret);
        }


        /// <summary>
        /// 交流信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed()]
        public ActionResult AddEventDiscuz()
        {
            // Adds a discussion entry to an event, prefixes @ mentions to its text, then notifies
            // everyone concerned except the sender. The to parameter defaults to an empty JSON
            // array and type to "回复", so a plain reply needs only id, desc and t.
            Ret ret = new Ret();
            string id = Request["id"];
            string desc = Request["desc"];    //描述
            string t = Request["t"];          //事件类型 工作总结  工作计划
            string to = Request["to"] ?? "[]"; //接收者
            string type = Request["type"] ?? "回复"; //记录类型
          
            desc = HttpUtility.UrlDecode(desc);
            List<ProjectEventPsnInfo> To_u = JsonConvert.DeserializeObject<List<ProjectEventPsnInfo>>(to);
            if (To_u.Count > 0)
            {
                // A first recipient with id "-1" stands for everyone. The text gets a single @全体成员
                // mark and the rest of the list is ignored, both here and when collecting
                // receivers.
                if (To_u[0].id == "-1")
                {
                    desc = "<span style=\"color:#5d9cec;\">@全体成员&nbsp;</span>" + desc;
                }
                else
                {
                    // The loop starts at Count - 1 and prepends each name, so the marks end up in
                    // list order. With recipients A and B the text becomes @A, then @B, then the
                    // original desc.
                    for (var i_to = To_u.Count - 2 + 1; i_to >= 0; i_to--)
                    {
                        desc = "<span style=\"color:#5d9cec;\">@" + To_u[i_to].name + "&nbsp;</span>" + desc;
                    }
                }
            }
            ProjectService serv = new ProjectService();
            // The log entry is written before any notification work. A later failure in reading
            // the event or project still leaves the message stored while the client gets the
            // failing Ret.
            ret = serv.AddEventLog(id, type, desc, t,true);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            //以下发送消息给所有事件相关人 
            ret = serv.EventInfo(id, "0");
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            ProjectEventInfo eventinfo = (ProjectEventInfo)ret.data;
            ret = serv.ProjectInfo(eventinfo.CN_G_PRJ_ID);
            if (ret.code != ResultCode.SUCCESS) { return Json(ret); }
            ProjectInfo projectinfo = (ProjectInfo)ret.data;
            //收集receiver
            string tmp_id = id;
            string tmp_project_id = eventinfo.CN_G_PRJ_ID;
            List<string> receiver = new List<string>();
            // Receivers depend on the mention list. No mentions sends to the event's handler and
            // related persons, "-1" sends to all related members of the project, and otherwise
            // exactly the mentioned ids are used.
            if (To_u.Count == 0)
            {
                if (!string.IsNullOrEmpty(eventinfo.CN_S_TAKEON_ID))
                {
                    receiver.Add(eventinfo.CN_S_TAKEON_ID);
                }
                if (eventinfo.relpsn != null)
                {
                    foreach (ProjectEventRelPsnInfo rel in eventinfo.relpsn)
                    {
                        receiver.Add(rel.CN_S_PERSON_ID);
                    }
                }
            }
            else if (To_u[0].id == "-1")
            {
                if (projectinfo.rel != null)
                {
                    foreach (ProjectRelPsnInfo rel in projectinfo.rel)
                    {
                        receiver.Add(rel.CN_S_M_ID);
                    }
                }
            }
            else
            {
                foreach (ProjectEventPsnInfo to_to_info in To_u)
                {
                    receiver.Add(to_to_info.id);
                }
            }
            UserInfo userinfo = UserSession.CurrentInfo.User;
            // The sender is removed so nobody is notified of their own message. If no one is left,
            // nothing is sent and the reply is the successful project Ret.
            receiver = receiver.Where(receive_id => receive_id != userinfo.ID).ToList();
            if (receiver.Count > 0)
            {
                Dictionary<string, string> param = new Dictionary<string, string>();
                param.Add("反馈名称：", eventinfo.CN_S_TITLE);
                param.Add("所属项目：", projectinfo.CN_S_NAME);
                param.Add("交流信息：", t);
                string msg_title = "回复:" + eventinfo.CN_S_TITLE;
                string msg_title2 = "";
                // The subject length is measured in bytes of Encoding.Default, not in characters.
                // Above 64 bytes only the first 24 characters are kept, followed by "..."; a
                // 70-byte ASCII title, for example, becomes 24 characters and an ellipsis.
                int count_msg_title = Encoding.Default.GetBytes(msg_title.ToCharArray()).Length;
                if (count_msg_title > 64)
                {
                    msg_title2 = msg_title.Substring(0, 24) + "...";
                }
                else
                {
                    msg_title2 = msg_title;
                }

                // Receivers are joined with semicolons. The url property fills the
                // project_event_window_url format with the request host plus the application root,
                // then the event id and the project id.
                STKMsgAddInInfo msginfo = new STKMsgAddInInfo()
                {
                    Receiver = string.Join(";", receiver),
                    ContentType = "Text/Html",
                    AppType = "项目",
                    Subject = msg_title2,
                    Content = remind_plain.plain("反馈交流信息", param, userinfo.Name, DateTime.Now.ToString("MM-dd HH:mm")),
                    Property = new List<KeyValueInfo>(){ 
                                new KeyValueInfo 
                                { 
                                    key = "url", 
                                    value = string.Format(remind_addin_url.project_event_window_url, Request.Url.Authority + Url.Content("~/"), tmp_id, tmp_project_id)
                                } 
                }
                };
                STKService sendserv = new STKService();
                Ret ret_send = sendserv.SendMsgAddIn(msginfo);
                // A failed send does not fail the request. The send error's text, with a prefix,
                // is copied into ret.msg while ret keeps its success code, so the client learns
                // the reply was saved but the notice was not delivered.
                if (ret_send.code != ResultCode.SUCCESS)
                {
                    //接口返回的信息，发送到客户端
                    ret_send.code = ResultCode.SUCCESS;
                    ret_send.msg = "系统无法发送消息给事件相关人！" + ret_send.msg;
                    ret.msg = ret_send.msg;
                }
            }
            return Json(ret);
        }
    }
}
