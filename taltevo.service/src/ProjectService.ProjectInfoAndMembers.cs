/*
 * Reads and writes project records for a project-management service, and wraps every result in a
 * Ret carrying code, msg and data. Read methods query the project, member, role, attention,
 * analysis, extended-attribute, task and log tables through the shared FluentData context db, and
 * map rows with Reader_ callbacks. Attention and event-setting writes run inside a transaction
 * opened on db. Member and supervision changes are not written to the database here: they are
 * formatted into RequestConfig request templates and sent to the ZenvitiaWebS service, whose
 * nErrCode decides the outcome. Every public method catches all exceptions and returns a failure
 * Ret instead of throwing.
 */
using FluentData;
using taltevo.service.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 得到当前项目过程分析
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectGetAnalysis_projid(string id,string name)
        {
            // The result object is filled in on every path. On success code is SUCCESS and data
            // holds the payload; on failure data is null and msg holds the text.
            Ret rst = new Ret();
            
            string sql = "select * from OI_PM_PRJ_ANALYSIS where CN_G_PRJ_ID='" + id + "'" ;
            try
            {
                // A parameterized query on CN_G_PRJ_ID that expects at most one analysis row.
                // Reader_PRJ_ANALYSIS copies the columns into a PRJ_ANALYSIS object. The name
                // argument plays no part in the query.
                PRJ_ANALYSIS AA = db.Select<PRJ_ANALYSIS>("*")
                              .From("OI_PM_PRJ_ANALYSIS")
                              .Where("CN_G_PRJ_ID=@id")
                              .Parameter("id", id)
                              .QuerySingle(Reader_PRJ_ANALYSIS);
                
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = AA;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                // The failure message joins the sql text and the full exception text, stack trace
                // included, for diagnosis.
                rst.msg = "得到项目数量失败(ProjectService.ProjectGetAnalysis_projid)，" + sql + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// A FluentData row mapper that turns every column into a string property. CN_N_PT and
        /// CN_N_PROGRESS are read as Int16, and CN_N_PE and CN_N_MEMBER as Int32, before ToString.
        /// A column whose database type does not match these readers makes the read throw, and the
        /// caller's catch reports UNKNOWN.
        /// </summary>
        private void Reader_PRJ_ANALYSIS(PRJ_ANALYSIS info, IDataReader row)
        {
            info.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            info.CN_N_PT = row.GetInt16("CN_N_PT").ToString();
            info.CN_N_PE = row.GetInt32("CN_N_PE").ToString();
            info.CN_S_PHASE_ANALYSIS = row.GetString("CN_S_PHASE_ANALYSIS");
            info.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            info.CN_N_MEMBER = row.GetInt32("CN_N_MEMBER").ToString();
            info.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            info.CN_S_TASK_COUNT = row.GetString("CN_S_TASK_COUNT");
            info.CN_S_TASK_TREND_DAY = row.GetString("CN_S_TASK_TREND_DAY");
            info.CN_S_TASK_TREND_WEEK = row.GetString("CN_S_TASK_TREND_WEEK");
            info.CN_S_TASK_TREND_TWOWEEK = row.GetString("CN_S_TASK_TREND_TWOWEEK");
            info.CN_S_TASK_TREND_MONTH = row.GetString("CN_S_TASK_TREND_MONTH");
            info.CN_S_EVENT_COUNT = row.GetString("CN_S_EVENT_COUNT");
            info.CN_S_EVENT_TREND_DAY = row.GetString("CN_S_EVENT_TREND_DAY");
            info.CN_S_EVENT_TREND_WEEK = row.GetString("CN_S_EVENT_TREND_WEEK");
            info.CN_S_EVENT_TREND_TWOWEEK = row.GetString("CN_S_EVENT_TREND_TWOWEEK");
            info.CN_S_EVENT_TREND_MONTH = row.GetString("CN_S_EVENT_TREND_MONTH");
        }
        /// <summary>
        /// 项目数量
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public Ret Count(List<string> where)
        {
            // Returns one count string per where clause, in the order the clauses were given. For
            // example, two clauses that match 12 and 3 projects yield ["12","3"]. An empty list
            // gives an empty result with SUCCESS.
            Ret rst = new Ret();
            try
            {
                List<string> res = new List<string>();
                foreach (string w in where)
                {
                    // Each clause is appended after "where" as raw SQL text, so it must be a
                    // complete, valid predicate on OI_PM_PRJ. If any clause fails, the whole call
                    // fails and no partial counts are returned.
                    int cnt = db.Sql("select count(1) from OI_PM_PRJ where " + w)
                        .QuerySingle<int>();
                    res.Add(cnt.ToString());
                }
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = res;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目数量失败(ProjectService.Count)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 得到项目名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectInfoName(string id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                // Curly braces are stripped so that "{abc}" and "abc" both match the stored
                // CN_G_ID.
                id = id.Replace("{", "").Replace("}", "");
                // with ( nolock ) reads without taking shared locks, so the name may come from
                // data that has not been committed yet.
                var prjname = db.Sql("SELECT CN_S_NAME FROM OI_PM_PRJ with ( nolock ) where CN_G_ID=@id")
                                    .Parameter("id", id)
                                    .QuerySingle<string>();
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = prjname;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目名称失败(ProjectService.ProjectInfoName)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 得到项目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectInfo(string id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                id = id.Replace("{", "").Replace("}", "");
                // Loads the project row and adds a constant column atten with value 0 for
                // Reader_Project. The related lists below are then attached to this object, so the
                // object must exist before they are set.
                var pr = db.Select<ProjectInfo>("*,0 atten")
                                .From("OI_PM_PRJ with ( nolock )")
                                .Where("CN_G_ID=@id")
                                .Parameter("id", id)
                                .QuerySingle(Reader_Project);
                // Members are sorted by CN_T_JOIN, so the earliest to join come first.
                pr.rel = db.Select<ProjectRelPsnInfo>("*")
                                .From("OI_PM_PRJ_MEMBER with ( nolock )")
                                .Where("CN_G_PRJ_ID=@id")
                                .OrderBy("CN_T_JOIN")
                                .Parameter("id", id)
                                .QueryMany(Reader_ProjectRelPsn);
                pr.role = db.Select<ProjectRoleInfo>("*")
                                .From("OI_PM_PRJ_ROLE with ( nolock )")
                                .Where("CN_G_PRJ_ID=@id")
                                .Parameter("id", id)
                                .QueryMany(Reader_ProjectRole);
                // Attention rows for the project are loaded for all users, not only the current
                // one.
                pr.project_atten = db.Sql("select * from OI_PM_PRJ_ATTENTION with ( nolock ) where CN_G_PRJ_ID=@id")
                                .Parameter("id", id)
                                .QueryMany<ProjectAttenInfo>(Reader_ProjectAtten);

                // rst is replaced by the Ret from ProjectProcess. If that call fails, its own code
                // and msg are returned unchanged and the loaded project is dropped. On success its
                // data becomes pr.process, and rst is then reset to carry pr.
                rst = ProjectProcess(id);
                if (rst.code != ResultCode.SUCCESS)
                {
                    return rst;
                }
                pr.process = rst.data;
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = pr;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目信息失败(ProjectService.ProjectInfo)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 得到项目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectDetail(string id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                // Unlike ProjectInfo, this method keeps id exactly as given, without stripping
                // braces or using nolock. It also loads events and leaves out attention and
                // process data.
                var pr = db.Select<ProjectInfo>("*,0 atten")
                                .From("OI_PM_PRJ")
                                .Where("CN_G_ID=@id")
                                .Parameter("id", id)
                                .QuerySingle(Reader_Project);
                //项目最近动态
                pr.project_event = db.Select<ProjectEventInfo>("*")
                                .From("OI_PM_PRJ_EVENT")
                                .Where("CN_G_PRJ_ID=@id and CN_S_STATE!='归档'")
                                .OrderBy("CN_T_CREATE desc")
                                .Parameter("id", id)
                                .QueryMany(Reader_ProjectEvent);
                //项目成员
                pr.rel = db.Select<ProjectRelPsnInfo>("*")
                                .From("OI_PM_PRJ_MEMBER")
                                .Where("CN_G_PRJ_ID=@id")
                                .OrderBy("CN_T_JOIN")
                                .Parameter("id", id)
                                .QueryMany(Reader_ProjectRelPsn);
                // Roles are loaded in the order the database returns them, since no OrderBy is
                // set.
                pr.role = db.Select<ProjectRoleInfo>("*")
                                .From("OI_PM_PRJ_ROLE")
                                .Where("CN_G_PRJ_ID=@id")
                                .Parameter("id", id)
                                .QueryMany(Reader_ProjectRole);
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = pr;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目信息失败(ProjectService.ProjectDetail)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 得到项目成员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectRelPsnList(string id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                // Braces are stripped before the lookup, as in ProjectInfoName.
                id = id.Replace("{", "").Replace("}", "");
                //项目成员
                var pr = db.Select<ProjectRelPsnInfo>("*")
                                .From("OI_PM_PRJ_MEMBER")
                                .Where("CN_G_PRJ_ID=@id")
                                .OrderBy("CN_T_JOIN")
                                .Parameter("id", id)
                                .QueryMany(Reader_ProjectRelPsn);

                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = pr;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目成员失败(ProjectService.ProjectRelPsnList)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 项目包含任务
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectWorkList(string id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                // Selects the project's tasks with nolock, newest first. It skips rows whose
                // CN_S_STATE is '归档' and rows whose CN_N_TASK_TYPE is '3'. id is used as given,
                // without stripping braces.
                var pr = db.Select<WorkInfo>("*")
                                .From("OI_TASK with ( nolock )")
                                .Where("CN_G_PRJ_ID=@id and CN_S_STATE!='归档'  and CN_N_TASK_TYPE!='3' ")
                                .OrderBy("CN_T_CREATE desc")
                                .Parameter("id", id)
                                .QueryMany(Reader_Work);
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = pr;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目任务列表失败(ProjectService.ProjectWorkList)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 得到项目中的管理员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret ProjectAdmin(string id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                id = id.Replace("{", "").Replace("}", "");
                // Combines the project's CN_S_PM_ID with the CN_S_M_ID of every member whose
                // CN_N_PR_TYPE is 4. UNION removes exact duplicates, so a manager who is also such
                // a member appears once.
                var pr = db.Sql("select CN_S_PM_ID from OI_PM_PRJ where CN_G_ID=@id " +
                    "union select CN_S_M_ID from OI_PM_PRJ_MEMBER where CN_G_PRJ_ID=@id and CN_N_PR_TYPE=4")
                                .Parameter("id", id)
                                .QueryMany<string>();
                // Each id is trimmed of surrounding whitespace. A NULL id in the result would make
                // Trim throw, and the method would then report UNKNOWN.
                pr = pr.ConvertAll(admin => { return admin.Trim(); });
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = pr;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目管理员失败(ProjectService.ProjectAdmin)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 项目关注
        /// </summary>
        /// <param name="id"></param>
        /// <param name="atten"></param>
        /// <returns></returns>
        public Ret ProjectAtten(string id, string atten)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                // The attention row belongs to the logged-in session user, taken from UserSession;
                // the caller cannot name another user.
                var userinfo = UserSession.CurrentInfo.User;
                // The delete and the optional insert share one transaction. If either Execute
                // throws, Commit is skipped and the context is disposed in finally.
                var context = db.UseTransaction(true);
                try
                {
                    // The current user's existing attention row is always deleted first. This
                    // keeps at most one row per project and user from this method, so repeating
                    // atten="1" does not create duplicates.
                    context.Sql("delete from OI_PM_PRJ_ATTENTION where CN_G_PRJ_ID=@id and CN_S_USER_LOGIN=@uid")
                        .Parameter("id", id)
                        .Parameter("uid", userinfo.ID)
                        .Execute();
                    // Only the exact string "1" re-inserts the row. Any other value, including
                    // null, leaves the project unfollowed.
                    if (atten == "1")
                    {
                        context.Insert("OI_PM_PRJ_ATTENTION")
                            .Column("CN_G_PRJ_ID", id)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_S_CREATOR_NAME", userinfo.Name)
                            .Column("CN_S_CREATOR", userinfo.ID)
                            .Column("CN_N_ORDER", "0")
                            .Column("CN_N_STATE", "1")
                            .Column("CN_S_USER_LOGIN", userinfo.ID)
                            .Column("CN_S_USER_NAME", userinfo.Name)
                            .Execute();
                    }
                    context.Commit();
                }
                finally
                {
                    if (context is System.IDisposable)
                        context.Dispose();
                }

                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = null;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "关注项目失败(ProjectService.ProjectAtten)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }

        /// <summary>
        /// 更新项目表中的CN_G_GROUP_ID
        /// </summary>
        /// <param name="id">项目id</param>
        /// <param name="group_id">CN_G_GROUP_ID</param>
        /// <returns></returns>
        public Ret ProjectUpdGroupID(string id, string group_id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "更新项目表失败，参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(group_id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "更新项目表失败，参数错误：group_id空";
                    rst.data = null;
                    return rst;
                }
                // Braces are stripped from group_id only. id is matched against CN_G_ID exactly as
                // given.
                group_id = group_id.Replace("{", "").Replace("}", "");

                // An id that matches no row updates nothing, and the call still returns SUCCESS
                // because the affected-row count is not checked.
                db.Update("OI_PM_PRJ")
                    .Column("CN_G_GROUP_ID", group_id)
                    .Where("CN_G_ID", id)
                    .Execute();

                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = null;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "更新项目表中的CN_G_GROUP_ID失败(ProjectService.ProjectUpdGroupID)," + e.ToString();
                rst.data = null;
            }

            return rst;
        }

        /// <summary>
        /// 得到项目扩展信息，报告信息、延迟节点信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret GetExtAttr(string id)
        {
            Ret rst = new Ret();
            try
            {
                // id is not checked for null here. A null id makes Replace throw, and the catch
                // returns DB_SELECT_ERROR.
                id = id.Replace("{", "").Replace("}", "");
                var dbs = db.Select<ExtattrGetInfo>("*")
                                .From("OI_PM_PRJ_EXTATTR");
                dbs = dbs.Where("CN_G_PRJ_ID =@id")
                                .Parameter("id", id);
                // Reader_eaInfo maps the single extended-attribute row for the project. This
                // lookup is the same one PrjPeSet performs.
                var info = dbs.QuerySingle(Reader_eaInfo);
                rst.code = ResultCode.SUCCESS;
                rst.data = info;
                rst.msg = "";
            }
            catch (Exception ex)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                // Only ex.Message is kept here, not the full exception text that the other read
                // methods record.
                rst.msg = "获取字典列表失败(ProjectService.GetExtAttr()：)" + ex.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// Copies the report, delay, event-setting and ECO columns of OI_PM_PRJ_EXTATTR into
        /// ExtattrGetInfo as strings. CN_S_PE_SET is the same column that SavePrjEventSet writes.
        /// </summary>
        private void Reader_eaInfo(ExtattrGetInfo info, IDataReader row)
        {
            info.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            info.CN_G_PAUDIT_REP = row.GetString("CN_G_PAUDIT_REP");
            info.CN_S_PAUDIT_REP_NAME = row.GetString("CN_S_PAUDIT_REP_NAME");
            info.CN_G_DELAY = row.GetString("CN_G_DELAY");
            info.CN_S_DELAY_NAME = row.GetString("CN_S_DELAY_NAME");
            info.CN_S_PE_SET = row.GetString("CN_S_PE_SET");
            info.CN_G_ECO_REP = row.GetString("CN_G_ECO_REP");
            info.CN_S_ECO_REP_NAME = row.GetString("CN_S_ECO_REP_NAME");
            info.CN_G_DELAY_REP = row.GetString("CN_G_DELAY_REP");
            info.CN_S_DELAY_REP_NAME = row.GetString("CN_S_DELAY_REP_NAME");
        }

        /// <summary>
        /// 项目详情的项目动态列表
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="task">任务选项 1:选上,0:没选上</param>
        /// <param name="evet">事件选项 1:选上,0:没选上</param>
        /// <param name="uid">选中用户id'</param>
        /// <returns></returns>
        public Ret ProjectDynamicList(string id, string start, string end, string task, string evet, string uid, string uname)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(start))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：start空";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(end))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "参数错误：end空";
                    rst.data = null;
                    return rst;
                }
                // Rows are limited to log entries whose CN_N_CONT_TYPE is '4' and whose content id
                // is the project. The filters below are appended with AND.
                var sqlWhere = "(CN_N_CONT_TYPE='4' AND CN_G_CONT_ID = @id)";
                // task="1" with evet="1" keeps TASK and EVET rows. task="1" with any other evet
                // keeps only TASK rows.
                if (task == "1")
                {
                    if (evet == "1")
                    {
                        sqlWhere += " AND (CN_S_CLASS_ID='TASK' OR CN_S_CLASS_ID='EVET')";
                    }
                    else
                    {
                        sqlWhere += " AND (CN_S_CLASS_ID='TASK')";
                    }
                }
                // task="0" with evet="1" keeps only EVET rows. Every other combination, such as
                // "0"/"0" or null values, adds no class filter and returns all classes.
                if (task == "0" && evet == "1")
                {
                    sqlWhere += " AND (CN_S_CLASS_ID='EVET')";
                }
                // The operator filter applies only when both uid and uname are non-empty, and it
                // then requires both to match.
                if (!String.IsNullOrEmpty(uid) && !String.IsNullOrEmpty(uname))
                {
                    sqlWhere += " AND (CN_S_OPERATOR_ID=@uid AND  CN_S_OPERATOR=@uname)";
                }
                // Both ends of the range are inclusive, and comparison is by calendar date only,
                // so any time on the end day is included. start and end must be strings the
                // database can convert to DATE.
                sqlWhere += " AND (CONVERT(DATE, CN_T_OPERATING) >=@start AND CONVERT(DATE, CN_T_OPERATING) <= @end)";
                // uid and uname are bound as "" when null, so the parameter list stays the same
                // whether or not the operator filter was appended. Results are ordered by
                // operation time, then operator id.
                var pr = db.Select<ProjectDynamicInfo>("*")
                                .From("OI_SYS_LOG")
                                .Where(sqlWhere)
                                .OrderBy(" CN_T_OPERATING,CN_S_OPERATOR_ID")
                                .Parameter("id", id)
                                .Parameter("uid", uid ?? "")
                                .Parameter("uname", uname ?? "")
                                .Parameter("start", start)
                                .Parameter("end", end)
                                .QueryMany(Reader_ProjectDynamic);
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = pr;
            }
            catch (Exception e)
            {
                rst.code = ResultCode.UNKNOWN;
                rst.msg = "得到项目动态失败(ProjectService.ProjectDynamicList)，" + e.ToString();
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 获取项目事件设置列表
        /// </summary>
        /// <returns></returns>
        public Ret PrjPeSet(string id)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.PrjPeSet()：参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                // Same lookup as GetExtAttr, but an empty id is rejected first with PARAM_ERROR
                // instead of causing an exception.
                id = id.Replace("{", "").Replace("}", "");
                var dbs = db.Select<ExtattrGetInfo>("*")
                                .From("OI_PM_PRJ_EXTATTR");
                dbs = dbs.Where("CN_G_PRJ_ID =@id")
                                .Parameter("id", id);
                var info = dbs.QuerySingle(Reader_eaInfo);
                rst.code = ResultCode.SUCCESS;
                rst.data = info;
                rst.msg = "";
            }
            catch (Exception ex)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "获取项目事件失败(ProjectService.PrjPeSet()：)" + ex.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 保存项目事件设置
        /// </summary>
        /// <param name="id"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public Ret SavePrjEventSet(string id,string info)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.SavePrjEventSet()：参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                // The info text is stored as given in CN_S_PE_SET, with no parsing or format
                // check.
                if (info == null || info == "")
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.SavePrjEventSet()：事件设置参数错误：info空";
                    rst.data = null;
                    return rst;
                }
                // The single update runs in its own transaction. An exception skips Commit, is
                // caught below and reported as DB_SELECT_ERROR.
                var context = db.UseTransaction(true);
                try
                {
                    // id is matched exactly as given. If the project has no OI_PM_PRJ_EXTATTR row,
                    // nothing is updated and SUCCESS is still returned.
                    context.Update("OI_PM_PRJ_EXTATTR")
                        .Column("CN_S_PE_SET", info)
                        .Where("CN_G_PRJ_ID", id)
                        .Execute();
                    context.Commit();
                }
                finally
                {
                    if (context is System.IDisposable)
                        context.Dispose();
                }
                rst.code = ResultCode.SUCCESS;
                rst.msg = "";
                rst.data = null;
            }
            catch (Exception ex)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "获取项目事件失败(ProjectService.SavePrjEventSet()：)" + ex.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 添加项目成员
        /// </summary>
        /// <param name="id"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        public Ret ProjectMemberAdd(string id, List<project_Member> member)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectMemberAdd()：参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                if (member == null)
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectMemberAdd()：参数错误：member空";
                    rst.data = null;
                    return rst;
                }
                // The id is wrapped in braces only when it has neither a leading nor a trailing
                // one. "abc" becomes "{abc}", while "{abc}" and "{abc" stay unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                var str = "";
                // One fragment per member is formatted from the Project_Member_Add_User template
                // with Login, Name, MemberType and Note, and the fragments are joined in list
                // order. An empty list produces an empty string, and the request is still sent.
                for (var i = 0; i < member.Count; i++)
                {
                    str += string.Format(RequestConfig.Project_Member_Add_User, member[i].Login, member[i].Name, member[i].MemberType, member[i].Note);
                }
                var userinfo = UserSession.CurrentInfo.User;
                // The outer template gets, in this order: the project id, the joined member
                // fragments, then the current user's ID, Name and SessionID. The placeholder order
                // in RequestConfig must follow this order.
                var xml = string.Format(RequestConfig.Project_Member_Add, id, str, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var gh = new ZenvitiaWebS.ZenvitiaWebS();
                // A new service client is created for each call. nErrCode 0 means success; any
                // other value returns WEBSERVICE_UNKNOWN_ERROR with the service's pszResult text.
                var response = gh.ProjectMemberAdd(xml);
                if (response.nErrCode == 0)
                {
                    rst.code = ResultCode.SUCCESS;
                    rst.msg = "";
                    rst.data = null;
                }
                else
                {
                    rst.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rst.msg = "ZenvitiaWebS.ProjectMemberAdd：" + response.pszResult;
                    rst.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, including a failed service call, are reported as
                // DB_SELECT_ERROR even though no database query runs in this method.
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "添加项目成员失败(ProjectService.ProjectMemberAdd()：)" + ex.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 添加监察成员
        /// </summary>
        /// <param name="id"></param>
        /// <param name="login"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Ret ProjectSupervisionAdd(string id,string login,string name,string type)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectSupervisionAdd()：参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(login))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectSupervisionAdd()：参数错误：login空";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(name))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectSupervisionAdd()：参数错误：name";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(type))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectSupervisionAdd()：参数错误：type空";
                    rst.data = null;
                    return rst;
                }
                // Same brace wrapping as ProjectMemberAdd: the id is changed only when both braces
                // are missing.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                var userinfo = UserSession.CurrentInfo.User;
                // Arguments fill Project_Supervision_Add in this order: id, login, name, type,
                // then the current user's ID, Name and SessionID. The values go into the template
                // as given.
                var xml = string.Format(RequestConfig.Project_Supervision_Add, id, login,name, type, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var gh = new ZenvitiaWebS.ZenvitiaWebS();
                // The outcome is decided only by nErrCode: 0 returns SUCCESS, and anything else
                // returns pszResult as the message.
                var response = gh.ProjectSupervisionAdd(xml);
                if (response.nErrCode == 0)
                {
                    rst.code = ResultCode.SUCCESS;
                    rst.msg = "";
                    rst.data = null;
                }
                else
                {
                    rst.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rst.msg = "ZenvitiaWebS.ProjectSupervisionAdd：" + response.pszResult;
                    rst.data = null;
                }
            }
            catch (Exception ex)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "添加监察成员失败(ProjectService.ProjectSupervisionAdd()：)" + ex.Message;
                rst.data = null;
            }
            return rst;
        }
        /// <summary>
        /// 删除监察成员
        /// </summary>
        /// <param name="id"></param>
        /// <param name="login"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Ret ProjectSupervisionRemove(string id, string login, string type)
        {
            Ret rst = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectSupervisionRemove()：参数错误：id空";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(login))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectSupervisionRemove()：参数错误：login空";
                    rst.data = null;
                    return rst;
                }
                if (String.IsNullOrEmpty(type))
                {
                    rst.code = ResultCode.PARAM_ERROR;
                    rst.msg = "ProjectService.ProjectSupervisionRemove()：参数错误：type空";
                    rst.data = null;
                    return rst;
                }
                // Same brace wrapping as the add methods, so add and remove send the project id in
                // the same form.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                var userinfo = UserSession.CurrentInfo.User;
                // Unlike the add request, this one carries no name. The placeholder order is id,
                // login, type, then the current user's ID, Name and SessionID.
                var xml = string.Format(RequestConfig.Project_Supervision_Remove, id, login, type, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var gh = new ZenvitiaWebS.ZenvitiaWebS();
                // A non-zero nErrCode becomes WEBSERVICE_UNKNOWN_ERROR. A thrown exception is
                // caught below and reported as DB_SELECT_ERROR.
                var response = gh.ProjectSupervisionRemove(xml);
                if (response.nErrCode == 0)
                {
                    rst.code = ResultCode.SUCCESS;
                    rst.msg = "";
                    rst.data = null;
                }
                else
                {
                    rst.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rst.msg = "ZenvitiaWebS.ProjectSupervisionRemove：" + response.pszResult;
                    rst.data = null;
                }
            }
            catch (Exception ex)
            {
                rst.code = ResultCode.DB_SELECT_ERROR;
                rst.msg = "删除监察成员失败(ProjectService.ProjectSupervisionRemove()：)" + ex.Message;
                rst.data = null;
            }
            return rst;
        }
    }
}
