/*
 * Serves the current user's task reminder views. It provides paged lists of tasks and of project
 * events read from the database, counts of open, overdue and due tasks, a per-day reminder value,
 * and a paged overdue list fetched from a remote web service. Database methods use the inherited
 * db query builder. The list methods pair a paged select with a separate count over the same
 * filter and wrap both in a ResultInfo whose page figures are strings. Rows are mapped by the
 * private Reader_Work and Reader_ProjectEvent callbacks, which QueryMany calls once per row. Every
 * public method returns a Ret and turns any exception into ResultCode.UNKNOWN with the error text
 * in msg, so callers check code rather than catching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;


namespace taltevo.service
{
    /// <summary>
    /// 告警提醒
    /// </summary>
    public class DailyRemindService : DataService
    {

        #region 告警任务列表
        /// <summary>
        /// Returns one page of OI_TASK rows matching the caller-supplied filter, plus totals.
        /// pindex and psize must be non-empty integer strings. An empty one gives PARAM_ERROR,
        /// while a non-numeric one makes int.Parse throw and ends in UNKNOWN through the catch. The
        /// sql text goes unchanged into Where for both the page query and the count, so both always
        /// see the same filter.
        /// </summary>
        public Ret TaskList(string pindex, string psize, string sql, string order)
        {
            Ret result = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：pindex空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：psize空";
                    result.data = null;
                    return result;
                }
                // With no order supplied, the default sorts the newest-created tasks first.
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_T_CREATE desc";
                }

                int p = int.Parse(pindex);
                int ps = int.Parse(psize);


                // The with ( nolock ) hint makes SQL Server read without taking shared locks.
                // Reader_Work maps each row, so Select("*") must yield every column that callback
                // reads; if reading any column fails, the whole call returns UNKNOWN.
                List<WorkInfo> Body = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )")
                    .Where(sql).OrderBy(order).Paging(p, ps).QueryMany<WorkInfo>(Reader_Work);

                // The count runs separately over the same filter without paging, so Records is the
                // full number of matches, not the length of this page.
                int n = db.Select<int>("count(1)").From("OI_TASK with ( nolock )").Where(sql).QuerySingle();

                ResultInfo res = new ResultInfo();
                // CurPage and PageSize echo the caller's strings as sent, not the parsed integers.
                res.CurPage = pindex;
                // Ceiling division gives the page count. For n = 23 and ps = 10, 23 % 10 = 3, so
                // the result is 23 / 10 + 1 = 3 pages. For n = 20 it is exactly 2, and for n = 0
                // it is 0. A psize of "0" ends in an exception and therefore in UNKNOWN.
                res.TotalPages = (n % ps == 0 ? n / ps : n / ps + 1).ToString();
                res.PageSize = psize;
                res.Records = n.ToString();
                res.Body = Body;


                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = res;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // ex.ToString() includes the exception type and stack trace in msg, whereas
                // Giveanalarm_Tsak reports only ex.Message.
                result.msg = "得到任务列表失败(DailyRemindService.TaskList)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }
        #endregion

        #region 逾期项目次数

        /// <summary>
        /// Reads CN_S_PRJ_REMIND from OI_GH_DAILY_REMIND for the given day and the logged-in user.
        /// day is bound as a parameter and compared as is with CN_S_DAY, so its text must match the
        /// format that column stores.
        /// </summary>
        public Ret OverDue(string day)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string p = db.Sql("Select CN_S_PRJ_REMIND From OI_GH_DAILY_REMIND Where CN_S_DAY=@day AND CN_S_USER_LOGIN =@userid")
                    .Parameter("day", day).Parameter("userid", user.ID).QuerySingle<string>();
                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = p;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "查询告警任务失败(DailyRemindService.OverDue)，" + ex.ToString();
                result.data = null;
                return result;
            }
            return result;


        }



        #endregion

        #region 告警任务数量

        /// <summary>
        /// Counts tasks assigned to the current user (CN_S_TAKEON_ID) whose state is one of 未读
        /// (unread), 已读 (read) or 执行 (executing); tasks in any other state are excluded.
        /// </summary>
        public Ret TaskCount()
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                int n = db.Sql(" Select COUNT(*)  FROM OI_TASK with ( nolock ) Where (CN_S_STATE='未读' Or CN_S_STATE='已读' Or CN_S_STATE='执行') AND "
                    + "CN_S_TAKEON_ID =@userid")
                    .Parameter("userid", user.ID).QuerySingle<int>();
                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = n;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "查询告警任务失败(DailyRemindService.TaskCount)，" + ex.ToString();
                result.data = null;
                return result;
            }
            return result;
        }

        #endregion

        #region 任务列表read

        /// <summary>
        /// Fills one WorkInfo from one row; QueryMany in TaskList calls it for each row of the
        /// page. Every numeric column becomes a string and every date a "yyyy-MM-dd HH:mm:ss"
        /// string, so consumers receive text only.
        /// </summary>
        private void Reader_Work(WorkInfo workInfo, FluentData.IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            // Columns trimmed without a ?? guard, such as CN_S_STATE, CN_S_CREATOR,
            // CN_S_CREATOR_ID and CN_S_TASK_CODE, must not be NULL. A null there throws
            // NullReferenceException, which aborts the whole list call.
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            workInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            workInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");
            // The ?? "" guard turns a null project id or name into an empty string before
            // trimming, so a task without a project maps to "" rather than null.
            workInfo.CN_G_PRJ_ID = (row.GetString("CN_G_PRJ_ID")??"").Trim();
            workInfo.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME")??"").Trim();
            workInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            workInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE").ToString();
            workInfo.CN_S_RES_ID = row.GetString("CN_S_RES_ID");
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME")??"").Trim();
            // The assignee id is also lowercased, unlike CN_S_CREATOR_ID, so anything comparing
            // against WorkInfo.CN_S_TAKEON_ID must use the lowercase form.
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            workInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");
            // CN_D_SET_TAKEON and CN_T_CREATE are read with no null check and so must always hold
            // a value. The optional dates below check GetValue first and stay null when it yields
            // null.
            workInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            workInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            workInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            // A null from GetValue is treated as a missing value, and only otherwise is the typed
            // getter called.
            workInfo.CN_T_PLAN_START = row.GetValue("CN_T_PLAN_START") == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_DUE_DATE = row.GetValue("CN_D_DUE_DATE") == null ? null : row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_PLAN_DUE = row.GetValue("CN_D_PLAN_DUE") == null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_ACT_START = row.GetValue("CN_T_ACT_START") == null ? null : row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_SUBMIT = row.GetValue("CN_T_SUBMIT") == null ? null : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_FINISH = row.GetValue("CN_T_FINISH") == null ? null : row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            workInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            workInfo.CN_N_ATTACHFILE = (row.GetInt32("CN_N_ATTACHFILE")).ToString();
            workInfo.CN_N_DISCUS = (row.GetInt32("CN_N_DISCUS")).ToString();
            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE").Trim();
            // Missing numeric quantities default to "0" so callers can parse them directly. The
            // defaults differ by column: CN_N_FROM_TYPE stays null, and CN_N_GAP_DAY becomes "".
            workInfo.CN_N_WORK_UNIT = row.GetValue("CN_N_WORK_UNIT") == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString();
            workInfo.CN_N_PLAN_WH = row.GetValue("CN_N_PLAN_WH") == null ? "0" : row.GetInt32("CN_N_PLAN_WH").ToString();
            workInfo.CN_N_P_PERIOD = row.GetValue("CN_N_P_PERIOD") == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString();
            workInfo.CN_N_ACTUAL_WH = row.GetValue("CN_N_ACTUAL_WH") == null ? "0" : row.GetInt32("CN_N_ACTUAL_WH").ToString();
            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            workInfo.CN_N_FROM_TYPE = row.GetValue("CN_N_FROM_TYPE") == null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString();
            workInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            workInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            workInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            workInfo.CN_N_GPT_ID = row.GetValue("CN_N_GPT_ID") == null ? "0" : row.GetInt32("CN_N_GPT_ID").ToString();
            workInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            workInfo.CN_S_CHECKER = (row.GetString("CN_S_CHECKER")??"").Trim();
            workInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");
            workInfo.CN_S_PIC = (row.GetString("CN_S_PIC")??"").Trim();
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            workInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            workInfo.CN_N_ANALYSIS = row.GetValue("CN_N_ANALYSIS") == null ? "0" : row.GetInt16("CN_N_ANALYSIS").ToString();
            workInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            workInfo.CN_S_TASK_SOURCE = row.GetString("CN_S_TASK_SOURCE")??"";
            workInfo.CN_G_PRO_TASK_ID = row.GetString("CN_G_PRO_TASK_ID")??"";
            workInfo.CN_N_GAP_DAY = row.GetValue("CN_N_GAP_DAY") == null ? "" : row.GetInt32("CN_N_GAP_DAY").ToString();
            workInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");
            workInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
        }

        #endregion

        #region 任务超期预警提醒任务

        /// <summary>
        /// Fetches one page of overdue tasks from a remote web service rather than the database.
        /// query is dynamic and must carry pindex, psize, sessionid, where and order. If a member
        /// is missing, the runtime binder throws and the catch turns that into UNKNOWN with
        /// ex.Message.
        /// </summary>
        public Ret Giveanalarm_Tsak(dynamic query = null)
        {
            Ret result = new Ret();
            try
            {
                // A null query returns PARAM_ERROR before any member is accessed, so the dynamic
                // reads below never run on null.
                if (query == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到告警任务失败，原因：参数错误：query空";
                    result.data = null;
                    return result;
                }

                if (string.IsNullOrEmpty(query.pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到告警任务失败，原因：参数错误：query.pindex空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到告警任务失败，原因：参数错误：query.psize空";
                    result.data = null;
                    return result;
                }



                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();

                // The values fill the Task_GetOverdueList template's placeholders {0} to {8} by
                // position, so this argument order must match that template. The order is:
                // session, page index, filter, order, page size, the constant "0", then the user's
                // ID, Name and SessionID.
                string parameter = string.Format(RequestConfig.Task_GetOverdueList, query.sessionid, query.pindex,
                                                          query.where, query.order, query.psize, "0",
                                                          user.ID, user.Name, user.SessionID);


                // An nErrCode of 0 is treated as success, with pszResult parsed as the XML reply.
                // Any other code is treated as failure, and pszResult is copied into msg.
                ZenvitiaWebS.COIResponse rs = ws.TaskGetOverdueList(parameter);

                ResultInfo ret;
                if (rs.nErrCode == 0)
                {
                    XmlDocument xml = XmlFun.newDoc(rs.pszResult);
                    // When XmlFun.newDoc gives null, the call still reports SUCCESS but with null
                    // data, so callers must handle a successful result that carries no ResultInfo.
                    if (xml == null)
                    {
                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = null;
                        return result;
                    }
                    ret = new ResultInfo();
                    // Records, TotalPages, CurPage and PageSize are taken from the reply as
                    // strings rather than computed here as in TaskList, and the reply's SessionID
                    // is carried along in ret.
                    ret.Records = XmlFun.selectNodeValue(xml, "//Records");
                    ret.TotalPages = XmlFun.selectNodeValue(xml, "//TotalPages");
                    ret.CurPage = XmlFun.selectNodeValue(xml, "//CurPage");
                    ret.PageSize = XmlFun.selectNodeValue(xml, "//PageSize");
                    ret.SessionID = XmlFun.selectNodeValue(xml, "//SessionID");

                    ret.Body = new List<GhDailyremindInfo>();

                    // Each Task element under TaskList becomes a GhDailyremindInfo. If no tasks
                    // are found, Body stays an empty list rather than null. Name and PrjName are
                    // read as child node values, and the other fields as attributes of the Task
                    // element.
                    XmlNodeList tasks = xml.SelectNodes("//TaskList/Task");
                    if (tasks != null)
                    {
                        foreach (XmlNode taskNode in tasks)
                        {
                            XmlElement task = taskNode as XmlElement;

                            GhDailyremindInfo taskInfo = new GhDailyremindInfo();
                            taskInfo.ID = XmlFun.selectAttributValue(task, "ID");
                            taskInfo.State = XmlFun.selectAttributValue(task, "State");
                            taskInfo.Code = XmlFun.selectAttributValue(task, "Code");
                            taskInfo.Name = XmlFun.selectNodeValue(task, "Name");
                            taskInfo.Gap = XmlFun.selectAttributValue(task, "Gap");
                            taskInfo.PlanDue = XmlFun.selectAttributValue(task, "PlanDue");
                            taskInfo.TakeonID = XmlFun.selectAttributValue(task, "TakeonID");
                            taskInfo.TakeonName = XmlFun.selectAttributValue(task, "TakeonName");
                            taskInfo.PrjID = XmlFun.selectAttributValue(task, "PrjID");
                            taskInfo.PrjName = XmlFun.selectNodeValue(task, "PrjName");

                            ret.Body.Add(taskInfo);
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = ret;
                }
                else
                {
                    result.code = ResultCode.UNKNOWN;
                    result.msg = "ZenvitiaWebS.Task_GetOverdueList:" + rs.pszResult;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到告警任务失败，原因：DailyRemindService.Giveanalarm_Tsak()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// 告警任务的数量
        /// </summary>
        public Ret Overduetaskcount()
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Uses the same open-state filter as TaskCount, narrowed to CN_N_GAP_DAY > 0. A
                // NULL gap fails both this test and the = 0 test in Expirytaskcount, so such tasks
                // fall in neither count.
                int n = db.Sql(" Select COUNT(*)  FROM OI_TASK with ( nolock ) Where (CN_S_STATE='未读' Or CN_S_STATE='已读' Or CN_S_STATE='执行') AND "
                    + " CN_N_GAP_DAY > 0 AND CN_S_TAKEON_ID =@userid")
                    .Parameter("userid", user.ID).QuerySingle<int>();
                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = n;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "查询任务数量失败(DailyRemindService.Overduetaskcount)，" + ex.ToString();
                result.data = null;
                return result;
            }
            return result;
        }

        /// <summary>
        /// 到期任务数量
        /// </summary>
        public Ret Expirytaskcount()
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Counts open tasks whose CN_N_GAP_DAY is exactly 0. Tasks with a negative or NULL
                // gap are counted by neither this nor Overduetaskcount, though TaskCount includes
                // them.
                int n = db.Sql(" Select COUNT(*)  FROM OI_TASK with ( nolock ) Where (CN_S_STATE='未读' Or CN_S_STATE='已读' Or CN_S_STATE='执行') AND "
                    + "  CN_N_GAP_DAY = 0 AND CN_S_TAKEON_ID =@userid")
                    .Parameter("userid", user.ID).QuerySingle<int>();
                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = n;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "查询任务数量失败(DailyRemindService.Expirytaskcount)，" + ex.ToString();
                result.data = null;
                return result;
            }
            return result;
        }
         
        #region 项目反馈列表
        /// <summary>
        /// Mirrors TaskList for OI_PM_PRJ_EVENT, with the same validation, the same default order
        /// and the same page arithmetic (n = 23 and ps = 10 give 3 pages).
        /// </summary>
        public Ret EventList(string pindex, string psize, string sql, string order)
        {
            Ret result = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：pindex空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：psize空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_T_CREATE desc";
                }

                int p = int.Parse(pindex);
                int ps = int.Parse(psize);

                // The page query aliases the table as table_prje but the count below does not, so
                // the sql filter must be valid in both. A filter qualified with table_prje makes
                // the count fail, and the whole call returns UNKNOWN.
                List<ProjectEventInfo> Body = db.Select<ProjectEventInfo>("*").From("OI_PM_PRJ_EVENT table_prje").Where(sql)
                    .OrderBy(order).Paging(p, ps).QueryMany<ProjectEventInfo>(Reader_ProjectEvent);

                int n = db.Select<int>("count(1)").From("OI_PM_PRJ_EVENT").Where(sql).QuerySingle();

                ResultInfo res = new ResultInfo();
                res.CurPage = pindex;
                res.TotalPages = (n % ps == 0 ? n / ps : n / ps + 1).ToString();
                res.PageSize = psize;
                res.Records = n.ToString();
                res.Body = Body;

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = res;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到项目反馈列表失败(DailyRemindService.eventList)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }
        #endregion

        #region 项目动态回复分页

        /// <summary>
        /// Returns only the number of OI_PM_PRJ_EVENT rows matching sql, the same figure EventList
        /// computes, for callers that need the total without fetching a page.
        /// </summary>
        public Ret EventListNum(string sql)
        {
            Ret result = new Ret();
            try
            {
               int count = db.Select<int>("count(1)").From("OI_PM_PRJ_EVENT").Where(sql).QuerySingle();

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = count;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到项目反馈列表失败(DailyRemindService.EventListNum)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        #endregion 

        #region 项目反馈read
        /// <summary>
        /// Maps one OI_PM_PRJ_EVENT row for EventList's QueryMany. minutt and CN_S_PRJ_NAME are
        /// read inside try blocks: if reading either throws, for instance when the result set has
        /// no such column, the field becomes "" and mapping continues. A minutt column that is
        /// present but NULL gives null instead.
        /// </summary>
        private void Reader_ProjectEvent(ProjectEventInfo project_event, FluentData.IDataReader row)
        {
            try
            {
                project_event.Minute = row.GetValue("minutt") == null ? null : (row.GetInt32("minutt")).ToString();
            }
            catch (Exception)
            {
                project_event.Minute = "";
            }
            project_event.CN_G_ID = row.GetString("CN_G_ID");
            project_event.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            try
            {
                project_event.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");
            }
            catch (Exception)
            {
                project_event.CN_S_PRJ_NAME = "";
            }
            // CN_S_E_NO, CN_S_STATE, CN_S_CREATOR_ID, CN_T_CREATE and CN_T_UPDATE are read with no
            // null check, so a NULL in any of them throws and EventList returns UNKNOWN.
            project_event.CN_S_E_NO = row.GetString("CN_S_E_NO").Trim();
            project_event.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            project_event.CN_T_SCHG = row.GetValue("CN_T_SCHG") == null ? null : row.GetDateTime("CN_T_SCHG").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_TITLE = row.GetString("CN_S_TITLE");
            project_event.CN_S_E_TYPE = row.GetString("CN_S_E_TYPE")??"";
            project_event.CN_S_PHASE = row.GetString("CN_S_PHASE");
            project_event.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            project_event.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            project_event.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            project_event.CN_T_PLAN_CLOSE = row.GetValue("CN_T_PLAN_CLOSE") == null ? null : row.GetDateTime("CN_T_PLAN_CLOSE").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_T_UPDATE = row.GetDateTime("CN_T_UPDATE").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            project_event.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            // As in Reader_Work, the assignee id is trimmed and lowercased, with null mapped to ""
            // first.
            project_event.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            project_event.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            project_event.CN_T_CLOSE = row.GetValue("CN_T_CLOSE") == null ? null : row.GetDateTime("CN_T_CLOSE").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            // CN_N_REPLY_COUNT, CN_N_CLICK_COUNT and CN_N_WORKDAYS are read with GetInt32 directly
            // and must be non-NULL, while CN_N_ATTACHFILE below defaults to "0" when null.
            project_event.CN_N_REPLY_COUNT = (row.GetInt32("CN_N_REPLY_COUNT")).ToString();
            project_event.CN_N_CLICK_COUNT = (row.GetInt32("CN_N_CLICK_COUNT")).ToString();
            project_event.CN_T_LAST_DAYNMIC = row.GetValue("CN_T_LAST_DAYNMIC") == null ? null : row.GetDateTime("CN_T_LAST_DAYNMIC").ToString("yyyy-MM-dd HH:mm:ss");
            project_event.CN_S_LAST_DAYNMIC = row.GetString("CN_S_LAST_DAYNMIC");
            project_event.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            project_event.CN_N_WORKDAYS = (row.GetInt32("CN_N_WORKDAYS")).ToString();
            project_event.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            project_event.CN_S_TAGS = row.GetString("CN_S_TAGS");
            // CN_N_REMIND_TYPE stays null when missing rather than defaulting to "0" like the
            // attachment count.
            project_event.CN_N_REMIND_TYPE = row.GetValue("CN_N_REMIND_TYPE") == null ? null : row.GetInt16("CN_N_REMIND_TYPE").ToString();
            project_event.CN_N_ATTACHFILE = row.GetValue("CN_N_ATTACHFILE") == null ? "0" : row.GetInt32("CN_N_ATTACHFILE").ToString();
            project_event.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            project_event.CN_S_TODO = row.GetString("CN_S_TODO");
            project_event.CN_S_SUMMARY = row.GetString("CN_S_SUMMARY");
        }
        #endregion
    }
     
}
