/*
 * Serves the task screens with iteration lists, closing, process details, task lists and counts,
 * state and type updates, and tag edits. Each method returns a Ret whose code, msg and data carry
 * either the result or the error text. Iteration, closing and process calls go through web service
 * proxies: the id is wrapped in braces, a RequestConfig template is filled with it and the session
 * user's ID, name and session ID, and the XML reply is read. The rest query or change the OI_TASK,
 * OI_TASK_ATTACH, OI_TASK_EXTATTR and OI_TASK_TAG_DEF tables through the shared FluentData db
 * context. Every method catches its own exceptions, so callers only need to inspect ret.code.
 */
using FluentData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;

namespace taltevo.service
{
    public partial class WorkService : DataService
    {
        /// <summary>
        /// 得到任务迭代列表
        /// </summary>
        /// <param name="task_id">任务ID</param>
        /// <returns>任务迭代列表</returns>
        public Ret TaskGetIteration(string task_id)
        {
            // Every exit returns this one object. The catch block overwrites its fields, so a
            // failure at any step gives code UNKNOWN with the full exception text in msg instead
            // of throwing to the caller.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
                    ret.data = null;
                    return ret;
                }
                // An id is wrapped only when it has neither brace. "abc" becomes "{abc}" and
                // "{abc}" stays as it is. "{abc" also stays unchanged, because it already starts
                // with a brace.
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    task_id = "{" + task_id + "}";
                }
                // The signed-in user is read from the session, and the request sends this user's
                // ID, name and session ID along with the task id.
                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();//请求用户信息
                // The template is filled in this order: task_id, the fixed "0", user ID, user name
                // and session ID. The template's placeholder positions must match these five
                // arguments.
                string req_t = string.Format(RequestConfig.Task_GetIterationList, task_id, "0", u.ID, u.Name, u.SessionID);
                ZenvitiaWebS.COIResponse re = ws.TaskGetIterationList(req_t);
                // nErrCode 0 is the only success signal. On any other value, pszResult holds the
                // service's error text, and that text is passed back in msg.
                if (re.nErrCode == 0)
                {
                    XmlDocument doc = XmlFun.newDoc(re.pszResult);
                    // When XmlFun.newDoc returns null, the call still reports SUCCESS with data
                    // null rather than an empty list. GetProcessInfo reports XML_LOAD_ERROR in the
                    // same situation.
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    //获取节点列表
                    XmlNodeList xn = doc.SelectNodes("//Body/Task");
                    List<WorkIterationInfo> list = new List<WorkIterationInfo>();
                    if (xn != null)
                    {
                        foreach (XmlNode node in xn)
                        {
                            // The element path only matches elements, so the cast yields an
                            // XmlElement for every node in the list.
                            XmlElement xe = node as XmlElement;
                            WorkIterationInfo o = new WorkIterationInfo();
                            // Attribute values are copied as strings with no parsing, so
                            // CreateTime and IsActive keep the service's own text.
                            o.ID = XmlFun.selectAttributValue(xe, "ID");
                            o.Code = XmlFun.selectAttributValue(xe, "Code");
                            o.CreatorName = XmlFun.selectAttributValue(xe, "CreatorName");
                            o.CreateTime = XmlFun.selectAttributValue(xe, "CreateTime");
                            o.IsActive = XmlFun.selectAttributValue(xe, "IsActive");
                            list.Add(o);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskGetIterationList：" + re.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务迭代列表失败(WorkService.TaskGetIteration)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 结办
        /// </summary>
        /// <param name="task_id">任务ID</param>
        /// <param name="isfinish">是否结办（0：否；1；是）</param>
        /// <param name="causer">结办人ID，如果是0或是负办人自己结办，则causer=0</param>
        /// <returns></returns>
        public Ret TaskClose(string task_id, string isfinish, string causer)
        {
            // This one object is returned on every path, and the catch block fills it with UNKNOWN
            // and the exception text.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(task_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：task_id空";
                    ret.data = null;
                    return ret;
                }
                // Only emptiness is checked here. isfinish and causer are sent to the service
                // unchanged, so any rule on their values is applied by the service.
                if (string.IsNullOrEmpty(isfinish))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：isfinish空";
                    ret.data = null;
                    return ret;
                }
                // The same brace rule applies as in TaskGetIteration: only an id with neither
                // brace is wrapped.
                if (!task_id.StartsWith("{") && !task_id.EndsWith("}"))
                {
                    task_id = "{" + task_id + "}";
                }
                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();//请求用户信息
                // This template takes six arguments: task_id, isfinish, causer, then the user's
                // ID, name and session ID. A null causer is formatted by string.Format as an empty
                // string.
                string req_t = string.Format(RequestConfig.Task_Close, task_id, isfinish, causer, u.ID, u.Name, u.SessionID);
                ZenvitiaWebS.COIResponse re = ws.TaskClose(req_t);
                // The reply carries no payload that is used here. Success returns data null, and
                // only nErrCode decides the outcome.
                if (re.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_Close：" + re.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务迭代列表失败(WorkService.TaskGetIteration)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到流程信息
        /// </summary>
        /// <param name="id">任务ID</param>
        public Ret GetProcessInfo(string id)
        {
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // The same brace rule applies: an id with neither brace is wrapped, and anything
                // else is sent as it is.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo u = UserSession.CurrentInfo.User;
                // This call uses the workflow web service proxy instead of the task one. Its
                // template takes id, the fixed "0", then the user's ID, name and session ID.
                WorkFlowWebS.WorkFlowWebS ws = new WorkFlowWebS.WorkFlowWebS();//请求用户信息
                string req_t = string.Format(RequestConfig.Process_GetInfo, id, "0", u.ID, u.Name, u.SessionID);
                WorkFlowWebS.COIResponse re = ws.ProcessGetInfo(req_t);
                if (re.nErrCode == 0)
                {
                    XmlDocument doc = XmlFun.newDoc(re.pszResult);
                    // A null document is reported as XML_LOAD_ERROR with the raw reply appended to
                    // msg, so the caller can see what the service sent back.
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load失败(WorkFlowWebS.ProcessGetInfo)" + re.pszResult;
                        ret.data = null;
                        return ret;
                    }
                    // Only the first Process element in the reply is read. The scalar fields come
                    // from its attributes, while Name, Desc, ProcessJson and Content come from
                    // child node values through selectNodeValue.
                    XmlElement xe = doc.SelectSingleNode("//Process") as XmlElement;
                    WFProcessInfo wf = new WFProcessInfo();
                    wf.ID = XmlFun.selectAttributValue(xe, "ID");
                    wf.Code = XmlFun.selectAttributValue(xe, "Code");
                    wf.Type = XmlFun.selectAttributValue(xe, "Type");
                    wf.ActionType = XmlFun.selectAttributValue(xe, "ActionType");
                    wf.FromType = XmlFun.selectAttributValue(xe, "FromType");
                    wf.Status = XmlFun.selectAttributValue(xe, "Status");
                    wf.Urgent = XmlFun.selectAttributValue(xe, "Urgent");
                    wf.Important = XmlFun.selectAttributValue(xe, "Important");
                    wf.Creator = XmlFun.selectAttributValue(xe, "Creator");
                    wf.CreatorName = XmlFun.selectAttributValue(xe, "CreatorName");
                    wf.CreateTime = XmlFun.selectAttributValue(xe, "CreateTime");
                    wf.DepartID = XmlFun.selectAttributValue(xe, "DepartID");
                    wf.DepartName = XmlFun.selectAttributValue(xe, "DepartName");
                    wf.Name = XmlFun.selectNodeValue(xe, "Name");
                    wf.Desc = XmlFun.selectNodeValue(xe, "Desc");
                    wf.ProcessJson = XmlFun.selectNodeValue(xe, "ProcessJson");
                    wf.Content = XmlFun.selectNodeValue(xe, "Content");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wf;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProcessGetInfo：" + re.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike the other methods in this class, only e.Message is kept here, not the
                // full e.ToString() text.
                ret.msg = "得到流程信息失败(WorkService.GetProcessInfo())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到下级任务
        /// </summary>
        /// <param name="id">任务ID</param>
        public Ret GetNavWork(string id)
        {
            // Here braces are stripped instead of added, so "{abc}" and "abc" both query
            // CN_G_PTASK_ID = 'abc'. The query returns the direct children ordered by CN_T_CREATE.
            // Each child carries a nav column that counts that child's own children.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                //判断参数
                id = id.Replace("{", "").Replace("}", "");
                //构造查询语句
                string sql = "select *,(select count(1) from OI_TASK with ( nolock ) where CN_G_PTASK_ID=t.CN_G_ID) nav from OI_TASK t  with ( nolock ) where CN_G_PTASK_ID=@id order by CN_T_CREATE";
                //进行查询
                List<WorkInfo> lst = db.Sql(sql)
                                       .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                                       .QueryMany<WorkInfo>(Reader_Work1);
                // Each child then gets its attachment rows from OI_TASK_ATTACH in a separate
                // parameterised query keyed on its CN_G_ID. That means one extra database round
                // trip per child task.
                if (lst != null)
                {
                    foreach (WorkInfo w in lst)
                    {
                        //构造查询语句
                        w.upfile = db.Select<WorkUpFileInfo>("*")
                                     .From("OI_TASK_ATTACH with ( nolock )")
                                     .Where("CN_G_TASK_ID=@id")
                                     .Parameter("id", w.CN_G_ID, DataTypes.Object, ParameterDirection.Input)
                                     .QueryMany(Reader_WorkUpFile);
                    }
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lst;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到下级任务失败(WorkService.GetNavWork)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 更新任务类型
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Ret UpdWorkType(string id, string type)
        {
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                //得到任务信息
                ret = this.GetInfo(id,false);
                // GetInfo's Ret is reused. If it fails, its message is wrapped into a new Ret with
                // code PARAM_ERROR, so a task that cannot be read is reported as a parameter
                // error.
                if (ret.code != ResultCode.SUCCESS)
                {
                    return new Ret(ResultCode.PARAM_ERROR, "更新任务类型失败，" + ret.msg);
                }
                // The task record read before the update supplies the CN_S_STATE value that is
                // checked after the type change.
                WorkInfo w = ret.data;
                // The type change runs in its own transaction and is committed before any state
                // change. If TaskSetState fails below, the new type stays saved while the method
                // returns that failure.
                using (IDbContext context = db.UseTransaction(true))
                {
                    context.Update("OI_TASK")
                    .Column("CN_N_PLAN_TYPE", type)
                    .Where("CN_G_ID", id)
                    .Execute();
                    context.Commit();
                }
                // Only tasks in one of these two states are moved to "执行". This is done through
                // TaskSetState on a new WorkService instance, with an empty third argument. Tasks
                // in any other state keep their state.
                if (w.CN_S_STATE == "未读" || w.CN_S_STATE == "已读")
                {
                    WorkService work = new WorkService();
                    ret = work.TaskSetState(id, "执行", "");
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return ret;
                    }
                }
                // This point is reached only after the update and any state change succeeded. It
                // resets ret, which may still hold data from GetInfo or TaskSetState.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新任务类型失败(WorkService.UpdWorkType)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 更新任务状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public Ret UpdTaskState(string id, string state)
        {
            // This method writes CN_S_TASK_STATE directly, with no transaction and no existence
            // check, so an id matching no row still returns SUCCESS. The column is separate from
            // CN_S_STATE, which UpdWorkType and the count queries read.
            Ret ret = new Ret();
            try
            {
                //判断参数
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
                //更新状态
                db.Update("OI_TASK").Column("CN_S_TASK_STATE", state).Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新任务状态失败(WorkService.UpdTaskState)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到分组任务
        /// </summary>
        /// <param name="where">查询条件</param>
        public Ret GetGroupWork(List<string> where)
        {
            // Each where string yields one WorkGroupJsonInfo, in input order. It holds the newest
            // ten matching tasks (page 1, size 10, CN_T_CREATE desc) and the count of all matches,
            // so Counts can exceed the ten rows shown. Three filters give three entries. An empty
            // list gives an empty result, and a null list throws inside foreach, which ends in
            // UNKNOWN.
            Ret ret = new Ret();
            try
            {
                List<WorkGroupJsonInfo> l = new List<WorkGroupJsonInfo>();
                foreach (string w in where)
                {
                    WorkGroupJsonInfo json = new WorkGroupJsonInfo();
                    List<WorkGroupInfo> lst = db.Select<WorkGroupInfo>("*")
                                                .From("OI_TASK with ( nolock )")
                                                .Where(w)
                                                .Paging(1, 10)
                                                .OrderBy("CN_T_CREATE desc")
                                                .QueryMany(Reader_WorkGroup);
                    // The count is read as a string and stored unchanged in Counts. It uses the
                    // same raw condition as the page query, without paging.
                    string count = db.Select<string>("count(1)")
                                     .From("OI_TASK with ( nolock )")
                                     .Where(w)
                                     .QuerySingle();
                    json.Counts = count;
                    json.task = lst;
                    l.Add(json);
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = l;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到分组任务失败(WorkService.GetGroupWork())，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到子任务数量
        /// </summary>
        /// <param name="id">id</param>
        public Ret SubTask(string id)
        {
            Ret ret = new Ret();
            try
            {
                // A null id is bound as an empty string, so the method counts rows whose parent id
                // is empty instead of failing. There is no PARAM_ERROR check in this method.
                string count = db.Select<string>("count(1)")
                                 .From("OI_TASK with ( nolock )")
                                 .Where("CN_G_PTASK_ID=@id")
                                 .Parameter("id", id ?? "", DataTypes.Object, ParameterDirection.Input)
                                 .QuerySingle();
                // data is the count as a string, for example "3" for three direct children.
                // Grandchildren are not counted.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = count;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到子任务失败(WorkService.GetGroupWork())，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到分组任务的执行人
        /// </summary>
        /// <param name="where">where条件</param>
        public Ret GroupWorkExec(string where)
        {
            // The where text is placed inside parentheses in both halves of the query. It must
            // therefore be a valid condition on OI_TASK columns, and it filters executor and
            // responsible-person rows alike.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(where))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：where空";
                    ret.data = null;
                    return ret;
                }
                //sql
                string sql = "select CN_S_TAKEON_ID id,CN_S_TAKEON_NAME name from OI_TASK with ( nolock ) where CN_S_TAKEON_ID!='' and (" + where + ") group by CN_S_TAKEON_ID,CN_S_TAKEON_NAME union " +
                             "select CN_S_RES_ID id,CN_S_RES_NAME name from OI_TASK with ( nolock ) where CN_S_RES_ID!='' and (" + where + ") group by CN_S_RES_ID,CN_S_RES_NAME";
                // UNION merges the takeon half and the res half and drops duplicate (id, name)
                // pairs, so a person found in both columns is listed once. Rows with an empty id
                // are excluded in each half.
                List<WorkExecInfo> list = db.Sql(sql).QueryMany<WorkExecInfo>(Reader_WorkExec);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务执行人失败(WorkService.GroupWorkExec)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到分组任务的来源
        /// </summary>
        /// <param name="where">where条件</param>
        public Ret GroupWorkSource(string where)
        {
            // Unlike GroupWorkExec, there is no empty check. An empty where leaves empty
            // parentheses in the statement, which SQL Server rejects, so the call returns UNKNOWN
            // with the database error.
            Ret ret = new Ret();
            try
            {
                //sql
                string sql = "select CN_S_CREATOR_ID id,CN_S_CREATOR name from OI_TASK with ( nolock ) where CN_S_CREATOR_ID!='' and (" + where + ") group by CN_S_CREATOR_ID,CN_S_CREATOR";
                // Creators are grouped by both id and name, so one creator id stored under two
                // different names gives two entries.
                List<WorkSourceInfo> list = db.Sql(sql).QueryMany<WorkSourceInfo>(Reader_WorkSource);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务来源失败(WorkService.GroupWorkSource)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到任务列表
        /// </summary>
        /// <param name="pindex">页码</param>
        /// <param name="psize">页大小</param>
        /// <param name="sql">sql</param>
        /// <returns></returns>
        public Ret WorkList(string pindex, string psize, string sql)
        {
            Ret ret = new Ret();
            try
            {
                //判断参数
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
                //转
                int p_index = int.Parse(pindex);
                // Parsing happens after the empty checks. "abc" or "1.5" throws FormatException
                // and ends in the catch with code UNKNOWN, not PARAM_ERROR.
                int p_size = int.Parse(psize);
                //进行查询
                List<WorkInfo> list = db.Select<WorkInfo>("*")
                                        .From("OI_TASK with ( nolock )")
                                        .Where(sql)
                                        .OrderBy("CN_T_CREATE desc")
                                        .Paging(p_index, p_size)
                                        .QueryMany(Reader_Work);
                // Only the requested page is returned, with no total count. WorkTable adds the
                // record count and page figures.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败(WorkService.WorkList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到任务列表
        /// </summary>
        /// <param name="pindex">页码</param>
        /// <param name="psize">页大小</param>
        /// <param name="sql">sql</param>
        /// <returns></returns>
        public Ret appWorkList(string sql,string pindex,string orderr="", string psize = "10")
        {
            // The defaults differ from WorkList: an empty pindex becomes page 1 and an empty
            // orderr becomes CN_T_CREATE. An explicit empty psize is still an error, because the
            // "10" default only applies when the argument is omitted.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(pindex))
                {
                   
                    pindex = "1";
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(orderr))
                {

                    // " desc" is always appended, so orderr must be a bare column name. For
                    // example, "CN_T_CREATE" gives "CN_T_CREATE desc".
                    orderr = "CN_T_CREATE";
                }
                //转
                int p_index = int.Parse(pindex);
                int p_size = int.Parse(psize);
                //进行查询

                List<WorkInfo> list = db.Select<WorkInfo>("*")
                                        .From("OI_TASK with ( nolock )")
                                        .Where(sql).OrderBy(orderr + " desc")
                                        .Paging(p_index, p_size)
                                        .QueryMany(Reader_Work);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败(WorkService.WorkList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 表格形式得到任务列表
        /// </summary>
        /// <param name="pindex">页码</param>
        /// <param name="psize">页大小</param>
        /// <param name="sql">sql</param>
        /// <param name="sql">order</param>
        /// <returns></returns>
        public Ret WorkTable(string pindex, string psize, string sql, string order)
        {
            Ret ret = new Ret();
            try
            {
                //判断参数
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
                if (string.IsNullOrEmpty(order))
                {
                    // The default sorts by CN_D_SET_TAKEON, newest first. A caller's order is used
                    // verbatim and may refer to the task and ext aliases from the join.
                    order = " CN_D_SET_TAKEON  desc";
                }
                //转
                int p_index = int.Parse(pindex);
                int p_size = int.Parse(psize);
                //进行查询
                List<WorkInfo> list = db.Select<WorkInfo>("task.*,ext.CN_T_LAST_DYNAMIC,ext.CN_S_LAST_DYNAMIC")
                                        .From("OI_TASK  task with ( nolock ) left join OI_TASK_EXTATTR ext  on task.CN_G_ID=ext.CN_G_TASK_ID")
                                        .Where(sql)
                                        .OrderBy(order)
                                        .Paging(p_index, p_size)
                                        .QueryMany(Reader_Worktablelist);
                // The count uses the same left join and filter as the page query, so Records
                // describes the same rows the pages are drawn from. Tasks without an
                // OI_TASK_EXTATTR row are still counted.
                int count = db.Select<int>("count(1)")
                                       .From(" OI_TASK  task with ( nolock ) left join OI_TASK_EXTATTR ext  on task.CN_G_ID=ext.CN_G_TASK_ID")
                                       .Where(sql)
                                       .QuerySingle();
                // CurPage and PageSize echo the caller's strings, not the parsed numbers.
                ResultInfo rinfo = new ResultInfo();
                rinfo.CurPage = pindex;
                // The page count rounds up. 25 records at size 10 give 25/10 = 2 plus 1 for the
                // remainder, so 3 pages. 20 records give exactly 2 pages, and 0 records give 0.
                // Integer division by a p_size of 0 throws and ends in the catch.
                rinfo.TotalPages = (count % p_size == 0 ? count / p_size : count / p_size + 1).ToString();
                rinfo.PageSize = psize;
                rinfo.Records = count.ToString();
                rinfo.Body = list;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = rinfo;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败(WorkService.WorkTable)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// Returns as data the number of OI_TASK rows matching the caller's condition, as an int.
        /// The query has no join, so the condition must use plain OI_TASK column names rather than
        /// the task and ext aliases that WorkTable accepts.
        /// </summary>
        public Ret WorkTableappcount( string sql, string order)
        {
            Ret ret = new Ret();
            try
            {
               
                if (string.IsNullOrEmpty(order))
                {
                    order = " CN_D_SET_TAKEON  desc";
                }
              
                //进行查询
             
                int count = db.Select<int>("count(1)")
                                       .From("OI_TASK with ( nolock )")
                                       .Where(sql)
                                       .QuerySingle();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = count;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败(WorkService.WorkTable)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

            /// <summary>
            /// 得到通知任务未读数量
            /// </summary>
            /// <returns>通知任务未读数量</returns>
            public Ret WorkTableCount()
        {
            // The filter is built from the session user's ID and fixed conditions: the user is
            // CN_S_CHECKER, CN_S_STATE is '提交', CN_N_TASK_TYPE is 0 or 1, and CN_N_STATE is below
            // the fixed bound. data is the matching count as an int.
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                string where = "CN_S_CHECKER='" + u.ID + "' and CN_S_STATE='提交' and CN_N_TASK_TYPE IN (0,1) and CN_N_STATE < '100'";
                int count = db.Select<int>("count(1)").From("OI_TASK with ( nolock )").Where(where).QuerySingle();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = count;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务列表失败(WorkService.WorkTableCount)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 表格形式得到来源
        /// </summary>
        /// <param name="type">类型</param>
        public Ret WorkTableSource(string type)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到任务来源失败(WorkService.WorkTableSource)，参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                UserInfo u = UserSession.CurrentInfo.User;
                // where starts empty, so a type other than "12" or "2" ends up with only the state
                // exclusions added below.
                string where = "";
                switch (type)
                {
                    case "12"://任务检视列表
                        where = "CN_S_TAKEON_ID='" + u.ID + "' and CN_S_STATE IN('等待') and CN_N_STATE < '100'";
                        break;
                    case "2"://我的执行任务
                        where = "CN_S_TAKEON_ID='" + u.ID + "'";
                        break;
                    default:
                        break;
                }
                // Every type except "12" also excludes the two listed states, joined with " and "
                // only when a condition already exists. For type "2" the condition becomes
                // CN_S_TAKEON_ID='<user id>' and CN_S_STATE!='编辑' and CN_S_STATE!='等待'. For other
                // types it is just the two exclusions, and type "12" keeps only its own condition.
                if (type != "12")
                {
                    if (!string.IsNullOrEmpty(where)) { where += " and "; }
                    where += "CN_S_STATE!='编辑' and CN_S_STATE!='等待'";
                }
                //sql
                string sql = "select CN_S_CREATOR_ID id,CN_S_CREATOR name from OI_TASK with ( nolock ) where CN_S_CREATOR_ID!='' and (" + where + ") group by CN_S_CREATOR_ID,CN_S_CREATOR";
                // The statement is the same as in GroupWorkSource, except that the where text is
                // built here from the type instead of being passed in.
                List<WorkSourceInfo> list = db.Sql(sql).QueryMany<WorkSourceInfo>(Reader_WorkSource);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务来源失败(WorkService.WorkTableSource)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 表格形式得到执行人
        /// </summary>
        /// <param name="where">where条件</param>
        public Ret WorkTableExec(string where)
        {
            // Rows with a null or empty executor id or an empty name are always excluded. The
            // caller's where is added with AND, so it narrows that base filter instead of
            // replacing it. distinct keeps each (id, name) pair once.
            Ret ret = new Ret();
            try
            {
                //进行查询
                List<WorkExecInfo> list = db.Select<WorkExecInfo>("distinct CN_S_TAKEON_ID id,CN_S_TAKEON_NAME name")
                                            .From("OI_TASK with ( nolock )")
                                            .Where("CN_S_TAKEON_ID is not null and CN_S_TAKEON_ID!='' and CN_S_TAKEON_NAME!=''")
                                            .AndWhere(where)
                                            .QueryMany(Reader_WorkExec);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务来源失败(WorkService.WorkTableExec)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到标签列表
        /// </summary>
        public Ret GetTagList()
        {
            // Only tags owned by the session user are returned, with the user id bound as a
            // parameter. A user with no tags still gets SUCCESS.
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                //查询
                List<WorkTagInfo> list = db.Select<WorkTagInfo>("*")
                                           .From("OI_TASK_TAG_DEF")
                                           .Where("CN_S_OWNER_ID=@uid")
                                           .Parameter("uid", u.ID, DataTypes.Object, ParameterDirection.Input)
                                           .QueryMany(Reader_WorkTag);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到标签列表失败(WorkService.GetTagList)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 新增标签
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <param name="id">ID</param>
        /// <param name="title">名称</param>
        /// <param name="color">颜色。复杂16进制（#前提）组成</param>
        public Ret AddTag(string uid, string id, string title, string color)
        {
            // uid, id and color must be non-empty, but title is not checked and is inserted as
            // given.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(color))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：color空";
                    ret.data = null;
                    return ret;
                }
                // Delete then insert makes the call an upsert keyed on owner and tag id. Adding
                // tag "5" twice for one user leaves a single row with the latest title and color.
                // Commit is the last step, so the changes are committed only after both statements
                // succeed.
                using (IDbContext context = db.UseTransaction(true))
                {
                    context.Sql("delete from OI_TASK_TAG_DEF where CN_S_OWNER_ID=@uid and CN_N_TAG_ID=@id")
                    .Parameter("uid", uid, DataTypes.Object, ParameterDirection.Input)
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .Execute();

                    context.Insert("OI_TASK_TAG_DEF")
                            .Column("CN_S_OWNER_ID", uid)
                            .Column("CN_N_TAG_ID", id)
                            .Column("CN_S_TAG_NAME", title)
                            .Column("CN_S_BK_COLOR", color)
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
                ret.msg = "新增标签失败(WorkService.AddTag)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 更新标签
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="title">名称</param>
        public Ret UpdTag(string id, string title)
        {
            // The update is limited to rows owned by the session user, whose null ID is bound as
            // an empty string. An id that matches no row changes nothing and still returns
            // SUCCESS.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                //得到用户ID
                UserInfo u = UserSession.CurrentInfo.User;
                //执行
                db.Sql("update OI_TASK_TAG_DEF set CN_S_TAG_NAME=@title where CN_S_OWNER_ID=@uid and CN_N_TAG_ID=@id")
                  .Parameter("title", title, DataTypes.Object, ParameterDirection.Input)
                  .Parameter("uid", u.ID ?? "", DataTypes.Object, ParameterDirection.Input)
                  .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                  .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新标签失败(WorkService.UpdTag)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="id">ID</param>
        public Ret DelTag(string id)
        {
            // Deletion is limited to the session user's row with that tag id. Deleting a tag that
            // does not exist is not reported as an error.
            Ret ret = new Ret();
            try
            {
                //判断参数
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                //得到用户ID
                UserInfo u = UserSession.CurrentInfo.User;
                //执行
                db.Sql("delete from OI_TASK_TAG_DEF where CN_S_OWNER_ID=@uid and CN_N_TAG_ID=@id")
                  .Parameter("uid", u.ID ?? "", DataTypes.Object, ParameterDirection.Input)
                  .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                  .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除标签失败(WorkService.DelTag)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 增加任务默认标签
        /// </summary>
        public Ret AddDefaultTag()
        {
            // Resets the user's two default tags with the fixed ids '3' and '6' by deleting them
            // and inserting them again, all in one transaction. Calling it again restores them
            // instead of duplicating them, and it overwrites any rename made through UpdTag.
            Ret ret = new Ret();
            try
            {
                //用户信息
                UserInfo u = UserSession.CurrentInfo.User;
                //用规定好的ID插入重要、紧急两条标签
                using (IDbContext context = db.UseTransaction(true))
                {
                    //删除
                    context.Sql("delete from OI_TASK_TAG_DEF where CN_S_OWNER_ID=@uid and (CN_N_TAG_ID='3' or CN_N_TAG_ID='6')")
                    .Parameter("uid", u.ID, DataTypes.Object, ParameterDirection.Input)
                    .Execute();
                    //重要
                    context.Insert("OI_TASK_TAG_DEF")
                            .Column("CN_S_OWNER_ID", u.ID)
                            .Column("CN_N_TAG_ID", "3")
                            .Column("CN_S_TAG_NAME", "重要")
                            .Column("CN_S_BK_COLOR", "#ea5510")
                            .Execute();
                    //紧急
                    context.Insert("OI_TASK_TAG_DEF")
                            .Column("CN_S_OWNER_ID", u.ID)
                            .Column("CN_N_TAG_ID", "6")
                            .Column("CN_S_TAG_NAME", "紧急")
                            .Column("CN_S_BK_COLOR", "#ffac0c")
                            .Execute();
                    //提交
                    context.Commit();
                }
                // Success is set only after Commit has returned; any earlier exception goes to the
                // catch block instead.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增任务默认标签失败(WorkService.AddDefaultTag)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
