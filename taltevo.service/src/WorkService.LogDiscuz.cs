/*
 * Serves a task's activity log and comment thread, and lists the projects that appear on tasks.
 * Each task-scoped method first checks its string arguments, then calls GetInfo to load the task.
 * If that lookup fails, its Ret is passed back unchanged. If it succeeds, its CN_N_MOD value is
 * appended to the table name, so reads and writes go to the matching OI_TASK_LOG_ or
 * OI_TASK_DISCUSS_ table. WorkLogDT pages through the days that have log entries, and WorkLog then
 * lists one day's entries. Failures come back as Ret codes, with any exception caught into
 * ResultCode.UNKNOWN.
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
        /// 得到任务动态
        /// </summary>
        /// <param name="task_id">任务ID</param>
        /// <param name="pindex">当前页</param>
        /// <param name="psize">每页记录数</param>
        /// <param name="desc">1倒序，2正序</param>
        /// <returns></returns>
        public Ret WorkLogDT(string task_id, string pindex, string psize, string desc)
        {
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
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

                // int.Parse throws on non-numeric page values, and the catch below turns that into
                // ResultCode.UNKNOWN, not PARAM_ERROR.
                int cur_pindex = int.Parse(pindex);
                int cur_psize = int.Parse(psize);
                // SQL Server style 23 renders CN_T_CREATE as yyyy-mm-dd, so sorting is by calendar
                // day. Only desc equal to "1" puts the newest day first; any other value, null
                // included, sorts oldest first.
                string cur_desc = "CONVERT(varchar(100),CN_T_CREATE,23) desc";
                if (desc != "1") cur_desc = "CONVERT(varchar(100),CN_T_CREATE,23)";

                // The local ret is replaced by GetInfo's result, and its data is then read
                // dynamically for CN_N_MOD.
                ret = GetInfo(task_id, false);
                if (ret.code != ResultCode.SUCCESS)
                    return ret;

                string db_name = ret.data.CN_N_MOD;
                // Grouping on the day string and the task ID gives one row per day with log
                // entries, so a page holds days, not individual log rows. Reader_WorkLogDT maps
                // each grouped row.
                List<WorkLogDTInfo> list = db.Select<WorkLogDTInfo>("CONVERT(varchar(100),CN_T_CREATE,23) dt,CN_G_TASK_ID task_id,@order _order")
                    .From("OI_TASK_LOG_" + db_name)
                    .Where("CN_G_TASK_ID=@id")
                    .Paging(cur_pindex, cur_psize)
                    .GroupBy("CONVERT(varchar(100),CN_T_CREATE,23),CN_G_TASK_ID")
                    .OrderBy(cur_desc)
                    .Parameter("id", task_id)
                    .Parameter("order", desc)
                    .QueryMany<WorkLogDTInfo>(Reader_WorkLogDT);

                // The total counts distinct days for the task, the same unit the query above pages
                // over, so TotalPages below is measured in days.
                int records = db.Sql("select distinct CONVERT(varchar(100),CN_T_CREATE,23) from OI_TASK_LOG_" + db_name + " where CN_G_TASK_ID=@id")
                    .Parameter("id", task_id)
                    .QueryMany<string>().Count;

                ResultInfo info = new ResultInfo();
                info.CurPage = pindex;
                // This is ceiling division. 23 days at psize 10 gives 23 % 10 = 3, so 23 / 10 + 1
                // = 3 pages. 20 days gives exactly 2 pages, and no days gives 0.
                info.TotalPages = ((records % cur_psize == 0) ? (records / cur_psize) : (records / cur_psize + 1)).ToString();
                info.PageSize = psize;
                info.Records = records.ToString();
                info.Body = list;

                // This reuses the Ret that came from GetInfo, so code, msg and data are all
                // overwritten with the paged result.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = info;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务动态失败(WorkService.WorkLog)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 得到任务动态
        /// </summary>
        /// <param name="task_id">任务ID</param>
        /// <param name="dt">yyyy-MM-dd</param>
        /// <param name="desc">1倒序，2正序</param>
        /// <returns></returns>
        public Ret WorkLog(string task_id, string dt, string desc)
        {
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
                    ret.data = null;
                    return ret;
                }
                // dt is compared as text with CN_T_CREATE formatted yyyy-mm-dd, so the month and
                // day need leading zeros or no rows match.
                if (string.IsNullOrEmpty(dt))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：dt空";
                    ret.data = null;
                    return ret;
                }

                // Within the chosen day, entries are ordered by full timestamp, and desc "1" puts
                // the latest first.
                string cur_desc = "CN_T_CREATE desc";
                if (desc != "1") cur_desc = "CN_T_CREATE";

                ret = GetInfo(task_id, false);
                if (ret.code != ResultCode.SUCCESS)
                    return ret;

                string db_name = ret.data.CN_N_MOD;
                string task_name = ret.data.CN_S_NAME;
                // The task name from GetInfo is bound as a parameter and comes back as
                // CN_S_TASK_TITLE on every row, so callers need no second lookup. Rows whose
                // CN_S_OPERATE is 版本 are left out of the day's list.
                List<WorkLogInfo> list = db.Select<WorkLogInfo>("*,@task_name CN_S_TASK_TITLE")
                    .From("OI_TASK_LOG_" + db_name)
                    .Where("CN_G_TASK_ID=@id and CN_S_OPERATE!='版本'")
                    .AndWhere("CONVERT(varchar(100),CN_T_CREATE,23)=@dt")
                    .OrderBy(cur_desc)
                    .Parameter("id", task_id)
                    .Parameter("task_name", task_name)
                    .Parameter("dt", dt)
                    .QueryMany<WorkLogInfo>(Reader_WorkLog);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务动态失败(WorkService.WorkLog)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 我工作中的相关项目列表
        /// </summary>
        /// <param name="where">where语句</param>
        /// <returns></returns>
        public Ret WorkProjectList(string where)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Distinct over the id and name pair returns each project once, however many tasks
                // refer to it, and skips tasks with an empty project ID or name. The where
                // argument is appended as SQL text, so it must be a complete condition. The nolock
                // hint lets the read go ahead without waiting on other transactions' locks.
                List<WorkProjectInfo> list = db.Select<WorkProjectInfo>("distinct CN_G_PRJ_ID id,CN_S_PRJ_NAME name")
                    .From("OI_TASK with ( nolock )")
                    .Where("CN_G_PRJ_ID!='' AND CN_S_PRJ_NAME!=''")
                    .AndWhere(where)
                    .QueryMany<WorkProjectInfo>(Reader_WorkProject);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务相关项目列表失败(WorkService.WorkProjectList)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 新增一条跟踪记录
        /// </summary>
        /// <param name="task_id">任务ID</param>
        /// <param name="desc">跟踪说明</param>
        /// <returns></returns>
        public Ret AddDiscuz(string task_id, string desc)
        {
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
                    ret.data = null;
                    return ret;
                }

                ret = GetInfo(task_id, false);
                if (ret.code != ResultCode.SUCCESS)
                    return ret;

                // This is the same CN_N_MOD the log methods read, here reached through a WorkInfo
                // cast, and it picks the discussion table.
                string db_name = ((WorkInfo)ret.data).CN_N_MOD;
                UserInfo user = UserSession.CurrentInfo.User;

                // The GUID is made here, not by the database, so it can be handed back to the
                // caller as the new comment's ID.
                string id = System.Guid.NewGuid().ToString();
                // The insert and the CN_N_DISCUS increment run in one transaction and are
                // committed together, which keeps the task's comment counter in step with its
                // discussion rows. An exception before Commit skips it and lands in the catch.
                using (var tx = db.UseTransaction(true))
                {
                    tx.Insert("OI_TASK_DISCUSS_" + db_name)
                            .Column("CN_G_ID", id)
                            .Column("CN_G_TASK_ID", task_id)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_S_CREATOR", user.Name)
                            .Column("CN_S_CREATOR_ID", user.ID)
                            .Column("CN_S_CONTENT", desc)
                            .Execute();

                    // The counter is on the shared OI_TASK table, not the module-specific one. It
                    // is raised in SQL from its stored value rather than read and rewritten here.
                    tx.Sql("update OI_TASK set CN_N_DISCUS=CN_N_DISCUS+1 where CN_G_ID=@id")
                            .Parameter("id", task_id)
                            .Execute();

                    tx.Commit();
                }
                
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // On success, data holds only the new comment's GUID string.
                ret.data = id;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增评论失败(WorkService.AddDiscuz)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 任务评论列表
        /// </summary>
        /// <param name="task_id">任务ID</param>
        /// <param name="pindex">当前页</param>
        /// <param name="psize">每页记录数</param>
        /// <returns></returns>
        public Ret Discuz(string task_id, string pindex, string psize)
        {
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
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

                ret = GetInfo(task_id, false);
                if (ret.code != ResultCode.SUCCESS)
                    return ret;

                string db_name = ((WorkInfo)ret.data).CN_N_MOD;
                UserInfo user = UserSession.CurrentInfo.User;
                int index = 1;
                int size = 10;
                int.TryParse(pindex, out index);
                int.TryParse(psize, out size);

                // Comments come newest first, paged with the parsed index and size, and
                // Reader_WorkDiscuz maps each row.
                List<WorkDiscuzInfo> list = db.Select<WorkDiscuzInfo>("*")
                        .From("OI_TASK_DISCUSS_" + db_name)
                        .Where("CN_G_TASK_ID=@id")
                        .Parameter("id", task_id)
                        .OrderBy("CN_T_CREATE desc")
                        .Paging(index, size)
                        .QueryMany<WorkDiscuzInfo>(Reader_WorkDiscuz);


                // Unlike WorkLogDT, this total counts individual comment rows, so the page count
                // below is in comments. For example, 11 rows at size 10 gives 2 pages, and 0 rows
                // gives 0.
                int records = db.Sql("select count(1) from OI_TASK_DISCUSS_" + db_name + " where CN_G_TASK_ID=@id")
                    .Parameter("id", task_id)
                    .QuerySingle<int>();

                ResultInfo info = new ResultInfo();
                // CurPage and PageSize repeat the caller's raw strings, not the parsed numbers.
                info.CurPage = pindex;
                info.TotalPages = ((records % size == 0) ? (records / size) : (records / size + 1)).ToString();
                info.PageSize = psize;
                info.Records = records.ToString();
                info.Body = list;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = info;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到评论列表失败(WorkService.Discuz)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
    }
}
