/*
 * Part of the work controller covering arbitration feedback logs and task tables. Arbitration
 * actions pass request values straight to ProjectService, and posting feedback also sends a
 * reminder message to the people mentioned. The table actions build SQL WHERE text from request
 * filters and the current user's ID, then hand it with paging and ordering values to WorkService
 * or DailyRemindService. Free-text values go through SqlValue, and sort clauses through SqlOrder,
 * before they are placed in the SQL text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using Newtonsoft.Json;
using System.Text;
using System.Text.RegularExpressions;


namespace taltevo.work.controllers
{
    public partial class WorkController : Controller
    {

        /// <summary>
        /// 仲裁，反馈交流信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ArbitItemAddLog()
        {
            // Saves a feedback entry with @-mention prefixes for display. When people are listed
            // in "to", it then sends them a reminder built from the unprefixed text.
            Ret ret = new Ret();
            string itemid = Request["itemid"];
            string content = Request["content"];          
            string title = Request["title"];
            // The same "content" value is read twice. content gets the mention markup added, while
            // content1 stays plain for the message body.
            string content1 = Request["content"];
            string peoples = Request["to"] ?? "[]";
            string rtype = Request["rtype"]; //回复成员1，回复所有2
            content = HttpUtility.UrlDecode(content);
            content1 = HttpUtility.UrlDecode(content1);
            // "to" defaults to "[]", so a missing value gives an empty list. Mentions and the
            // reminder are then skipped, and only the log is saved.
            List<ArbitItemGetListRelPerson> persons = JsonConvert.DeserializeObject<List<ArbitItemGetListRelPerson>>(peoples);
            ProjectService ps = new ProjectService();
            if (persons.Count > 0)
            {
                // rtype "2" adds one "everyone" mention, and rtype "1" adds one mention per
                // person. Any other value adds no prefix but still sends the reminder.
                if (rtype == "2")
                {
                    content = "<span style=\"color:#5d9cec;\">@" + "全体成员" + "&nbsp;</span>" + content;
                }
                if (rtype == "1") {
                    // Each name is prepended, so walking the list backwards keeps it in order. For
                    // persons [A, B], B is prepended first and then A, giving "@A @B text".
                    for (int i = persons.Count - 1; i >= 0; i--)
                    {
                        content = "<span style=\"color:#5d9cec;\">@" + persons[i].Name + "&nbsp;</span>" + content;
                    }
                }
            }
            // The log is saved before the message is sent and its result is not checked here, so a
            // failed message does not undo a saved log.
            ret = ps.ArbitItemAddLog(itemid, content);
            if (persons.Count > 0)
            {
                List<string> list1 = new List<string>();
                foreach (var per in persons) {
                    list1.Add(per.ID);
                }
                
                {
                    UserInfo user = UserSession.CurrentInfo.User;
                    if (list1.Count > 0)
                    {
                        //短信内容替换
                        var dic2 = new Dictionary<string, string>();
                        dic2.Add("仲裁名称：", title);
                        dic2.Add("交流信息：", content1);
                        string subject = "回复:" + title;

                        int length = Encoding.Default.GetBytes(subject.ToCharArray()).Length;
                        if (length > 64)
                        {
                            subject = subject.Substring(0, 24) + "...";
                        }
                        STKMsgAddInInfo info = new STKMsgAddInInfo();
                        // Receivers are the person IDs from "to", joined with ';'.
                        info.Receiver = string.Join(";", list1); // 接收人ID
                        info.ContentType = "Text/Html";
                        info.AppType = "提醒";
                        info.Subject = "交流消息";
                        // The body is built from the fixed title "反馈交流信息", the two labelled values
                        // in dic2, the sender's name, and today's date in MM-dd format.
                        info.Content = taltevo.work.models.remind_plain.plain(@"反馈交流信息", dic2, user.Name, DateTime.Now.ToString("MM-dd"));
                        
                        info.Property = new List<KeyValueInfo>();
                        STKService stk = new STKService();
                        Ret ret1 = stk.SendMsgAddIn(info);
                        // A failed send replaces the reply with the send result, even though the
                        // log was already saved.
                        if (ret1.code != ResultCode.SUCCESS)
                        {
                            return Json(ret1);
                        }
                    }
                }
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ArbitItemGetLogList()
        {

            // Pages through an arbitration item's log. page defaults to "1", psize to "20" and
            // isace to "0".
            Ret ret = new Ret();
            string itemid = Request["itemid"];
            string page = Request["page"] ?? "1";
            string psize = Request["psize"] ?? "20";
            string isace = Request["isace"] ?? "0";
            // The first page, or an empty page value, always sends an empty sessionid so the
            // service starts a fresh listing. Later pages reuse the client's sessionid.
            string sessionid = string.IsNullOrEmpty(page) || page == "1" ? "" : Request["sessionid"];
            ProjectService ps = new ProjectService();
            ret = ps.ArbitItemGetLogList(new { sessionid, page, itemid, isace, psize });
            return Json(ret);
        }

        /// <summary>
        /// 处理
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ArbitItemProcess()
        {
            Ret ret = new Ret();
            string itemid = Request["itemid"];
            string state = Request["state"];
            string result = Request["result"];
            // The "result" text is URL-decoded before it is stored.
            result = HttpUtility.UrlDecode(result);
            ProjectService ps = new ProjectService();
            ret = ps.ArbitItemProcess(itemid, state, result);
            return Json(ret);
        }


        /// <summary>
        /// 过期列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult OverdueList()
        {
            // Renders the overdue-task view with lookup tables for its filters. The tables hold
            // the current user's projects, the executors, and fixed state options. The alarm rows
            // themselves are loaded later through Giveanalarm_Tsak.
            string type = Request["type"]; //nav类型
            string nav_type = Request["nav_type"]; //nav类型
            string title = "告警任务"; ;
            ViewData["title"] = title;
            Dictionary<string, string> table_project = new Dictionary<string, string>(); //表格构建
            Dictionary<string, string> table_exec = new Dictionary<string, string>(); //表格构建
            Dictionary<string, string> table_state = new Dictionary<string, string>(); //表格构建
            WorkService ws = new WorkService();
            UserInfo user = UserSession.CurrentInfo.User;
            Ret ret = new Ret();

            // Both lookups below are limited to records whose CN_S_PIC is the current user.
            string where = "CN_S_PIC='" + user.ID + "'";

            //查询项目列表
            ret = ws.WorkProjectList(where);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            List<WorkProjectInfo> pjs = ret.data;
            foreach (var item in pjs)
            {
                // Duplicate project ids keep their first name, and projects with an empty name are
                // left out of the dropdown.
                if (!table_project.ContainsKey(item.id) && !string.IsNullOrEmpty(item.name))
                {
                    table_project.Add(item.id, item.name);
                }
            }

            //查询执行者列表
            ret = ws.WorkTableExec(where);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            List<WorkExecInfo> tkbos = ret.data;
            foreach (var item in tkbos)
            {
                if (!table_exec.ContainsKey(item.id))
                {
                    table_exec.Add(item.id, item.name);
                }
            }

            //状态列表构建
            table_state.Add("", "所有状态");
            // Keys are the filter values posted back, and values are the labels shown. The key
            // "待完成" stands for a group of states that the list queries expand.
            table_state.Add("未读", "未读");
            table_state.Add("待完成", "待完成");
            table_state.Add("提交", "已提交");
            table_state.Add("完成", "已完成");
            table_state.Add("退回", "退回");
            table_state.Add("搁置", "搁置");
            table_state.Add("出错", "出错");
            ViewData["table_state"] = table_state;
            ViewData["table_project"] = table_project;
            ViewData["table_exec"] = table_exec;

            // A failed lookup ends in the "tip" view before this line is reached, so the view
            // always gets all three tables.
            return View("_work_overdue");
        }


        /// <summary>
        /// 下达告警任务列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Giveanalarm_Tsak()
        {
            // Returns one page of alarm tasks as JSON. pindex defaults to 1 and psize to 20, and
            // sessionid is passed through as received.
            Ret ret = new Ret();
            try
            {
                //参数接收
                string pindex = Request["pindex"] ?? "1";
                string psize = Request["psize"] ?? "20";
                string order = Request["order"] ?? "";
                string sessionid = Request["sessionid"] ?? "";
                string kw = Request["kw"] ?? "";
                string taskno = Request["taskno"] ?? "";
                string state = Request["state"] ?? "";
                string project = Request["project"] ?? "";
                string exec = Request["exec"] ?? "";
                DailyRemindService dailyReminderService = new DailyRemindService();
                if (order == "")
                {
                    order = "CN_N_GAP_DAY ASC";
                }
                // An empty order becomes "CN_N_GAP_DAY ASC". Any order that SqlOrder rejects falls
                // back to the same clause.
                order = SqlOrder(order, "CN_N_GAP_DAY ASC");


                // Starting with "1=1" lets every filter below append " and ..." without checking
                // whether it is the first condition.
                string where = "1=1";

                //关键词搜索
                if (!string.IsNullOrEmpty(kw))
                {
                    kw = HttpUtility.UrlDecode(kw);
                    where += " and CN_S_NAME like '%" + SqlValue(kw) + "%'";
                }
                //任务编号搜索
                if (!string.IsNullOrEmpty(taskno))
                {
                    where += " and CN_S_TASK_CODE like '%" + SqlValue(taskno) + "%'";
                }

                //筛选任务状态
                if (!string.IsNullOrEmpty(state))
                {
                    // "待完成" is not a stored state. It expands to the three states 未读, 已读 and 执行.
                    // Any other value is matched exactly.
                    if (state == "待完成")
                    {
                        where += " and CN_S_STATE IN('未读' , '已读' ,'执行')";
                    }
                    else
                    {
                        where += " and CN_S_STATE IN ('" + SqlValue(state) + "')";
                    }
                }
                if (!string.IsNullOrEmpty(exec))
                {
                    where += " and CN_S_TAKEON_ID='" + SqlValue(exec) + "'";
                }
                if (!string.IsNullOrEmpty(project))
                {
                    // The value "无" selects tasks with no project, meaning a null or empty
                    // CN_G_PRJ_ID.
                    if (project == "无")
                    {
                        where += " and (CN_G_PRJ_ID is null or CN_G_PRJ_ID='')";
                    }
                    else
                    {
                        where += " and CN_G_PRJ_ID='" + SqlValue(project) + "'";
                    }
                }

                ret = dailyReminderService.Giveanalarm_Tsak(new { sessionid, pindex, psize, order, where });



                return Json(ret);

            }
            catch (Exception ex)
            {
                // Any exception becomes an XML_LOAD_ERROR Ret shown in the shared tip view instead
                // of JSON.
                ret.code = ResultCode.XML_LOAD_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }

        }

        /// <summary>
        /// 表格查询列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult TableList()
        {
            // Returns one page of the current user's task table as JSON, with psize defaulting to
            // 30. type picks the base condition, and the filters below narrow it. For example,
            // type=9 with no other filters gives "task.CN_S_CHECKER='<user id>' and
            // task.CN_S_STATE='提交' and task.CN_N_TASK_TYPE IN (0,1) and task.CN_N_STATE < '100' ".
            Ret ret = new Ret();
            string type = Request["type"];
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "30";
            string state = Request["state"];
            string source = Request["source"];
            string quadrant = Request["quadrant"];
            string progress = Request["progress"];
            string project = Request["project"];
            string exec = Request["exec"];
            string kw = Request["kw"];
            string order = Request["order"] ?? "";
            string taskno = Request["taskno"] ?? "";
            string plantask = Request["plantask"];
            // An unusable sort clause becomes an empty order, leaving the ordering to WorkService.
            order = SqlOrder(order, "");
            UserInfo user = UserSession.CurrentInfo.User;
            string where = "";
            
            // Each recognised type replaces where with its own base condition. Types 2 and 12 both
            // filter on the executor ID and differ only in the default states added below.
            if (type == "2")
            { //默认查询，查默认执行者ID
                where = "task.CN_S_TAKEON_ID='" + user.ID + "'";
            }
            if (type == "12")
            { //默认查询，查默认创建责任部门
                where = "task.CN_S_TAKEON_ID='" + user.ID + "' ";
            }
            if (type == "3")
            { //全部任务，查默认创建者
                where = "task.CN_S_CREATOR_ID='" + user.ID + "' ";
            }
            if (type == "5")
            { //协同任务，查协同ID
                where = "task.CN_G_ID in (select CN_G_TASK_ID from OI_TASK_RELATION_PERSON where CN_S_PERSON_ID='" + user.ID + "' AND CN_N_REL_TYPE=0)";                
            }
            if (type == "8")
            {
                where = "task.CN_S_PIC='" + user.ID + "'"; //待审核任务
            }
            if (type == "9")
            {
                where = "task.CN_S_CHECKER='" + user.ID + "' and task.CN_S_STATE='提交'"; //待审核任务
            }
            if (type == "10")
            {
                where = "task.CN_S_STATE = '完成'  AND task.CN_G_ID IN (Select CN_G_TASK_ID FROM OI_TASK_RELATION_PERSON where CN_N_REL_TYPE=1 AND CN_S_PERSON_ID='" + user.ID + "')";
            }
            //任务状态搜索
            if (!string.IsNullOrEmpty(state))
            {
                // An explicit state filter replaces the default state lists below. "待完成" again
                // expands to 未读, 已读 and 执行.
                if (state == "待完成")
                {
                    where += " and task.CN_S_STATE IN('未读' , '已读' ,'执行')";
                }
                else
                {
                    where += " and task.CN_S_STATE IN ('" + SqlValue(state) + "')";
                }
            }
            
            //任务默认的查询条件
            if (type != "9" && type != "10" && string.IsNullOrEmpty(state))
            {
                // Defaults apply only when no state was given and type is neither 9 nor 10, since
                // those types already fix their states. Type 2 shows active and finished tasks, 12
                // only 等待, and 3 the widest list including 撤回.
                if (type == "2")
                {
                    where += " and task.CN_S_STATE IN('未读','已读','执行','提交','完成')";
                }
                else if (type == "12")
                {
                    where += " and task.CN_S_STATE IN('等待')";
                }
                else if (type == "3")
                {
                    where += " and task.CN_S_STATE IN('未读','已读','执行','提交','完成','退回','搁置','出错','撤回')";
                }
                else
                {
                    where += " and task.CN_S_STATE IN('未读','已读','执行','提交','完成','退回','搁置','出错')";
                }
            }

            //任务类型搜索
            if (!string.IsNullOrEmpty(source))
            {
                where += " and task.CN_S_CREATOR_ID='" + SqlValue(source) + "'";
            }
            //象限搜索
            if (!string.IsNullOrEmpty(quadrant))
            {
                where += " and task.CN_N_QUADRANT='" + SqlValue(quadrant) + "'";
            }
            //进度搜索
            if (!string.IsNullOrEmpty(progress))
            {
                // Progress "1" matches the analysis flag. "2" keeps tasks with a gap between -7
                // and 0 days, and "3" keeps those with a gap of 0 days or more.
                if (progress == "1")//提前
                {
                    where += " and task.CN_N_ANALYSIS='" + progress + "'";
                }
                else if (progress == "2")//现实
                {
                    where += " and (task.CN_N_GAP_DAY>= -7 and task.CN_N_GAP_DAY<=0)";
                }
                else if (progress == "3")//拖期
                {
                    where += " and task.CN_N_GAP_DAY>= 0 ";
                }
            }
            //项目搜索
            if (!string.IsNullOrEmpty(project))
            {
                if (project == "无")
                {
                    where += " and (task.CN_G_PRJ_ID is null or task.CN_G_PRJ_ID='')";
                }
                else
                {
                    where += " and task.CN_G_PRJ_ID='" + SqlValue(project) + "'";
                }
            }
            //执行者搜索
            if (!string.IsNullOrEmpty(exec))
            {
                where += " and task.CN_S_TAKEON_ID='" + SqlValue(exec) + "'";
            }
            //关键词搜索
            if (!string.IsNullOrEmpty(kw))
            {
                kw = HttpUtility.UrlDecode(kw);
                where += " and (task.CN_S_NAME like '%" + SqlValue(kw) + "%' or task.CN_S_DESC like '%" + SqlValue(kw) + "%')";
            }
            //任务编号搜索
            if (!string.IsNullOrEmpty(taskno))
            {
                where += " and task.CN_S_TASK_CODE like '%" + SqlValue(taskno) + "%'";
            }

            //根据任务来源进行搜索
            if (type == "2" && !string.IsNullOrEmpty(plantask))
            {
                // Only type 2 uses plantask. "1" keeps tasks with from-type 2, and any other
                // non-empty value keeps from-types 0 and 1.
                if (plantask == "1")
                {
                    where += " and task.CN_N_FROM_TYPE = '2'";
                }
                else
                {
                    where += " and task.CN_N_FROM_TYPE IN (0,1)";
                }
            }


            // Types 2, 3, 10 and 12 list every task type. All other types are limited to task
            // types 0 and 1.
            if(type!="3" && type != "10" && type != "2" && type != "12")
            {
                where += " and task.CN_N_TASK_TYPE IN (0,1)";
            }
            // Type 3 is the only one that also lists tasks whose CN_N_STATE is 100 or more.
            if (type != "3")
            {
                where += " and task.CN_N_STATE < '100' ";
            }
            

            WorkService ws = new WorkService();
            // WorkService receives the finished WHERE text, paging and order, and the reply is its
            // Ret unchanged.
            ret = ws.WorkTable(pindex, psize, where, order);

            return Json(ret);
        }


        /// <summary>
        /// 表格统计
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult WorkTableCount()
        {
            Ret ret = new Ret();
            WorkService ws = new WorkService();
            // Takes no request values, so the counts depend only on what WorkService reads itself.
            ret = ws.WorkTableCount();
            return Json(ret);
        }

        /// <summary>
        /// 动态 - 已屏蔽的功能
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Dynamic()
        {
            // Always answers with UNKNOWN and a "disabled feature" message, and calls no service.
            Ret ret = new Ret();
            ret.code = ResultCode.UNKNOWN;
            ret.msg = "已屏蔽的功能";
            ret.data = null;

            return Json(ret);
        }

        /// <summary>
        /// 变更列表 - 已屏蔽的功能
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DynamicNext()
        {
            Ret ret = new Ret();
            ret.code = ResultCode.UNKNOWN;
            ret.msg = "已屏蔽的功能";
            ret.data = null;

            return Json(ret);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL string literal. For
        /// example, O'Neil becomes O''Neil. Null passes through unchanged.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SqlOrder(string value, string fallback)
        {
            // Accepts only a comma-separated list of column names, each optionally followed by ASC
            // or DESC in any case. "CN_N_GAP_DAY desc, task.CN_S_NAME" is returned unchanged,
            // while "CN_S_NAME-1" or a null value gives the fallback.
            const string term = @"[A-Za-z_][A-Za-z0-9_.]*(\s+(ASC|DESC))?";
            return value != null && Regex.IsMatch(value, @"^\s*" + term + @"\s*(,\s*" + term + @"\s*)*$", RegexOptions.IgnoreCase) ? value : fallback;
        }

    }
}
