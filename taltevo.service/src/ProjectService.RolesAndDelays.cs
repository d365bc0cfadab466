/*
 * Manages project roles and their members in the OI_PM_PRJ_ROLE and OI_PM_PRJR_MEMBER tables, and
 * task delay applications in OI_TASK_DELAY_APPLY and related tables, through the FluentData
 * context in db, plus one web-service call that withdraws a delay. Every method returns a Ret:
 * PARAM_ERROR for a failed input check, SUCCESS with data, or UNKNOWN with the exception text when
 * anything throws. Multi-row writes open a transaction with UseTransaction and commit only after
 * all statements ran. Delay applications move through CN_N_STATE: Delay writes 0 and revises rows
 * still at '0', DelaySubCount counts those, and PrjAelayApplyUpd sets a row to "2".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using FluentData;
using taltevo.service.ZenvitiaWebS;
using Newtonsoft.Json;
namespace taltevo.service
{
    //项目服务
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// Renames one role of a project after checking that no role of that project already
        /// carries the new title.
        /// </summary>
        public Ret ProjectUpdRole(string id, string role_id, string title)//修改项目角色标题
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "更新项目角色名失败，参数错误：id空";
                    c.data = null;
                    return c;
                }
                if (String.IsNullOrEmpty(role_id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "更新项目角色名失败，参数错误：role_id空";
                    c.data = null;
                    return c;
                }
                if (String.IsNullOrEmpty(title))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "更新项目角色名失败，参数错误：title空";
                    c.data = null;
                    return c;
                }
                // The count covers every role in the project, including the one being renamed, so
                // renaming a role to its current title also returns PARAM_ERROR.
                int cnt = db.Sql("select count(1) from OI_PM_PRJ_ROLE where CN_G_PRJ_ID=@id and CN_S_ROLE_NAME=@name").Parameter("id", id).Parameter("name", title).QuerySingle<int>();
                if (cnt > 0)
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "更新项目角色名失败，项目角色名已存在";
                    c.data = null;
                    return c;
                }
                // Both the project id and the role id must match. An unknown role_id updates no
                // row, and the method still returns SUCCESS.
                db.Sql("update OI_PM_PRJ_ROLE set CN_S_ROLE_NAME=@name where CN_G_PRJ_ID=@id and CN_G_ID=@role_id").Parameter("id", id).Parameter("role_id", role_id).Parameter("name", title).Execute();
                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = null;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "更新项目角色名失败(ProjectService.ProjectUpdRole)，" + e;
                c.data = null;
            }

            return c;
        }
        /// <summary>
        /// Adds members to a role, one OI_PM_PRJR_MEMBER row per entry in psn, each with CN_C_PRP
        /// set to "N". Existing members are not checked, so repeating a person adds another row. An
        /// empty psn commits nothing and returns SUCCESS.
        /// </summary>
        public Ret ProjectRoleAddPsn(string id, string role_id, List<ProjectRolePsnReqInfo> psn)//项目角色增加成员
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "增加项目角色成员失败，参数错误：id空";
                    c.data = null;
                    return c;
                }
                if (String.IsNullOrEmpty(role_id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "增加项目角色成员失败，参数错误：role_id空";
                    c.data = null;
                    return c;
                }
                if (psn == null)
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "增加项目角色成员失败，参数错误：psn空";
                    c.data = null;
                    return c;
                }
                // The local db shadows the field: base.db is the plain context and the
                // using-scoped one carries the transaction, so all inserts below share it.
                using (IDbContext db = base.db.UseTransaction(true))
                {
                    foreach (ProjectRolePsnReqInfo i in psn)
                    {
                        db.Insert("OI_PM_PRJR_MEMBER")
                            .Column("CN_G_PRJ_ID", id)
                            .Column("CN_G_ROLE_ID", role_id)
                            .Column("CN_S_M_NAME", i.name)
                            .Column("CN_S_M_ID", i.id)
                            .Column("CN_C_PRP", "N")
                            .Execute();
                    }

                    // Commit runs only after every insert succeeded; an exception skips it and
                    // jumps to the catch block.
                    db.Commit();
                }

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = null;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "增加项目角色成员失败(ProjectService.ProjectRoleAddPsn)，" + e;
                c.data = null;
            }

            return c;
        }

        public Ret ProjectRole(string id)//得到项目角色列表
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }
                // Lists all roles of the project ordered by CN_G_ID, each row mapped through
                // Reader_ProjectRole. A project with no roles gives an empty list under SUCCESS.
                List<ProjectRoleInfo> res = db.Select<ProjectRoleInfo>("*")
                    .From("OI_PM_PRJ_ROLE")
                    .Where("CN_G_PRJ_ID=@id")
                    .Parameter("id", id)
                    .OrderBy("CN_G_ID")
                    .QueryMany(Reader_ProjectRole);

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = res;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到项目角色列表失败(ProjectService.ProjectRole)，" + e;
                c.data = null;
            }

            return c;
        }

        /// <summary>
        /// For a template project, inserts the names in role that the project does not yet have as
        /// roles. It returns a dictionary from each new role GUID to its name. For other projects
        /// it inserts nothing and returns an empty dictionary.
        /// </summary>
        public Ret ProjectAddTemplateRoleNotExists(string id, List<string> role)//添加模板/项目没有的角色
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "新增项目角色失败，参数错误：id空";
                    c.data = null;
                }

                // c is replaced by ProjectInfo's result, whose data must carry the project's role
                // list and CN_C_TEMPLATE flag. A failing result is returned with a prefixed
                // message.
                c = ProjectInfo(id);
                if (c.code != ResultCode.SUCCESS)
                {
                    c.msg = "新增项目角色失败，" + c.msg;
                    return c;
                }

                // The cast relies on ProjectInfo placing a ProjectInfo object in data on success.
                ProjectInfo prj = (ProjectInfo)(c.data);
                List<string> need_add_role_list = new List<string>();

                // If either list is null, nothing is compared and need_add_role_list stays empty,
                // so the result is SUCCESS with an empty dictionary.
                if (prj.role != null && role != null)
                {
                    foreach (string i in role)
                    {
                        bool bExists = false;
                        foreach (ProjectRoleInfo j in prj.role)
                        {
                            // Names are compared after trimming both sides, but duplicates in
                            // need_add_role_list are checked on the untrimmed text. Example: with
                            // existing role "B" and input "A", " A", "B", both "A" and " A" are
                            // queued and inserted.
                            if (i.Trim() == j.CN_S_ROLE_NAME.Trim())
                            {
                                bExists = true;
                                break;
                            }
                        }
                        if (bExists == false)
                        {
                            if (!need_add_role_list.Contains(i))
                            {
                                need_add_role_list.Add(i);
                            }
                        }
                    }
                }

                Dictionary<string, string> dic = new Dictionary<string, string>();

                // The template flag must be exactly "Y". With nothing to add, no transaction is
                // opened.
                if ("Y" == prj.CN_C_TEMPLATE && need_add_role_list.Count > 0)
                {
                    using (IDbContext db = base.db.UseTransaction(true))
                    {
                        foreach (string i in need_add_role_list)
                        {
                            // Each new role gets a fresh GUID as CN_G_ID, which also serves as its
                            // dictionary key, so keys are distinct per inserted row.
                            string guid = Guid.NewGuid().ToString();
                            db.Insert("OI_PM_PRJ_ROLE")
                                   .Column("CN_G_ID", guid)
                                   .Column("CN_G_PRJ_ID", id)
                                   .Column("CN_S_ROLE_NAME", i)
                                   .Execute();
                            dic.Add(guid, i);
                        }

                        db.Commit();
                    }
                }

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = dic;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "新增项目角色失败(ProjectService.ProjectAddRoleNotExists)，" + e;
                c.data = null;
            }

            return c;
        }

        /// <summary>
        /// Resolves a role by project and exact role name, then returns that role's members from
        /// OI_PM_PRJR_MEMBER.
        /// </summary>
        public Ret ProjectRoleNameList(string id,string name)//得到项目角色成员
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }
                if (String.IsNullOrEmpty(name))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：name空";
                    c.data = null;
                    return c;
                }

                // The role is looked up by the name as given. The trimming used in
                // ProjectAddTemplateRoleNotExists does not apply here, so a name with extra spaces
                // finds no role.
                ProjectRoleInfo role = db.Select<ProjectRoleInfo>("*")
                    .From("OI_PM_PRJ_ROLE")
                    .Where("CN_G_PRJ_ID=@id")
                    .AndWhere("CN_S_ROLE_NAME=@name")
                    .Parameter("id", id)
                    .Parameter("name", name)
                    .OrderBy("CN_G_ID")
                    .QuerySingle(Reader_ProjectRole);
                // An unknown role name is not an error: it returns SUCCESS with an empty member
                // list, the same as a role without members.
                if (role == null)
                {
                    c.code = ResultCode.SUCCESS;
                    c.msg = "";
                    c.data = new List<ProjectRolePsnInfo>();
                    return c;
                }

                // Members are matched by project id and the found role's CN_G_ID, not by name.
                List<ProjectRolePsnInfo> p = db.Select<ProjectRolePsnInfo>("*")
                    .From("OI_PM_PRJR_MEMBER")
                    .Where("CN_G_PRJ_ID=@id")
                    .AndWhere("CN_G_ROLE_ID=@roleid")
                    .Parameter("id", id)
                    .Parameter("roleid", role.CN_G_ID)
                    .QueryMany(Reader_ProjectRolePsn);

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = p;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到项目角色列表失败(ProjectService.ProjectRoleNameList)，" + e;
                c.data = null;
            }

            return c;
        }

        /// <summary>
        /// Sets CN_N_STATE to "2" on the delay application whose CN_G_ID equals id. An id matching
        /// no row still returns SUCCESS.
        /// </summary>
        public Ret PrjAelayApplyUpd(string id)//修改项目延期状态
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }

                // A single update still runs in a transaction and is written only when Commit is
                // reached.
                using (IDbContext db = base.db.UseTransaction(true))
                {
                    db.Update("OI_TASK_DELAY_APPLY")
                        .Column("CN_N_STATE", "2")
                        .Where("CN_G_ID", id)
                        .Execute();

                    db.Commit();
                }

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = null;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到项目角色列表失败(ProjectService.ProjectRoleNameList)，" + e;
                c.data = null;
            }

            return c;
        }

        /// <summary>
        /// Reads one delay application by its own CN_G_ID from OI_TASK_DELAY_APPLY.
        /// </summary>
        public Ret DelayApplyInfo(string id)//得到延期任务信息
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }

                // All braces are stripped before matching, so "{abc}" and "abc" find the same row.
                id = id.Replace("{", "").Replace("}", "");
                string sql = "CN_G_ID=@id";
                DelayInfo p = db.Select<DelayInfo>("*").From("OI_TASK_DELAY_APPLY").Where(sql).Parameter("id", id).QuerySingle(Reader_DelayEvent);

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = p;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到延期任务信息失败(ProjectService.DelayApplyInfo)，" + e;
                c.data = null;
            }

            return c;
        }

        public Ret DelayApplyET(string id)//得到延期任务信息
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }

                // Ids are brace-stripped the same way as in DelayApplyInfo, and are then matched
                // against CN_G_DELAY_ID in OI_TASK_DELAY_ET.
                id = id.Replace("{", "").Replace("}", "");
                string sql = "CN_G_DELAY_ID=@id";
                DelayApplyET p = db.Select<DelayApplyET>("*").From("OI_TASK_DELAY_ET").Where(sql).Parameter("id", id).QuerySingle(Reader_DelayEventET);

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = p;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到延期任务信息失败(ProjectService.DelayApplyET)，" + e;
                c.data = null;
            }

            return c;
        }

        /// <summary>
        /// Returns one page of delay applications, plus paging totals wrapped in a ResultInfo. The
        /// filter sql is a WHERE fragment supplied by the caller and used without parameters.
        /// </summary>
        public Ret DelayTableList(string pindex, string psize, string sql, string order)//得到项目延期列表
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(pindex))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：pindex空";
                    c.data = null;
                    return c;
                }
                if (String.IsNullOrEmpty(psize))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：psize空";
                    c.data = null;
                    return c;
                }
                if (String.IsNullOrEmpty(order))
                {
                    // With no order given, the newest applications come first.
                    order = " CN_T_CREATE desc";
                }
                // int.Parse throws on a non-numeric pindex or psize, which ends in the catch block
                // as UNKNOWN.
                int index = int.Parse(pindex);
                int size = int.Parse(psize);
                // The page query names its columns explicitly and maps them through
                // Reader_DelayEventGrid. The other delay reads select every column through
                // Reader_DelayEvent.
                List<DelayInfo> p = db.Select<DelayInfo>("CN_G_ID ,CN_G_PRJ_ID ,CN_T_CREATE ,CN_S_CREATOR ,CN_S_CREATOR_ID ," +
                              "CN_S_REASON  ,CN_S_DELAY_TYPE ,CN_N_STATE ,CN_G_TASK_ID ,CN_S_TASK_NAME ,CN_D_PLAN_DUE ,CN_D_NEW_DUE ,"
                              + " CN_D_NEW_START  ,CN_S_TASK_TAKEON_NAME ,CN_S_REQ_CODE  ,CN_D_PLAN_START ,CN_S_RELATED , CN_G_PROF_ID ,"
                              + "CN_G_PROCESS_ID ,CN_C_PLAN_TASK ,CN_S_TASK_CODE ,CN_S_FILE_NAME ,CN_C_DO_CHG , CN_S_PHASE ,"
                              + "CN_S_LIST_REASON , CN_S_PRJ_NAME,CN_G_ARBIT_ITEM,CN_N_DELAY_DAY ")
                              .From("OI_TASK_DELAY_APPLY").Where(sql).OrderBy(order)
                              .Paging(index, size).QueryMany(Reader_DelayEventGrid);
                // The count uses the same filter as the page query, so Records and TotalPages
                // describe the whole filtered set.
                int cnt = db.Select<int>("count(1)").From("OI_TASK_DELAY_APPLY").Where(sql).QuerySingle();

                ResultInfo res = new ResultInfo();
                res.CurPage = pindex;
                // TotalPages rounds up: 23 rows with size 10 gives 23 / 10 + 1 = 3, 20 rows gives
                // 2, and 0 rows gives 0. CurPage and PageSize echo the input strings.
                res.TotalPages = (cnt % size == 0 ? cnt / size : cnt / size + 1).ToString();
                res.PageSize = psize;
                res.Records = cnt.ToString();
                res.Body = p;

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = res;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到项目任务列表失败(ProjectService.DelayTableList)，" + e;
                c.data = null;
            }

            return c;
        }
        
        public Ret DelaySubCount(string id)//提交待审查的项目延期个数
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }

                // Counts the project's applications still at state '0', the state Delay writes for
                // new rows.
                string sql = "CN_G_PRJ_ID=@id AND CN_N_STATE='0'";
                // Unlike the caller-supplied filters below, the project id here is bound as a
                // parameter.
                int cnt = db.Select<int>("count(1)").From("OI_TASK_DELAY_APPLY").Where(sql).Parameter("id", id).QuerySingle();


                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = cnt;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到项目延期列表失败(ProjectService.DelaySubCount)，" + e;
                c.data = null;
            }

            return c;
        }

        public Ret NeetDeprExamDelayCount(string sql)//得到需要项目科室审查个数
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(sql))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：sql空";
                    c.data = null;
                    return c;
                }
                // sql is the whole WHERE clause, supplied by the caller and used as given with no
                // parameters.
                int cnt = db.Select<int>("count(1)").From("OI_TASK_DELAY_APPLY").Where(sql).QuerySingle();

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = cnt;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到项目延期列表失败(ProjectService.NeetDeprExamDelayCount)，" + e;
                c.data = null;
            }

            return c;
        }

        public Ret WorkDelayList(string sql) //得到项目延期任务列表
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(sql))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：sql空";
                    c.data = null;
                    return c;
                }
                // Matching applications are returned oldest first, each mapped through
                // Reader_DelayEvent.
                string order = "CN_T_CREATE asc";
                List<DelayInfo> p = db.Select<DelayInfo>("*").From("OI_TASK_DELAY_APPLY").Where(sql).OrderBy(order).QueryMany(Reader_DelayEvent);

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = p;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到延期任务失败 (ProjectService.WorkDelayLis)，" + e;
                c.data = null;
            }

            return c;
        }

        /// <summary>
        /// 保存延期任务
        /// </summary>
        /// <param name="id">项目GUID</param>
        /// <param name="ganttinfo">任务</param>
        public Ret Delay(string id,List<ProjectGanttTaskInfo> ganttinfo)//保存延期任务
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }
                // An empty list returns SUCCESS with data "" before the session user is read or a
                // transaction is opened. A null ganttinfo throws here and ends as UNKNOWN.
                if (ganttinfo.Count <= 0)
                {
                    c.code = ResultCode.SUCCESS;
                    c.msg = "";
                    c.data = "";
                    return c;
                }

                WorkService work_service = new WorkService();
                UserInfo user = UserSession.CurrentInfo.User;

                using (IDbContext db = base.db.UseTransaction(true))
                {
                    foreach (ProjectGanttTaskInfo item in ganttinfo)
                    {
                        // Start and Finish are parsed with Convert.ToDateTime and re-emitted as
                        // "yyyy-MM-dd HH:mm:ss" text, which both the update and the insert store.
                        // An unparseable value throws, so the commit is skipped.
                        DateTime start_dt = Convert.ToDateTime(item.Start);
                        DateTime finish_dt = Convert.ToDateTime(item.Finish);
                        string start = start_dt.ToString("yyyy-MM-dd HH:mm:ss");
                        string due = finish_dt.ToString("yyyy-MM-dd HH:mm:ss");
                        string sql_1 = "CN_G_PRJ_ID=@prj_id AND CN_G_TASK_ID=@task_id AND CN_N_STATE='0'";
                        // The pending-application lookup goes through base.db, the context outside
                        // the transaction, while the writes go through the transactional db.
                        DelayInfo p = base.db.Select<DelayInfo>("*").From("OI_TASK_DELAY_APPLY").Where(sql_1).Parameter("prj_id", id).Parameter("task_id", item.UID).QuerySingle(Reader_DelayEvent);
                        //当提交列表中的项已经存在于延期列表中，则更新建延期任务之时间
                        if (p != null)
                        {
                            // A task that already has an application at state '0' only gets its
                            // new start and due dates replaced; no second row is inserted for it.
                            db.Sql("update OI_TASK_DELAY_APPLY set CN_D_NEW_START=@start,CN_D_NEW_DUE=@due where CN_G_ID=@id")
                                .Parameter("start", start)
                                .Parameter("due", due)
                                .Parameter("id", p.CN_G_ID)
                                .Execute();
                            continue;
                        }

                        Ret res_task_info = new Ret();
                        // For a new application, the task's id, name, planned due date and owner
                        // name are copied from WorkService.GetInfo. Its data is dynamic, so these
                        // members are resolved at run time.
                        res_task_info = work_service.GetInfo(item.UID, true);

                        string task_id = res_task_info.data.CN_G_ID;
                        string name = res_task_info.data.CN_S_NAME;
                        string plan_due = res_task_info.data.CN_D_PLAN_DUE;
                        string takeon_name = res_task_info.data.CN_S_TAKEON_NAME;
                       
                        // New rows start at state 0, with an empty reason and delay type and the
                        // current local time as creation time.
                        db.Insert("OI_TASK_DELAY_APPLY")
                           .Column("CN_G_ID", Guid.NewGuid().ToString())
                           .Column("CN_G_PRJ_ID", id)
                           .Column("CN_S_CREATOR_ID", user.ID)
                           .Column("CN_S_CREATOR", user.Name)
                           .Column("CN_T_CREATE", DateTime.Now)
                           .Column("CN_S_REASON", "")
                           .Column("CN_S_DELAY_TYPE", "")
                           .Column("CN_N_STATE", 0)
                           .Column("CN_G_TASK_ID", task_id)
                           .Column("CN_S_TASK_NAME", name)
                           .Column("CN_D_PLAN_DUE", plan_due)
                           .Column("CN_D_NEW_DUE", due)
                           .Column("CN_D_NEW_START", start)
                           .Column("CN_S_TASK_TAKEON_NAME", takeon_name)
                           .Execute();

                    }
                    // One commit covers every update and insert made in the loop.
                    db.Commit();
                }

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = "";
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "保存延期任务失败 (ProjectService.Delay)，" + e;
                c.data = null;
            }

            return c;
        }

        public Ret DelayProjectProcess(string id)//得到项目的延期审批流程
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "得到计划审核列表失败，参数错误：id空";
                    c.data = null;
                    return c;
                }

                // Returns the project's audit definition whose CN_N_AUDIT_TYPE is '1', mapped by
                // Reader_ProjectProcess.
                ProjectProcessInfo prc = db.Sql("select * from OI_PM_PRJ_AUDIT_DEF where CN_G_PRJ_ID=@id AND CN_N_AUDIT_TYPE='1'")
                                            .Parameter("id", id)
                                            .QuerySingle<ProjectProcessInfo>(Reader_ProjectProcess);

                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = prc;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到计划审核列表失败(ProjectService.DelayProjectProcess)，" + e;
                c.data = null;
            }

            return c;
        }

        public Ret DelayTaskRepeal(string id, string note)//延期任务撤销
        {
            Ret c = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "参数错误：id空";
                    c.data = null;
                    return c;
                }
                // Braces are added only when id has neither a leading "{" nor a trailing "}", the
                // same rule as in ProjectVerGetList.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                // The withdrawal is sent under the identity of the current session user, read from
                // UserSession.
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS zenvitia_webs = new ZenvitiaWebS.ZenvitiaWebS();
                // The Task_Delay_Repeal template receives id, user ID, name, session ID and note
                // in that order. note is not checked and may be null or empty.
                string inp = string.Format(RequestConfig.Task_Delay_Repeal,
                                            id, user.ID, user.Name, user.SessionID, note);
                COIResponse res = zenvitia_webs.TaskDelayRepeal(inp);

                // Only nErrCode 0 counts as success; otherwise pszResult is passed back in msg.
                if (res.nErrCode == 0)
                {
                    c.code = ResultCode.SUCCESS;
                    c.msg = "";
                    c.data = null;
                }
                else
                {
                    c.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    c.msg = "ZenvitiaWebS.Task_Delay_Repeal：" + res.pszResult;
                    c.data = null;
                }
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "延期任务撤销失败(ProjectService.DelayTaskRepeal)，" + e;
                c.data = null;
            }

            return c;
        }


    }
}
