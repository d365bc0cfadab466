/*
 * Reads and updates project delay logs, delay applications, Gantt plan tasks, plan states, export
 * definitions and plan audit data, and each method returns a Ret with a result code, a message and
 * a payload. Each method that takes arguments checks them first and returns PARAM_ERROR early,
 * then queries or writes through the shared db context, and any exception becomes UNKNOWN with the
 * exception text in msg. Writes that touch several tables run in one transaction opened with
 * UseTransaction(true) and finished by Commit. TaskDelayUntreated filters on the flag that
 * UpdPlanDelyHandle writes. ProjectUpdState, ProjectSaveGanttWFP and ProjectPreviewDone load the
 * project through ProjectInfo before changing it.
 */
using FluentData;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;


using System.Data;


using System.Web.Configuration;
using System.Text.RegularExpressions;




namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        #region 延期列表
        //延期列表
        public Ret TaskDelayLogList(string id,string order)
        {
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
                // An empty order falls back to creation time ascending, and that default still
                // goes through the clause check below.
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_T_CREATE asc";
                }
                // The order text goes into the SQL as written rather than as a bound parameter, so
                // it is accepted only as a list of plain or dotted column names, each with an
                // optional asc/desc (see IsDelayLogOrderClause).
                if (!IsDelayLogOrderClause(order))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：order格式错误";
                    ret.data = null;
                    return ret;
                }
                // Braces are removed so an id wrapped in braces is compared by its bare text; for
                // example "{abc}" becomes "abc".
                id = id.Replace("{", "").Replace("}", "");
                String sql = " CN_G_DELAY_ID=@id";
                // Returns every log row for the delay id, of any operate code, each mapped by
                // Reader_TaskDelayLog.
                List<TaskDelayLog> wp = db.Select<TaskDelayLog>("*")
                                .From("OI_TASK_DELAY_LOG")
                                .Where(sql)
                                .Parameter("id", id)
                                .OrderBy(order)
                                .QueryMany<TaskDelayLog>(Reader_TaskDelayLog);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = wp;
            }
            catch (Exception e)
            {
                // Failures return UNKNOWN, and msg holds the full exception text from ToString,
                // including the stack trace.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到延期日志列表失败(ProjectService.TaskDelayLogList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        
        //延期申请讨论
        public Ret TaskDelayLogDiscuzList(string id, string order,string pindex,string psize)
        {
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
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_T_CREATE asc";
                }
                if (!IsDelayLogOrderClause(order))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：order格式错误";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                // int.Parse throws on text that is not a number or does not fit an int. That lands
                // in the catch and returns UNKNOWN, not PARAM_ERROR.
                int cpindex = int.Parse(pindex), cpsize = int.Parse(psize);
                id = id.Replace("{", "").Replace("}", "");
                // Same delay filter as TaskDelayLogList plus operate code 11. The count query
                // below reuses this string, so the total counts the same rows that are paged.
                String sql = " CN_G_DELAY_ID=@id and CN_N_OPERATE=11"; 
                // Paging takes the parsed index and size as given. The count below is a separate,
                // unpaged query.
                List<TaskDelayLog> wp = db.Select<TaskDelayLog>("*")
                                .From("OI_TASK_DELAY_LOG")
                                .Where(sql)
                                .Parameter("id", id)
                                .OrderBy(order)
                                .Paging(cpindex,cpsize)
                                .QueryMany<TaskDelayLog>(Reader_TaskDelayLog);
                int total = db.Select<int>("count(1)").From("OI_TASK_DELAY_LOG")
                                .Where(sql).Parameter("id", id).QuerySingle();
                ResultInfo ri = new ResultInfo();
                // CurPage and PageSize echo the caller's strings unchanged, while TotalPages and
                // Records are computed from the count.
                ri.CurPage = pindex;
                // This rounds the division up: 23 records at size 10 gives 23/10=2 with remainder
                // 3, so 3 pages, while 20 records gives exactly 2. A psize of 0 throws
                // DivideByZeroException here and ends in the catch.
                ri.TotalPages = (total % cpsize == 0 ? total / cpsize : total / cpsize + 1).ToString();
                ri.PageSize = psize;
                ri.Records = total.ToString();
                ri.Body = wp;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = ri;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到延期申请讨论日志列表失败(ProjectService.TaskDelayLogDiscuzList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        //排序子句：以逗号分隔的列名，可跟 asc/desc
        private static bool IsDelayLogOrderClause(string order)
        {
            // Each comma-separated term must be one identifier, optionally followed by a
            // direction. For "CN_T_CREATE asc, CN_S_NAME" both terms pass. "CN_T_CREATE asc,"
            // fails because the trailing empty term splits into zero parts.
            foreach (string term in order.Split(','))
            {
                string[] parts = term.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // A term with more than two words, such as "CN_T_CREATE asc x", is rejected, and
                // so is an empty term.
                if (parts.Length < 1 || parts.Length > 2)
                    return false;
                // The name must start with a letter or underscore and continue with letters,
                // digits or underscores, with at most one dotted qualifier such as t.CN_T_CREATE.
                // Quotes, brackets, parentheses and semicolons all fail here.
                if (!Regex.IsMatch(parts[0], @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$"))
                    return false;
                // The direction is compared ignoring case, so ASC and Desc pass. Any other second
                // word rejects the whole clause.
                if (parts.Length == 2
                    && !parts[1].Equals("asc", StringComparison.OrdinalIgnoreCase)
                    && !parts[1].Equals("desc", StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }
        #endregion

        #region PRO详细信息
        public Ret GetProFile(String id)
        {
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
                UserInfo ui = UserSession.CurrentInfo.User;
                // The id is used as given, without brace removal, and the single row is mapped by
                // Reader_ProjectEventAP into ProFileInfoS.
                string sql = "select * from OI_PRO_FILE where CN_G_ID=@id ";
                ProFileInfoS para = db.Sql(sql)
                    .Parameter("id", id)
                    .QuerySingle<ProFileInfoS>(Reader_ProjectEventAP);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = para;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到ProFile信息失败失败(ProjectService.GetProFile)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 延期列表1
        //计划任务延期待处理延期列表
        public Ret PlanDelyHandle(String id)
        {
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
                // Braces are removed here as in the log lists, so "{abc}" matches as "abc".
                id = id.Replace("{", "").Replace("}", "");
                string order = "CN_T_CREATE asc";
                // Selects the project's plan-task delay applications with state '1', whatever
                // their CN_C_DO_CHG value. TaskDelayUntreated narrows this same filter to rows
                // still flagged 'N'.
                String sql = " CN_G_PRJ_ID=@id AND CN_N_STATE ='1' AND CN_C_PLAN_TASK='Y'";
                List<DelayInfo> checks = db.Select<DelayInfo>("*")
                                .From("OI_TASK_DELAY_APPLY")
                                .Where(sql)
                                .Parameter("id", id)
                                .OrderBy(order)
                                .QueryMany<DelayInfo>(Reader_DelayEvent);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = checks;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到延期列表失败(ProjectService.PlanDelyHandle)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Writes the caller's state into CN_C_DO_CHG of one delay application matched on CN_G_ID,
        /// and the id is not brace-stripped here. Any value other than 'N' removes that row from
        /// TaskDelayUntreated results.
        /// </summary>
        public Ret UpdPlanDelyHandle(String id, String state)
        {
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
                if (string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }
                // The affected row count is not checked, so an id that matches nothing still
                // returns SUCCESS. An exception before Commit skips it and goes to the catch.
                using (IDbContext context = db.UseTransaction(true))
                {
                    context.Update("OI_TASK_DELAY_APPLY")
                        .Column("CN_C_DO_CHG", state)
                        .Where("CN_G_ID", id)
                        .Execute();
                    context.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到修改延期状态失败(ProjectService.UpdPlanDelyHandle)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 未处理的延期
        //计划任务未处理的延期
        public Ret TaskDelayUntreated(String id)
        {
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
                id = id.Replace("{", "").Replace("}", "");
                string order = "CN_T_CREATE asc";
                // Same filter as PlanDelyHandle plus CN_C_DO_CHG = 'N', that is, applications
                // whose flag UpdPlanDelyHandle has not set to another value.
                String sql = " CN_G_PRJ_ID=@id   AND CN_C_PLAN_TASK='Y' AND CN_N_STATE='1' AND CN_C_DO_CHG = 'N' ";
                List<DelayInfo> checks = db.Select<DelayInfo>("*")
                                .From("OI_TASK_DELAY_APPLY")
                                .Where(sql)
                                .Parameter("id", id)
                                .OrderBy(order)
                                .QueryMany<DelayInfo>(Reader_DelayEvent);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = checks;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到未处理延期列表失败(ProjectService.TaskDelayUntreated)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion


        #region 项目计划
        public Ret ProjectGanttTask(String id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目甘特图任务失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Returns top-level plan tasks only: from-type 2, state not '删除', and an empty or
                // null parent id, ordered by CN_N_GPT_ID. The nolock hint reads without shared
                // locks, so uncommitted rows from other transactions can appear.
                List<WorkInfo> wp = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )")
                    .Where("CN_G_PRJ_ID=@id and CN_N_FROM_TYPE='2'and CN_S_STATE<>'删除' and (CN_G_PTASK_ID is null or CN_G_PTASK_ID='')")
                    .Parameter("id", id).OrderBy("CN_N_GPT_ID")
                    .QueryMany<WorkInfo>(Reader_Work);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = wp;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目甘特图任务失败(ProjectService.ProjectGanttTask)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        public Ret ProjectUpdState(String id,String state)
        {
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
                if (string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }
                // Loads the project for its current plan state, name and template flag. On failure
                // the loaded result is returned with its code and a prefixed message.
                ret = ProjectInfo(id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "更新项目状态失败，" + ret.msg;
                    return ret;
                }
                ProjectInfo c = ret.data;
                UserInfo ui = UserSession.CurrentInfo.User;
                using (IDbContext context = db.UseTransaction(true))
                {
                    // The extra steps run only on the move from '审核' to '执行'; any other pair just
                    // overwrites the plan state below. For example, current '审核' with state '执行'
                    // promotes tasks and adds a workflow row, while current '执行' with state '执行'
                    // does neither.
                    if (c.CN_S_PLAN_STATE == "审核" && state == "执行")
                    {

                        // Moves plan tasks still in '编辑' to '等待' in both state columns. Tasks in
                        // other states are left alone.
                        context.Sql("update OI_TASK set CN_S_TASK_STATE='等待',CN_S_STATE='等待' where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2 and CN_S_STATE='编辑'")
                            .Parameter("id",id).Execute();
                        // Adds one workflow row with the project as both owner and object, stamped
                        // with the current user and the current time.
                        context.Insert("OI_GH_WFP")
                                    .Column("CN_G_ID", Guid.NewGuid().ToString())
                                    .Column("CN_N_WFP_TYPE", "1")
                                    .Column("CN_G_PRJ_ID", id)
                                    .Column("CN_S_PRJ_NAME", c.CN_S_NAME)
                                    .Column("CN_N_OBJ_TYPE", "1")
                                    .Column("CN_G_OBJ_ID", id)
                                    .Column("CN_S_OBJ_NAME", c.CN_S_NAME)
                                    .Column("CN_S_CREATOR", ui.ID)
                                    .Column("CN_S_CREATOR_NAME", ui.Name)
                                    .Column("CN_T_CREATE", DateTime.Now)
                                    .Column("CN_S_EXTP", "")
                                    .Execute();
                        // This sets the project's own state column to '启动', which is separate from
                        // the plan state column written below.
                        context.Update("OI_PM_PRJ")
                                    .Column("CN_S_STATE","启动").Where("CN_G_ID", id)
                                    .Execute();
                        if (c.CN_C_TEMPLATE == "Y")
                        {
                            context.Update("OI_PM_PRJ_TEMPLATE")
                                        .Column("CN_S_STATE", "启用").Where("CN_G_PRJ_ID", id)
                                        .Execute();
                            // For template projects, the project start becomes the earliest
                            // planned start among its plan tasks. With no such tasks, the subquery
                            // yields NULL.
                            context.Sql("update OI_PM_PRJ set CN_D_START=(select min(CN_T_PLAN_START) from OI_TASK where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2) where CN_G_ID=@id")
                                .Parameter("id",id).Execute();
                        }
                    }
                    // The plan state is written in every case inside the same transaction, so it
                    // commits together with any promotion steps above.
                    context.Update("OI_PM_PRJ")
                                .Column("CN_S_PLAN_STATE", state).Where("CN_G_ID", id)
                                .Execute();
                    
                    context.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目状态失败(ProjectService.ProjectUpdState)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        public Ret ProjectGanttTaskDT(String id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到甘特图周期失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // The default range runs from now to one day later. It is kept when the project
                // has no plan tasks or when the task span is under one day.
                String s = DateTime.Now.ToString ();
                String e = DateTime.Now.AddDays(1).ToString();
                // Min and max are read only when at least one plan task of from-type 2 exists.
                int count = db.Sql("select count(1) from OI_TASK with ( nolock ) where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2")
                    .Parameter("id",id).QuerySingle<int>();
                if (count > 0)
                {
                    String ps = db.Sql("select min(CN_T_PLAN_START) from OI_TASK with ( nolock ) where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2")
                        .Parameter("id", id).QuerySingle<DateTime>().ToString ();
                    String pe = db.Sql("select max(CN_D_DUE_DATE) from OI_TASK with ( nolock ) where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2")
                        .Parameter("id", id).QuerySingle<DateTime>().ToString();
                    if (!string.IsNullOrEmpty(ps) && !string.IsNullOrEmpty(pe))
                    {
                        // TimeSpan.Days truncates, so a span of 23 hours gives 0 and keeps the
                        // defaults, while 25 hours gives 1 and uses the task range. The dates are
                        // formatted to strings and parsed back using the current culture.
                        if ((Convert.ToDateTime(pe) - Convert.ToDateTime(ps)).Days > 0)
                        {
                            s = ps;
                            e = pe;
                        }
                    }
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The result is an anonymous object holding start and end as strings.
                var ss = new { start = s, end = e };
                ret.data = ss;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到甘特图周期失败(ProjectService.ProjectGanttTaskDT)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        public Ret ProjectClearPlan(String id)
        {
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
                using (IDbContext context = db.UseTransaction(true))
                {
                    // New-arrive entries are deleted first because their subquery finds the task
                    // ids in OI_TASK; if the tasks went first, nothing would match. Only tasks
                    // still in '编辑' are removed, so promoted tasks survive.
                    context.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=1 and CN_G_OBJ_ID in(select CN_G_ID from OI_TASK with ( nolock ) where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2 and CN_S_STATE='编辑')")
                        .Parameter("id", id).Execute();
                    context.Sql("delete from OI_TASK where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2 and CN_S_STATE='编辑'")
                        .Parameter("id", id).Execute();
                    
                    context.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "清空计划任务失败，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        public Ret ProjectSaveGanttWFP(String id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "保存项目计划失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                ret = ProjectInfo(id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "保存项目计划失败，" + ret.msg;
                    return ret;
                }
                ProjectInfo c = ret.data;
                UserInfo ui = UserSession.CurrentInfo.User;
                // Only a project already in '执行' gets its tasks promoted and a workflow row. In
                // any other plan state the method returns SUCCESS without writing anything.
                if (c.CN_S_PLAN_STATE == "执行")
                {
                    using (IDbContext context = db.UseTransaction(true))
                    {
                        // Unlike the other promotion statements, this one matches tasks in '计划'
                        // and has no from-type filter, so any task of the project in that state
                        // moves to '等待'.
                        context.Sql("update OI_TASK set CN_S_TASK_STATE='等待',CN_S_STATE='等待' where CN_G_PRJ_ID=@id and CN_S_STATE='计划'")
                            .Parameter("id", id).Execute();

                        context.Insert("OI_GH_WFP")
                                    .Column("CN_G_ID", Guid.NewGuid().ToString())
                                    .Column("CN_N_WFP_TYPE", "1")
                                    .Column("CN_G_PRJ_ID", id)
                                    .Column("CN_S_PRJ_NAME", c.CN_S_NAME)
                                    .Column("CN_N_OBJ_TYPE", "1")
                                    .Column("CN_G_OBJ_ID", id)
                                    .Column("CN_S_OBJ_NAME", c.CN_S_NAME)
                                    .Column("CN_S_CREATOR", ui.ID)
                                    .Column("CN_S_CREATOR_NAME", ui.Name)
                                    .Column("CN_T_CREATE", DateTime.Now)
                                    .Column("CN_S_EXTP", "")
                                    .Execute();
                        context.Commit();
                    }
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存项目计划失败，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 导出定义
        /// </summary>
        /// <returns></returns>
        public Ret PreExportGantt()
        {
            Ret ret = new Ret();
            try
            {
                // Reads all export definitions of type 'PMGANT'. PreExportEvent and PreExportWork
                // run the same read with their own type codes.
                List<PMExportDefineInfo> ps = db.Select<PMExportDefineInfo>("*")
                    .From("OI_GH_EXPORT_DEF").Where("CN_S_TYPE='PMGANT'")
                    .QueryMany<PMExportDefineInfo>(Reader_PMExportDefine);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = ps;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到甘特图导出定义失败(ProjectService.PreExportGantt)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        public Ret PreExportEvent()
        {
            Ret ret = new Ret();
            try
            {
                List<PMExportDefineInfo> ps = db.Select<PMExportDefineInfo>("*")
                    .From("OI_GH_EXPORT_DEF").Where("CN_S_TYPE='PMEVENT'")
                    .QueryMany<PMExportDefineInfo>(Reader_PMExportDefine);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = ps;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到反馈导出定义失败(ProjectService.PreExportEvent)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        public Ret PreExportWork()
        {
            Ret ret = new Ret();
            try
            {
                List<PMExportDefineInfo> ps = db.Select<PMExportDefineInfo>("*")
                    .From("OI_GH_EXPORT_DEF").Where("CN_S_TYPE='PMTASK'")
                    .QueryMany<PMExportDefineInfo>(Reader_PMExportDefine);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = ps;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务导出定义失败(ProjectService.PreExportWork)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 审批
        public Ret ProjectPreview(String id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "提交审核失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Counts plan tasks of from-type 2 that are still in '编辑'.
                int count = db.Sql("select count(1) from OI_TASK with ( nolock ) where CN_S_STATE='编辑' and CN_N_FROM_TYPE=2 and CN_G_PRJ_ID=@id")
                    .Parameter("id", id).QuerySingle<int>();
                // With none found, the result is SUCCESS with a message and null data. Callers
                // tell this apart from a found audit definition by data or msg, not by code.
                if (count == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "项目中不存在需要审核的任务计划";
                    ret.data = null;
                    return ret;
                }

                // Loads the project's audit definition with audit type 0 and returns it as data.
                ProjectAuditorDefineInfo project = db.Sql("select * from OI_PM_PRJ_AUDIT_DEF where CN_N_AUDIT_TYPE=0 and CN_G_PRJ_ID=@id")
                        .Parameter("id", id).QuerySingle<ProjectAuditorDefineInfo>(Reader_ProjectAuditorDefine);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = project;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "提交审核失败(ProjectService.ProjectPreview)，" + e.ToString();
                ret.data = null;
                return ret;
            }
            return ret;
        }
        public Ret ProjectPreviewDone(String id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "提交审核失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // This second ProjectService instance is used only for ProjectInfoUpdate below;
                // the project itself is read through this instance.
                ProjectService ps = new ProjectService();
                UserInfo ui = UserSession.CurrentInfo.User;
                ret = ProjectInfo(id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "更新项目状态失败，" + ret.msg;
                    return ret;
                }
                ProjectInfo c = ret.data;
                // Performs the same promotion as ProjectUpdState's '审核' to '执行' path, but without
                // checking the current plan state first.
                using (IDbContext context = db.UseTransaction(true))
                {
                    context.Sql("update OI_TASK set CN_S_TASK_STATE='等待',CN_S_STATE='等待' where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2 and CN_S_STATE='编辑'")
                           .Parameter("id", id).Execute();
                    context.Insert("OI_GH_WFP")
                                .Column("CN_G_ID", Guid.NewGuid().ToString())
                                .Column("CN_N_WFP_TYPE", "1")
                                .Column("CN_G_PRJ_ID", id)
                                .Column("CN_S_PRJ_NAME", c.CN_S_NAME)
                                .Column("CN_N_OBJ_TYPE", "1")
                                .Column("CN_G_OBJ_ID", id)
                                .Column("CN_S_OBJ_NAME", c.CN_S_NAME)
                                .Column("CN_S_CREATOR", ui.ID)
                                .Column("CN_S_CREATOR_NAME", ui.Name)
                                .Column("CN_T_CREATE", DateTime.Now)
                                .Column("CN_S_EXTP", "")
                                .Execute();
                    context.Update("OI_PM_PRJ")
                                .Column("CN_S_STATE", "启动").Where("CN_G_ID", id)
                                .Execute();
                    if (c.CN_C_TEMPLATE == "Y")
                    {
                        context.Update("OI_PM_PRJ_TEMPLATE")
                                    .Column("CN_S_STATE", "启用").Where("CN_G_PRJ_ID", id)
                                    .Execute();
                        context.Sql("update OI_PM_PRJ set CN_D_START=(select min(CN_T_PLAN_START) from OI_TASK where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2) where CN_G_ID=@id")
                            .Parameter("id", id).Execute();
                    }
                    context.Commit();
                }
                // The plan state is set to '执行' through ProjectInfoUpdate after the transaction
                // has committed. If that call fails, its result is returned while the task,
                // workflow and project-state changes stay committed.
                List<UpdPrjInfo> list = new List<UpdPrjInfo>();
                UpdPrjInfo sinfo = new UpdPrjInfo();
                sinfo.name = "CN_S_PLAN_STATE";
                sinfo.val = "执行";
                list.Add(sinfo);
                ret = ps.ProjectInfoUpdate(id, list);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "提交审核失败(ProjectService.ProjectPreviewDone)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 创阶段变更
        public Ret StageSetup(String id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询任务失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo ui = UserSession.CurrentInfo.User;
                
                ProjectInfo project = ret.data;
                // Same top-level plan-task filter as ProjectGanttTask, but only four columns are
                // read, mapped by Reader_Task_Stage and ordered by CN_N_GPT_ID.
                String sql = "CN_G_PRJ_ID=@id AND CN_N_FROM_TYPE=2 AND CN_S_STATE<>'删除' AND (CN_G_PTASK_ID='' OR CN_G_PTASK_ID IS NULL)";
                List<Task_Stage> datas = db.Select<Task_Stage>("CN_G_ID,CN_S_NAME,CN_S_PHASE_NAME,CN_N_GPT_ID")
                        .From("OI_TASK with ( nolock )").Where(sql).Parameter("id", id).OrderBy("CN_N_GPT_ID")
                        .QueryMany<Task_Stage>(Reader_Task_Stage);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = datas;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询任务失败：(ProjectService.StageSetup)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
