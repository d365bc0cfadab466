/*
 * Daily-report operations of WorkService, stored in OI_WORK_REPORT (one report row per user and
 * day) and OI_WD_TASK (task lines tied to a report through CN_G_WD_ID). AddWorkDaily creates or
 * reuses today's report and returns its id, which the other methods take as wd_id or id to add,
 * list, annotate or delete task lines and to accumulate the report's minutes. WorkDailySub then
 * sends the report to ZenvitiaWebS and marks the row submitted, which is the state GetWorkReport2
 * filters on. Every method reports through a Ret whose code, msg and data are set on each path,
 * with any exception turned into ResultCode.UNKNOWN carrying ex.ToString().
 */
using FluentData;
using System.Collections.Generic;
using System;
using System.Data;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using taltevo.service.ZenvitiaWebS;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace taltevo.service
{
    public partial class WorkService : DataService
    {
        /// <summary>
        /// 新增日报信息
        /// </summary>
        /// <param name="code">项目部code</param>
        /// <param name="fromtype">团队及个人的标志</param>
        /// <returns>返回实体集合</returns>
        public Ret AddWorkDaily(string code, string fromtype)
        {
            // Ret is the single result carrier; each exit path below sets code, msg and data
            // before returning it.
            Ret res = new Ret();
            try
            {
                // The day key is a yyyyMMdd string, so later range queries on CN_S_DAY compare
                // text that sorts in day order.
                String day = DateTime.Now.ToString("yyyyMMdd");
                UserInfo user = UserSession.CurrentInfo.User;
                //先获取参数类型
                WorkInfo p = res.data;
                //判断该日报是否已经创建
                String daily_id = db.Sql("select CN_G_ID from OI_WORK_REPORT where CN_S_CREATOR=@uid and CN_N_TYPE='0' and CN_S_DAY=@wd").Parameter("uid", user.ID, DataTypes.Object).Parameter("wd", day, DataTypes.Object).QuerySingle<String>();
                String wd_Daily = "";
                if (String.IsNullOrEmpty(daily_id))
                {
                    // Only a missing report gets a new GUID, which also feeds table_mod to pick
                    // the log table.
                    daily_id = Guid.NewGuid().ToString();
                    //获取分表code
                    wd_Daily = table_mod(daily_id);
                    //创建新的日报信息
                    using (var tran = db.UseTransaction(true))
                    {
                        // A new report starts with state 0 (not yet submitted) and zero minutes;
                        // WorkDailySub later sets the state to 1 and addwetask raises the minutes.
                        tran.Insert("OI_WORK_REPORT")
                                     .Column("CN_G_ID", daily_id, DataTypes.Object)
                                     .Column("CN_N_TYPE", 0, DataTypes.Object)
                                     .Column("CN_S_DAY", day, DataTypes.Object)
                                     .Column("CN_N_STATE", 0, DataTypes.Object)
                                     .Column("CN_S_DEPART_PATH", user.departfullpath, DataTypes.Object)
                                     .Column("CN_S_DEPART_CODE", code, DataTypes.Object)
                                     .Column("CN_S_REQUEST", "", DataTypes.Object)
                                     .Column("CN_S_OTHER", "", DataTypes.Object)
                                     .Column("CN_N_MOD", wd_Daily, DataTypes.Object)
                                     .Column("CN_S_CREATOR", user.ID, DataTypes.Object)
                                     .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.Object)
                                     .Column("CN_T_SUBMIT", DateTime.Now, DataTypes.Object)
                                     .Column("CN_T_CREATE", DateTime.Now, DataTypes.Object)
                                      .Column("CN_N_MAN_MINUTE", "0", DataTypes.Object)
                                       .Column("CN_S_DEPPATH_CODE", user.departfullcode, DataTypes.Object)
                                     .Column("CN_N_FROM_TYPE", fromtype, DataTypes.Object)
                                     .Column("CN_S_FROM_ID", user.ID, DataTypes.Object)
                                     .Column("CN_S_FROM", user.Name, DataTypes.Object)
                                     .Execute();

                        // The log row gets its own GUID and log type 0 and points back to the
                        // report through CN_G_WD_ID.
                        String log_guid = Guid.NewGuid().ToString();
                        tran.Insert("OI_WD_LOG_" + wd_Daily)
                                    .Column("CN_G_WD_ID", daily_id, DataTypes.Object)
                                    .Column("CN_N_LOG_TYPE", 0, DataTypes.Object)
                                    .Column("CN_G_ID", log_guid, DataTypes.Object)
                                    .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.Object)
                                    .Column("CN_S_CREATOR", user.ID, DataTypes.Object)
                                    .Column("CN_T_CREATE", DateTime.Now, DataTypes.Object)
                                    .Execute();
                        tran.Commit();
                    }

                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                // data holds the report id in both cases, the one just created or the one found
                // for today.
                res.data = daily_id;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                // Any failure, including a failed insert or commit, is returned as UNKNOWN with
                // null data rather than thrown to the caller.
                res.msg = "新增日报失败(WorkService.AddWorkDaily)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 修改日报任务工时
        /// </summary>
        /// <param name="id">任务id</param>
        /// <param name="min">任务工时</param>
        /// <returns>返回实体集合</returns>
        public Ret UpdTaskHours(String id, String min)
        {
            Ret res = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // An empty id is rejected before any database work; min is not checked here.
                if (String.IsNullOrEmpty(id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id空";
                    res.data = null;
                    return res;
                }
                //更新任务工时
                using (var tran = db.UseTransaction(true))
                {
                    // Convert.ToInt32 turns a null min into 0 and throws FormatException for
                    // non-numeric text, which the catch below turns into UNKNOWN; the update sets
                    // the minutes of the single task line whose CN_G_ID matches.
                    tran.Update("OI_WD_TASK").Column("CN_N_MAN_MINUTE", Convert.ToInt32(min)).
                        Where("CN_G_ID", id).Execute();
                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "初始化日报失败(WorkService.UpdTaskHours)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 修改日报内容
        /// </summary>
        /// <param name="id">日报id</param>
        /// <param name="toher">其他</param>
        /// <param name="requst">需求</param>
        /// <returns>返回实体集合</returns>
        public Ret Updailywork(String id, String toher, String requst)
        {
            Ret res = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (String.IsNullOrEmpty(id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id空";
                    res.data = null;
                    return res;
                }
                //更新日报
                using (var tran = db.UseTransaction(true))
                {
                    // Besides saving the request and other text, this resets the report's
                    // CN_N_MAN_MINUTE to 0, so the running total kept by addwetask starts again
                    // from zero after each call.
                    tran.Update("OI_WORK_REPORT").Column("CN_S_REQUEST", requst).Column("CN_S_OTHER", toher).Column("CN_N_MAN_MINUTE", 0).
                        Where("CN_G_ID", id).Execute();
                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "初始化日报失败(WorkService.Updailywork)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 删除日报的全部任务
        /// </summary>
        /// <param name="id">日报id</param>
        /// <returns>返回实体集合</returns>
        public Ret delworktask(String id)
        {
            Ret res = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (String.IsNullOrEmpty(id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id空";
                    res.data = null;
                    return res;
                }
                //删除任务
                using (var tran = db.UseTransaction(true))
                {
                    // Removes every task line of the report, finished or not; AllDel below removes
                    // only the lines flagged "N".
                    tran.Sql("delete OI_WD_TASK where CN_G_WD_ID=@id").Parameter("id", id, DataTypes.Object).Execute();
                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "初始化日报失败(WorkService.UpdTaskHours)，" + ex.ToString();
              
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 新增日报任务信息
        /// </summary>
        /// <param name="wd_id">日报id</param>
        /// <param name="taskid">任务id</param>
        /// <returns>返回实体集合</returns>
        public Ret addwetasks(String wd_id, String taskid, String taskname, String prjid, String prjname, String finish, String itemtype)
        {
            // Validates four required arguments, skips a task already on the report, and for item
            // type "1" replaces the caller's details with values read from OI_TASK before
            // inserting one OI_WD_TASK row.
            Ret res = new Ret();
            try
            {
                WorkInfo ww;

                if (String.IsNullOrEmpty(wd_id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "增加日报任务失败，参数错误：wd_id空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(taskid))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "增加日报任务失败，参数错误：taskid空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(taskname))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "增加日报任务失败，参数错误：taskname空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(finish))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "增加日报任务失败，参数错误：finish空";
                    res.data = null;
                    return res;
                }
                // The line id is generated before the duplicate check but only used when a row is
                // actually inserted.
                string id = Guid.NewGuid().ToString();
                //判断是否已存在该任务
                int cot = db.Sql("select count(1) from OI_WD_TASK where  CN_G_WD_ID=@wdid and CN_G_ITEM_ID=@id").Parameter("wdid", wd_id, DataTypes.Object).Parameter("id", taskid, DataTypes.Object).QuerySingle<int>();
                if (cot == 0)
                {
                    // These fields stay empty for item types other than "1", so only type-"1"
                    // lines carry phase, plan date, owner, related people and state.
                    String task_state = "";
                    String pharse = "";
                    String plantime = "";
                    String takename = "";
                    String peoples = "";
                    if (itemtype == "1")
                    {
                        // For type "1" the task is read from OI_TASK by its id without taking
                        // shared locks.
                        ww = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock ) where CN_G_ID=@id").Parameter("id", taskid, DataTypes.Object).OrderBy("CN_T_CREATE desc").QuerySingle(Reader_Work);
                        task_state = "";
                        pharse = ww.CN_S_PHASE_NAME;
                        plantime = ww.CN_D_PLAN_DUE;
                        takename = ww.CN_S_TAKEON_NAME;
                        List<String> l1 = new List<String>();
                        if (!String.IsNullOrEmpty(ww.CN_S_REL_PERSONS))
                        {
                            // CN_S_REL_PERSONS holds a JSON array whose name fields are joined
                            // with commas, so entries named a and b give "a,b"; an empty field
                            // leaves peoples empty.
                            List<work_relrerson_json> ll1 = JsonConvert.DeserializeObject<List<work_relrerson_json>>(ww.CN_S_REL_PERSONS);
                            foreach (var c1 in ll1)
                            {
                                l1.Add(c1.name);
                            }
                            peoples = string.Join(",", l1);
                        }
                        // State codes: "1" when the task state is 完成, otherwise "2".
                        if (ww.CN_S_STATE == "完成")
                        {
                            task_state = "1";
                        }
                        else
                        {
                            task_state = "2";
                        }
                        if (!String.IsNullOrEmpty(ww.CN_N_GAP_DAY))
                        {
                            // A positive gap count overrides either code with "3", so even a 完成
                            // task with gap "2" is stored as "3"; zero or negative keeps the
                            // earlier code.
                            int gap = Convert.ToInt32(ww.CN_N_GAP_DAY);
                            if (gap > 0)
                            {
                                task_state = "3";
                            }

                        }
                        // For type "1" the name passed in is discarded and rebuilt from the task's
                        // own fields.
                        taskname = "";
                        String prjname1 = "";
                        // The project prefix is added only when the project name is present and
                        // not 无, giving "P\" for project P.
                        if (!String.IsNullOrEmpty(ww.CN_S_PRJ_NAME) && ww.CN_S_PRJ_NAME != "无")
                        {
                            prjname1 = ww.CN_S_PRJ_NAME + "\\";
                        }
                        taskname = prjname1 + ww.CN_S_NAME;
                        // With CN_C_SHOW_PATH "Y" and a parent path, the name becomes project,
                        // path and task name joined by backslashes, so project P, path A\B and
                        // task T give P\A\B\T.
                        if (ww.CN_C_SHOW_PATH == "Y" && !String.IsNullOrEmpty(ww.CN_S_PTASK_PATH))
                        {
                            taskname = prjname1 + ww.CN_S_PTASK_PATH + "\\" + ww.CN_S_NAME;
                        }
                    }
                    //添加一条任务
                    using (var tran = db.UseTransaction(true))
                    {
                        // Each new line starts at zero minutes; the finish flag comes straight
                        // from the caller and is the value GetWdTaskLists and AllDel filter on.
                        tran.Insert("OI_WD_TASK")
                                     .Column("CN_G_ID", id, DataTypes.Object)
                                     .Column("CN_G_WD_ID", wd_id, DataTypes.Object)
                                     .Column("CN_G_ITEM_ID", taskid, DataTypes.Object)
                                     .Column("CN_S_ITEM_NAME", taskname, DataTypes.Object)
                                     .Column("CN_G_PRJ_ID", prjid, DataTypes.Object)
                                     .Column("CN_S_PRJ_NAME", prjname, DataTypes.Object)
                                     .Column("CN_C_TASK_FINISH", finish, DataTypes.Object)
                                     .Column("CN_N_MAN_MINUTE", 0, DataTypes.Object)
                                      .Column("CN_N_ITEM_TYPE ", itemtype, DataTypes.Object)
                                       .Column("CN_S_PRJ_PHASE  ", pharse, DataTypes.Object)
                                        .Column("CN_T_PLAN_DUE  ", plantime, DataTypes.Object)
                                         .Column("CN_S_TAKEON_NAME  ", takename, DataTypes.Object)
                                          .Column("CN_S_RELPERSON  ", peoples, DataTypes.Object)
                                     .Column("CN_N_ITEM_STATE ", task_state, DataTypes.Object)
                                     .Execute();
                        tran.Commit();
                    }
                }

                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                // Failures in validation-free steps such as the JSON parse or gap conversion land
                // here as UNKNOWN.
                res.msg = "增加日报任务失败(WorkService.AddDailyWork)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 获取日报任务数据
        /// </summary>
        /// <param name="wd_id">日报id</param>

        /// <returns>返回实体集合</returns>
        public Ret getwdtaskList(String wd_id)
        {
            Ret res = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Returns all task lines of one report; the report id is passed as a parameter,
                // not concatenated into the SQL.
                String where = " CN_G_WD_ID=@wdid";
                List<WDTaskInfo> pl = db.Select<WDTaskInfo>("*").
                                  From("OI_WD_TASK").Where(where).Parameter("wdid", wd_id).QueryMany(Reader_WorkDailyTask);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = pl;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到日报信息失败(WorkService.getwdtaskList)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 日报提交
        /// </summary>
        /// <param name="wd_id">日报ID</param>
        /// <param name="wd_re">日报提交信息</param>
        /// <returns>返回实体集合</returns>
        public Ret WorkDailySub(String wd_id, WorkReportGetUserDefInfo wd_re)
        {
            // Validates the report id and nine fields of wd_re, sends them to ZenvitiaWebS, and
            // only after the remote save reports success marks the local report as submitted.
            Ret res = new Ret();
            try
            {
                if (String.IsNullOrEmpty(wd_id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_id空";
                    res.data = null;
                    return res;
                }


                // wd_re must be checked for null before any of its fields are read below.
                if (wd_re == null)
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re空";
                    res.data = null;
                    return res;
                }

                // Each required field must be non-empty; Note and CC are not checked and are
                // passed on as they are.
                if (String.IsNullOrEmpty(wd_re.EmType))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.EmType空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(wd_re.EmID))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.EmID空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(wd_re.EmName))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.EmName空";
                    res.data = null;
                    return res;
                }


                if (String.IsNullOrEmpty(wd_re.DayReport))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.DayReport空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(wd_re.WeekReport))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.WeekReport空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(wd_re.MonthReport))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.MonthReport空";
                    res.data = null;
                    return res;
                }


                if (String.IsNullOrEmpty(wd_re.ManHour))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.ManHour空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(wd_re.Audit))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：wd_re.Audit空";
                    res.data = null;
                    return res;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // The proxy's address comes from its constructor, which reads the service URL from
                // the settings.
                ZenvitiaWebS.ZenvitiaWebS webs = new ZenvitiaWebS.ZenvitiaWebS();
                using (var tran = db.UseTransaction(true))
                {
                    //提交到团队日报
                    string param = String.Format(RequestConfig.WorkReport_SaveDef, wd_re.EmType, wd_re.EmID, wd_re.EmName, wd_re.DayReport, wd_re.WeekReport, wd_re.MonthReport, wd_re.ManHour, wd_re.Audit, wd_re.Note, wd_re.CC, user.ID, user.Name, user.SessionID);
                    COIResponse work_result = webs.WorkReportSaveDef(param);
                    // A non-zero nErrCode from the service returns PARAM_ERROR with the service's
                    // pszResult text, and the return happens before the state update and Commit
                    // are reached.
                    if (work_result.nErrCode != 0)
                    {
                        res.code = ResultCode.PARAM_ERROR;
                        res.msg = "ZenvitiaWebS.WorkReport_SaveDef：" + work_result.pszResult;
                        res.data = null;
                        return res;
                    }
                    // State 1 marks the report as submitted; GetWorkReport2 returns only reports
                    // whose state is not 0.
                    tran.Update("OI_WORK_REPORT").Column("CN_N_STATE", 1).
                                      Where("CN_G_ID", wd_id).Execute();
                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到日报信息失败(WorkService.WorkDailySub)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        //更新任务的备注
        public Ret UpdTaskNote(string id, String note)
        {
            Ret res = new Ret();
            try
            {
                // An empty id is rejected; a null or empty note is written as it is, replacing any
                // earlier note.
                if (String.IsNullOrEmpty(id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id空";
                    res.data = null;
                    return res;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                using (var tran = db.UseTransaction(true))
                {
                    // Only the line whose CN_G_ID matches gets the note.
                    tran.Update("OI_WD_TASK").Column("CN_S_NOTE", note).Where("CN_G_ID", id).Execute();
                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到日报信息失败(WorkService.UpdTaskNote)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 获取一条日报任务数据（根据任务ID获取）
        /// </summary>       
        /// <param name="id">任务id</param>
        /// <returns>返回实体集合</returns>
        public Ret getwdtasks(String id)
        {
            Ret res = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Matches on CN_G_ITEM_ID, the source task's id, not the line id, and is not
                // limited to one report, so a task listed on several reports yields just one of
                // those lines.
                String where = " CN_G_ITEM_ID=@id";
                WDTaskInfo pl = db.Select<WDTaskInfo>("*").From("OI_WD_TASK").Where(where).Parameter("id", id).QuerySingle(Reader_WorkDailyTask);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = pl;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到日报信息失败(WorkService.getwdtasks)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 增加日报工时
        /// </summary>
        /// <param name="wd_id">日报ID</param>
        /// <param name="hour">工时（分钟）</param>
        /// <param name="note">备注</param>
        /// <returns>返回实体集合</returns>
        public Ret addwetask(String wd_id, string hour, string note)
        {
            // Adds hour minutes to the report's running total in CN_N_MAN_MINUTE, refusing totals
            // above one day.
            Ret res = new Ret();
            try
            {
                if (String.IsNullOrEmpty(wd_id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "增加日报任务失败，参数错误：wd_id空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(hour))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "增加日报任务失败，参数错误：hour空";
                    res.data = null;
                    return res;
                }
                // hour is read as whole minutes; non-numeric text throws here and ends in UNKNOWN.
                int num1 = Int32.Parse(hour);
                // Reads the current total of the type-0 report with this id.
                int num2 = db.Sql("select CN_N_MAN_MINUTE from OI_WORK_REPORT where CN_G_ID=@wd_id and CN_N_TYPE='0'").Parameter("wd_id", wd_id, DataTypes.Object).QuerySingle<int>();
                // The cap is 1440 minutes: a stored 1200 plus hour "300" gives 1500 and is
                // refused, while plus "240" gives exactly 1440 and is accepted.
                if (num1 + num2 > 1440)
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "增加日报任务失败，总工时数不应大于24小时(1440分钟)";
                    res.data = null;
                    return res;
                }
                // This GUID is not written anywhere in this method.
                String id = Guid.NewGuid().ToString();
                //更新日报总工时
                using (var tran = db.UseTransaction(true))
                {
                    // The new total is written as the sum computed above, so the value read and
                    // the value written come from separate statements.
                    tran.Sql("update OI_WORK_REPORT set CN_N_MAN_MINUTE=@min where CN_G_ID=@wd_id")
                                      .Parameter("min", (num1 + num2), DataTypes.Object)
                                      .Parameter("wd_id", wd_id, DataTypes.Object).Execute();

                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "增加日报任务失败(WorkService.AddDailyWork)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 获取日报任务数据
        /// </summary>
        /// <param name="id">日报ID</param>
        /// <param name="type">任务完成标志</param>
        /// <returns>返回实体集合</returns>
        public Ret GetWdTaskLists(String id, String type)
        {
            Ret res = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The finish flag selects finished or unfinished lines of one report, for example
                // "N" for the lines AllDel would remove.
                String where = " CN_G_WD_ID=@id and CN_C_TASK_FINISH=@type";
                List<WDTaskInfo> pl = db.Select<WDTaskInfo>("*").From("OI_WD_TASK").Where(where).Parameter("id", id).Parameter("type", type).QueryMany(Reader_WorkDailyTask);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = pl;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到日报信息失败(WorkService.GetWdTaskLists)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 删除日报一条任务
        /// </summary>
        /// <param name="id">任务ID</param>

        /// <returns>返回实体集合</returns>
        public Ret DelWdTask(String id)
        {
            Ret res = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id空";
                    res.data = null;
                    return res;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                using (var tran = db.UseTransaction(true))
                {
                    // Deletes one line by its own CN_G_ID, unlike delworktask which clears a whole
                    // report.
                    tran.Sql("delete OI_WD_TASK where CN_G_ID=@id")
                        .Parameter("id", id, DataTypes.Object).Execute();
                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "删除信息失败(WorkService.DelWdTask)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 获取日报项目任务选择
        /// </summary>
        /// <param name="id">任务ID</param>

        /// <returns>返回实体集合</returns>
        public Ret GetTask(String id)
        {
            Ret res = new Ret();
            try
            {
                DateTime nowday = DateTime.Now;
                // today is computed but not used in the query.
                String today = nowday.ToString("yyyy-MM-dd");
                UserInfo user = UserSession.CurrentInfo.User;
                String where = "CN_G_ID=@id";
                // Reads one OI_TASK row by id without taking shared locks and returns it as a
                // WorkInfo for the task picker.
                WorkInfo pl = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where(where).Parameter("id", id).OrderBy("CN_T_CREATE desc").QuerySingle(Reader_Work);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = pl;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到日报信息失败(WorkService.GetTask)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 全部删除
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>返回实体集合</returns>
        public Ret AllDel(String id)
        {
            Ret res = new Ret();
            try
            {
                // No check on id here; an empty id simply matches no rows.
                using (var tran = db.UseTransaction(true))
                {
                    // Removes only lines whose finish flag is "N", leaving finished lines on the
                    // report.
                    tran.Sql("delete OI_WD_TASK where CN_G_WD_ID=@id and CN_C_TASK_FINISH=@finish")
                        .Parameter("id", id, DataTypes.Object)
                   .Parameter("finish", "N", DataTypes.Object)
                        .Execute();
                    tran.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到日报信息失败(WorkService.AllDel)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 获取日报
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="start">开始日期</param>
        /// <param name="end">结束日期</param>
        /// <param name="fromtype">添加类型</param>
        /// <param name="fromid">添加人员</param>
        /// <returns>返回实体集合</returns>
        public Ret GetWorkReport2(String type, String start, String end, String fromtype, String fromid)
        {
            // Lists reports of one type whose CN_S_DAY falls within start and end inclusive, for
            // one source kind and source id, excluding unsubmitted ones.
            Ret res = new Ret();
            try
            {
                if (String.IsNullOrEmpty(type))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "查询报告失败，参数错误：type空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(fromtype))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "查询报告失败，参数错误：fromtype空";
                    res.data = null;
                    return res;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // For fromtype "0" an empty fromid defaults to the current user, matching the
                // CN_S_FROM_ID that AddWorkDaily writes.
                if (fromtype == "0" && String.IsNullOrEmpty(fromid))
                {
                    fromid = user.ID;
                }
                // For fromtype "1" the id is wrapped in braces only when it neither starts with
                // "{" nor ends with "}", so "abc" becomes "{abc}" while "{abc" is kept; a null
                // fromid throws here and ends in UNKNOWN.
                if (fromtype == "1" && !fromid.StartsWith("{") && !fromid.EndsWith("}"))
                {
                    fromid = "{" + fromid + "}";
                }

                if (String.IsNullOrEmpty(start))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "查询报告失败，参数错误：start空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(end))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "查询报告失败，参数错误：end空";
                    res.data = null;
                    return res;
                }
                // CN_S_DAY is text, so start and end must use the same yyyyMMdd form for the range
                // to follow day order; CN_N_STATE<>0 keeps only submitted reports.
                List<WorkDailyInfo> p = db.Select<WorkDailyInfo>("*")
                                  .From("OI_WORK_REPORT")
                                     .Where(" CN_N_TYPE=@type and( CN_S_DAY>=@start and CN_S_DAY<=@end) and CN_N_FROM_TYPE=@fromtype and CN_S_FROM_ID=@fromid and CN_N_STATE<>0")
                                     .Parameter("type", type, DataTypes.Object)
                                     .Parameter("start", start, DataTypes.Object)
                                     .Parameter("end", end, DataTypes.Object)
                                     .Parameter("fromtype", fromtype, DataTypes.Object)
                                     .Parameter("fromid", fromid, DataTypes.Object)
                                     .QueryMany(Reader_WorkDaily);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = p;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "查询报告失败(WorkService.GetWorkReport2)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// Returns the single report of a type for one day, source kind and source id, whether
        /// submitted or not.
        /// </summary>
        public Ret GetWorkReport(String type, String wdday, String fromtype, String fromid)
        {
            Ret res = new Ret();
            try
            {
                if (String.IsNullOrEmpty(type))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "查询报告失败，参数错误：type空";
                    res.data = null;
                    return res;
                }
                if (String.IsNullOrEmpty(fromtype))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "查询报告失败，参数错误：fromtype空";
                    res.data = null;
                    return res;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // Same brace wrapping as GetWorkReport2, but fromtype "0" does not default an
                // empty fromid to the current user here.
                if (fromtype == "1" && !fromid.StartsWith("{") && !fromid.EndsWith("}"))
                {
                    fromid = "{" + fromid + "}";
                }
                if (String.IsNullOrEmpty(wdday))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "查询报告失败，参数错误：wdday空";
                    res.data = null;
                    return res;
                }
                // CN_S_DAY is matched exactly, so wdday must be in the same yyyyMMdd form that
                // AddWorkDaily stores.
                WorkDailyInfo p = db.Select<WorkDailyInfo>("*")
                                  .From("OI_WORK_REPORT")
                                     .Where("CN_N_TYPE=@type and CN_S_DAY=@wd and CN_N_FROM_TYPE=@fromtype and CN_S_FROM_ID=@formid")
                                     .Parameter("type", type, DataTypes.Object)
                                     .Parameter("wd", wdday, DataTypes.Object)
                                     .Parameter("fromtype", fromtype, DataTypes.Object)
                                     .Parameter("formid", fromid, DataTypes.Object)
                                     .QuerySingle(Reader_WorkDaily);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = p;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "查询报告失败(WorkService.GetWorkReport)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
    }
}
