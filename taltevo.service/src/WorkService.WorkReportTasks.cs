/*
 * Handles work reports and their items. It reads a report header from OI_WORK_REPORT and creates
 * one report per type, day, source type and source id, writing a creation entry to a log table
 * whose name comes from table_mod. It keeps report item rows in OI_WD_TASK, which copy current
 * values from project tasks (OI_TASK), from project events (OI_PM_PRJ_EVENT) or from
 * caller-supplied data. Every method fills the same Ret object on each path: empty inputs return
 * PARAM_ERROR early, and any exception is caught and returned as UNKNOWN with the full exception
 * text in msg. Writes run in a transaction from db.UseTransaction that is committed explicitly. A
 * usual sequence is AddWorkReport for the report id, then AddWDTask or AddWdTaskOrdinary to attach
 * items, and PrjWdSub to set the report state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using FluentData;
namespace taltevo.service
{
    public partial class WorkService : DataService
    {
        /// <summary>
        /// 得到报告信息
        /// </summary>
        /// <param name="wd_id">报告标识</param>
        /// <param name="type">报告类型</param>
        /// <returns></returns>
        public Ret GetWorkreportInfo(string wd_id, string type)
        {

            // The Ret is created before the try so that the early parameter returns, the success
            // path and the catch block all fill and return the same object.
            Ret ret = new Ret();
            try
            {
                // Both wd_id and type are required because the lookup matches on the two columns
                // together. An empty value of either returns PARAM_ERROR without querying.
                if (string.IsNullOrEmpty(wd_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到报告信息失败，参数错误：wd_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到报告信息失败，参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                // The row must match both CN_G_ID and CN_N_TYPE, so an id stored under a different
                // type finds nothing. Whatever QuerySingle returns through Reader_WorkDaily is put
                // in data, and code stays SUCCESS even when no row was found.
                WorkDailyInfo data = db.Select<WorkDailyInfo>("*")
                  .From("OI_WORK_REPORT")
                  .Where("CN_G_ID=@id and CN_N_TYPE=@type")
                  .Parameter("id", wd_id, DataTypes.String)
                  .Parameter("type", type, DataTypes.String)
                  .QuerySingle(Reader_WorkDaily);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = data;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                // e.ToString() places the exception type, message and stack trace in msg, not just
                // the message.
                ret.msg = "得到报告信息失败(WorkService.GetWorkreportInfo)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 新增报告
        /// </summary>
        /// <param name="wdday">日志日期</param>
        /// <param name="code">报告接收部门代码</param>
        /// <param name="fromtype">报告来源类型</param>
        /// <param name="type">报告类型</param>
        /// <returns></returns>
        public Ret AddWorkReport(string wdday, string code, string fromtype, string type,string fromid,string formname)
        {
            Ret ret = new Ret();
            try
            {
                // The session user supplies the creator and department columns of a new report.
                // When fromtype is "0" it also becomes the report's source.
                UserInfo currentUser = UserSession.CurrentInfo.User;
              WorkInfo  workData = ret.data;
              // For fromtype "0" the caller's fromid, formname and wdday are overwritten with the
              // current user's ID and Name and with today's date as eight digits (yyyyMMdd). Two
              // calls made on the same day therefore resolve to the same report.
              if(fromtype=="0")
              {
                  fromid = currentUser.ID;
                  formname = currentUser.Name;
                  wdday = DateTime.Now.ToString("yyyyMMdd");
              }
              else if (fromtype == "1")
              {
                  // For fromtype "1" the id is wrapped in braces only when it neither starts with
                  // "{" nor ends with "}": "abc" becomes "{abc}", while "{abc" and "abc}" stay
                  // unchanged. PrjWdSub applies the same rule, so both methods use the same form
                  // of CN_S_FROM_ID. A null fromid throws here and the catch returns UNKNOWN.
                  // Other fromtype values leave all inputs as given.
                  if (!fromid.StartsWith("{") && !fromid.EndsWith("}"))
                  {
                      fromid = "{"+fromid+"}";
                  }
              }
                // Type, day, source type and source id together act as the key of a report. A
                // repeated call with the same four values finds the existing id instead of
                // creating a second report.
                string id = db.Sql("select CN_G_ID from OI_WORK_REPORT where  CN_N_TYPE=@type and CN_S_DAY=@wd and CN_N_FROM_TYPE=@fromtype" +
                      "  and CN_S_FROM_ID=@fromid")
                    .Parameter("type", type, DataTypes.String)
                    .Parameter("wd", wdday, DataTypes.String)
                    .Parameter("fromtype", fromtype, DataTypes.String)
                     .Parameter("fromid", fromid, DataTypes.String)
                    
                    .QuerySingle<string>();
                // Rows are written only when no report matched. Otherwise nothing changes and the
                // found id is returned with SUCCESS.
                if (string.IsNullOrEmpty(id))//新增提交操作
                {
                    // The new GUID is the report key and the input to table_mod. Its result both
                    // names the log table and is stored in CN_N_MOD, so the report row records
                    // which log table holds its entries.
                    id = Guid.NewGuid().ToString();
                    string wdid = table_mod(id);
                    // Both inserts run in one transaction that is committed only after the second
                    // Execute. If either insert throws, Commit is not reached and the catch
                    // reports UNKNOWN.
                    using (IDbContext dbtrans = db.UseTransaction(true)) //启动一个事务
                    {
                        // A new report starts with CN_N_STATE 0, empty request and other text, a
                        // man-minute total of "0", and submit and create times of now. The
                        // department path and internal code come from the session user, while
                        // CN_S_DEPART_CODE takes the caller's code.
                        dbtrans.Insert("OI_WORK_REPORT")//日志主表
                        .Column("CN_G_ID", id, DataTypes.String)
                        .Column("CN_N_TYPE", type, DataTypes.String)
                        .Column("CN_S_DAY", wdday, DataTypes.String)
                        .Column("CN_N_STATE", 0)
                        .Column("CN_S_DEPART_PATH", currentUser.departfullpath, DataTypes.String)
                        .Column("CN_S_DEPART_CODE", code, DataTypes.String)
                        .Column("CN_S_REQUEST", "", DataTypes.String)
                        .Column("CN_S_OTHER", "", DataTypes.String)
                        .Column("CN_N_MOD", wdid, DataTypes.String)
                        .Column("CN_S_CREATOR", currentUser.ID, DataTypes.String)
                        .Column("CN_S_CREATOR_NAME", currentUser.Name, DataTypes.String)
                        .Column("CN_T_SUBMIT", DateTime.Now)
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_N_MAN_MINUTE", "0", DataTypes.String)
                        .Column("CN_S_DEPPATH_CODE", currentUser.departinterfullcode, DataTypes.String)
                        .Column("CN_N_FROM_TYPE", fromtype, DataTypes.String)
                        .Column("CN_S_FROM_ID", fromid, DataTypes.String)
                        .Column("CN_S_FROM", formname, DataTypes.String)
                        .Execute();
                        // The log row gets its own GUID, links back to the report through
                        // CN_G_WD_ID, and is written with CN_N_LOG_TYPE 0.
                        string wdlogid = Guid.NewGuid().ToString();
                        dbtrans.Insert("OI_WD_LOG_" + wdid)//日报日志
                                           .Column("CN_G_WD_ID", id, DataTypes.String)
                                           .Column("CN_N_LOG_TYPE", 0)
                                           .Column("CN_G_ID", wdlogid, DataTypes.String)
                                           .Column("CN_S_CREATOR_NAME", currentUser.Name, DataTypes.String)
                                           .Column("CN_S_CREATOR", currentUser.ID, DataTypes.String)
                                           .Column("CN_T_CREATE", DateTime.Now)

                                           .Execute();
                        dbtrans.Commit(); //提交事务
                    }
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // data carries the report id whether the report was just created or already
                // existed.
                ret.data = id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增报告失败(WorkService.AddWorkReport)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到报告任务(Work)
        /// </summary>
        /// <returns></returns>
        public Ret GetWdTaskWithList(string id, string day1, string day2)
        {
            Ret ret = new Ret();
            try
            {
                //生成查询日期语句
                DateTime d1 = System.DateTime.Now;
                string d11 = d1.ToString("yyyy-MM-dd");
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string daystr = "";
                // The five OR branches together select every task whose planned interval overlaps
                // the range from the start of day1 to the end of day2. The fifth branch covers
                // tasks that start inside the range and the third covers tasks already running at
                // day1's start; the remaining branches are contained in these two. For example,
                // with day1 as the first day of a week and day2 as the seventh, a task planned
                // from two days before the week to its third day matches through the third branch.
                // Only tasks of project id are returned.
                daystr = string.Format("((CN_T_PLAN_START <= @day1end AND CN_D_PLAN_DUE >= @day2start) OR (CN_T_PLAN_START >= @day1start AND CN_D_PLAN_DUE <= @day2end)OR(CN_T_PLAN_START <= @day1start AND CN_D_PLAN_DUE >= @day1start)OR(CN_D_PLAN_DUE <= @day2end AND CN_D_PLAN_DUE >= @day2start)OR(CN_T_PLAN_START >= @day1start AND CN_T_PLAN_START <= @day2end))AND CN_G_PRJ_ID=@id");
                // Only the listed columns are read, and Reader_WD_Task_Work maps them into
                // WorkInfo. The nolock hint reads without taking shared locks.
                List<WorkInfo> data_list = db.Select<WorkInfo>(@"CN_G_ID, CN_N_TASK_TYPE, CN_N_PLAN_TYPE, CN_S_TASK_STATE, CN_S_STATE,  CN_S_NAME, 
                                               CN_G_PRJ_ID, CN_S_PRJ_NAME, CN_S_TAKEON_NAME, CN_S_TAKEON_ID, CN_S_REL_PERSONS, CN_S_NOTE,
                                               CN_S_TASK_CODE, CN_S_PHASE_NAME, CN_S_PIC_NAME,CN_S_AUDITOR_SET, CN_T_PLAN_START, CN_D_PLAN_DUE,CN_N_GAP_DAY")
                   .From("OI_TASK with ( nolock )").Where(daystr)
                   .Parameter("day1start", day1 + " 0:0:0", DataTypes.String)
                   .Parameter("day1end", day1 + " 23:59:59", DataTypes.String)
                   .Parameter("day2start", day2 + " 0:0:0", DataTypes.String)
                   .Parameter("day2end", day2 + " 23:59:59", DataTypes.String)
                   .Parameter("id", id, DataTypes.String)
                   .QueryMany(Reader_WD_Task_Work);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = data_list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到报告任务失败(WorkService.GetWdTaskWithList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到报告任务(Event)
        /// </summary>
        /// <returns></returns>
        public Ret GetWdEventWithList(string id)
        {
            Ret ret = new Ret();
            try
            {
                //生成查询日期语句
                DateTime d1 = System.DateTime.Now;
                string d11 = d1.ToString("yyyy-MM-dd");
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string daystr = "";
                // Unlike the task query, there is no date filter: every event of the project is
                // returned, newest created first.
                daystr = string.Format("CN_G_PRJ_ID=@id");
                // Reader_WDEvent maps these columns. AddWDTask uses the same reader for the event
                // it loads.
                List<ProjectEventInfo> data_list = db.Select<ProjectEventInfo>(@"CN_G_ID, CN_G_PRJ_ID, CN_S_E_NO, CN_S_STATE, CN_S_TITLE, CN_S_E_TYPE, CN_S_PHASE, CN_S_CONTENT, 
CN_S_TAKEON_ID, CN_S_TAKEON_NAME, CN_S_REL_PERSONS, CN_T_PLAN_CLOSE, CN_G_TASK_ID,CN_N_GAP_DAY")
                   .From("OI_PM_PRJ_EVENT with ( nolock )")
                   .Where(daystr)
                   .Parameter("id", id, DataTypes.String)
                   .OrderBy("CN_T_CREATE desc")
                   .QueryMany(Reader_WDEvent);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = data_list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到报告反馈失败(WorkService.GetWdEventWithList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 增加报告任务（反馈）
        /// </summary>
        /// <param name="wd_id">日报标识</param>
        /// <param name="itemid">任务标识 或 反馈标识</param>
        /// <param name="itemtype">类型：1(任务)/2(反馈)</param>
        /// <returns></returns>
        public Ret AddWDTask(string wd_id, string itemid, string itemtype)
        {
            Ret ret = new Ret();
            try
            {
                // All three inputs are required. An empty value returns PARAM_ERROR before any
                // database access.
                if (string.IsNullOrEmpty(wd_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加报告任务或反馈失败，参数错误：wd_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(itemid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加报告任务或反馈失败，参数错误：itemid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(itemtype))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加报告任务或反馈失败，参数错误：itemtype空";
                    ret.data = null;
                    return ret;
                }
                // The GUID for the new OI_WD_TASK row is generated before the duplicate check and
                // is unused if the item is already attached.
                string id = Guid.NewGuid().ToString();
                // An item already attached to this report is skipped. The call still returns
                // SUCCESS with null data, so calling it again for the same item is harmless.
                int count = db.Sql("select count(1) from OI_WD_TASK where  CN_G_WD_ID=@wdid and CN_G_ITEM_ID=@id")
                    .Parameter("wdid", wd_id, DataTypes.String)
                    .Parameter("id", itemid, DataTypes.String)
                    .QuerySingle<int>();
                if (count == 0)//新增提交操作
                {         
                        // Every snapshot field starts as an empty string. If itemtype is neither
                        // "1" nor "2", a row is still inserted with empty name, project, state and
                        // other values, plus the given itemtype.
                        string name = "";
                        string prjname = "";
                        string finish = "";
                        string prjid = "";
                        string state = "";
                        string phase = "";
                        string planday = "";
                        string takeon = "";
                        string relperson = "";
                        // itemtype "1" reads a project task. Its phase, plan due date, take-on
                        // name, project and related persons are copied into the item row at the
                        // time of adding.
                        if (itemtype == "1")
                        {
                            // The filter on CN_G_ID is written inside the From text, and
                            // Reader_Work maps the single row. If no task is found, the field
                            // reads that follow throw, and the catch returns UNKNOWN.
                            WorkInfo task = db.Select<WorkInfo>("*")
                  .From("OI_TASK with ( nolock ) where CN_G_ID=@id")
                  .Parameter("id", itemid, DataTypes.String)
                                .OrderBy("CN_T_CREATE desc")
                  .QuerySingle(Reader_Work);
                            state = "2";
                            phase = task.CN_S_PHASE_NAME;
                            planday = task.CN_D_PLAN_DUE;
                            takeon = task.CN_S_TAKEON_NAME;
                            prjname = task.CN_S_PRJ_NAME;
                            finish = "N";
                            prjid = task.CN_G_PRJ_ID;
                            relperson = task.CN_S_REL_PERSONS;
                            // The item state is derived from the task: the two literal states "完成"
                            // and "提交" give finish "Y" and state "1". Any other state gives finish
                            // "N" and state "2", or "3" when the gap-day value is positive. For
                            // example, a gap of "2" gives "3", while "0", "-1" or an empty value
                            // give "2".
                            if (task.CN_S_STATE == "完成" || task.CN_S_STATE == "提交")
                            {
                                finish = "Y";
                                state = "1";
                            }
                            else
                            {
                                state = "2";
                                if (!string.IsNullOrEmpty(task.CN_N_GAP_DAY))
                                {
                                    // Convert.ToInt32 throws on text that is not an integer. That
                                    // exception reaches the catch, and no item is added.
                                    int gapday = Convert.ToInt32(task.CN_N_GAP_DAY);
                                    if (gapday > 0)
                                    {
                                        state = "3";
                                    }
                                }
                            }
                            name = task.CN_S_NAME;
                            // When CN_C_SHOW_PATH is "Y" and a parent path exists, the parent path
                            // is put in front of the name, separated by one backslash. A path
                            // "A\B" and a name "C" give "A\B\C".
                            if (task.CN_C_SHOW_PATH == "Y" && !string.IsNullOrEmpty(task.CN_S_PTASK_PATH))
                            {
                                name = task.CN_S_PTASK_PATH + "\\" + task.CN_S_NAME;
                            }
                        }
                        else if (itemtype == "2")
                        {
                            // itemtype "2" reads a project event the same way, using the event's
                            // phase, plan close date and title in place of the task fields.
                            ProjectEventInfo pevent = db.Select<ProjectEventInfo>("*")
              .From("OI_PM_PRJ_EVENT with ( nolock ) where CN_G_ID=@id")
              .Parameter("id", itemid, DataTypes.String)
                            .OrderBy("CN_T_CREATE desc")
              .QuerySingle(Reader_WDEvent);
                            state = "2";
                            phase = pevent.CN_S_PHASE;
                            planday = pevent.CN_T_PLAN_CLOSE;
                            takeon = pevent.CN_S_TAKEON_NAME;
                            prjname = pevent.CN_S_PRJ_NAME;
                            finish = "N";
                            prjid = pevent.CN_G_PRJ_ID;
                            relperson = pevent.CN_S_REL_PERSONS;
                            // For events, the literal states "检查" and "关闭" count as finished with
                            // state "1". The gap-day rule for "2" and "3" is the same as for
                            // tasks, including the exception on a non-numeric gap.
                            if (pevent.CN_S_STATE == "检查" || pevent.CN_S_STATE == "关闭")
                            {
                                finish = "Y";
                                state = "1";
                            }
                            else
                            {
                                state = "2";
                                if (!string.IsNullOrEmpty(pevent.CN_N_GAP_DAY))
                                {
                                    int gapday = Convert.ToInt32(pevent.CN_N_GAP_DAY);
                                    if (gapday > 0)
                                    {
                                        state = "3";
                                    }
                                }
                            }
                            name = pevent.CN_S_TITLE;
                        }
                    using (IDbContext dbtrans = db.UseTransaction(true)) //启动一个事务
                    {

                        // The item row stores the derived snapshot with a man-minute value of 0.
                        // That value and the editable fields can later be changed through
                        // UpdWdTask.
                        dbtrans.Insert("OI_WD_TASK")//日报任务
                                   .Column("CN_G_ID", id, DataTypes.String)
                                   .Column("CN_G_WD_ID", wd_id, DataTypes.String)
                                   .Column("CN_G_ITEM_ID", itemid, DataTypes.String)
                                   .Column("CN_S_ITEM_NAME", name, DataTypes.String)
                                   .Column("CN_G_PRJ_ID", prjid, DataTypes.String)
                                   .Column("CN_S_PRJ_NAME", prjname, DataTypes.String)
                                   .Column("CN_C_TASK_FINISH", finish, DataTypes.String)
                                   .Column("CN_N_MAN_MINUTE", 0)
                                   .Column("CN_N_ITEM_TYPE ",itemtype, DataTypes.String)
                                    .Column("CN_S_PRJ_PHASE  ", phase, DataTypes.String)
                                   .Column("CN_T_PLAN_DUE  ", planday, DataTypes.String)
                                   .Column("CN_S_TAKEON_NAME  ", takeon, DataTypes.String)
                                   .Column("CN_S_RELPERSON  ", relperson, DataTypes.String)
                                   .Column("CN_N_ITEM_STATE ", state, DataTypes.String)
                                   .Execute();
                        dbtrans.Commit(); //提交事务
                    }
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加日报任务失败(WorkService.AddWDTask)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 新增报告数据
        /// </summary>
        /// <param name="info">报告任务</param>
        /// <returns></returns>
        public Ret AddWdTaskOrdinary(WDTaskInfo info)
        {
            Ret ret = new Ret();
            try
            {
                // info itself and its report id must be non-null. An empty string for CN_G_WD_ID
                // passes this check.
                if (info == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加报告数据失败，参数错误：info空";
                    ret.data = null;
                    return ret;
                }
                if (info.CN_G_WD_ID == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加报告数据失败，参数错误：info.CN_G_WD_ID 空";
                    ret.data = null;
                    return ret;
                }
                // The session user's Name is stored as the take-on name, whatever info holds for
                // that column.
                UserInfo currentUser = UserSession.CurrentInfo.User;
                using (IDbContext dbtrans = db.UseTransaction(true)) //启动一个事务
                {

                    // prjid here is the new row's own CN_G_ID. The project id is taken from
                    // info.CN_G_PRJ_ID instead.
                    string prjid = Guid.NewGuid().ToString(); 
                    // The item id is a fresh GUID because this item does not come from OI_TASK or
                    // OI_PM_PRJ_EVENT, so the duplicate check in AddWDTask never matches it.
                    string itemid = Guid.NewGuid().ToString();   
                    dbtrans.Insert("OI_WD_TASK")//日志任务
                                .Column("CN_G_ID", prjid, DataTypes.String)
                                .Column("CN_G_WD_ID", info.CN_G_WD_ID, DataTypes.String)
                                .Column("CN_G_ITEM_ID", itemid, DataTypes.String)
                                .Column("CN_S_ITEM_NAME", info.CN_S_ITEM_NAME, DataTypes.String)
                                .Column("CN_G_PRJ_ID", info.CN_G_PRJ_ID, DataTypes.String)
                                .Column("CN_S_PRJ_NAME", info.CN_S_PRJ_NAME, DataTypes.String)
                                .Column("CN_C_TASK_FINISH", info.CN_C_TASK_FINISH, DataTypes.String)
                                .Column("CN_N_MAN_MINUTE", info.CN_N_MAN_MINUTE)
                                .Column("CN_N_ITEM_TYPE ", Convert.ToInt32(info.CN_N_ITEM_TYPE))
                                 .Column("CN_S_PRJ_PHASE  ", info.CN_S_PRJ_PHASE, DataTypes.String)
                                .Column("CN_T_PLAN_DUE  ", info.CN_T_PLAN_DUE, DataTypes.String)
                                .Column("CN_S_TAKEON_NAME  ", currentUser.Name, DataTypes.String)
                                .Column("CN_S_RELPERSON  ", info.CN_S_RELPERSON, DataTypes.String)
                                .Column("CN_N_ITEM_STATE ", info.CN_N_ITEM_STATE, DataTypes.String)
                                .Column("CN_S_NOTE ", info.CN_S_NOTE, DataTypes.String)
                               
                                .Execute();
                    dbtrans.Commit(); //提交事务
                       
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加报告数据失败(WorkService.AddWdTaskOrdinary)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 修改报告数据
        /// </summary>
        /// <param name="info">报告任务</param>
        /// <returns></returns>
        public Ret UpdWdTask(WDTaskInfo info)
        {
            Ret ret = new Ret();
            try
            {
                if (info == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改报告数据失败，参数错误：info空";
                    ret.data = null;
                    return ret;
                }
                // Only null is rejected for the row key. A key that matches no row updates nothing
                // and still returns SUCCESS.
                if (info.CN_G_ID == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改报告数据失败，参数错误：info.CN_G_ID 空";
                    ret.data = null;
                    return ret;
                }
                UserInfo currentUser = UserSession.CurrentInfo.User;
                using (IDbContext dbtrans = db.UseTransaction(true)) //启动一个事务
                {
                    // Only the editable columns are overwritten: name, man-minutes, finish flag,
                    // plan due, related persons, state and note. The report, item, project, type
                    // and take-on name set when the row was added stay as they were.
                    dbtrans.Update("OI_WD_TASK")
                                .Column("CN_S_ITEM_NAME", info.CN_S_ITEM_NAME, DataTypes.String)
                                .Column("CN_N_MAN_MINUTE", info.CN_N_MAN_MINUTE)
                                .Column("CN_C_TASK_FINISH", info.CN_C_TASK_FINISH, DataTypes.String)
                                .Column("CN_T_PLAN_DUE  ", info.CN_T_PLAN_DUE, DataTypes.String)
                                .Column("CN_S_RELPERSON  ", info.CN_S_RELPERSON, DataTypes.String)
                                .Column("CN_N_ITEM_STATE ", info.CN_N_ITEM_STATE, DataTypes.String)
                                .Column("CN_S_NOTE ", info.CN_S_NOTE, DataTypes.String)
                                .Where("CN_G_ID", info.CN_G_ID, DataTypes.String)
                                .Execute();
                    dbtrans.Commit(); //提交事务
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改报告失败(WorkService.UpdWdTask)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到报告的同项目的原日志任务列表
        /// </summary>
        /// <param name="wd_id">报告的ID</param>
        /// <param name="pid">项目ID</param>
        /// <returns></returns>
        public Ret GetWdPrjTaskList(string wd_id, string pid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Returns every item of one report that belongs to one project, mapped by
                // Reader_WorkDailyTask. An empty result is a SUCCESS with an empty list.
                string daystr = " CN_G_WD_ID=@wdid and CN_G_PRJ_ID=@pid";

                List<WDTaskInfo> data_list = db.Select<WDTaskInfo>("*")
                   .From("OI_WD_TASK with ( nolock )")
                   .Where(daystr)
                   .Parameter("wdid", wd_id, DataTypes.String)
                   .Parameter("pid", pid, DataTypes.String)
                   .QueryMany(Reader_WorkDailyTask);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = data_list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到报告信息失败(WorkService.GetWdPrjTaskList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到日志任务
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret GetWDTask(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Looks up a single item row by its own CN_G_ID. The result goes into data
                // unchanged, even when nothing matched.
                string daystr = " CN_G_ID=@id";

                WDTaskInfo info = db.Select<WDTaskInfo>("*")
                   .From("OI_WD_TASK with ( nolock )")
                   .Where(daystr)
                   .Parameter("id", id, DataTypes.String)
                   .QuerySingle(Reader_WorkDailyTask);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = info;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到报告数据信息失败(WorkService.GetWDTask)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 重置报告的原信息
        /// </summary>
        /// <param name="pid">同项目ID</param>
        /// <param name="wid">报告的ID</param>
        /// <returns></returns>
        public Ret WdNewGenerate(string pid, string wid)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(wid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：wid空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                using (IDbContext dbtrans = db.UseTransaction(true)) //启动一个事务
                {
                    // Removes every item of the report that belongs to the given project. After
                    // this, AddWDTask no longer skips those items as duplicates and takes fresh
                    // values from the task and event tables.
                    dbtrans.Sql("delete OI_WD_TASK where CN_G_WD_ID=@id and CN_G_PRJ_ID=@pid")
                        .Parameter("id", wid, DataTypes.String)
                        .Parameter("pid", pid, DataTypes.String)
                        .Execute();
                    dbtrans.Commit(); //提交事务
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除报告数据失败(WorkService.WdNewGenerate)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 提交工作日报的ID
        /// </summary>
        /// <param name="wd_id"></param>
        /// <returns></returns>
        public Ret PrjWdSub(string wd_id, string fromid,string state)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：wd_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                service.ZenvitiaWebS.ZenvitiaWebS psdk = new service.ZenvitiaWebS.ZenvitiaWebS();
                // Uses the same brace rule as AddWorkReport so the WHERE clause matches the stored
                // CN_S_FROM_ID: "abc" is sent as "{abc}". fromid is not checked for null, so a
                // null value throws here and returns UNKNOWN.
                if (!fromid.StartsWith("{") && !fromid.EndsWith("}"))
                {
                    fromid = "{" + fromid + "}";
                }
                // The state is written exactly as given. The row must match both the report id and
                // the source id; when they do not belong together, no row changes and SUCCESS is
                // still returned.
                string sql = @"UPDATE  OI_WORK_REPORT SET CN_N_STATE=@state WHERE CN_G_ID=@id and CN_S_FROM_ID=@fromid";
                using (IDbContext dbtrans = db.UseTransaction(true)) //启动一个事务
                {
                    dbtrans.Sql(sql)
                         .Parameter("state", state, DataTypes.String)
                        .Parameter("id", wd_id, DataTypes.String)
                          .Parameter("fromid", fromid, DataTypes.String)
                        .Execute();
                    dbtrans.Commit(); //提交事务
                   
                }

ret.code = ResultCode.SUCCESS;
    ret.msg = "";
    ret.data = null;
}
catch (Exception e)
{
    ret.code = ResultCode.UNKNOWN;
    ret.msg = "提交报告失败(WorkService.WorkDailySub)，" + e.ToString();
    ret.data = null;
}
return ret;
        }

        /// <summary>
        /// 增加提醒
        /// </summary>
        /// <returns></returns>
        public Ret AddRemind()
        {
            Ret ret = new Ret();
            try
            {
                //默认的字段赋值
                RemindInfo remindinfo = new RemindInfo();
                // The receiver list starts empty, and every other field of remindinfo keeps its
                // default value.
                remindinfo.ReceiverList = new List<RemindReceiverInfo>();

                UserInfo user = UserSession.CurrentInfo.User;
                //-----------NW消息提醒---------
                string requestXML = ""; //发送数据
                service.RemindWebS.RemindWebS remindWebService = new service.RemindWebS.RemindWebS();

                // RequestConfig.RemindCreate is a format template filled by position, so the order
                // of these arguments must follow its placeholders. requestXML fills its slot as an
                // empty string, and the user's ID, Name and SessionID take the last three
                // positions.
                string requestStr = string.Format(RequestConfig.RemindCreate, remindinfo.RemindTime, remindinfo.Type, remindinfo.InvalidDate, remindinfo.From,
                    remindinfo.SendFlag, remindinfo.Content, remindinfo.ContentType,
                    remindinfo.Repeat.RemindTime, remindinfo.Repeat.DTStart, remindinfo.Repeat.DTEnd, remindinfo.Repeat.ReqularType,
                    remindinfo.Repeat.Interval, remindinfo.Repeat.ReqularValue, remindinfo.Repeat.ReqularRange, remindinfo.Repeat.Num, requestXML, user.ID,
                    user.Name, user.SessionID);
                service.RemindWebS.COIResponse responseRemind = remindWebService.RemindCreate(requestStr);
                // nErrCode 0 is treated as success, and pszResult is returned as data. Any other
                // code gives WEBSERVICE_UNKNOWN_ERROR with pszResult appended to msg.
                if (responseRemind.nErrCode == 0)//新增提醒成功
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = responseRemind.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "RemindWebS.RemindCreate：" + responseRemind.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Exceptions thrown while the request is built or the web service is called end up
                // here, not in the WEBSERVICE_UNKNOWN_ERROR branch.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加提醒失败(WorkService.AddRemind)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }




    }
}
