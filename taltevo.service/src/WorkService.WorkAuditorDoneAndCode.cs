/*
 * Records a reviewer's verdict on a submitted task, issues new task codes, and maps database rows
 * onto task, project and project-event objects. WorkAuditorDone checks its inputs, loads the task
 * and its project, then branches twice: on the verdict, and on whether the task's CN_N_ACT_TYPE is
 * "1". Its writes go through FluentData transactions, and the outcome comes back in a Ret with
 * code, msg and data. Any exception becomes an UNKNOWN result instead of being thrown. The reader
 * methods have the shape FluentData's QuerySingle expects for a custom mapper, and they turn
 * nullable columns into strings with fixed date formats.
 */
using FluentData;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Text;

namespace taltevo.service
{
    /// <summary>
    /// 作业、任务
    /// 包括任务应答、通知
    /// </summary>
    public partial class WorkService : DataService
    {

        /// <summary>
        /// 1【审核】负责人审核任务完成结果
        /// asenc_work_auditor_done
        /// </summary>
        /// <param name="done">1通过、0不通过</param>
        public Ret WorkAuditorDone(string id, string done, string uid, string uname)
        {
            // The same Ret is reused for the whole call. The parent-task branches overwrite it
            // with GetInfo's result, so the success fields are set again before the final return.
            Ret r = new Ret();
            try
            {
                // Blank inputs return PARAM_ERROR before any database access.
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "输入参数不正确，id空";
                    r.data = null;
                    return r;
                }
                // Only an empty or null done is rejected here. Any other value that is not exactly
                // "1", for example "0" or "2", falls into the reject branch below.
                if (string.IsNullOrEmpty(done))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "输入参数不正确,done空";
                    r.data = null;
                    return r;
                }

                // The task row is read with the SQL Server nolock hint, so the read takes no
                // shared locks and can see uncommitted rows.
                WorkInfo workInfo = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )")
                      .Where("CN_G_ID=@id").Parameter("id", id)
                    .QuerySingle(this.Reader_Work);

                // The project lookup runs even when the task has no project, binding an empty id
                // in that case. pObj is only read below when CN_G_PRJ_ID is non-empty.
                ProjectInfo pObj = db.Select<ProjectInfo>("*").From("OI_PM_PRJ with ( nolock )")
                     .Where("CN_G_ID=@id").Parameter("id", workInfo.CN_G_PRJ_ID ?? "")
                   .QuerySingle(this.Reader_Project);

                // CN_N_MOD chooses the log table by name suffix. A value of "3" sends log rows to
                // OI_TASK_LOG_3.
                string taskTabId = workInfo.CN_N_MOD;//可能有子表
                // Approval path. Everything except the exact string "1" is treated as a rejection.
                if (done == "1")
                {
                    // For type "1" tasks, approval releases the tasks listed in CN_S_EXTDATA and
                    // removes this task. In the other branch, the task is kept and marked
                    // complete.
                    if (workInfo.CN_N_ACT_TYPE == "1")
                    {//信息任务
                        // CN_S_EXTDATA holds task codes separated by semicolons, and each code
                        // gets its own parameter. For "A;B", idIn becomes "@code0,@code1", with
                        // code0=A and code1=B bound in the loop below.
                        List<string> idLst = (workInfo.CN_S_EXTDATA ?? "").Split(';').ToList();
                        string idIn = string.Join(",", idLst.Select((_id, i) => { return "@code" + i; }));
                        // The status update, the delete, the project writes and the commit share
                        // one transaction, so they are written together.
                        using (var trans = db.UseTransaction(true))
                        {
                            if (!string.IsNullOrEmpty(idIn))
                            {
                                // The IN list is built only from parameter names, and the code
                                // values themselves are bound separately by index. This moves the
                                // listed tasks to the waiting state (等待).
                                var cmd = trans.Sql("update OI_TASK set CN_S_STATE='等待' where CN_S_TASK_CODE in("
                                 + idIn + ")");
                                for (int i = 0; i < idLst.Count; i++)
                                {
                                    cmd.Parameter("code" + i, idLst[i]);
                                }
                                cmd.Execute();
                            }

                            // The task being reviewed is deleted after the tasks it lists have
                            // been updated.
                            trans.Delete("OI_TASK").Where("CN_G_ID", id).Execute();
                            // Project side effects apply only when the task belongs to a project.
                            if (!string.IsNullOrEmpty(workInfo.CN_G_PRJ_ID))
                            {
                                // Adds a new OI_GH_WFP row with type "1". The project is both its
                                // owner and its object, and the reviewer is recorded as creator.
                                trans.Insert("OI_GH_WFP").Column("CN_G_ID", System.Guid.NewGuid().ToString())
                                 .Column("CN_N_WFP_TYPE", "1")
                                 .Column("CN_G_PRJ_ID", workInfo.CN_G_PRJ_ID)
                                 .Column("CN_S_PRJ_NAME", workInfo.CN_S_PRJ_NAME)
                                 .Column("CN_N_OBJ_TYPE", "1")
                                 .Column("CN_G_OBJ_ID", workInfo.CN_G_PRJ_ID)
                                 .Column("CN_S_OBJ_NAME", workInfo.CN_S_PRJ_NAME)
                                 .Column("CN_S_CREATOR", uid)
                                 .Column("CN_S_CREATOR_NAME", uname)
                                 .Column("CN_T_CREATE", System.DateTime.Now)
                                 .Column("CN_S_EXTP", "").Execute();

                                // Sets the project to the started state (启动) and its plan state to
                                // executing (执行).
                                trans.Update("OI_PM_PRJ").Column("CN_S_STATE", "启动").Column("CN_S_PLAN_STATE", "执行")
                                    .Where("CN_G_ID", workInfo.CN_G_PRJ_ID).Execute();

                                // CN_C_TEMPLATE is compared with "Y". Reader_Project substitutes
                                // "N" for a null column, so a missing flag skips this block.
                                if (pObj.CN_C_TEMPLATE == "Y")
                                {
                                    // Enables (启用) the template rows tied to this project.
                                    trans.Update("OI_PM_PRJ_TEMPLATE").Column("CN_S_STATE", "启用")
                                        .Where("CN_G_PRJ_ID", workInfo.CN_G_PRJ_ID).Execute();

                                    // The project start date becomes the earliest CN_T_PLAN_START
                                    // among its tasks with CN_N_FROM_TYPE=2. This subquery runs
                                    // inside the transaction, after the status update above.
                                    trans.Sql("update OI_PM_PRJ set CN_D_START=(select min(CN_T_PLAN_START) from OI_TASK where CN_G_PRJ_ID=@id and CN_N_FROM_TYPE=2) where CN_G_ID=@id")
                                        .Parameter("id", workInfo.CN_G_PRJ_ID).Execute();
                                }
                            }
                            // Nothing in this branch is committed until this point.
                            trans.Commit();
                        }
                    }
                    else
                    {
                        // Other task types are approved by writing a log row and marking the task
                        // complete (完成).
                        using (var trans = db.UseTransaction(true))
                        {
                            // Each log row gets a fresh GUID as its key.
                            string logId = System.Guid.NewGuid().ToString();
                            string ls = "同意";
                            string des = "审核通过";
                            string content = des;
                            // The log table name is built from the task's CN_N_MOD, so the table
                            // that receives the row depends on that value.
                            trans.Insert("OI_TASK_LOG_" + taskTabId).Column("CN_G_ID", logId)
                               .Column("CN_G_TASK_ID", id)
                               .Column("CN_S_CREATOR_ID", uid)
                               .Column("CN_S_CREATOR_NAME", uname)
                               .Column("CN_T_CREATE", System.DateTime.Now)
                               .Column("CN_S_OPERATE", ls)
                               .Column("CN_S_CONTENT", content).Execute();

                            // The task's state becomes complete (完成).
                            trans.Update("OI_TASK").Column("CN_S_STATE", "完成")
                                .Where("CN_G_ID", id).Execute();

                            //下级任务状态通知上级任务
                            if (!string.IsNullOrEmpty((workInfo.CN_G_PTASK_ID ?? "").Trim()))
                            {
                                // The parent id is checked after trimming but used as stored.
                                string id_parent = workInfo.CN_G_PTASK_ID;
                                // The parent is loaded through GetInfo, and r is replaced by its
                                // result. On failure, the method returns that result with a
                                // prefixed message, before Commit is reached.
                                r = GetInfo(id_parent, false);
                                if (r.code != ResultCode.SUCCESS)
                                {
                                    r.msg = "记录日志失败，" + r.msg;
                                    return r;
                                }
                                // The parent's own CN_N_MOD picks its log table, which may differ
                                // from the child's.
                                WorkInfo workInfoP = r.data;
                                string logId_p = System.Guid.NewGuid().ToString();
                                string taskTabId_p = workInfoP.CN_N_MOD;//可能有子表
                                // The parent gets its own approval log row, and below it is marked
                                // complete (完成) as well. Only one parent level is handled.
                                trans.Insert("OI_TASK_LOG_" + taskTabId_p).Column("CN_G_ID", logId_p)
                              .Column("CN_G_TASK_ID", id_parent)
                              .Column("CN_S_CREATOR_ID", uid)
                              .Column("CN_S_CREATOR_NAME", uname)
                              .Column("CN_T_CREATE", System.DateTime.Now)
                              .Column("CN_S_OPERATE", ls)
                              .Column("CN_S_CONTENT", des).Execute();
                                //无需通知
                                trans.Update("OI_TASK").Column("CN_S_STATE", "完成")
                                    .Where("CN_G_ID", id_parent).Execute();
                            }
                            // The child and parent writes are committed together.
                            trans.Commit();
                        }

                    }

                }
                else
                {
                    //任务退回
                    if (workInfo.CN_N_ACT_TYPE == "1")
                    {//退回信息任务
                        // Rejecting a type "1" task deletes it outright, outside any transaction
                        // and with no log row.
                        db.Delete("OI_TASK").Where("CN_G_ID", id).Execute();
                    }
                    else
                    {
                        // Rejecting other task types logs a disagreement (不同意) and sends the task
                        // back.
                        using (var trans = db.UseTransaction(true))
                        {
                            string logId = System.Guid.NewGuid().ToString();
                            string ls = "不同意";
                            string des = "审核未通过";
                            string content = des;
                            // The rejection log row goes to the table chosen by the task's
                            // CN_N_MOD, as in the approval branch.
                            trans.Insert("OI_TASK_LOG_" + taskTabId).Column("CN_G_ID", logId)
                               .Column("CN_G_TASK_ID", id)
                               .Column("CN_S_CREATOR_ID", uid)
                               .Column("CN_S_CREATOR_NAME", uname)
                               .Column("CN_T_CREATE", System.DateTime.Now)
                               .Column("CN_S_OPERATE", ls)
                               .Column("CN_S_CONTENT", content).Execute();
                            //任务打回
                            trans.Update("OI_TASK").Column("CN_S_STATE", "未读")
                                .Where("CN_G_ID", id).Execute();
                            //下级任务状态通知上级任务
                            if (!string.IsNullOrEmpty((workInfo.CN_G_PTASK_ID ?? "").Trim()))
                            {
                                // The parent is handled as in the approval branch, but it is also
                                // moved back to the unread state (未读).
                                string id_parent = workInfo.CN_G_PTASK_ID;
                                // If the parent lookup fails, the result is returned with a
                                // prefixed message and Commit is not reached.
                                r = GetInfo(id_parent, false);
                                if (r.code != ResultCode.SUCCESS)
                                {
                                    r.msg = "记录日志失败，" + r.msg;
                                    return r;
                                }
                                WorkInfo workInfoP = r.data;
                                string logId_p = System.Guid.NewGuid().ToString();
                                string taskTabId_p = workInfoP.CN_N_MOD;//可能有子表
                                trans.Insert("OI_TASK_LOG_" + taskTabId_p).Column("CN_G_ID", logId_p)
                              .Column("CN_G_TASK_ID", id_parent)
                              .Column("CN_S_CREATOR_ID", uid)
                              .Column("CN_S_CREATOR_NAME", uname)
                              .Column("CN_T_CREATE", System.DateTime.Now)
                              .Column("CN_S_OPERATE", ls)
                              .Column("CN_S_CONTENT", des).Execute();
                                //无需通知
                                trans.Update("OI_TASK").Column("CN_S_STATE", "未读")
                                    .Where("CN_G_ID", id_parent).Execute();
                            }
                            // The rejection writes are committed together here.
                            trans.Commit();
                        }

                    }
                }

                // r is reset here because a parent lookup may have left GetInfo's data and message
                // in it.
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = null;
                return r;
            }
            catch (Exception e)
            {
                // The full exception text, including the stack trace, goes into msg together with
                // the method name.
                r.code = ResultCode.UNKNOWN;
                r.msg = "任务结束失败(WorkService.WorkAuditorDone)，" + e.ToString();
                r.data = null;
                return r;
            }
        }

        /// <summary>
        /// 获取任务编号
        /// asenc_work_code
        /// </summary> 
        public Ret WorkCode()
        {
            // The prefix is "T", then the two-digit year and month from yyMM, then a hyphen. The
            // generated code is the result of TalteVoService.GetSysCode, called with the category
            // name "任务", this prefix and "5".
            Ret r = new Ret();
            // A new TalteVoService instance is created on every call.
            TalteVoService p = new TalteVoService();
            string prefix = ("T" + System.DateTime.Now.ToString("yyMM") + "-");//年月
            r = p.GetSysCode("任务", prefix, "5");
            return r;
        }
        #region datareader
        /// <summary>
        /// Copies one row into a ProjectEventInfo. CN_S_PRJ_NAME falls back to empty if reading it
        /// throws. The owner id is normalised, and the closing date is formatted only when present.
        /// </summary>
        void Reader_WDEvent(ProjectEventInfo project_event, IDataReader row)
        {
            project_event.CN_G_ID = row.GetString("CN_G_ID");
            project_event.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            try
            {
                // The project name is read in its own try block, so a failed read of this column
                // gives "" instead of ending the mapping.
                project_event.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");
            }
            catch (Exception)
            {
                project_event.CN_S_PRJ_NAME = "";
            }

            // The event number and state are trimmed, so padding from fixed-width columns is
            // dropped.
            project_event.CN_S_E_NO = row.GetString("CN_S_E_NO").Trim();
            project_event.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            project_event.CN_S_TITLE = row.GetString("CN_S_TITLE");
            project_event.CN_S_E_TYPE = row.GetString("CN_S_E_TYPE") ?? "";
            project_event.CN_S_PHASE = row.GetString("CN_S_PHASE");
            project_event.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            // GetValue is checked for null before GetDateTime is called. A missing close date
            // stays null, and a present one is formatted as "yyyy-MM-dd HH:mm:ss".
            project_event.CN_T_PLAN_CLOSE = (row.GetValue("CN_T_PLAN_CLOSE") == null) ? null : row.GetDateTime("CN_T_PLAN_CLOSE").ToString("yyyy-MM-dd HH:mm:ss");//预计关闭日期
            project_event.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            // The owner id is trimmed and lowercased, and a null becomes "".
            project_event.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            project_event.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            project_event.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            // The gap-day count is read as Int32 and stored as text.
            project_event.CN_N_GAP_DAY = row.GetInt32("CN_N_GAP_DAY").ToString();//日期差
        }

        /// <summary>
        /// Copies one OI_PM_PRJ row into a ProjectInfo. Nullable columns get fixed defaults, such
        /// as "N" for the template flag, "0" for progress and CN_N_MOD, and "{}" for the analysis
        /// field. Dates are formatted as text.
        /// </summary>
        void Reader_Project(ProjectInfo project, IDataReader row)
        {
            project.CN_G_ID = row.GetString("CN_G_ID");
            project.CN_S_NAME = row.GetString("CN_S_NAME");
            // The type, manager, and state fields are trimmed when read.
            project.CN_S_PRJ_TYPE = row.GetString("CN_S_PRJ_TYPE").Trim();
            project.CN_S_DESC = row.GetString("CN_S_DESC");
            // CN_T_CREATE is formatted without a null check, unlike the update, due and finish
            // dates below, which stay null when absent.
            project.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            project.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            project.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            project.CN_T_UPDATE = (row.GetValue("CN_T_UPDATE") == null) ? null : row.GetDateTime("CN_T_UPDATE").ToString("yyyy-MM-dd HH:mm:ss");
            project.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            project.CN_S_PM_ID = row.GetString("CN_S_PM_ID").Trim();
            project.CN_S_PM_NAME = row.GetString("CN_S_PM_NAME").Trim();
            project.CN_S_IMGFONT = row.GetString("CN_S_IMGFONT");
            project.CN_S_IMG_COLOR = row.GetString("CN_S_IMG_COLOR");
            project.CN_S_DEPART_ID = row.GetString("CN_S_DEPART_ID");
            project.CN_S_DEPART_NAME = row.GetString("CN_S_DEPART_NAME");
            project.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            project.CN_D_DUE = (row.GetValue("CN_D_DUE") == null) ? null : row.GetDateTime("CN_D_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            project.CN_D_FINISH = (row.GetValue("CN_D_FINISH") == null) ? null : row.GetDateTime("CN_D_FINISH").ToString("yyyy-MM-dd HH:mm:ss");

            //原值long_time_project
            project.CN_C_IS_LONG_TERM = row.GetString("CN_C_IS_LONG_TERM");
            //原值parent_project
            project.CN_G_PARENT_PRJ_ID = row.GetString("CN_G_PARENT_PRJ_ID");
            project.CN_C_PUBLIC = row.GetString("CN_C_PUBLIC");
            // A null template flag becomes "N", which the "Y" test in WorkAuditorDone reads as not
            // a template.
            project.CN_C_TEMPLATE = (row.GetString("CN_C_TEMPLATE") ?? "N");

            project.CN_S_PRJ_PHASE = row.GetString("CN_S_PRJ_PHASE");
            // A null progress value reads as "0". Otherwise the Int16 value is converted to text.
            project.CN_N_PROGRESS = (row.GetValue("CN_N_PROGRESS") == null) ? "0" : row.GetInt16("CN_N_PROGRESS").ToString();

            project.CN_S_LAST_ACTION = row.GetString("CN_S_LAST_ACTION");
            project.CN_T_LAST_ACTION = (row.GetValue("CN_T_LAST_ACTION") == null) ? null : row.GetDateTime("CN_T_LAST_ACTION").ToString("yyyy-MM-dd HH:mm:ss");
            project.CN_C_EVENT_OP_ACE = row.GetString("CN_C_EVENT_OP_ACE");

            //原值pri_cabinet

            project.CN_G_CABINET = row.GetString("CN_G_CABINET");
            project.CN_S_PLAN_STATE = row.GetString("CN_S_PLAN_STATE");

            // A null CN_N_MOD becomes "0".
            project.CN_N_MOD = (row.GetValue("CN_N_MOD") == null) ? "0" : row.GetInt16("CN_N_MOD").ToString();
            project.CN_S_CUR_PHASE = row.GetString("CN_S_CUR_PHASE");

            // A null analysis value becomes the empty JSON object "{}".
            project.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS") ?? "{}";
            project.CN_G_GROUP_ID = row.GetString("CN_G_GROUP_ID");
        }
        /// <summary>
        /// Copies one task row into a WorkInfo. Integer columns become strings, ids and names are
        /// trimmed, the owner id is lowercased, and dates use "yyyy-MM-dd HH:mm:ss". Null defaults
        /// differ by field: most counts get "0", CN_N_FROM_TYPE stays null, and CN_N_GAP_DAY and
        /// the last-dynamic fields get "".
        /// </summary>
        void Reader_Worktablelist(WorkInfo workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");//任务状态
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            workInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            workInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");

            // The project id and name are trimmed and default to "", so later checks on an empty
            // CN_G_PRJ_ID also treat a null as no project.
            workInfo.CN_G_PRJ_ID = (row.GetString("CN_G_PRJ_ID") ?? "").Trim();
            workInfo.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME") ?? "").Trim();
            workInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            workInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE").ToString();
            workInfo.CN_S_RES_ID = row.GetString("CN_S_RES_ID");
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");

            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME") ?? "").Trim();
            // The owner id is normalised the same way as in Reader_WDEvent: trimmed, lowercased,
            // and "" when null.
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            workInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");
            // These dates are read without a null check, while the plan and actual dates below are
            // guarded.
            workInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");

            workInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            workInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();

            workInfo.CN_T_PLAN_START = (row.GetValue("CN_T_PLAN_START") == null) ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_DUE_DATE = (row.GetValue("CN_D_DUE_DATE") == null) ? null : row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_PLAN_DUE = (row.GetValue("CN_D_PLAN_DUE") == null) ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_ACT_START = (row.GetValue("CN_T_ACT_START") == null) ? null : row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_SUBMIT = (row.GetValue("CN_T_SUBMIT") == null) ? null : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_FINISH = (row.GetValue("CN_T_FINISH") == null) ? null : row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            // CN_N_MOD is turned into the digits used as the log-table suffix, for example Int16 3
            // becomes "3".
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            workInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            workInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE").ToString();
            workInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS").ToString();
            // A missing last-dynamic time or text becomes "", not null.
            workInfo.CN_T_LAST_DYNAMIC = (row.GetValue("CN_T_LAST_DYNAMIC") == null) ? "" : row.GetDateTime("CN_T_LAST_DYNAMIC").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_LAST_DYNAMIC = (row.GetValue("CN_S_LAST_DYNAMIC") == null) ? "" : row.GetString("CN_S_LAST_DYNAMIC").Trim();

            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE").Trim();
            workInfo.CN_S_FULL_CODE = row.GetString("CN_S_FULL_CODE").Trim();
            workInfo.CN_N_WORK_UNIT = (row.GetValue("CN_N_WORK_UNIT") == null) ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString();
            workInfo.CN_N_PLAN_WH = (row.GetValue("CN_N_PLAN_WH") == null) ? "0" : row.GetInt32("CN_N_PLAN_WH").ToString();
            workInfo.CN_N_P_PERIOD = (row.GetValue("CN_N_P_PERIOD") == null) ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString();
            workInfo.CN_N_ACTUAL_WH = (row.GetValue("CN_N_ACTUAL_WH") == null) ? "0" : row.GetInt32("CN_N_ACTUAL_WH").ToString();

            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");//阶段原值PHASE
            // A null source type stays null rather than "0", so callers can tell a missing value
            // from zero.
            workInfo.CN_N_FROM_TYPE = (row.GetValue("CN_N_FROM_TYPE") == null) ? null : row.GetInt16("CN_N_FROM_TYPE").ToString(); ;
            workInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            workInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            workInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            workInfo.CN_N_GPT_ID = (row.GetValue("CN_N_GPT_ID") == null) ? "0" : row.GetInt32("CN_N_GPT_ID").ToString();//原值folder_id

            workInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");//父子任务或依赖任务ID
            workInfo.CN_S_CHECKER = (row.GetString("CN_S_CHECKER") ?? "").Trim();//审核人
            workInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");//审核人姓名
            workInfo.CN_S_PIC = (row.GetString("CN_S_PIC") ?? "").Trim();//创建人
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");//创建人姓名
            workInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");//审核人集合

            workInfo.CN_N_ANALYSIS = (row.GetValue("CN_N_ANALYSIS") == null) ? "0" : row.GetInt16("CN_N_ANALYSIS").ToString();//分析判断点
            workInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            workInfo.CN_S_TASK_SOURCE = row.GetString("CN_S_TASK_SOURCE") ?? "";
            workInfo.CN_G_PRO_TASK_ID = row.GetString("CN_G_PRO_TASK_ID") ?? "";
            // A null gap-day value becomes "", whereas the work-hour fields above default to "0".
            workInfo.CN_N_GAP_DAY = (row.GetValue("CN_N_GAP_DAY") == null) ? "" : row.GetInt32("CN_N_GAP_DAY").ToString();//任务最大延期天数
            // The Int16 value becomes plain digits, so 1 reads as "1", the form compared in
            // WorkAuditorDone.
            workInfo.CN_N_ACT_TYPE = row.GetInt16("CN_N_ACT_TYPE").ToString();//作业类型
            // CN_S_EXTDATA is read as stored, while WorkAuditorDone splits its own copy of this
            // field on semicolons to get task codes.
            workInfo.CN_S_EXTDATA = row.GetString("CN_S_EXTDATA");//查询扩展属性搜集类型
            workInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");//输出文件定义
            workInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");//输出文件规范ID
            workInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");//输出文件规范
            workInfo.CN_S_RELEASE_NOTE = row.GetString("CN_S_RELEASE_NOTE");//交付物文档发布说明
            workInfo.CN_G_PROCESS_ID = row.GetString("CN_G_PROCESS_ID");
            workInfo.CN_C_SHOW_PATH = row.GetString("CN_C_SHOW_PATH");
            workInfo.CN_S_PTASK_PATH = row.GetString("CN_S_PTASK_PATH");
        }
        #endregion
    }
}
