/*
 * Provides project and task statistics, discussion lookups, file copy and archive-record
 * operations. Each method returns a Ret whose code, msg and data report the outcome instead of
 * throwing. Two kinds of backend are used. Web-service proxies take an XML request string built
 * with string.Format from a RequestConfig template plus the session user's ID, Name and SessionID.
 * Direct FluentData queries go through the shared db context against OI_* tables, with caller text
 * escaped by SecurityElement.Escape for templates and bound as named parameters for SQL values.
 * The methods share no state beyond db and the current UserSession, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.Data;
using System.Security;
using FluentData;
using System.Text.RegularExpressions;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 项目任务各状态数量统计
        /// </summary>
        /// <param name="id"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public Ret Grouper_Eblock(string id, string uid, string leader, string reange,string startt)
        {
            // Asks the task web service for per-state task counts of one project and returns the
            // result string unparsed in ret.data on success.
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetEventcount();项目ID为空";
                    ret.data = null;
                }

                // The session user's ID, Name and SessionID fill the identity slots of the request
                // template, after the project id, uid and the literal "1".
                UserInfo ui = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS websService = new ZenvitiaWebS.ZenvitiaWebS();
                string reqxml = "";
                // A non-empty startt selects the Project_TaskStateCounts template with startt in
                // the last slot; otherwise Project_TaskStateCount is used with reange there, so
                // startt wins when both are given. The argument order must match each template's
                // placeholders.
                if (startt != "" && startt != null)
                {
                    // The id is always wrapped in braces here, so callers pass it bare: "abc"
                    // becomes "{abc}".
                    reqxml = string.Format(RequestConfig.Project_TaskStateCounts, "{" + SecurityElement.Escape(id) + "}", SecurityElement.Escape(uid), "1", ui.ID, ui.Name, ui.SessionID, SecurityElement.Escape(leader), SecurityElement.Escape(startt));
                }
                else
                {
                    reqxml = string.Format(RequestConfig.Project_TaskStateCount, "{" + SecurityElement.Escape(id) + "}", SecurityElement.Escape(uid), "1", ui.ID, ui.Name, ui.SessionID, SecurityElement.Escape(leader), SecurityElement.Escape(reange));
                }
                // A zero nErrCode means success; any other value carries the service's error text
                // in pszResult, which is copied into msg.
                ZenvitiaWebS.COIResponse res = websService.TaskStateCount(reqxml);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskStateCount：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                // Exceptions from formatting, the proxy call or the transport are reported as
                // DB_SELECT_ERROR with the exception message appended.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "项目任务各状态数量统计失败(ProjectService.GetEventcount()：)" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 任务瀑布图
        /// </summary>
        /// <param name="id"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public Ret Grouper_Ebridge(string id,string type,string userid, string leader)
        {
            // Asks the task web service for the waterfall-chart data of a project and returns its
            // result string unparsed.
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetEventcount();项目ID为空";
                    ret.data = null;
                }
                // Braces are added only when the id has neither a leading "{" nor a trailing "}":
                // "abc" becomes "{abc}", while "{abc}" is left unchanged, so both forms are
                // accepted.
                if (!String.IsNullOrEmpty(id) && !id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                
                UserInfo ui = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS websService = new ZenvitiaWebS.ZenvitiaWebS();
                // A null type falls back to "1" before escaping; the literals "12" and "1" fill
                // fixed template slots, and the argument order must match the
                // Project_Task_WaterfallMap placeholders.
                string reqxml = string.Format(RequestConfig.Project_Task_WaterfallMap, SecurityElement.Escape(id), SecurityElement.Escape(type ?? "1"), "12", SecurityElement.Escape(userid), "1", ui.ID, ui.Name, ui.SessionID, SecurityElement.Escape(leader));

                // Same success test as the other proxy calls: only nErrCode 0 yields SUCCESS with
                // the raw pszResult.
                ZenvitiaWebS.COIResponse res = websService.TaskWaterfallMap(reqxml);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Project_Task_WaterfallMap：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                // The catch mirrors Grouper_Eblock: DB_SELECT_ERROR with err.Message appended.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "说明：任务瀑布图失败(ProjectService.GetEventcount()：)" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 任务成员各状态任务数量统计
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public Ret MemberTaskSituation(string id, string userid)
        {
            // Requests per-member task counts by state for one project from the task web service;
            // the id is wrapped in braces unconditionally, as in Grouper_Eblock.
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetEventcount();项目ID为空";
                    ret.data = null;
                }

                UserInfo ui = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS websService = new ZenvitiaWebS.ZenvitiaWebS();
                // Unlike the statistics calls above, this template takes no leader or range
                // argument: only the braced id, the escaped userid, "1" and the session identity.
                string reqxml = string.Format(RequestConfig.Project_MemberTaskSituation, "{" + SecurityElement.Escape(id) + "}", SecurityElement.Escape(userid), "1", ui.ID, ui.Name, ui.SessionID);
                ZenvitiaWebS.COIResponse res = websService.ProjectMemberTaskSituation(reqxml);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Project_MemberTaskSituation：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "说明：任务各状态数量统计失败(ProjectService.MemberTaskSituation()：)" + err.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 监控中心
        /// 任务完成情况
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public Ret TaskFinishSituation(string useridstr, string userid, string range, string startt)
        {
            // Requests task completion figures for a set of users from the task web service;
            // useridstr and userid are both escaped into the template.
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(userid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "领导userid为空";
                    ret.data = null;
                }

                UserInfo ui = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS websService = new ZenvitiaWebS.ZenvitiaWebS();
                string reqxml = "";
                // As in Grouper_Eblock, a non-empty startt picks the plural template
                // Task_FinishSituations; startt or range sits in the third slot, before "1" and
                // the session identity.
                if (startt != "" && startt != null)
                {
                    reqxml = string.Format(RequestConfig.Task_FinishSituations, SecurityElement.Escape(useridstr), SecurityElement.Escape(userid), SecurityElement.Escape(startt), "1", ui.ID, ui.Name, ui.SessionID);
                }
                else
                {
                    reqxml = string.Format(RequestConfig.Task_FinishSituation, SecurityElement.Escape(useridstr), SecurityElement.Escape(userid), SecurityElement.Escape(range), "1", ui.ID, ui.Name, ui.SessionID);
                }
                ZenvitiaWebS.COIResponse res = websService.TaskFinishSituation(reqxml);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskFinishSituation：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "说明：任务各状态数量统计失败(ProjectService.TaskFinishSituation()：)" + err.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 正在执行的任务
        /// </summary>
        /// <param name="id"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        /// JID单人多任务_s分页
        public Ret Group_nowdoing(string id, string uid,string page="1", string psize="30")
        {
            // Returns two task lists for one user in one project, read directly from OI_TASK: a
            // paged list of still-open tasks and, on the first page only, all finished tasks.
            Ret ret = new Ret();
            // s holds a readable copy of the WHERE clause so a failure message can show which
            // query was being built.
            string s="";
            try
            {
                // page and psize are parsed with Convert.ToInt32: a null string gives 0, and a
                // non-numeric one throws FormatException, which the catch reports as
                // DB_SELECT_ERROR.
                int pap = System.Convert.ToInt32(page);
                int size = System.Convert.ToInt32(psize);
                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "正在执行的任务;项目ID为空";
                    ret.data = null;
                }
                string msql = ""; 
                // Open tasks are those in any of the four states 未读, 已读, 执行 or 提交; uid and id are
                // bound as parameters @uid and @id rather than concatenated.
                msql = " (CN_S_STATE='未读' OR CN_S_STATE='已读' OR CN_S_STATE = '执行'  OR CN_S_STATE='提交' ) AND  CN_S_TAKEON_ID = @uid AND CN_G_PRJ_ID = @id ";
                s = "select * from oi_task with ( nolock ) where " + msql;
                // Paging(pap, size) with OrderBy on CN_S_TASK_CODE gives a stable page order; page
                // 2 with size 30 returns rows 31 to 60 in task-code order. The nolock hint reads
                // without taking shared locks, so rows from uncommitted transactions may appear.
                List<WorkInfo> listdb =db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where(msql).Paging(pap,size).OrderBy("CN_S_TASK_CODE")
                    .Parameter("uid", uid)
                    .Parameter("id", id)
                    .QueryMany(Reader_Work);
                List<WorkInfo> monthdb = new List<WorkInfo>();
                // The finished list is loaded only for page 1 and is not paged, so later pages
                // carry an empty monthdb and a client should keep the list it got with the first
                // page.
                if (pap == 1)
                {
                    msql = "CN_S_STATE ='完成' AND   CN_S_TAKEON_ID = @uid AND CN_G_PRJ_ID = @id ";
                    monthdb = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where(msql).OrderBy("CN_S_TASK_CODE")
                        .Parameter("uid", uid)
                        .Parameter("id", id)
                        .QueryMany(Reader_Work);
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The anonymous object exposes the two lists under the property names listdb and
                // monthdb, which a serializer of ret.data will use as keys.
                ret.data = new { listdb, monthdb };
            }
            catch (Exception err)
            {

                // The failure message appends s so it shows the open-task query's WHERE clause,
                // followed by the exception message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取正在执行的任务失败(ProjectService.Group_nowdoing()：)" + s + err.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret Task_Group_nowdoing(string uid,string day1,string day2, string page = "1", string psize = "30")
        {
            // Works like Group_nowdoing but across all projects of one user, and limits the
            // first-page extra list to tasks completed or submitted within a date range.
            Ret ret = new Ret();
            string s = "";
            try
            {
                int pap = System.Convert.ToInt32(page);
                int size = System.Convert.ToInt32(psize);
                // Unlike the project-based methods, an empty uid returns at once, so no query runs
                // without a user.
                if (String.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "正在执行的任务;用户ID为空";
                    ret.data = null;
                    return ret;
                }
                string msql = "";
                // Here 提交 is not an open state: submitted tasks appear only in the second list,
                // and only when their submit date falls in the range.
                msql = " (CN_S_STATE='未读' OR CN_S_STATE='已读' OR CN_S_STATE = '执行' ) AND  CN_S_TAKEON_ID = @uid";
                s = "select * from oi_task  with ( nolock ) where " + msql;
                List<WorkInfo> listdb = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where(msql).Paging(pap, size).OrderBy("CN_S_TASK_CODE")
                    .Parameter("uid", uid)
                    .QueryMany(Reader_Work);
                List<WorkInfo> monthdb = new List<WorkInfo>();
                if (pap == 1)
                {
                    // Convert(Date, …) drops the time of day, so both bounds are inclusive whole
                    // days: a task finished at any time on the day2 date still matches. day1 and
                    // day2 are bound as strings and converted by SQL Server, so a value it can't
                    // parse fails the query and lands in the catch.
                    msql = " CN_S_TAKEON_ID = @uid  AND ( (CN_S_STATE ='完成' AND Convert(Date,CN_T_FINISH)>= @day1 and Convert( Date,CN_T_FINISH)<=  @day2) OR(CN_S_STATE='提交'  AND Convert( Date,CN_T_SUBMIT)>= @day1  and Convert( Date,CN_T_SUBMIT)<=  @day2) )";
                    monthdb = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where(msql).OrderBy("CN_S_TASK_CODE")
                        .Parameter("uid", uid)
                        .Parameter("day1", day1)
                        .Parameter("day2", day2)
                        .QueryMany(Reader_Work);
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = new { listdb, monthdb };
            }
            catch (Exception err)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取正在执行的任务失败(ProjectService.Task_Group_nowdoing()：)" + s + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 已完成任务统计
        /// </summary>
        /// <param name="id"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public Ret getTaskover22(string id, string s, string e)
        {
            // Counts finished tasks per assignee in one project over a finish-time window, one row
            // per CN_S_TAKEON_ID.
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "GetTaskcount();项目ID为空";
                    ret.data = null;
                }
                string msql = "SELECT  CN_S_TAKEON_ID, MAX( CN_S_TAKEON_NAME ) AS CN_S_TAKEON_NAME, COUNT( CN_G_ID ) AS CN_N_SUBMIT_COUNT from OI_TASK  with ( nolock ) where";
                // Both ends of the window are inclusive, and only rows in the 完成 state count.
                msql = " CN_G_PRJ_ID = @id AND  CN_T_FINISH >= @s  And CN_T_FINISH <= @e AND CN_S_STATE ='完成' ";
                // GroupBy on the assignee id with MAX(CN_S_TAKEON_NAME) yields one name per group
                // even if the stored name differs between rows. The count is aliased
                // CN_N_SUBMIT_COUNT and sorted descending, so the assignee with the most finished
                // tasks comes first. Rows go to Reader_Work_count with these three columns.
                List<WorkInfo> tasklist = db.Select<WorkInfo>(" CN_S_TAKEON_ID, MAX( CN_S_TAKEON_NAME ) AS CN_S_TAKEON_NAME, COUNT( CN_G_ID ) AS CN_N_SUBMIT_COUNT ").From("OI_TASK with ( nolock )").Where(msql).GroupBy("CN_S_TAKEON_ID").OrderBy("CN_N_SUBMIT_COUNT DESC")
                    .Parameter("id", id)
                    .Parameter("s", s)
                    .Parameter("e", e)
                    .QueryMany(Reader_Work_count);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = tasklist;

            }
            catch (Exception err)
            {
                // Errors report DB_SELECT_ERROR with the exception message and null data.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取统计完成任务数据失败(ProjectService.getTaskover()：)" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        #region 项目讨论
        /// <summary>
        /// 得到提醒模式定义
        /// </summary>
        /// <returns></returns>
        public Ret RemindModeList()
        {
            // Fetches the list of remind-mode definitions from the remind web service; it takes no
            // input apart from the session user.
            Ret ret = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                RemindWebS.RemindWebS ws = new RemindWebS.RemindWebS();
                // The char '1' formats the same as the string "1" used in the other templates.
                string reqXml = string.Format(RequestConfig.RemindStyleGetList, '1', ui.ID, ui.Name, ui.SessionID);
                RemindWebS.COIResponse res = ws.RemindStyleGetList(reqXml);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    // A non-zero nErrCode returns the service's text in msg and null data.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "RemindWebS.RemindStyleGetList：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到提醒模式定义失败(ProjectService.RemindModeList())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到讨论的信息和附件信息
        /// </summary>
        /// <param name="projectCode"></param>
        /// <returns></returns>
        public Ret PrjEventInfo(string id)
        {
            // Loads one discussion event by its id together with its attachment rows, returned as
            // one ProjectEventInfo.
            Ret ret = new Ret();
            try
            {
                // Unlike the statistics methods, an empty id returns PARAM_ERROR at once, so no
                // query runs.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                var sql = "dbo.OI_PM_PRJ_EVENT";
                var part = "CN_G_ID=@id";
                // The id is bound with DataTypes.Object, and QuerySingle maps the matching row
                // through Reader_ProjectEvent.
                ProjectEventInfo pEventInfo = db.Select<ProjectEventInfo>("*").From(sql).Where(part)
                    .Parameter("id", id, DataTypes.Object)
                    .QuerySingle(Reader_ProjectEvent);
                //附件内容
                sql = "OI_PM_PRJE_ATTACH";
                // Attachments are linked by CN_G_PRJE_ID, the same id as the event's CN_G_ID, and
                // the list is stored on the event object, so the event must be loaded first.
                part = "CN_G_PRJE_ID=@id";
                pEventInfo.upfile=db.Select<ProjectEventUpFileInfo>("*").From(sql).Where(part)
                    .Parameter("id", id, DataTypes.Object)
                    .QueryMany(Reader_ProjectEventUpFile);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = pEventInfo;
            }
            catch (Exception err)
            {
                // Failures report UNKNOWN with err.ToString(), which includes the stack trace, not
                // just the message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到讨论信息失败(ProjectService.PrjEventInfo)，" + err.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到项目讨论日志
        /// </summary>
        /// <param name="projectCode"></param>
        /// <returns></returns>
        public Ret PrjEventLogInfo(string id,string mod)
        {
            // Reads the log entries of one discussion event from a log table whose name ends with
            // mod, oldest first.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Table names can't be bound as parameters, so mod is checked to contain only
                // letters, digits and underscores before it is concatenated into the table name.
                // For example, "2" gives dbo.OI_PM_PRJE_LOG_2, while "2;x" is refused with
                // PARAM_ERROR.
                if (!string.IsNullOrEmpty(mod) && !Regex.IsMatch(mod, "^[A-Za-z0-9_]+$"))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：mod无效";
                    ret.data = null;
                    return ret;
                }

                // An empty or null mod passes the check above and leaves the bare prefix
                // dbo.OI_PM_PRJE_LOG_ as the table name.
                var sql = "dbo.OI_PM_PRJE_LOG_" + mod;
                var part = "CN_G_E_ID=@id";
                // Ordering by CN_T_CREATE ascending returns the log in the order entries were
                // written.
                List<ProjectEventLogInfo> pEventLogInfo = db.Select<ProjectEventLogInfo>("*").From(sql).Where(part)
                    .OrderBy("CN_T_CREATE ASC")
                    .Parameter("id", id, DataTypes.Object)
                    .QueryMany(Reader_EventLog);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = pEventLogInfo;
            }
            catch (Exception err)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到讨论信息失败(ProjectService.PrjEventLogInfo)，" + err.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 文件
        /// <summary>
        /// 复制文件
        /// </summary>
        /// <param name="fid">文件GID</param>
        /// <returns></returns>
        public Ret FileCopy(string fid)
        {
            // Asks the file web service to copy one stored file and returns the new file's id.
            Ret ret = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                FileWebS.FileWebS ws = new FileWebS.FileWebS();
                // The file id is escaped and wrapped in braces; "dms", the empty string and 32
                // fill fixed slots in the order of the FileCopy template.
                string reqXml = string.Format(RequestConfig.FileCopy, "dms", "{" + SecurityElement.Escape(fid) + "}", "", 32, ui.ID, ui.Name, ui.SessionID);
                // This proxy returns the response XML as a plain string rather than a COIResponse,
                // so success has to be read from the ErrCode element.
                string res = ws.FileCopy(reqXml);
                XmlDocument ret_xml = XmlFun.newDoc(res);
                // A null document means the response could not be parsed; the raw text goes into
                // msg for diagnosis.
                if (ret_xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件复制失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                // //ErrCode finds the element anywhere in the response; only the text "0" counts
                // as success.
                string code = XmlFun.selectNodeValue(ret_xml, "//ErrCode");
                if (code == "0")
                {
                    // The new id is read from the FileID child of the first Result element and
                    // returned as ret.data.
                    XmlElement resultNode = ret_xml.SelectSingleNode("//Result") as XmlElement;
                    string newFid = XmlFun.selectNodeValue(resultNode, "FileID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = newFid;
                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure the service's ErrInfo text becomes the message.
                    ret.msg = "FileWebS.FileCopy：" + XmlFun.selectNodeValue(ret_xml, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件复制失败(ProjectService.FileCopy)，" + err.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 添加HTML归档记录
        /// <summary>
        /// 添加SaveAsHTML记录
        /// </summary>
        /// <param name="kmPreFiling"></param>
        /// <returns></returns>
        public Ret AddKmPreFile(KmPreFilingInfo kmPreFiling,string fileid)
        {
            // Inserts one HTML filing record into OI_KM_PRE_FILING and returns its generated id.
            Ret ret = new Ret();
            try
            {
                // The key is generated here, not by the database, so it is known before the insert
                // and can be returned as ret.data.
                string NewID = System.Guid.NewGuid().ToString();
                UserInfo ui = UserSession.CurrentInfo.User;
                DateTime date = DateTime.Now;

                // The insert runs inside a transaction that is committed right after Execute. The
                // finally disposes the transactional context whether or not Execute or Commit
                // threw, and any exception then reaches the outer catch and yields UNKNOWN.
                var tran = db.UseTransaction(true);
                try
                {
                    // Creator and creation time come from the session user and DateTime.Now. The
                    // remaining fields are copied from kmPreFiling, except CN_S_ATTACH_FILE_IDS,
                    // which takes the separate fileid argument.
                    tran.Insert("OI_KM_PRE_FILING")
                    //cn_g_id
                    .Column("CN_G_ID", NewID, DataTypes.Object)
                    //cn_s_creator_id
                    .Column("CN_S_CREATOR_ID", ui.ID, DataTypes.Object)
                    //cn_s_creator_name'
                    .Column("CN_S_CREATOR_NAME", ui.Name, DataTypes.Object)
                    //cn_t_create
                    .Column("CN_T_CREATE", date, DataTypes.Object)
                    //cn_s_desc
                    .Column("CN_S_DESC", kmPreFiling.CN_S_DESC, DataTypes.Object)
                    //cn_n_state
                    .Column("CN_N_STATE",kmPreFiling.CN_N_STATE, DataTypes.Object)
                    //cn_s_file_md5
                    .Column("CN_S_FILE_MD5",kmPreFiling.CN_S_FILE_MD5, DataTypes.Object)
                    //cn_s_file_server
                    .Column("CN_S_FILE_SERVER",kmPreFiling.CN_S_FILE_SERVER, DataTypes.Object)
                    //cn_g_file_id
                    .Column("CN_G_FILE_ID", kmPreFiling.CN_G_FILE_ID, DataTypes.Object)
                    //cn_s_file_name
                    .Column("CN_S_FILE_NAME", kmPreFiling.CN_S_FILE_NAME, DataTypes.Object)
                    //cn_n_file_size
                    .Column("CN_N_FILE_SIZE", kmPreFiling.CN_N_FILE_SIZE, DataTypes.Object)
                    //cn_g_cabinet_id
                    .Column("CN_G_CABINET_ID", kmPreFiling.CN_G_CABINET_ID, DataTypes.Object)
                    //cn_s_cabinet_name
                    .Column("CN_S_CABINET_NAME", kmPreFiling.CN_S_CABINET_NAME, DataTypes.Object)
                    //cn_s_attach_file_ids
                    .Column("CN_S_ATTACH_FILE_IDS", fileid, DataTypes.Object)
                    .Execute();

                    tran.Commit();
                }
                finally
                {
                    if (tran != null)
                        tran.Dispose();
                }
                // SUCCESS is set only after the transaction block finishes without throwing.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = NewID;
            }
            catch (Exception err)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增HTML归档失败(ProjectService.AddKmPreFile)，" + err.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 将归档HTML加入删除队列
        /// </summary>
        /// <returns></returns>
        public Ret DelFileClean(KmPreFilingInfo kmPrefile_row)
        {
            // Queues the stored file of a filing row for cleanup by inserting a row into
            // OI_DMS_AS_FILE_CLEAN; the filing row passed in is not changed here.
            Ret ret = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                //插入autdsvr数据删除清理表
                string NewID = System.Guid.NewGuid().ToString();


                var tran = db.UseTransaction(true);
                try
                {
                    // Only CN_S_FILE_SERVER and CN_G_FILE_ID are taken from the row; state "0", an
                    // empty master id and CN_C_ISND "N" are fixed values, and the key is a new
                    // GUID.
                    tran.Insert("OI_DMS_AS_FILE_CLEAN")
                   .Column("CN_G_ID", NewID, DataTypes.Object)
                   .Column("CN_S_FILE_SERVER", kmPrefile_row.CN_S_FILE_SERVER, DataTypes.Object)
                   .Column("CN_G_FILE_ID", kmPrefile_row.CN_G_FILE_ID, DataTypes.Object)
                   .Column("CN_T_CREATE", DateTime.Now, DataTypes.Object)
                   .Column("CN_N_STATE", "0", DataTypes.Object)
                   .Column("CN_S_MASTER_ID", "", DataTypes.Object)
                   .Column("CN_C_ISND", "N", DataTypes.Object)
                   .Execute();
                    // Commit and dispose follow the same pattern as AddKmPreFile; on success
                    // ret.data stays null.
                    tran.Commit();
                }
                finally
                {
                    if (tran != null)
                        tran.Dispose();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception err)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除归档文件失败(ProjectService.DelKmPrefile)：" + err.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region BIM任务
        /// <summary>
        /// 1008获取基本类或业务数据类的列表
        /// </summary>
        /// <param name="classtype"></param>
        /// <param name="classdtyle"></param>
        /// <param name="needace"></param>
        /// <returns></returns>
        public Ret ClassGetList(string classtype, string classdtyle, string needace)
        {
            // Fetches a list of class definitions from the net-disk web service and turns each
            // returned Class element into a newSysClass.
            Ret ret = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                // classtype, classdtyle and needace are escaped into the ClassGetList template,
                // followed by the literal "0" and the session identity.
                string reqXml = string.Format(RequestConfig.ClassGetList, SecurityElement.Escape(classtype), SecurityElement.Escape(classdtyle), SecurityElement.Escape(needace), "0", ui.ID, ui.Name, ui.SessionID);
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = ws.ClassGetList(reqXml);
                // nErrCode.Equals(0) is the same success test as == 0 in the other methods.
                if (res.nErrCode.Equals(0))
                {
                    XmlDocument outDoc = XmlFun.newDoc(res.pszResult);
                    if (outDoc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "获取业务数据类列表xml load加载失败" + res;
                        ret.data = null;
                        return ret;
                    }
                    List<newSysClass> telnerexClassList = new List<newSysClass>();
                    // Only Class elements directly under a Body element are read; a response with
                    // none gives an empty list with SUCCESS.
                    XmlNodeList nodelist = outDoc.SelectNodes("//Body/Class");
                    if (nodelist != null)
                    {
                        foreach (XmlNode node in nodelist)
                        {
                            newSysClass telnerexClass = new newSysClass();
                            XmlElement elm = node as XmlElement;

                            // Most fields come from attributes of the Class element via
                            // selectAttributValue; Desc, DispFormat and ListDispFormat are read as
                            // child node values with selectNodeValue.
                            telnerexClass.ID = XmlFun.selectAttributValue(elm, "ID");
                            telnerexClass.MasterClassID = XmlFun.selectAttributValue(elm, "MasterClassID");
                            telnerexClass.Name = XmlFun.selectAttributValue(elm, "Name");
                            telnerexClass.Type = XmlFun.selectAttributValue(elm, "Type");
                            telnerexClass.HasAce = XmlFun.selectAttributValue(elm, "HasAce");
                            telnerexClass.VerCtrl = XmlFun.selectAttributValue(elm, "VerCtrl");
                            telnerexClass.ECN = XmlFun.selectAttributValue(elm, "ECN");
                            telnerexClass.DBCreated = XmlFun.selectAttributValue(elm, "DBCreated");
                            telnerexClass.Desc = XmlFun.selectNodeValue(elm, "Desc");
                            // The DispFormat node fills TreeDispFormat, and further down the
                            // HasFile attribute fills Wfile, so these property names differ from
                            // the XML names.
                            telnerexClass.TreeDispFormat = XmlFun.selectNodeValue(elm, "DispFormat");
                            telnerexClass.ListDispFormat = XmlFun.selectNodeValue(elm, "ListDispFormat");
                            telnerexClass.BkColor = XmlFun.selectAttributValue(elm, "BkColor");
                            telnerexClass.ImgFontStyle = XmlFun.selectAttributValue(elm, "ImgFontStyle");
                            telnerexClass.HasAttach = XmlFun.selectAttributValue(elm, "HasAttach");
                            telnerexClass.Form = XmlFun.selectAttributValue(elm, "Form");
                            telnerexClass.Wfile = XmlFun.selectAttributValue(elm, "HasFile");
                            telnerexClassList.Add(telnerexClass);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = telnerexClassList;
                }
                else
                {
                    // A non-zero code keeps the service's pszResult text as the message.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.ClassGetList：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                // Exceptions are reported as UNKNOWN with the exception message only.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取Class列表失败 ProjectService.GetClassList()" + err.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
