/*
 * Manages daily work reports kept in OI_WORK_REPORT and the per-task minute entries for each
 * report in OI_WD_TASK. It also lists the current user's tasks from OI_TASK and makes two calls to
 * an external report web service. Every method returns a Ret whose code, msg and data are set on
 * every path: PARAM_ERROR for rejected input, UNKNOWN with the exception text when anything
 * throws, and SUCCESS otherwise. A report's CN_N_MAN_MINUTE holds the running total of its
 * entries' minutes. The methods that add, change or remove entries first read that total and check
 * that the new total stays within 1440 minutes, then write the entry rows and the new total in one
 * transaction. The current user comes from UserSession.CurrentInfo.User, and the task lists filter
 * on that user's ID in CN_S_TAKEON_ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace taltevo.service
{
    /// <summary>
    /// 工作相关信息webservice
    /// </summary>
    public partial class WorkService : DataService
    {
        /// <summary>
        /// 设置任务工时
        /// </summary>
        /// <param name="wd_id">日报id</param>
        /// <param name="wd_work">工作条目集合</param>
        public Ret SetWDHour(string wd_id,List<WDTaskReqInfo> wd_work)
        {
            // Adds a batch of task-linked entries to report wd_id. It validates every entry and
            // checks the 1440-minute ceiling before touching the database, then copies task
            // details from OI_TASK and sets each entry's minutes, all inside one transaction.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "设置工时失败，参数错误：wd_id空";
                    rs.data = null;

                    return rs;
                }
                if (wd_work == null)
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "设置工时失败，参数错误：work空";
                    rs.data = null;

                    return rs;
                }

                // Reads the report's current total in minutes, taken only from a row whose
                // CN_N_TYPE is '0'. The batch is added to this total for the ceiling check only;
                // the written total is incremented in SQL further down.
                int old_hour = db.Sql("select CN_N_MAN_MINUTE from OI_WORK_REPORT where CN_G_ID=@wd_id and CN_N_TYPE='0'")
                    .Parameter("wd_id", wd_id)
                    .QuerySingle<int>();

                float cnt = 0;
                int cnt_min = 0;
                // Each entry's hour string is treated as whole minutes. One empty value rejects
                // the whole batch before anything is written. A non-numeric value makes int.Parse
                // throw, so the catch below returns UNKNOWN.
                foreach (WDTaskReqInfo work in wd_work)
                {
                    if (string.IsNullOrEmpty(work.hour))
                    {
                        rs.code = ResultCode.PARAM_ERROR;
                        rs.msg = "设置工时失败，参数错误：work.hour空";
                        rs.data = null;

                        return rs;
                    }

                    int mint = int.Parse(work.hour);

                    cnt_min += mint;
                }

                // Example: an existing total of 600 plus entries "120" and "90" gives 600 + 210 =
                // 810, which passes. Any sum above 1440 is refused and nothing is written.
                if (old_hour + cnt_min > 1440)
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "设置工时失败，参数错误：总工时数不应大于24小时(1440分钟)";
                    rs.data = null;

                    return rs;
                }

                // Converts minutes to hours: 210 minutes gives 3.5. The value is bound as the
                // "hour" parameter, but the update statement text refers only to @min and @wd_id,
                // so only the minute count changes the stored total.
                cnt = cnt_min / 60.0f;

                // Builds one placeholder per entry so the task ids in the IN list are bound as
                // parameters rather than pasted in. Two entries give "@id0,@id1", and the binding
                // loop below uses the same index to name id0 and id1.
                string ids = string.Join(",", wd_work.Select((work, i) => "@id" + i));

                using (var transaction = db.UseTransaction(true))
                {

                    // Adds the batch minutes to whatever total is stored, rather than overwriting
                    // it with a value computed in C#.
                    transaction.Sql("update OI_WORK_REPORT set CN_N_MAN_MINUTE=CN_N_MAN_MINUTE+@min where CN_G_ID=@wd_id")
                    .Parameter("hour", cnt)
                    .Parameter("min", cnt_min)
                    .Parameter("wd_id", wd_id)
                    .Execute();

                    // Inserts one OI_WD_TASK row for each OI_TASK row whose id is in the list.
                    // Each row gets a fresh NEWID(), copies the task's name, state and project,
                    // and starts with zero minutes. An id that matches no task row produces no
                    // entry, even though its minutes were already counted into the total above.
                    string sql_task = "insert OI_WD_TASK(CN_G_ID,CN_G_WD_ID,CN_G_ITEM_ID,CN_S_ITEM_NAME,CN_S_TASK_STATE,CN_G_PRJ_ID,CN_S_PRJ_NAME,CN_N_MAN_MINUTE,CN_S_NOTE)"
                   + " select NEWID(),@wd_id,CN_G_ID,CN_S_NAME,CN_S_STATE,CN_G_PRJ_ID,CN_S_PRJ_NAME,0,'' from OI_TASK with ( nolock ) where CN_G_ID in("+ids+")";
                    var cmd_task = transaction.Sql(sql_task)
                    .Parameter("wd_id", wd_id);
                    // The parameter names must match the placeholders built in ids, so this loop
                    // walks the list with the same index i.
                    for (int i = 0; i < wd_work.Count; i++)
                    {
                        cmd_task.Parameter("id" + i, wd_work[i].id);
                    }
                    cmd_task.Execute();

                    // Sets each entry's minutes, keyed by report id and task id. This must run
                    // after the insert; before it the rows do not exist and the update would match
                    // nothing.
                    foreach (WDTaskReqInfo work in wd_work)
                    {

                        transaction.Sql("update OI_WD_TASK set CN_N_MAN_MINUTE=@min where CN_G_WD_ID=@wd_id and CN_G_ITEM_ID=@work_id")
                        .Parameter("min", work.hour)
                        .Parameter("wd_id", wd_id)
                        .Parameter("work_id", work.id)
                        .Execute();
                    }
                    // Nothing is committed unless this line is reached, so the total increment,
                    // the inserts and the minute updates take effect together. An exception before
                    // it skips the commit and goes to the catch.
                    transaction.Commit();
                }

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = null;

                return rs;

            }
            catch (Exception ex)
            {
                // ex.ToString() puts the full exception text, including the stack trace, into msg
                // for the caller.
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "设置工时失败(WorkService.SetWDHour)，" + ex.ToString();
                rs.data = null;

                return rs;
            }
        }

        /// <summary>
        /// 提交日报
        /// </summary>
        public Ret SubmitDaily(string wd_id, string duration, string request, string suggest)
        {
            // Marks report wd_id as submitted by setting state 1, the submit time, and the suggest
            // and request text. duration is only validated here and is not written to the row.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "提交日报失败，参数错误：wd_id空";
                    rs.data = null;

                    return rs;
                }
                if (string.IsNullOrEmpty(duration))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "提交日报失败，参数错误：hour空";
                    rs.data = null;

                    return rs;
                }
                // duration is whole minutes. A non-numeric value throws into the catch, and a
                // value above 1440 is refused. Zero and negative values pass this check.
                int durationint = int.Parse(duration);
                if (durationint > 1440)
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "提交日报失败，参数错误：hour不应大于24小时(1440分钟)";
                    rs.data = null;

                    return rs;
                }

                UserInfo ui = UserSession.CurrentInfo.User;

                // Matches the report by CN_G_ID alone, with no type filter. CN_T_SUBMIT takes the
                // server's local clock via DateTime.Now.
                db.Update("OI_WORK_REPORT")
                    .Column("CN_N_STATE", "1")
                    .Column("CN_T_SUBMIT", DateTime.Now)
                    .Column("CN_S_SUGGEST", suggest)
                    .Column("CN_S_REQUEST", request)
                    .Where("CN_G_ID", wd_id)
                    .Execute();

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = null;

                return rs;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "提交日报失败(WorkService.SubmitDaily)，" + ex.ToString();
                rs.data = null;

                return rs;
            }
        }

        /// <summary>
        /// 撤回日报
        /// </summary>
        public Ret ReturnDaily(string wd_id)
        {
            // Withdraws a report by setting CN_N_STATE back to 0, undoing the 1 that SubmitDaily
            // writes. The submit time, suggest and request columns are left as they are.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "撤回日报失败，参数错误：wd_id空";
                    rs.data = null;

                    return rs;
                }
                // The number of affected rows is not checked, so an id that matches no report
                // still returns SUCCESS.
                db.Sql("update OI_WORK_REPORT set CN_N_STATE=0 where CN_G_ID=@wd_id")
                    .Parameter("wd_id", wd_id)
                    .Execute();

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = null;

                return rs;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "撤回日报失败(WorkService.ReturnDaily)，" + ex.ToString();
                rs.data = null;

                return rs;
            }
        }

        /// <summary>
        /// 更新工时
        /// </summary>
        public Ret UpdHour(string wd_id, string work_id, string hour)
        {
            // Replaces the minutes of one task-linked entry in report wd_id and rewrites the
            // report total to match.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "得到日报工时失败，参数错误：wd_id空";
                    rs.data = null;

                    return rs;
                }
                if (string.IsNullOrEmpty(work_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "得到日报工时失败，参数错误：work_id空";
                    rs.data = null;

                    return rs;
                }
                if (string.IsNullOrEmpty(hour))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "得到日报工时失败，参数错误：hour空";
                    rs.data = null;

                    return rs;
                }

                // hour is whole minutes; a non-numeric value throws into the catch, which returns
                // UNKNOWN.
                int hourint = int.Parse(hour);
                int all_hour = db.Sql("select CN_N_MAN_MINUTE from OI_WORK_REPORT where CN_G_ID=@wd_id and CN_N_TYPE='0'")
                    .Parameter("wd_id",wd_id)
                    .QuerySingle<int>();

                // Finds the entry by report id plus task id (CN_G_ITEM_ID), the same key SetWDHour
                // uses when it sets minutes. Entries created by AddDailyWork have an empty
                // CN_G_ITEM_ID, so a non-empty work_id cannot reach them.
                int old_task_hour = db.Sql("select CN_N_MAN_MINUTE from OI_WD_TASK where CN_G_WD_ID=@wd_id and CN_G_ITEM_ID=@work_id")
                    .Parameter("wd_id", wd_id)
                    .Parameter("work_id", work_id)
                    .QuerySingle<int>();

                // The new total swaps this entry's old minutes for the new ones. Example: 600 -
                // 120 + 180 = 660 passes, while 1400 - 60 + 120 = 1460 is refused.
                if (all_hour - old_task_hour + hourint > 1440)
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "更新日报工时失败，总工时不应大于24小时(1440分钟)";
                    rs.data = null;

                    return rs;
                }

                float hourcnt = hourint / 60.0f;

                // Writes the entry and the total in one transaction, so a failure in the second
                // statement does not leave the total out of step with the entry.
                using (var transaction = db.UseTransaction(true))
                {
                    transaction.Sql("update OI_WD_TASK set CN_N_MAN_MINUTE=@min where CN_G_WD_ID=@wd_id and CN_G_ITEM_ID=@work_id")
                        .Parameter("min", hourint)
                        .Parameter("wd_id", wd_id)
                        .Parameter("work_id", work_id)
                        .Execute();

                    // Stores an absolute total computed from the values read before the
                    // transaction began, unlike SetWDHour, which increments in SQL.
                    transaction.Sql("update OI_WORK_REPORT set CN_N_MAN_MINUTE=@min where CN_G_ID=@wd_id")
                        .Parameter("min", all_hour - old_task_hour + hourint)
                        .Parameter("wd_id", wd_id)
                        .Execute();

                    transaction.Commit();
                }

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = null;

                return rs;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "更新日报工时失败(WorkService.UpdHour)，" + ex.ToString();
                rs.data = null;

                return rs;
            }
        }

        /// <summary>
        /// 删除工时
        /// </summary>
        public Ret DelDailyWork(string wd_id,string work_id,string wdtask_id)
        {
            // Removes one entry from report wd_id and lowers the report total by that entry's
            // minutes. The entry is identified by work_id (its task id within the report) or by
            // wdtask_id (the entry's own id). When both are given, work_id is used.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "删除日报任务失败，参数错误：wd_id空";
                    rs.data = null;

                    return rs;
                }
                // The request is rejected only when both identifiers are empty; either one alone
                // is enough.
                if (string.IsNullOrEmpty(work_id) && string.IsNullOrEmpty(wdtask_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "删除日报任务失败，参数错误：work_id空wdtask_id空";
                    rs.data = null;

                    return rs;
                }

                int all_hour = db.Sql("select CN_N_MAN_MINUTE from OI_WORK_REPORT where CN_G_ID=@wd_id and CN_N_TYPE='0'")
                    .Parameter("wd_id", wd_id)
                    .QuerySingle<int>();

                int old_task_hour = 0;
                // The same work_id test is repeated inside the transaction, so the minutes read
                // here belong to the row that is later deleted.
                if (!string.IsNullOrEmpty(work_id))
                {
                    old_task_hour = db.Sql("select CN_N_MAN_MINUTE from OI_WD_TASK where CN_G_WD_ID=@wd_id and CN_G_ITEM_ID=@work_id")
                        .Parameter("wd_id", wd_id)
                        .Parameter("work_id", work_id)
                        .QuerySingle<int>();
                }
                else
                {
                    old_task_hour = db.Sql("select CN_N_MAN_MINUTE from OI_WD_TASK where CN_G_ID=@wdtask_id")
                        .Parameter("wdtask_id", wdtask_id)
                        .QuerySingle<int>();
                }

                // The result is clamped at zero so the stored total never goes negative. Example:
                // a total of 600 minus an entry of 120 gives 480, while a total of 100 minus 120
                // would give -20 and is stored as 0.
                int cnt = all_hour - old_task_hour;
                if (cnt < 0)
                {
                    cnt = 0;
                }

                using (var transaction = db.UseTransaction(true))
                {
                    if (!string.IsNullOrEmpty(work_id))
                    {
                        transaction.Sql("delete OI_WD_TASK where CN_G_WD_ID=@wd_id and CN_G_ITEM_ID=@work_id")
                        .Parameter("wd_id", wd_id)
                        .Parameter("work_id", work_id)
                        .Execute();
                    }
                    else
                    {
                        transaction.Sql("delete OI_WD_TASK where CN_G_ID=@wdtask_id")
                        .Parameter("wdtask_id", wdtask_id)
                        .Execute();
                    }

                    // Writes the clamped absolute total, which was computed before the delete ran.
                    transaction.Sql("update OI_WORK_REPORT set CN_N_MAN_MINUTE=@min where CN_G_ID=@wd_id")
                        .Parameter("min", cnt)
                        .Parameter("wd_id", wd_id)
                        .Execute();

                    transaction.Commit();
                }

                // Unlike the earlier methods, both the success path and the catch fall through to
                // the single return at the end.
                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = null;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "删除日报任务失败(WorkService.DelDailyWork)，" + ex.ToString();
                rs.data = null;
            }

            return rs;
        }

        /// <summary>
        /// 增加工时
        /// </summary>
        public Ret AddDailyWork(string wd_id, string title, string hour)
        {
            // Adds a free-text entry that is not linked to any task, and returns the new entry's
            // id as rs.data.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "增加日报任务失败，参数错误：wd_id空";
                    rs.data = null;

                    return rs;
                }
                if (string.IsNullOrEmpty(title))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "增加日报任务失败，参数错误：title空";
                    rs.data = null;

                    return rs;
                }
                if (string.IsNullOrEmpty(hour))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "增加日报任务失败，参数错误：hour空";
                    rs.data = null;

                    return rs;
                }

                // hour is whole minutes; a non-numeric value throws into the catch, which returns
                // UNKNOWN.
                int hourint = int.Parse(hour);
                int all_hour = db.Sql("select CN_N_MAN_MINUTE from OI_WORK_REPORT where CN_G_ID=@wd_id and CN_N_TYPE='0'")
                    .Parameter("wd_id", wd_id)
                    .QuerySingle<int>();
                // Example: 1400 + 60 = 1460 is refused, while 1380 + 60 = 1440 is exactly at the
                // limit and passes.
                if (all_hour + hourint > 1440)
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "增加日报任务失败，总工时数不应大于24小时(1440分钟)";
                    rs.data = null;

                    return rs;
                }
                
                // The id is generated here rather than by the database so that it is known before
                // the insert and can be handed back to the caller.
                string id = Guid.NewGuid().ToString();

                using (var transaction = db.UseTransaction(true))
                {
                    // CN_G_ITEM_ID is set to the empty string, marking an entry with no linked
                    // task. Such an entry can later be removed only through DelDailyWork's
                    // wdtask_id path, using the id returned here.
                    transaction.Insert("OI_WD_TASK")
                        .Column("CN_G_ID", id)
                        .Column("CN_G_WD_ID", wd_id)
                        .Column("CN_G_ITEM_ID", "")
                        .Column("CN_S_ITEM_NAME", title)
                        .Column("CN_N_MAN_MINUTE", hourint)
                        .Execute();

                    transaction.Sql("update OI_WORK_REPORT set CN_N_MAN_MINUTE=@min where CN_G_ID=@wd_id")
                        .Parameter("min", all_hour + hourint)
                        .Parameter("wd_id", wd_id)
                        .Execute();

                    transaction.Commit();
                }

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = id;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "增加日报任务失败(WorkService.AddDailyWork)，" + ex.ToString();
                rs.data = null;
            }

            return rs;
        }

        /// <summary>
        /// 得到用户工作汇报设置
        /// </summary>
        public Ret WorkReportGetUserDef()
        {
            // Fetches the current user's report settings from the external web service and maps
            // the first RepDef element of the reply into a WorkReportGetUserDefInfo.
            Ret rs = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();

                // Fills the RequestConfig.WorkReport_GetUserDef template with "0" and then the
                // user's id, name and session id, in that placeholder order.
                string query = string.Format(RequestConfig.WorkReport_GetUserDef, "0", ui.ID, ui.Name, ui.SessionID);

                ZenvitiaWebS.COIResponse response = ws.WorkReportGetUserDef(query);
                // nErrCode 0 marks a successful call. Any other code returns PARAM_ERROR with the
                // service's result text as the message.
                if (response.nErrCode == 0)
                {
                    XmlDocument xmlDoc = XmlFun.newDoc(response.pszResult);
                    // When XmlFun.newDoc yields null, the call still counts as SUCCESS with null
                    // data, so callers must accept SUCCESS with no settings.
                    if (xmlDoc == null)
                    {
                        rs.code = ResultCode.SUCCESS;
                        rs.msg = "";
                        rs.data = null;

                        return rs;
                    }

                    ResultInfo resultInfo = new ResultInfo();
                    resultInfo.Body = new WorkReportGetUserDefInfo();

                    // The "//RepDef" path takes the first RepDef element anywhere in the document;
                    // any further ones are ignored.
                    XmlNode n = xmlDoc.SelectSingleNode("//RepDef");

                    WorkReportGetUserDefInfo repInfo = new WorkReportGetUserDefInfo();
                    // The settings from ID through Audit are read as attributes of RepDef. Note
                    // and CC are read through selectNodeValue instead of as attributes.
                    repInfo.ID = XmlFun.selectAttributValue(n, "ID");
                    repInfo.EmID = XmlFun.selectAttributValue(n, "EmID");
                    repInfo.EmName = XmlFun.selectAttributValue(n, "EmName");
                    repInfo.EmType = XmlFun.selectAttributValue(n, "EmType");
                    repInfo.DayReport = XmlFun.selectAttributValue(n, "DayReport");
                    repInfo.WeekReport = XmlFun.selectAttributValue(n, "WeekReport");
                    repInfo.MonthReport = XmlFun.selectAttributValue(n, "MonthReport");
                    repInfo.ManHour = XmlFun.selectAttributValue(n, "ManHour");
                    repInfo.Audit = XmlFun.selectAttributValue(n, "Audit");
                    repInfo.Note = XmlFun.selectNodeValue(n, "Note");
                    repInfo.CC = XmlFun.selectNodeValue(n, "CC");


                    rs.code = ResultCode.SUCCESS;
                    rs.msg = "";
                    rs.data = repInfo;
                }
                else
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "ZenvitiaWebS.WorkReportGetUserDef：" + response.pszResult;
                    rs.data = null;
                }

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                // This catch uses ex.Message, so unlike most methods here the message carries no
                // stack trace.
                rs.msg = "得到用户工作汇报设置失败，原因：WorkService.WorkReportGetUserDef()异常，" + ex.Message;
                rs.data = null;
            }

            return rs;
        }

        /// <summary>
        /// 得到日报
        /// </summary>
        public Ret GetWorkDaily(string wd_id, string type)
        {
            // Loads one report row that matches both the id and the type, mapped by
            // Reader_WorkDaily. The minute-total methods above read only rows with type '0'.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "查询日报失败，参数错误：wd_id空";
                    rs.data = null;

                    return rs;
                }
                if (string.IsNullOrEmpty(type))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "查询日报失败，参数错误：type空";
                    rs.data = null;

                    return rs;
                }
                UserInfo ui = UserSession.CurrentInfo.User;
                // If no row matches, the result depends on QuerySingle with Reader_WorkDaily, and
                // whatever comes back is returned as data under SUCCESS.
                WorkDailyInfo info = db.Select<WorkDailyInfo>("*")
                    .From("OI_WORK_REPORT")
                    .Where("CN_G_ID=@id and CN_N_TYPE=@type")                    
                    .Parameter("id", wd_id)
                    .Parameter("type", type)
                    .QuerySingle(Reader_WorkDaily);

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = info;

                return rs;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "得到日报信息失败(WorkService.GetWorkDaily)，" + ex.ToString();
                rs.data = null;

                return rs;
            }
        }

        /// <summary>
        /// 得到今日任务 需要填写工时的列表
        /// </summary>
        public Ret GetDTaskList()
        {
            // Lists the current user's tasks that were submitted today in state 提交, or finished
            // today in state 完成, with the most recently created first.
            Ret rs = new Ret();
            try
            {
                DateTime now = DateTime.Now;
                // Today's date is taken from the server's local clock in yyyy-MM-dd form and
                // written straight into the SQL text as the bounds 0:0:0 and 23:59:59. Only
                // takeon_id is a bound parameter.
                string today = now.ToString("yyyy-MM-dd");

                UserInfo ui = UserSession.CurrentInfo.User;
                // The outer parentheses group the two state-and-date alternatives, so the
                // takeon_id filter applies to both. The string contains no placeholders, so
                // string.Format returns it unchanged.
                string sql = string.Format("(( CN_S_STATE = '提交' and "
                    + " (CN_T_SUBMIT >= '"+today+" 0:0:0' and "
                    + " CN_T_SUBMIT <= '"+today+" 23:59:59')) or"
                    + " (CN_S_STATE = '完成' and "
                    + " (CN_T_FINISH >= '"+today+" 0:0:0' and "
                    + " CN_T_FINISH <= '"+today+" 23:59:59')))"

                    + "and CN_S_TAKEON_ID = @takeon_id");

                // The nolock hint lets the query read without waiting on locks held by other
                // writers, so rows from uncommitted changes can appear in the list.
                List<WorkInfo> list = db.Select<WorkInfo>("*")
                    .From("OI_TASK with ( nolock )")
                    .Where(sql)
                    .Parameter("takeon_id", ui.ID)
                    .OrderBy("CN_T_CREATE desc")
                    .QueryMany(Reader_Work);

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = list;
                return rs;
            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "得到日报信息失败(WorkService.GetWorkDaily)，" + ex.ToString();
                rs.data = null;

                return rs;
            }
        }

        /// <summary>
        /// 日报计划从任务库中选择 执行中的月计划
        /// </summary>
        public Ret implementTaskList()
        {
            // Lists the user's tasks in state 执行 with plan type '1', most recently created first.
            // UpdTaskType writes CN_N_PLAN_TYPE from its type argument, so a task updated there
            // with type 1 shows up here.
            Ret rs = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                string sql = string.Format("CN_N_PLAN_TYPE='1' and CN_S_TAKEON_ID=@takeon_id and CN_S_STATE='执行'");

                List<WorkInfo> list = db.Select<WorkInfo>("*")
                    .From("OI_TASK with ( nolock )")
                    .Where(sql)
                    .Parameter("takeon_id", ui.ID)
                    .OrderBy("CN_T_CREATE desc")
                    .QueryMany(Reader_Work);

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = list;
                return rs;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "得到日报信息失败(WorkService.implementTaskList)，" + ex.ToString();
                rs.data = null;
                return rs;
            }
        }

        /// <summary>
        /// 得到 “我的任务” 中的执行列表
        /// </summary>
        public Ret hitaTaskList()
        {
            // Lists the user's tasks in state 执行, excluding those with CN_N_ACT_TYPE '2'. Unlike
            // implementTaskList, it does not filter by plan type.
            Ret rs = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;

                string sql = string.Format("CN_S_TAKEON_ID=@takeon_id and CN_S_STATE='执行' and CN_N_ACT_TYPE<>'2'");

                List<WorkInfo> list = db.Select<WorkInfo>("*")
                    .From("OI_TASK with ( nolock )")
                    .Where(sql)
                    .Parameter("takeon_id", ui.ID)
                    .OrderBy("CN_T_CREATE desc")
                    .QueryMany(Reader_Work);

                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = list;
                return rs;
            } 
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                // The method name in this message is capitalised differently from the method, so
                // searching logs for the exact name will miss it.
                rs.msg = "查询任务失败(WorkService.HitaTaskList)，" + ex.ToString();
                rs.data = null;
                return rs;
            }
        }

        /// <summary>
        /// 更新计划属性
        /// </summary>
        public Ret UpdTaskType(string id, string type)
        {
            // Sets a task's plan type, resets its planned work value CN_N_PLAN_WH to 0, and forces
            // its state to 执行, overwriting whatever state it had.
            Ret rs = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "参数错误：id空";
                    rs.data = null;

                    return rs;
                }
                if (string.IsNullOrEmpty(type))
                {
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "参数错误：type空";
                    rs.data = null;

                    return rs;
                }

                using (var transaction = db.UseTransaction(true))
                {
                    transaction.Update("OI_TASK")
                        .Column("CN_N_PLAN_TYPE", type)
                        .Column("CN_N_PLAN_WH", 0)
                        .Where("CN_G_ID", id)
                        .Execute();

                    // The state is set by a second update of the same row. Both updates commit
                    // together, so a task is never left with the new plan type but its old state.
                    transaction.Update("OI_TASK")
                        .Column("CN_S_STATE", "执行")
                        .Where("CN_G_ID", id)
                        .Execute();

                    transaction.Commit();
                }
                rs.code = ResultCode.SUCCESS;
                rs.msg = "";
                rs.data = null;
                return rs;

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                rs.msg = "更新任务类型失败(WorkService.UpdTaskType)，" + ex.ToString();
                rs.data = null;
                return rs;
            }
        }

        public Ret Project_GetUserEventList()
        {
            // Fetches today's project events for the current user from the external service and
            // converts the XML reply into nested lists: projects, then events, then ops, then
            // contents.
            Ret rs = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;

                DateTime now = DateTime.Now;
                String strToday = now.ToString("yyyy-MM-dd");

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Fills the template in this order: the user id, today's date in yyyy-MM-dd form,
                // "0", then the user's id, name and session id.
                string query = string.Format(RequestConfig.Project_GetUserEventList,ui.ID, strToday, "0", ui.ID, ui.Name, ui.SessionID);


                ZenvitiaWebS.COIResponse response = ws.ProjectGetUserEventList(query);
                if (response.nErrCode == 0)
                {
                    // A reply that XmlFun.newDoc cannot turn into a document counts as SUCCESS
                    // with null data rather than an empty list.
                    XmlDocument xmlDoc = XmlFun.newDoc(response.pszResult);
                    if (xmlDoc == null)
                    {
                        rs.code = ResultCode.SUCCESS;
                        rs.msg = "";
                        rs.data = null;

                        return rs;
                    }

                    List<Prj> myPrj = new List<Prj>();
                    // "//Body/Prj" finds every Prj element under any Body element. The levels
                    // below are searched only among direct children named Event, Op and Content,
                    // so only that fixed four-level shape is read.
                    XmlNodeList xnlprj = xmlDoc.SelectNodes("//Body/Prj");
                    if (xnlprj != null)
                    {
                        foreach (XmlNode node in xnlprj)
                        {
                            Prj myprj = new Prj();
                            // The casts to XmlElement hold because these XPath expressions select
                            // named child elements only.
                            XmlElement ename = (XmlElement)node;
                            myprj.ID = XmlFun.selectAttributValue(ename, "ID");
                            myprj.Code = XmlFun.selectAttributValue(ename, "Code");
                            myprj.Name = XmlFun.selectNodeValue(ename, "Name");

                            // Each list is created before it is filled, so a project with no
                            // events has an empty Event list, not null; the same holds for Op and
                            // Content.
                            myprj.Event = new List<Event>();
                            XmlNodeList xnlevent = ename.SelectNodes("Event");
                            if(xnlevent!=null)
                            {
                                foreach(XmlNode node1 in xnlevent)
                                {
                                    Event myEvent = new Event();
                                    XmlElement ename1 = (XmlElement)node1;
                                    myEvent.ID = XmlFun.selectAttributValue(ename1, "ID");
                                    myEvent.Code = XmlFun.selectAttributValue(ename1, "Code");
                                    myEvent.Title = XmlFun.selectNodeValue(ename1, "Title");
                                    myEvent.Op = new List<Op>();
                                    XmlNodeList xnlop = ename1.SelectNodes("Op");
                                    if (xnlop != null)
                                    {
                                        foreach (XmlNode node2 in xnlop)
                                        {
                                            Op myOp = new Op();
                                            XmlElement ename2 = (XmlElement)node2;
                                            myOp.Name = XmlFun.selectAttributValue(ename2, "Name");

                                            myOp.Content = new List<Content>();
                                            XmlNodeList xnlcontent = ename2.SelectNodes("Content");
                                            if (xnlcontent != null)
                                            {
                                                foreach (XmlNode node3 in xnlcontent)
                                                {
                                                    Content myConn = new Content();
                                                    XmlElement ename3 = (XmlElement)node3;
                                                    // Each Content value is read from the Content
                                                    // element itself through selectthisValue, not from a
                                                    // child element.
                                                    myConn.content = XmlFun.selectthisValue(ename3, "Content");
                                                    myOp.Content.Add(myConn);
                                                }
                                            }
                                            myEvent.Op.Add(myOp);
                                        }
                                    }
                                    myprj.Event.Add(myEvent);
                                }
                            }

                            myPrj.Add(myprj);
                        }
                    }

                    rs.code = ResultCode.SUCCESS;
                    rs.msg = "";
                    rs.data = myPrj;
                }
                else
                {
                    // A non-zero nErrCode returns PARAM_ERROR with the service's result text,
                    // matching WorkReportGetUserDef.
                    rs.code = ResultCode.PARAM_ERROR;
                    rs.msg = "ZenvitiaWebS.ProjectGetUserEventList：" + response.pszResult;
                    rs.data = null;
                }

            }
            catch (Exception ex)
            {
                rs.code = ResultCode.UNKNOWN;
                // This catch includes the full ex.ToString() text, unlike WorkReportGetUserDef,
                // which uses only ex.Message.
                rs.msg = "得到项目反馈分析措施列表失败，原因：WorkService.Project_GetUserEventList()异常，" + ex.ToString();
                rs.data = null;
            }

            return rs;
        }
    }
}
