/*
 * Handles project tasks and project templates: it pages and counts task rows, builds one level of
 * a task tree at a time, lists a task's attachments and asks another service for a numbered event
 * code. Each template pairs a row in OI_PM_PRJ_TEMPLATE with a project record that the
 * ZenvitiaWebS service creates. Creating a template calls that service first and then stores the
 * local row with the project id the service returned. Updating or deleting a template first loads
 * it through TemplateInfo to find that project id, then changes both tables in one local
 * transaction. Every public method returns a Ret holding code, msg and data, and turns any
 * exception into code UNKNOWN with the exception text in msg.
 */
using FluentData;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;
using taltevo.service.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.SessionState;

namespace taltevo.service
{
    /// <summary>
    /// 项目模板管理业务类
    /// </summary>
    public partial class ProjectService : DataService
    {        
        /// <summary>
        /// 项目任务列表
        /// </summary>
        /// <returns></returns>
        public Ret WorkTableList(string pindex, string psize, string sql, string order)
        {
            // Returns one page of OI_TASK rows, filtered by the caller's sql fragment and sorted
            // by order, together with paging totals in a ResultInfo. pindex and psize arrive as
            // strings: an empty one returns PARAM_ERROR before any query runs, and a non-numeric
            // one makes int.Parse throw, which the catch turns into UNKNOWN.
            Ret r = new Ret();
            try
            {                
                if (string.IsNullOrEmpty(pindex))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "参数错误：pindex空"; r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "参数错误：psize空"; r.data = null;
                    return r;
                }      
          
                // An empty order falls back to creation time, newest first, so pages always follow
                // a defined sort.
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_T_CREATE desc";
                }
                int p1 = int.Parse(pindex);
                int p2 = int.Parse(psize);
                // The page query and the count query use the same where text, so Records and
                // TotalPages describe the same rows as Body. If one filter is changed without the
                // other, the totals no longer match the page.
                List<WorkInfo> work = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where(sql).OrderBy(order).Paging(p1, p2).QueryMany(Reader_Work);
                int counts = db.Select<int>("count(1)").From("OI_TASK with ( nolock )").Where(sql).QuerySingle();
                ResultInfo re = new ResultInfo();
                // CurPage and PageSize echo the caller's strings unchanged rather than the parsed
                // numbers.
                re.CurPage = pindex;
                // Ceiling division: 45 rows with psize 10 give 45 % 10 = 5, so 4 + 1 = 5 pages. 40
                // rows give exactly 4, and 0 rows give 0. A psize of 0 throws
                // DivideByZeroException, which ends in the catch.
                re.TotalPages = (counts % p2 == 0 ? counts / p2 : counts / p2 + 1).ToString();
                re.PageSize = psize;
                re.Records = counts.ToString();
                re.Body = work;     
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = re;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目任务列表失败(ProjectService.WorkTableList)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 项目完成统计
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns></returns>
        public Ret DoneWorkStat(string where)
        {
            // Counts all tasks that match where, and the subset of those whose CN_S_STATE is '完成'
            // or '归档'. It returns both counts as one string, done first.
            Ret r = new Ret();
            try
            {
                // An empty where becomes 1=1, which matches every row, so the ratio then covers
                // the whole table.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }
                int counts = db.Sql("select count(1) from OI_TASK with ( nolock ) where " + where).QuerySingle<int>();
                // The caller's condition is wrapped in parentheses before the state test is ANDed
                // on, so an OR inside it cannot widen the state filter. Example: 3 finished tasks
                // out of 8 matching gives "3/8".
                int donecounts = db.Sql("select count(1) from OI_TASK with ( nolock ) where (" + where + ") and (CN_S_STATE='完成' or CN_S_STATE='归档')").QuerySingle<int>();              
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = donecounts + "/" + counts;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到任务统计失败(ProjectService.DoneWorkStat)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 得到任务树
        /// </summary>
        /// <param name="work_id">项目任务ID</param>
        /// <returns></returns>
        public Ret ProjectNavWork(string project_id, string work_id,string where = "1=1")
        {
            // Builds one level of a project's task tree. For each task at that level it returns
            // id, name, attachment count doc and child-task count nav. The extra where is applied
            // both to the tasks listed and to the children counted.
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(project_id))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "参数错误：project_id空"; r.data = null;
                    return r;
                }
                
                string sqlNav = "";
                // With no work_id the level is the project's root tasks, whose parent id is empty
                // or null. Otherwise it is the direct children of work_id.
                if (string.IsNullOrEmpty(work_id))
                {
                    // nav is a correlated subquery that counts the tasks whose parent is this row,
                    // filtered by the same where. It tells the caller whether a node has children
                    // to expand.
                    sqlNav = @"select CN_G_ID id,CN_S_NAME name,CN_N_ATTACHFILE doc,(select COUNT(1) from OI_TASK with ( nolock ) where CN_G_PTASK_ID=t.CN_G_ID and " + where + @") nav
                               from OI_TASK t with ( nolock ) 
                               where 
                               (CN_G_PTASK_ID='' or CN_G_PTASK_ID is null) and
                               CN_N_ATTACHFILE>0 and
                               CN_G_PRJ_ID=@id and
                               " + where;
                }
                else
                {
                    sqlNav = @"select CN_G_ID id,CN_S_NAME name,CN_N_ATTACHFILE doc,(select COUNT(1) from OI_TASK with ( nolock ) where CN_G_PTASK_ID=t.CN_G_ID and " + where + @") nav
                               from OI_TASK t with ( nolock ) 
                               where 
                               (CN_G_PTASK_ID=@tid) and
                               CN_N_ATTACHFILE>0 and
                               CN_G_PRJ_ID=@id and
                               " + where;
                }
                // Both @id and @tid are bound in either branch; the root-level query simply
                // doesn't reference @tid.
                List<ProjectNavWorkInfo> works = db.Sql(sqlNav).Parameter("id", project_id, DataTypes.Object, ParameterDirection.Input).Parameter("tid", work_id, DataTypes.Object, ParameterDirection.Input).QueryMany<ProjectNavWorkInfo>(Reader_ProjectNavWork);                
                // Keeps only rows that have attachments or children. doc and nav come back as
                // strings and are parsed here, so a non-numeric value throws into the catch.
                works = works.Where(work => { return int.Parse(work.doc) > 0 || int.Parse(work.nav) > 0; }).ToList();   
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = works;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到任务树失败(ProjectService.ProjectNavWork)，" + ex.ToString(); r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 得到项目文档
        /// </summary>
        /// <param name="project_id">项目ID</param>
        /// <param name="work_id">项任ID</param>
        /// <returns></returns>
        public Ret WorkDoc(string project_id, string work_id)
        {
            // Both ids must be non-empty or PARAM_ERROR is returned. The attachment query itself
            // is keyed only on the task id.
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(project_id))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "参数错误：project_id空"; r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(work_id))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "参数错误：work_id空"; r.data = null;
                    return r;
                }
                // Lists the task's OI_TASK_ATTACH rows flagged CN_C_ISOUT='Y'. A task with no such
                // rows yields an empty list with SUCCESS.
                List<WorkUpFileInfo> worksAttach = db.Select<WorkUpFileInfo>("*").From("OI_TASK_ATTACH")
                    .Where("CN_G_TASK_ID=@id and CN_C_ISOUT='Y'").Parameter("id", work_id, DataTypes.Object, ParameterDirection.Input).QueryMany(Reader_WorkUpFile);
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = worksAttach;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目文档失败(ProjectService.WorkDoc)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 得到编码
        /// </summary>
        /// <returns></returns>
        public Ret ProjectEventCode()
        {
            // Builds a prefix from the current local time: "E", then a two-digit year and
            // two-digit month, then "-". It passes the prefix, the category name and "5" to
            // TalteVoService.GetSysCode and returns that call's Ret unchanged. There is no
            // try/catch here, so an exception from it propagates to the caller.
            Ret r = new Ret();
            TalteVoService oiService = new TalteVoService();
            string eventcd = "E" + DateTime.Now.ToString("yyMM") + "-"; //项目事件编码
            r = oiService.GetSysCode("项目反馈", eventcd, "5");
            return r;
        }

        /// <summary>
        /// 新增项目模板
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        public Ret AddTemplate(ProjectTemplateInfo template)
        {
            // Works in two steps: it creates the remote project first and writes the local row
            // only when that succeeds, so a stored template always carries a project id. The
            // template id is taken from template.CN_G_ID as supplied, not generated here, and is
            // returned in data on success.
            Ret r = new Ret();
            try
            {
                // Takes the current user from the session. The creator, the modifier and the
                // session id sent to the service all come from this user.
                UserInfo userCenter = UserSession.CurrentInfo.User;
                DateTime date = DateTime.Now;
                string retid = template.CN_G_ID;
                // These positional arguments fill the RequestConfig.ProjectCreate placeholders.
                // Only the icon, colour, name and description come from the template, and the user
                // id and name appear twice. The rest are empty or fixed strings, so their order
                // must match the format exactly.
                string req = string.Format(RequestConfig.ProjectCreate, "", "", "", "", userCenter.ID, userCenter.Name, date, "", "", "",
                    template.CN_S_IMGFONT, template.CN_S_IMG_COLOR, "", "", "",
                    "", template.CN_S_NAME, template.CN_S_DESC, "", "", "",
                    "", "", "", userCenter.ID, userCenter.Name, userCenter.SessionID, "", "1","");
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse pstResponse = web.ProjectCreate(req);

                // nErrCode 0 means success. Any other value leaves nothing written locally and
                // returns the service's pszResult as msg.
                if (pstResponse.nErrCode == 0)
                {
                    // This transaction covers only the local insert; the remote project was
                    // created before it opens. If Execute throws, Commit is skipped and the
                    // exception reaches the catch.
                    using (IDbContext dbc = db.UseTransaction(true))
                    {
                        // pszResult holds the new project id, and its braces are stripped before
                        // storing, so "{ab-12}" is stored as "ab-12". A new template starts in
                        // state '编辑' with clone count 0. A null description, group or department
                        // id is stored as an empty string.
                        dbc.Insert("OI_PM_PRJ_TEMPLATE")
                            .Column("CN_G_ID", retid)
                            .Column("CN_G_PRJ_ID", pstResponse.pszResult.Replace("{", "").Replace("}", ""))
                            .Column("CN_S_NAME", template.CN_S_NAME)
                            .Column("CN_S_DESC", template.CN_S_DESC == null ? "" : template.CN_S_DESC)
                            .Column("CN_S_GROUP", template.CN_S_GROUP == null ? "" : template.CN_S_GROUP)
                            .Column("CN_T_CREATE", date)
                            .Column("CN_S_CREATOR", userCenter.ID)
                            .Column("CN_S_CREATOR_NAME", userCenter.Name)
                            .Column("CN_S_DEPART_ID", (userCenter.DeptID == null ? "" : userCenter.DeptID).Replace("{", "").Replace("}", ""))
                            .Column("CN_S_DEPART_NAME", userCenter.DeptName)
                            .Column("CN_T_UPDATE", date)
                            .Column("CN_S_MODIFIER", userCenter.ID)
                            .Column("CN_S_IMGFONT", template.CN_S_IMGFONT)
                            .Column("CN_S_IMG_COLOR", template.CN_S_IMG_COLOR)
                            .Column("CN_S_STATE", "编辑")
                            .Column("CN_N_CLONE_COUNT", "0")
                            .Column("CN_C_ACE", template.CN_C_ACE)
                            .Execute();
                        dbc.Commit();
                    }
                    r.code = ResultCode.SUCCESS; r.msg = ""; r.data = retid;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR; r.msg = pstResponse.pszResult; r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "新增项目模板失败(ProjectService.AddTemplate)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 更新项目模板
        /// </summary>
        /// <param name="id">项目模板ID</param>
        /// <param name="template"></param>
        /// <returns></returns>
        public Ret UpdTemplate(string id, ProjectTemplateInfo template)
        {
            // Updates a template and its linked project in order. It loads the template to find
            // its project id, renames the project through ProjectInfoUpdate, then updates the
            // template row and the OI_PM_PRJ row together. Any failing step returns at once, so
            // the later steps don't run.
            Ret r = new Ret();
            try
            {
                UserInfo userCenter = UserSession.CurrentInfo.User;
                DateTime date = DateTime.Now;
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "更新项目模板失败，参数错误：id空"; r.data = null;
                    return r;
                }
                // TemplateInfo's own error text is kept, with this method's context put in front.
                // r is reused, so on success its data holds the loaded template.
                r = TemplateInfo(id);
                if (r.code != ResultCode.SUCCESS)
                {
                    r.msg = "更新项目模板失败，" + r.msg; return r;
                }
                ProjectTemplateInfo templateI = r.data;
                //1项目名称同步修改
                List<UpdPrjInfo> upds = new List<UpdPrjInfo>();
                UpdPrjInfo upd1 = new UpdPrjInfo();
                upd1.name = "CN_S_NAME"; upd1.val = template.CN_S_NAME;
                upds.Add(upd1);                
                r = ProjectInfoUpdate(templateI.CN_G_PRJ_ID, upds);
                if (r.code != ResultCode.SUCCESS)
                {
                    return r;
                }                
                // The two updates below commit together or not at all. The ProjectInfoUpdate call
                // made before this point lies outside the transaction.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    dbc.Update("OI_PM_PRJ_TEMPLATE") // 2项目模板更新
                        .Column("CN_S_NAME", template.CN_S_NAME)
                        .Column("CN_S_DESC", template.CN_S_DESC == null ? "" : template.CN_S_DESC)
                        .Column("CN_S_GROUP",template.CN_S_GROUP == null ? "" : template.CN_S_GROUP)
                        .Column("CN_T_UPDATE", date)
                        .Column("CN_S_MODIFIER", userCenter.ID)
                        .Column("CN_S_IMGFONT", template.CN_S_IMGFONT)
                        .Column("CN_S_IMG_COLOR", template.CN_S_IMG_COLOR)
                        .Column("CN_C_ACE", template.CN_C_ACE)
                        .Where("CN_G_ID", id)
                        .Execute();
                    // The project row is found through the template's CN_G_PRJ_ID, not through the
                    // template id passed in.
                    dbc.Update("OI_PM_PRJ") //3项目更新
                        .Column("CN_S_NAME", template.CN_S_NAME)
                        .Column("CN_S_DESC", template.CN_S_DESC)                        
                        .Column("CN_T_UPDATE", date)
                        .Column("CN_S_MODIFIER", userCenter.ID)
                        .Column("CN_S_IMGFONT", template.CN_S_IMGFONT)
                        .Column("CN_S_IMG_COLOR", template.CN_S_IMG_COLOR)                        
                        .Where("CN_G_ID", templateI.CN_G_PRJ_ID)
                        .Execute();
                    dbc.Commit();
                }
                // code and msg are reset here because r last held the ProjectInfoUpdate result;
                // data becomes the template id.
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = id;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "新增项目模板失败(ProjectService.AddTemplate)，" + ex.ToString(); r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 项目操作
        /// </summary>
        /// <param name="id">项目模板ID（不对应项目ID）</param>
        /// <param name="state">项目模板状态</param>
        /// <returns></returns>
        public Ret ProjectTempSetState(string id, string state)
        {
            // Sends a state change for a project template to the ZenvitiaWebS service. Nothing is
            // written locally, and data is null in every outcome.
            Ret re = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    re.code = ResultCode.PARAM_ERROR; re.msg = "ProjectTempSetState参数：id为空"; re.data = null;
                    return re;
                }
                if (string.IsNullOrEmpty(state))
                {
                    re.code = ResultCode.PARAM_ERROR; re.msg = "ProjectTempSetState参数：state为空"; re.data = null;
                    return re;
                }
                // Wraps the id in braces only when it neither starts with "{" nor ends with "}".
                // So "abc" becomes "{abc}", while "{abc}", "{abc" and "abc}" pass through
                // unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo userCenter = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                // The request is built from the id, the state and the session user's id, name and
                // session id, in the order the ProjectTemp_SetState format expects.
                string req = string.Format(RequestConfig.ProjectTemp_SetState, id, state, userCenter.ID, userCenter.Name, userCenter.SessionID);
                ZenvitiaWebS.COIResponse pstResponse = web.ProjectTempSetState(req);

                if (pstResponse.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS; re.msg = ""; re.data = null;
                }
                else
                {
                    // The service's message is prefixed with the name of the call so the caller
                    // can tell where it came from.
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR; re.msg = "ZenvitiaWebS.ProjectTemp_SetState：" + pstResponse.pszResult; re.data = null;
                }
            }
            catch (Exception ex)
            {
                re.code = ResultCode.UNKNOWN; re.msg = "添加仲裁日志失败(projectService.ArbitItemAddLog)：" + ex.ToString(); re.data = null;
            }
            return re;
        }       
        /// <summary>
        /// 公共
        /// </summary>
        /// <returns></returns>
        public Ret TemplateDefine()
        {
            // Collects lookup data for editing templates into one dictionary: active code
            // definitions under "code", the class list from NetDiskWebS under "class" and the
            // existing template groups under "group".
            Ret r = new Ret();
            try
            {
                UserInfo userCenter = UserSession.CurrentInfo.User;
                // Only code definitions with CN_N_STATE=1 are included.
                List<PMCodeDefInfo> codes = db.Sql(@"select CN_G_ID,CN_S_NAME from OI_CODE_DEF where CN_N_STATE=1")
                    .QueryMany<PMCodeDefInfo>(Reader_PMCodeDef);
                Dictionary<string, object> define = new Dictionary<string, object>();
                List<PMClassDefInfo> classes = new List<PMClassDefInfo>();
                NetDiskWebS.NetDiskWebS web = new NetDiskWebS.NetDiskWebS();
                // The arguments are placed in the order of the ClassGetListNoAuth placeholders;
                // the user id, name and session id come from the session.
                string req = string.Format(RequestConfig.ClassGetListNoAuth, "1", "项目", "0", "1", userCenter.ID, userCenter.Name, userCenter.SessionID);
                NetDiskWebS.COIResponse getResponse = web.ClassGetList(req);
                // A successful call with an empty result leaves classes as an empty list rather
                // than null. A failed call returns WEBSERVICE_UNKNOWN_ERROR at once and discards
                // the codes already read.
                if (getResponse.nErrCode == 0)
                {
                    if (!string.IsNullOrEmpty(getResponse.pszResult))
                    {
                        // pszResult is expected to be a JSON array of class entries; malformed
                        // JSON throws into the catch.
                        classes = JsonConvert.DeserializeObject<List<PMClassDefInfo>>(getResponse.pszResult);
                    }
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR; r.msg = getResponse.pszResult; r.data = null;
                    return r;
                }
                // GROUP BY yields each distinct group once, and templates with a null group
                // collapse into a single entry.
                List<PMGroupDefInfo> gs = db.Sql(@"select CN_S_GROUP from OI_PM_PRJ_TEMPLATE group by CN_S_GROUP")
                    .QueryMany<PMGroupDefInfo>(Reader_PMGroupDef);

                define.Add("code", codes);
                define.Add("class", classes);
                define.Add("group", gs);
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = define;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目模板的参数信息失败，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 项目模板分组
        /// </summary>
        /// <returns></returns>
        public Ret TemplateGroup()
        {
            // Returns each distinct CN_S_GROUP with the number of templates in it. For example,
            // two templates in group A and one with no group give A:2 and null:1.
            Ret r = new Ret();
            try
            {
                List<ProjectTemplateGroupInfo> group = db.Sql(@"select CN_S_GROUP name,count(1) 'count' from OI_PM_PRJ_TEMPLATE group by CN_S_GROUP")
                    .QueryMany<ProjectTemplateGroupInfo>(Reader_ProjectTemplateGroup);                
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = group;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目模板的分组失败(ProjectService.TemplateGroup)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 项目模板列表
        /// </summary>
        /// <param name="group">项目模板组名,为空""时查询所有项目模板</param>
        /// <returns></returns>
        public Ret TemplateList(string group)        
        {
            // Returns, without paging, the templates whose group equals the given name.
            Ret r = new Ret();
            try
            {
                string where = "CN_S_GROUP=@group";
                // When group is null or empty, the condition becomes "CN_S_GROUP=@group or
                // CN_S_GROUP is null". An empty string then matches rows with an empty group as
                // well as rows with no group. The group value always goes in as a parameter; only
                // this fixed clause text is joined to the SQL.
                if(string.IsNullOrEmpty(group))
                {
                    where += " or CN_S_GROUP is null";
                }
                List<ProjectTemplateInfo> list = new List<ProjectTemplateInfo>();
                    list = db.Sql(@"select * from OI_PM_PRJ_TEMPLATE where " + where).Parameter("group", group, DataTypes.Object, ParameterDirection.Input)
                        .QueryMany<ProjectTemplateInfo>(Reader_ProjectTemplate);                              
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = list;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目模板列表失败(ProjectService.TemplateList)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 项目模板列表
        /// </summary>
        /// <param name="group">项目模板组名,空""时查询所有项目模板</param>
        /// <param name="pindex">当前页码</param>
        /// <param name="psize">每页记录数量</param>
        /// <returns></returns>
        public Ret TemplateList(string pindex, string psize, string group)
        {
            // Paged version of the group listing. It checks pindex and psize, builds the same
            // group condition and returns the page plus totals in a ResultInfo.
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "得到项目模板列表失败，参数错误：pindex空"; r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "得到项目模板列表失败，参数错误：psize空"; r.data = null;
                    return r;
                }

                string where = "CN_S_GROUP=@group";
                if (string.IsNullOrEmpty(group))
                {
                    where += " or CN_S_GROUP is null";
                }
                int p1 = int.Parse(pindex);
                int p2 = int.Parse(psize);
                // Pages are sorted by CN_T_CREATE ascending, oldest template first.
                List<ProjectTemplateInfo> list = db.Select<ProjectTemplateInfo>("*").From("OI_PM_PRJ_TEMPLATE")
                    .Where(where).Parameter("group", group, DataTypes.Object, ParameterDirection.Input).Paging(p1, p2).OrderBy("CN_T_CREATE")
                    .QueryMany(Reader_ProjectTemplate);
                // The count uses the same condition and parameter as the page query, so the totals
                // match the filter behind Body.
                int counts = db.Sql(@"select count(1) from OI_PM_PRJ_TEMPLATE where " + where)
                    .Parameter("group", group, DataTypes.Object, ParameterDirection.Input).QuerySingle<int>();

                ResultInfo re = new ResultInfo();
                re.CurPage = pindex;
                // Same ceiling division as the task list: 7 templates with psize 3 give 7 % 3 = 1,
                // so 2 + 1 = 3 pages.
                re.TotalPages = (counts % p2 == 0 ? counts / p2 : counts / p2 + 1).ToString();
                re.PageSize = psize;
                re.Records = counts.ToString();
                re.Body = list;
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = re;                
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目模板列表失败(ProjectService.TemplateList)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 项目模板信息
        /// </summary>
        /// <param name="id">项目模板ID</param>
        /// <returns></returns>
        public Ret TemplateInfo(string id)
        {
            // Looks up one template by its own id CN_G_ID. UpdTemplate and DelTemplate rely on it
            // to learn the linked project id.
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "得到项目模板信息失败，参数错误：id空"; r.data = null;
                    return r;
                }
                ProjectTemplateInfo list = db.Sql(@"select * from OI_PM_PRJ_TEMPLATE where CN_G_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .QuerySingle<ProjectTemplateInfo>(Reader_ProjectTemplate);
                // SUCCESS is set as soon as the query returns without throwing; data is whatever
                // the reader mapped from the row.
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = list;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目模板信息失败(ProjectService.TemplateInfo)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 项目模板信息2
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <returns></returns>
        public Ret TemplateInfo2(string id)
        {
            // Same lookup as TemplateInfo, but keyed on the linked project id CN_G_PRJ_ID, so a
            // template can be found from its project.
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "得到项目模板信息失败，参数错误：id空"; r.data = null;
                    return r;
                }
                ProjectTemplateInfo list = db.Sql(@"select * from OI_PM_PRJ_TEMPLATE where CN_G_PRJ_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .QuerySingle<ProjectTemplateInfo>(Reader_ProjectTemplate);
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = list;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "得到项目模板信息失败(ProjectService.TemplateInfo)，" + ex.ToString(); r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 项目模板删除
        /// </summary>
        /// <param name="id">项目模板ID</param>
        /// <returns></returns>
        public Ret DelTemplate(string id)
        {
            // Removes a template and retires its project. It loads the template to get the project
            // id and checks that ProjectInfo succeeds for that project. Then, in one transaction,
            // it marks the project deleted, clears related rows, deletes the template and shelves
            // the project's tasks.
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR; r.msg = "删除项目模板失败，参数错误：id空"; r.data = null;
                    return r;
                }
                // The template must be read before anything is deleted, because the project id is
                // known only from its row.
                r = TemplateInfo(id);
                if (r.code != ResultCode.SUCCESS)
                {
                    r.msg = "删除项目模板失败，" + r.msg; r.data = null;
                    return r;
                }
                ProjectTemplateInfo template = r.data;
                r = this.ProjectInfo(template.CN_G_PRJ_ID);
                if (r.code != ResultCode.SUCCESS)
                {
                    r.msg = "删除项目模板失败，" + r.msg; r.data = null;
                    return r;
                }
                ProjectInfo proj = r.data;
                // All five writes commit together. An exception in any of them skips Commit and
                // reaches the catch.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    // The project row is kept and only its state is set to '删除', whereas the
                    // template row below is deleted outright.
                    dbc.Update("OI_PM_PRJ") //1删除项目
                        .Column("CN_S_STATE", "删除")
                        .Where("CN_G_ID", template.CN_G_PRJ_ID)
                        .Execute();
                    // Only OI_GH_NEW_ARRIVE rows of object type 3 for this project are removed;
                    // rows of other types stay.
                    dbc.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=3 and CN_G_PRJ_ID=@id").Parameter("id", template.CN_G_PRJ_ID, DataTypes.Object, ParameterDirection.Input).Execute();//2
                    dbc.Sql(@"delete from OI_PM_PRJ_TEMPLATE where CN_G_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).Execute();//3
                    // The OI_PM_PRJ_T_ACE rows are keyed by the template id, not the project id.
                    dbc.Sql(@"delete from OI_PM_PRJ_T_ACE where CN_G_PRJT_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).Execute();//4    
                    // Every task of the project, whatever its current state, is set to '搁置', and
                    // the note records the project deletion as the reason.
                    dbc.Update("OI_TASK") //5搁置项目任务
                        .Column("CN_S_STATE", "搁置")
                        .Column("CN_S_NOTE", "项目删除")
                        .Where("CN_G_PRJ_ID", template.CN_G_PRJ_ID)
                        .Execute();
                    
                    dbc.Commit();
                }
                r.code = ResultCode.SUCCESS; r.msg = ""; r.data = null;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN; r.msg = "删除项目失败(ProjectService.DelTemplate)，" + ex.ToString(); r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Row mapper that fills only the taker id, taker name and submit count of a WorkInfo. It
        /// expects the query to return these three columns by name, and reads the submit count as
        /// an integer but stores it as a string.
        /// </summary>
        void Reader_Work_count(WorkInfo workInfo, IDataReader row)
        {
            workInfo.CN_S_TAKEON_ID = row.GetString("CN_S_TAKEON_ID");
            workInfo.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            workInfo.CN_N_SUBMIT_COUNT = row.GetInt32("CN_N_SUBMIT_COUNT").ToString();
            
        }
    }
}
