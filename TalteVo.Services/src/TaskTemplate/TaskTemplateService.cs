/*
 * Reads and writes task templates and their attachment rows through the inherited FluentData
 * context `db`, and forwards catalog, permission, file and member operations to the NetDiskWebS
 * and ZenvitiaWebS web-service clients. Every public method builds a `Ret`, fills `code`, `msg`
 * and `data`, and turns any exception into an error code instead of throwing, so callers must
 * check `ret.code` rather than catch. Query methods map rows with the private Reader_* callbacks
 * and then parse each template's CN_S_OUTPUT_FILE_DEF XML into `outputfiledefInfo`. The two tree
 * methods call themselves recursively and collect nodes into instance list fields, so a service
 * instance carries state from one call to the next. Write methods group their statements in one
 * transaction and commit only at the end of the `using` block.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using FluentData;
using TalteVo.Core;

namespace TalteVo.Services.TaskTemplate
{
    /// <summary>
    /// Combines database access for OI_TASK_TEMPLATE, OI_TASK_ATTACH and OI_TASK with calls to two
    /// web services. The instance is not stateless: PList and PListManage keep the results of the
    /// last tree query until the next top-level call clears them.
    /// </summary>
    public class TaskTemplateService : DataService<TaskTemplateInfo>
    {
        /// <summary>
        /// 根据条件获得任务模板列表
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="tasktemplate_name">部分任务模板名</param>
        /// <param name="andwhere">强制and条件</param>
        /// <param name="tasktemplate_state">任务模板状态</param>
        /// <param name="page">分页index</param>
        /// <param name="psize">分页size</param>
        /// <param name="sindex">排序字段</param>
        /// <param name="desc">升序：asc  降序：desc</param>
        /// <returns>ret.data.records 记录数  ret.data.page 当前页  ret.data.total 总页数
        /// ret.data.result List<TaskTemplateInfo> 模板列表</returns>
        public Ret TaskTemplateList(string where, string tasktemplate_name = "", string andwhere = "", string tasktemplate_state = "", int page = 1, int psize = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            // The result object is created before the try block so that the catch handler can fill
            // in the error fields and the single return at the end always hands back a populated
            // `Ret`.
            Ret ret = new Ret();

            try
            {
                // An empty filter becomes the always-true `1=1`. The builder needs a non-empty
                // Where, and the count query below pastes `where` directly after the SQL keyword
                // `where`, so an empty string would produce broken SQL.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }

                UserInfo userinfo = UserSession.CurrentInfo.User;

                string orderString;
                // With the default arguments this gives "CN_T_CREATE " plus an empty direction, so
                // the database's default ascending order applies. Passing desc = "desc" gives
                // "CN_T_CREATE desc".
                orderString = sindex + " " + desc;

                // `where` is used as raw SQL text, not as a parameter, so the caller must hand in
                // a complete condition that already holds its own values.
                var builder = this.db.Select<TaskTemplateInfo>("*")
                        .From("dbo.OI_TASK_TEMPLATE").Where(where);

                //如果模板名称不为空，添加搜索条件
                if (!string.IsNullOrEmpty(tasktemplate_name))
                {
                    // The name is wrapped in percent signs for a substring match. For example,
                    // "plan" becomes "%plan%", which matches any CN_S_NAME that contains "plan"
                    // anywhere. The same parameter name is bound again on the count query further
                    // down.
                    builder = builder.AndWhere("CN_S_NAME like @tasktemplate_name").Parameter("tasktemplate_name", "%" + tasktemplate_name + "%");
                }

                // 添加钉住的搜索条件
                if (!string.IsNullOrEmpty(andwhere))
                {
                    // The pinned condition is appended as raw SQL. Its text must match the text
                    // added to the count query, or the page count and the rows will not agree.
                    builder = builder.AndWhere(andwhere ?? "");
                }

                //如果模板状态不为空，添加搜索条件
                if (!string.IsNullOrEmpty(tasktemplate_state))
                {
                    builder = builder.AndWhere("CN_S_STATE = @tasktemplate_state").Parameter("tasktemplate_state", tasktemplate_state);
                }

                // FluentData pages from 1: page 2 with psize 10 returns rows 11 to 20 in the order
                // given by orderString. Paging is applied only to this list query, not to the
                // count query.
                builder = builder.Paging(page, psize).OrderBy(orderString);

                // Each row is filled by Reader_TaskTemplateList, which formats the two date
                // columns as strings and copies every other column by name.
                List<TaskTemplateInfo> list = builder.QueryMany(Reader_TaskTemplateList);

                #region 将输出文件解析为对象
                // Turns each template's output-file XML into a list of OutPutFileDefInfo. The same
                // block is repeated in GetTaskTemplate and GetTaskTemplateManage, so a change to
                // the XML layout must be made in all three places.
                foreach (TaskTemplateInfo ttInfo in list)
                {
                    // 1 获得xml字符串
                    string outputFile = ttInfo.CN_S_OUTPUT_FILE_DEF;
                    // 2 将xml字符串转换为Document类型
                    XmlDocument xmlDoc = XmlFun.newDoc(outputFile);
                    // 3 节点不为空的情况
                    if (xmlDoc != null)
                    {
                        // This list is built fresh for each template. It is attached to the
                        // template only if the document loaded, so a template whose XML does not
                        // parse keeps whatever `outputfiledefInfo` it had before.
                        List<OutPutFileDefInfo> outputfilesinfo = new List<OutPutFileDefInfo>();
                        // 4.1 取得根节点的所有子节点
                        XmlNodeList nodeList = xmlDoc.SelectNodes("//Body/File");

                        // SelectNodes with "//Body/File" matches every File element whose parent
                        // is Body, at any depth. A document with no such elements gives an empty
                        // list, and the template then gets an empty `outputfiledefInfo` rather
                        // than none.
                        if (nodeList != null)
                        {
                            // One OutPutFileDefInfo is created per File element, in document
                            // order, so the order of entries in `outputfiledefInfo` follows the
                            // order in the XML.
                            foreach (XmlNode xmlNode in nodeList)
                            {
                                // 4.2 转换为元素型节点
                                XmlElement element = xmlNode as XmlElement;
                                // 4.3 取元素节点的name属性
                                OutPutFileDefInfo of = new OutPutFileDefInfo();
                                // Name, Type, Num, Key and Order come from attributes of the File
                                // element, while Condition below comes from the text of a child
                                // element of the same name.
                                of.Name = XmlFun.selectAttributValue(element, "Name");
                                of.Type = XmlFun.selectAttributValue(element, "Type");
                                of.Num = XmlFun.selectAttributValue(element, "Num");
                                of.Key = XmlFun.selectAttributValue(element, "Key");
                                of.Order = XmlFun.selectAttributValue(element, "Order");
                                of.Condition = XmlFun.selectNodeValue(element, "Condition");
                                // Op is an attribute of the Condition child elements. If there are
                                // several Condition elements, each pass overwrites Op, so the
                                // value from the last one is kept: Conditions with Op "a" and then
                                // "b" leave Op = "b". With no Condition child, Op is never
                                // assigned.
                                XmlNodeList ConditionNodeList = element.SelectNodes("Condition");
                                foreach (XmlNode xmlNode1 in ConditionNodeList)
                                {
                                    XmlElement element1 = xmlNode1 as XmlElement;
                                    of.Op = XmlFun.selectAttributValue(element1, "Op");
                                }
                                // The entry is added after all of its fields are set, so every
                                // entry in the list is complete when the list is attached.
                                outputfilesinfo.Add(of);
                            }
                            ttInfo.outputfiledefInfo = outputfilesinfo;
                        }
                    }
                }
                #endregion

                // The total is counted with a raw SQL string that rebuilds the same filters as the
                // list query. Any filter added to or removed from the builder above must be
                // mirrored here, including the parameter names, or TotalPages and Records will not
                // match the rows.
                var countQuery = db.Sql("select count(*) from dbo.OI_TASK_TEMPLATE where " + where
                    + (string.IsNullOrEmpty(tasktemplate_name) ? "" : " and CN_S_NAME like @tasktemplate_name")
                    + (string.IsNullOrEmpty(andwhere) ? "" : " and " + andwhere)
                    + (string.IsNullOrEmpty(tasktemplate_state) ? "" : " and CN_S_STATE = @tasktemplate_state")
                    );
                // Parameters are bound only when their placeholder was added to the SQL text,
                // which keeps placeholders and bound values one-to-one.
                if (!string.IsNullOrEmpty(tasktemplate_name))
                {
                    countQuery = countQuery.Parameter("tasktemplate_name", "%" + tasktemplate_name + "%");
                }
                if (!string.IsNullOrEmpty(tasktemplate_state))
                {
                    countQuery = countQuery.Parameter("tasktemplate_state", tasktemplate_state);
                }
                // The count is read as a double so that the division below is done in floating
                // point instead of being truncated by integer division.
                double records = countQuery.QuerySingle<double>();
                // Rounds up so that a partial last page still counts. For example, 25 records with
                // psize 10 gives 2.5, which becomes 3 pages. With 0 records the result is 0 pages.
                int total = (int)Math.Ceiling(records / psize);

                ret.code = ResultCode.SUCCESS;
                // Paging figures are returned as strings in an anonymous object, and Body holds
                // the current page of templates with their parsed output definitions.
                ret.data = new
                {
                    TotalPages = total.ToString(),
                    Records = records.ToString(),
                    CurPage = page.ToString(),
                    Body = list
                };
                ret.msg = "";

            }
            catch (Exception ex)
            {
                // Any failure, including XML parsing and reading the session, is reported as
                // DB_SELECT_ERROR with only the exception message, and data is set to null.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务模板列表失败(TaskTemplateService.TaskTemplateList())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Collects the nodes of the template tree across the recursive calls of GetTaskTemplate.
        /// Only a call with type "1" empties it, and the method returns this same list object as
        /// `ret.data`.
        /// </summary>
        private List<TaskTemplateInfo> PList = new List<TaskTemplateInfo>();

        /// <summary>
        /// 得到模板列表树
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="type">方法1方法2标记</param>
        /// <param name="level">树节点层级</param>
        /// <param name="isLeaf">是否叶子节点</param>
        /// <param name="id">父节点ID</param>
        /// <returns></returns>
        public Ret GetTaskTemplate(string where, string type, int level, bool isLeaf, string id)
        {
            //加载任务模板左侧树列表清空
            if (type == "1")
            {
                // Only the outermost call passes "1", so the list is reset once per tree. The
                // recursive calls pass "2" so that they keep appending to the nodes already
                // collected.
                PList.Clear();
            }

            Ret ret = new Ret();

            try
            {
                // The outermost call's filter chooses the root templates, and each recursive call
                // passes a filter built from its parent's id.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }

                // The current user's ID is needed below: child templates are loaded only when
                // their CN_S_EDITOR_ID matches this user.
                UserInfo userinfo = UserSession.CurrentInfo.User;

                var builder = this.db.Select<TaskTemplateInfo>("*")
                        .From("dbo.OI_TASK_TEMPLATE").Where(where);

                // No paging is applied here, so every matching row at this level is loaded and
                // visited.
                List<TaskTemplateInfo> list = builder.QueryMany(Reader_TaskTemplateList);

                #region 将输出文件解析为对象
                // Output-file XML is parsed the same way as in TaskTemplateList, so every node in
                // the tree carries its `outputfiledefInfo`.
                foreach (TaskTemplateInfo ttInfo in list)
                {
                    // 1 获得xml字符串
                    string outputFile = ttInfo.CN_S_OUTPUT_FILE_DEF;
                    // 2 将xml字符串转换为Document类型
                    XmlDocument xmlDoc = XmlFun.newDoc(outputFile);
                    // 3 节点不为空的情况
                    if (xmlDoc != null)
                    {
                        List<OutPutFileDefInfo> outputfilesinfo = new List<OutPutFileDefInfo>();
                        // 4.1 取得根节点的所有子节点
                        XmlNodeList nodeList = xmlDoc.SelectNodes("//Body/File");

                        if (nodeList != null)
                        {
                            foreach (XmlNode xmlNode in nodeList)
                            {
                                // 4.2 转换为元素型节点
                                XmlElement element = xmlNode as XmlElement;
                                // 4.3 取元素节点的name属性
                                OutPutFileDefInfo of = new OutPutFileDefInfo();
                                of.Name = XmlFun.selectAttributValue(element, "Name");
                                of.Type = XmlFun.selectAttributValue(element, "Type");
                                of.Num = XmlFun.selectAttributValue(element, "Num");
                                of.Key = XmlFun.selectAttributValue(element, "Key");
                                of.Order = XmlFun.selectAttributValue(element, "Order");
                                of.Condition = XmlFun.selectNodeValue(element, "Condition");
                                XmlNodeList ConditionNodeList = element.SelectNodes("Condition");
                                foreach (XmlNode xmlNode1 in ConditionNodeList)
                                {
                                    XmlElement element1 = xmlNode1 as XmlElement;
                                    of.Op = XmlFun.selectAttributValue(element1, "Op");
                                }
                                outputfilesinfo.Add(of);
                            }
                            ttInfo.outputfiledefInfo = outputfilesinfo;
                        }
                    }
                }
                #endregion

                // An empty result in a recursive call means the parent passed as `id` has no
                // children. That parent is already in PList, so it is marked as a leaf there.
                // Every PList entry with that id is marked if it appears more than once.
                if (list.Count == 0)
                {
                    foreach (TaskTemplateInfo itemTem in PList)
                    {
                        if (id == itemTem.CN_G_ID)
                        {
                            itemTem.isLeaf = true;
                        }
                    }
                }

                // Both branches raise `level` by exactly one before the first row and leave it
                // unchanged for the others, so every row at this depth gets the caller's level
                // plus one. For example, a top-level call with level 0 labels the roots "1", and
                // their children, visited with level 1, are labeled "2".
                int i = 0;
                foreach (TaskTemplateInfo TTInfo in list)
                {
                    if (list.Count > 1)
                    {
                        if (i == 0)
                        {
                            level = level + 1;
                        }
                        i++;
                    }
                    else
                    {
                        level = level + 1;
                    }
                    // Every node starts as a non-leaf. The recursive call for its children
                    // switches it to a leaf only if that call finds no rows.
                    isLeaf = false;
                    TTInfo.level = level.ToString();
                    TTInfo.isLeaf = isLeaf;
                    // The node is added before its children are visited, so PList ends up in
                    // depth-first pre-order: each parent comes first, followed by its whole
                    // subtree, and then the next sibling.
                    PList.Add(TTInfo);
                    // Child templates must have this node as CN_G_PTASK_ID, must belong to the
                    // current user as editor, and must not be in the '启用' or '废止' state. Both ids
                    // are placed in the SQL text inside single quotes.
                    string son_where = "CN_S_STATE<>'启用' and CN_S_STATE<>'废止' and CN_G_PTASK_ID ='" + TTInfo.CN_G_ID +
                        "' and CN_S_EDITOR_ID ='" + userinfo.ID + "'";
                    // The child call's `Ret` is not checked. If that call fails, it catches its
                    // own exception, the walk continues with the next sibling, and this node stays
                    // marked as a non-leaf.
                    GetTaskTemplate(son_where, "2", level, isLeaf, TTInfo.CN_G_ID);
                }

                ret.code = ResultCode.SUCCESS;
                // The returned data is the PList field itself, not a copy. A later call with type
                // "1" on the same instance clears the list that an earlier caller received.
                ret.data = PList;
                ret.msg = "";

            }
            catch (Exception ex)
            {
                // An error at any depth is caught at that depth. Only an error in the outermost
                // call gives the caller DB_SELECT_ERROR and null data.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务模板列表失败(TaskTemplateService.GetTaskTemplate())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Kept separate from PList so that the management tree and the editing tree do not clear
        /// or mix each other's nodes on the same instance.
        /// </summary>
        private List<TaskTemplateInfo> PListManage = new List<TaskTemplateInfo>();

        /// <summary>
        /// 得到模板列表树  状态条件查询
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="tasktemplate_state">任务模板状态</param>
        /// <param name="type">方法1方法2标记</param>
        /// <param name="level">树节点层级</param>
        /// <param name="isLeaf">是否叶子节点</param>
        /// <param name="id">父节点ID</param>
        /// <returns></returns>
        public Ret GetTaskTemplateManage(string where, string tasktemplate_state, string type, int level, bool isLeaf, string id)
        {
            //加载任务模板左侧树列表清空
            if (type == "1")
            {
                // As in GetTaskTemplate, only type "1" resets the accumulator. Recursive calls
                // pass "2" and append to it.
                PListManage.Clear();
            }

            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }

                UserInfo userinfo = UserSession.CurrentInfo.User;

                var builder = this.db.Select<TaskTemplateInfo>("*")
                        .From("dbo.OI_TASK_TEMPLATE").Where(where);

                //如果模板状态不为空，添加搜索条件
                if (!string.IsNullOrEmpty(tasktemplate_state))
                {
                    // The state filter is passed to every recursive call, so it limits both the
                    // roots and the children at every depth.
                    builder = builder.AndWhere("CN_S_STATE = @tasktemplate_state").Parameter("tasktemplate_state", tasktemplate_state);
                }

                List<TaskTemplateInfo> list = builder.QueryMany(Reader_TaskTemplateList);

                #region 将输出文件解析为对象
                foreach (TaskTemplateInfo ttInfo in list)
                {
                    // 1 获得xml字符串
                    string outputFile = ttInfo.CN_S_OUTPUT_FILE_DEF;
                    // 2 将xml字符串转换为Document类型
                    XmlDocument xmlDoc = XmlFun.newDoc(outputFile);
                    // 3 节点不为空的情况
                    if (xmlDoc != null)
                    {
                        List<OutPutFileDefInfo> outputfilesinfo = new List<OutPutFileDefInfo>();
                        // 4.1 取得根节点的所有子节点
                        XmlNodeList nodeList = xmlDoc.SelectNodes("//Body/File");

                        if (nodeList != null)
                        {
                            foreach (XmlNode xmlNode in nodeList)
                            {
                                // 4.2 转换为元素型节点
                                XmlElement element = xmlNode as XmlElement;
                                // 4.3 取元素节点的name属性
                                OutPutFileDefInfo of = new OutPutFileDefInfo();
                                of.Name = XmlFun.selectAttributValue(element, "Name");
                                of.Type = XmlFun.selectAttributValue(element, "Type");
                                of.Num = XmlFun.selectAttributValue(element, "Num");
                                of.Key = XmlFun.selectAttributValue(element, "Key");
                                of.Order = XmlFun.selectAttributValue(element, "Order");
                                of.Condition = XmlFun.selectNodeValue(element, "Condition");
                                XmlNodeList ConditionNodeList = element.SelectNodes("Condition");
                                foreach (XmlNode xmlNode1 in ConditionNodeList)
                                {
                                    XmlElement element1 = xmlNode1 as XmlElement;
                                    of.Op = XmlFun.selectAttributValue(element1, "Op");
                                }
                                outputfilesinfo.Add(of);
                            }
                            ttInfo.outputfiledefInfo = outputfilesinfo;
                        }
                    }
                }
                #endregion

                // A parent whose filtered children query comes back empty is marked as a leaf,
                // including children left out only by the state filter.
                if (list.Count == 0)
                {
                    foreach (TaskTemplateInfo itemTem in PListManage)
                    {
                        if (id == itemTem.CN_G_ID)
                        {
                            itemTem.isLeaf = true;
                        }
                    }
                }

                // Same depth rule as GetTaskTemplate: all rows returned by one call get the
                // caller's level plus one.
                int i = 0;
                foreach (TaskTemplateInfo TTInfo in list)
                {
                    if (list.Count > 1)
                    {
                        if (i == 0)
                        {
                            level = level + 1;
                        }
                        i++;
                    }
                    else
                    {
                        level = level + 1;
                    }
                    isLeaf = false;
                    TTInfo.level = level.ToString();
                    TTInfo.isLeaf = isLeaf;
                    PListManage.Add(TTInfo);
                    // Unlike the editing tree, children are excluded only when in the '编辑' state.
                    // They must still have this node as parent and the current user as editor.
                    string son_where = "CN_S_STATE<>'编辑' and CN_G_PTASK_ID ='" + TTInfo.CN_G_ID +
                        "' and CN_S_EDITOR_ID ='" + userinfo.ID + "'";
                    // The state filter is passed down unchanged together with the child filter,
                    // and the return value is ignored, as in GetTaskTemplate.
                    GetTaskTemplateManage(son_where, tasktemplate_state, "2", level, isLeaf, TTInfo.CN_G_ID);
                }

                ret.code = ResultCode.SUCCESS;
                // Returns the PListManage field itself, so the next top-level call on this
                // instance empties what this caller received.
                ret.data = PListManage;
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务模板列表失败(TaskTemplateService.GetTaskTemplateManage())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 根据任务ID得到任务附件信息
        /// </summary>
        /// <param name="id">任务ID</param>
        /// <returns></returns>
        public Ret TaskAttachGetInfo(string id)
        {
            Ret ret = new Ret();

            try
            {
                // The task id is bound as a parameter, and every attachment row of that template
                // or task is mapped by Reader_TaskAttachList.
                List<TaskAttachInfo> list = this.db.Sql("select * from OI_TASK_ATTACH where CN_G_TASK_ID=@id")
                    .Parameter("id", id).QueryMany<TaskAttachInfo>(Reader_TaskAttachList);

                // Both branches report SUCCESS, but no attachments gives null data rather than an
                // empty list, so callers must handle null.
                if (list.Count > 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Unlike the list queries, failures here report UNKNOWN and include the full
                // exception text with its stack trace, not just the message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询任务附件信息失败(TaskTemplateService.TaskAttachGetInfo)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板上传文件
        /// </summary>
        /// <param name="task_profile">文件对象</param>
        /// <param name="Server">文件路径</param>
        /// <returns></returns>
        public Ret TaskTemplate_ProFile(TaskTemplate_ProFileInfo task_profile, string Server)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // A new web-service client is created on every call. Nothing is reused between
                // calls.
                NetDiskWebS.NetDiskWebS NetDiskWebS = new NetDiskWebS.NetDiskWebS();

                // 1 创建文件节点
                string ID = "{" + task_profile.ID + "}";
                // The values fill the RequestConfig.ProFileCreate template by position: {0}
                // server, {1} the id wrapped in braces, {2} size, {3} MD5, {4} time, {5} name, {6}
                // an empty string, then {7} user ID, {8} user name and {9} session ID. The
                // argument order must match the placeholders in that template.
                string sRequest = string.Format(RequestConfig.ProFileCreate,
                    Server, ID, task_profile.Size, task_profile.MD5, task_profile.Time, task_profile.Name, "", userInfo.ID, userInfo.Name, userInfo.SessionID);
                // nErrCode 0 is treated as success. Any other value is passed back to the caller
                // together with the service's pszResult text.
                NetDiskWebS.COIResponse response = NetDiskWebS.ProFileCreate(sRequest);

                // 2 创建文件节点成功
                if (response.nErrCode == 0)
                {
                    // 获取ID节点
                    string ProFileID = response.pszResult;

                    //3 查询该文件的详细信息
                    string XmlRequest = string.Format(RequestConfig.ProFileGetInfo, ProFileID, userInfo.ID, userInfo.Name, userInfo.SessionID);
                    // On success the create call's pszResult is used as the new node's id, and a
                    // second request fetches that node's details as XML. Its template takes the
                    // id, user ID, user name and session ID in that order.
                    NetDiskWebS.COIResponse ProFile_Info = NetDiskWebS.ProFileGetInfo(XmlRequest);

                    // 4 得到相关信息成功
                    if (ProFile_Info.nErrCode == 0)
                    {
                        // 4.1 装入 XML
                        XmlDocument xmldoc = XmlFun.newDoc(ProFile_Info.pszResult);

                        // The XML loader returns null when the text cannot be loaded, and the
                        // method then stops early with XML_LOAD_ERROR instead of reading fields.
                        if (xmldoc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "XML load加载失败" + ProFile_Info;
                            ret.data = null;
                            return ret;
                        }

                        TaskTemplate_ProFileGetInfo ProFIleInfo1 = new TaskTemplate_ProFileGetInfo();

                        // SelectSingleNode with "//Doc" takes the first Doc element at any depth.
                        // Its attributes and child elements hold the file details.
                        XmlNode NodemessHead = xmldoc.SelectSingleNode("//Doc");
                        // 4.1.1 Doc 节点成功
                        if (NodemessHead != null)
                        {
                            ///4.1.1.1转换为元素节点
                            XmlElement messHead = NodemessHead as XmlElement;

                            // Most fields are read from attributes of the Doc element.
                            ProFIleInfo1.ID = XmlFun.selectAttributValue(messHead, "ID");
                            ProFIleInfo1.DTCreate = XmlFun.selectAttributValue(messHead, "DTCreate");
                            ProFIleInfo1.Creator = XmlFun.selectAttributValue(messHead, "Creator");
                            ProFIleInfo1.CreatorName = XmlFun.selectAttributValue(messHead, "CreatorName");
                            ProFIleInfo1.FileServer = XmlFun.selectAttributValue(messHead, "FileServer");
                            ProFIleInfo1.FileID = XmlFun.selectAttributValue(messHead, "FileID");
                            ProFIleInfo1.FileSize = XmlFun.selectAttributValue(messHead, "FileSize");
                            ProFIleInfo1.FileMD5 = XmlFun.selectAttributValue(messHead, "FileMD5");
                            ProFIleInfo1.FileTime = XmlFun.selectAttributValue(messHead, "FileTime");
                            ProFIleInfo1.PdfFileID = XmlFun.selectAttributValue(messHead, "PdfFileID");
                            ProFIleInfo1.SwfFileID = XmlFun.selectAttributValue(messHead, "SwfFileID");
                            ProFIleInfo1.ThumbFileID = XmlFun.selectAttributValue(messHead, "ThumbFileID");
                            // FileName, ThumbURL and Note are read from child elements of Doc, not
                            // from attributes.
                            ProFIleInfo1.FileName = XmlFun.selectNodeValue(messHead, "FileName");
                            ProFIleInfo1.ThumbURL = XmlFun.selectNodeValue(messHead, "ThumbURL");
                            ProFIleInfo1.Note = XmlFun.selectNodeValue(messHead, "Note");
                        }
                        // SUCCESS is reported even when no Doc element was found. In that case the
                        // returned object has all of its fields unset.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = ProFIleInfo1;
                    }
                    // 4 得到相关信息失败
                    else
                    {
                        // The code is the service's own error number as a string, not a ResultCode
                        // constant, so callers cannot compare it only against ResultCode values.
                        ret.code = ProFile_Info.nErrCode.ToString();
                        ret.msg = ProFile_Info.pszResult + "，错误码：" + ProFile_Info.nErrCode;
                        ret.data = null;
                    }
                }
                //  2 创建文件节点失败
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either web-service call or from reading the session end up here
                // as UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "任务模板上传文件失败(TaskTemplateService.TaskTemplate_ProFile)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 新增任务模板
        /// </summary>
        /// <param name="taskTemplatelist">任务模板list</param>
        /// <param name="taskAttachlist">任务附件list</param>
        /// <returns></returns>
        public Ret AddTaskTemplate(List<TaskTemplateInfo> taskTemplatelist, List<TaskAttachInfo> taskAttachlist)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // One GUID is generated before the loop, so every row in taskTemplatelist is
                // inserted with the same CN_G_ID, and all attachments point to it.
                string taskTemplateId = System.Guid.NewGuid().ToString();

                // The template rows and attachment rows are written in one transaction. Nothing is
                // committed unless control reaches Tran.Commit.
                using (IDbContext Tran = db.UseTransaction(true))
                {
                    int num = 0;
                    foreach (TaskTemplateInfo item in taskTemplatelist)
                    {
                        // State is always '编辑', the task code is empty, the creation time is the
                        // server's current time, and creator and editor are the current user,
                        // whatever the incoming item holds. Modification fields are copied from
                        // the item as given.
                        num = Tran.Insert("OI_TASK_TEMPLATE")
                            .Column("CN_G_ID", taskTemplateId)
                            .Column("CN_S_STATE", "编辑")
                            .Column("CN_S_TASK_CODE", "")
                            .Column("CN_S_NAME", item.CN_S_NAME)
                            .Column("CN_S_DESC", item.CN_S_DESC)
                            .Column("CN_G_PTASK_ID", item.CN_G_PTASK_ID)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_S_CREATOR", userInfo.Name)
                            .Column("CN_S_CREATOR_ID", userInfo.ID)
                            .Column("CN_T_MODIFY", item.CN_T_MODIFY)
                            .Column("CN_S_MODIFIER", item.CN_S_MODIFIER)
                            .Column("CN_N_WORK_UNIT", item.CN_N_WORK_UNIT)
                            .Column("CN_N_PLAN_WH", item.CN_N_PLAN_WH)
                            .Column("CN_S_AUDITOR_SET", item.CN_S_AUDITOR_SET)
                            .Column("CN_S_CHECK_ITEM", item.CN_S_CHECK_ITEM)
                            .Column("CN_S_TASK_CLS", item.CN_S_TASK_CLS)
                            .Column("CN_S_TASK_CLS_CODE", item.CN_S_TASK_CLS_CODE)
                            .Column("CN_S_NOTE", item.CN_S_NOTE)
                            .Column("CN_S_EDITOR_ID", userInfo.ID)
                            .Column("CN_S_EDITOR_NAME", userInfo.Name)
                            .Column("CN_S_OUTPUT_FILE_DEF", item.CN_S_OUTPUT_FILE_DEF)
                            .Column("CN_G_RM_STYLE", item.CN_G_RM_STYLE)
                            .Column("CN_S_RM_STYLE_NAME", item.CN_S_RM_STYLE_NAME)
                            .Execute();
                    }
                    // `num` holds only the row count of the last insert. With an empty template
                    // list it stays 0, and no attachments are written.
                    if (num > 0)
                    {
                        foreach (TaskAttachInfo Taitem in taskAttachlist)
                        {
                            // Each attachment's CN_G_TASK_ID is the newly generated id, whatever
                            // the incoming attachment holds.
                            Tran.Insert("OI_TASK_ATTACH")
                                   .Column("CN_G_TASK_ID", taskTemplateId)
                                   .Column("CN_S_CLS_ID", Taitem.CN_S_CLS_ID)
                                   .Column("CN_G_OBJ_ID", Taitem.CN_G_OBJ_ID.Replace("{", "").Replace("}", ""))
                                   .Column("CN_S_FILE_SERVER", Taitem.CN_S_FILE_SERVER)
                                   .Column("CN_G_FILE_ID", Taitem.CN_G_FILE_ID.Replace("{", "").Replace("}", ""))
                                   .Column("CN_S_DISPLAY_NAME", Taitem.CN_S_DISPLAY_NAME)
                                   .Column("CN_C_ISOUT", Taitem.CN_C_ISOUT)
                                   .Column("CN_N_FILE_SIZE", Taitem.CN_N_FILE_SIZE)
                                   .Column("CN_T_UPLOAD", DateTime.Now)
                                   .Column("CN_N_LINK_TYPE", Taitem.CN_N_LINK_TYPE)
                                   .Execute();
                        }
                    }
                    // Commit is reached only when every insert succeeded. An exception leaves the
                    // using block first, and the changes are not committed.
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The generated id is returned even when taskTemplatelist was empty and no row was
                // inserted.
                ret.data = taskTemplateId;

            }
            catch (Exception ex)
            {
                // Reaching the catch means Commit was never called for this transaction. The full
                // exception text is returned with UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增任务模板失败(TaskTemplateService.AddTaskTemplate)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 修改任务模板
        /// </summary>
        /// <param name="taskTemplatelist">任务模板list</param>
        /// <param name="taskAttachlist">任务附件list</param>
        /// <param name="taskAttachList_Del">任务附件要删除的list</param>
        /// <returns></returns>
        public Ret UpdTaskTemplate(List<TaskTemplateInfo> taskTemplatelist, List<TaskAttachInfo> taskAttachlist, List<TaskAttachInfo> taskAttachList_Del)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // Stays empty if taskTemplatelist is empty. Otherwise it ends as the CN_G_ID of
                // the last item, which becomes `ret.data`.
                string taskTemplateId = "";

                using (IDbContext Tran = db.UseTransaction(true))
                {
                    int num = 0;
                    foreach (TaskTemplateInfo item in taskTemplatelist)
                    {
                        taskTemplateId = item.CN_G_ID;
                        // Every column is overwritten from the incoming item, including creation
                        // time and creator, so the caller must send the complete current record.
                        // Modification time, modifier and editor are set from the current user and
                        // clock, and the row is matched on CN_G_ID.
                        num = Tran.Update("OI_TASK_TEMPLATE")
                            .Column("CN_S_STATE", item.CN_S_STATE)
                            .Column("CN_S_TASK_CODE", "")
                            .Column("CN_S_NAME", item.CN_S_NAME)
                            .Column("CN_S_DESC", item.CN_S_DESC)
                            .Column("CN_G_PTASK_ID", item.CN_G_PTASK_ID)
                            .Column("CN_T_CREATE", item.CN_T_CREATE)
                            .Column("CN_S_CREATOR", item.CN_S_CREATOR)
                            .Column("CN_S_CREATOR_ID", item.CN_S_CREATOR_ID)
                            .Column("CN_T_MODIFY", DateTime.Now)
                            .Column("CN_S_MODIFIER", userInfo.Name)
                            .Column("CN_N_WORK_UNIT", item.CN_N_WORK_UNIT)
                            .Column("CN_N_PLAN_WH", item.CN_N_PLAN_WH)
                            .Column("CN_S_AUDITOR_SET", item.CN_S_AUDITOR_SET)
                            .Column("CN_S_CHECK_ITEM", item.CN_S_CHECK_ITEM)
                            .Column("CN_S_TASK_CLS", item.CN_S_TASK_CLS)
                            .Column("CN_S_TASK_CLS_CODE", item.CN_S_TASK_CLS_CODE)
                            .Column("CN_S_NOTE", item.CN_S_NOTE)
                            .Column("CN_S_EDITOR_ID", userInfo.ID)
                            .Column("CN_S_EDITOR_NAME", userInfo.Name)
                            .Column("CN_S_OUTPUT_FILE_DEF", item.CN_S_OUTPUT_FILE_DEF)
                            .Column("CN_G_RM_STYLE", item.CN_G_RM_STYLE)
                            .Column("CN_S_RM_STYLE_NAME", item.CN_S_RM_STYLE_NAME)
                            .Where("CN_G_ID", item.CN_G_ID)
                            .Execute();
                    }
                    // `num` is the row count of the last update only. When it is positive,
                    // DelTaskAttachUpfile first removes the remote file for each attachment marked
                    // for deletion. Its result is not checked, so the database row is deleted
                    // whether or not the remote call succeeded. The remote call wraps the object
                    // id in braces, and the SQL delete matches the ids exactly as given.
                    if (num > 0)
                    {
                        // 删除时先删附件
                        foreach (TaskAttachInfo Taitem_del in taskAttachList_Del)
                        {
                            // 删除bi上的文件
                            DelTaskAttachUpfile("{" + Taitem_del.CN_G_OBJ_ID + "}");
                            //删除db里的数据
                            Tran.Sql("delete from OI_TASK_ATTACH where CN_G_TASK_ID=@taskID and CN_G_OBJ_ID=@ObjID and CN_G_FILE_ID=@fileID")
                                .Parameter("taskID", Taitem_del.CN_G_TASK_ID)
                                .Parameter("ObjID", Taitem_del.CN_G_OBJ_ID)
                                .Parameter("fileID", Taitem_del.CN_G_FILE_ID).Execute();
                        }

                        // 增加附件表
                        foreach (TaskAttachInfo Taitem in taskAttachlist)
                        {
                            // An attachment is inserted only if no row already has the same task,
                            // object and file id. The lookup compares the ids as passed, while the
                            // insert stores them with braces removed, so the check finds an
                            // existing row only when the ids arrive without braces.
                            TaskAttachInfo taskAttachInfo = db.Sql("select * from OI_TASK_ATTACH where CN_G_TASK_ID=@taskID and CN_G_OBJ_ID=@ObjID and CN_G_FILE_ID=@fileID")
                                .Parameter("taskID", Taitem.CN_G_TASK_ID)
                                .Parameter("ObjID", Taitem.CN_G_OBJ_ID)
                                .Parameter("fileID", Taitem.CN_G_FILE_ID)
                                .QuerySingle<TaskAttachInfo>(Reader_TaskAttachList);
                            // QuerySingle gives null when nothing matches, which is the only case
                            // that leads to an insert.
                            if (taskAttachInfo == null)
                            {
                                // Unlike AddTaskTemplate, CN_G_TASK_ID comes from the incoming
                                // attachment, so the caller must set it to the template being
                                // updated.
                                Tran.Insert("OI_TASK_ATTACH")
                                    .Column("CN_G_TASK_ID", Taitem.CN_G_TASK_ID)
                                    .Column("CN_S_CLS_ID", Taitem.CN_S_CLS_ID)
                                    .Column("CN_G_OBJ_ID", Taitem.CN_G_OBJ_ID.Replace("{", "").Replace("}", ""))
                                    .Column("CN_S_FILE_SERVER", Taitem.CN_S_FILE_SERVER)
                                    .Column("CN_G_FILE_ID", Taitem.CN_G_FILE_ID.Replace("{", "").Replace("}", ""))
                                    .Column("CN_S_DISPLAY_NAME", Taitem.CN_S_DISPLAY_NAME)
                                    .Column("CN_C_ISOUT", Taitem.CN_C_ISOUT)
                                    .Column("CN_N_FILE_SIZE", Taitem.CN_N_FILE_SIZE)
                                    .Column("CN_T_UPLOAD", DateTime.Now)
                                    .Column("CN_N_LINK_TYPE", Taitem.CN_N_LINK_TYPE)
                                    .Execute();
                            }
                        }
                    }
                    // The template updates, attachment deletions and inserts are committed
                    // together. The remote file deletions above have already run and do not depend
                    // on this commit.
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The id returned is that of the last template in the list, or an empty string if
                // the list was empty.
                ret.data = taskTemplateId;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改任务模板失败(TaskTemplateService.UpdTaskTemplate)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除BI上的过程文件
        /// </summary>
        /// <param name="taskAttachDocId">任务附件ObjID</param>
        /// <returns></returns>
        public Ret DelTaskAttachUpfile(string taskAttachDocId)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                NetDiskWebS.NetDiskWebS NetDiskWebS = new NetDiskWebS.NetDiskWebS();

                // The RequestConfig.ProFileDelete template is filled with {0} the document id as
                // passed (callers in this class wrap it in braces), then user ID, user name and
                // session ID.
                string sRequest = string.Format(RequestConfig.ProFileDelete, taskAttachDocId, userInfo.ID, userInfo.Name, userInfo.SessionID);
                NetDiskWebS.COIResponse response = NetDiskWebS.ProFileDelete(sRequest);

                // A zero nErrCode is the only success case. On success the raw response object is
                // returned as data.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions report DB_DELETE_ERROR even though the work here is a web-service
                // call. Callers in this class ignore the returned `Ret`.
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "删除过程文档失败(TaskTemplateService.DelTaskAttachUpfile)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除任务模板
        /// </summary>
        /// <param name="taskTemplate_id">任务模板ID</param>
        /// <returns></returns>
        public Ret DelTaskTemplate(List<TaskTemplateInfo> taskTemplate_id)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                using (IDbContext Tran = db.UseTransaction(true))
                {
                    // Each listed template is handled on its own: its row is deleted first, and
                    // its attachments are touched only if that delete removed a row.
                    foreach (TaskTemplateInfo item in taskTemplate_id)
                    {
                        int number = Tran.Delete("OI_TASK_TEMPLATE")
                            .Where("CN_G_ID", item.CN_G_ID)
                            .Execute();

                        if (number > 0)
                        {
                            // The attachment rows are read before they are deleted so that their
                            // object ids are still available for removing the remote files
                            // afterwards.
                            var builder1 = this.db.Select<TaskAttachInfo>("*")
                            .From("OI_TASK_ATTACH").Where("CN_G_TASK_ID=@id").Parameter("id", item.CN_G_ID);
                            // 查询数据库的文件附件表 得到list
                            List<TaskAttachInfo> list = builder1.QueryMany(Reader_TaskAttachList);
                            // 删除附件表
                            int num = Tran.Delete("OI_TASK_ATTACH")
                            .Where("CN_G_TASK_ID", item.CN_G_ID)
                            .Execute();

                            // Remote deletion runs only if at least one attachment row was
                            // actually removed.
                            if (num > 0)
                            {
                                // 删除BI上附件
                                foreach (TaskAttachInfo item1 in list)
                                {
                                    // Only attachments whose CN_S_CLS_ID is "PROF" have a remote
                                    // file to delete. Other kinds lose only their database row.
                                    if (item1.CN_S_CLS_ID == "PROF")
                                    {
                                        // The stored object id has no braces, so braces are added
                                        // back for the web-service request. The result is not
                                        // checked, and this call runs before Tran.Commit.
                                        DelTaskAttachUpfile("{" + item1.CN_G_OBJ_ID + "}");
                                    }
                                }
                            }
                        }
                    }
                    // All template and attachment deletions for the whole list are committed
                    // together. An exception for any item means none of them are committed.
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "删除任务模板/任务附件失败(TaskTemplateService.DelTaskTemplate)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 发送任务模板(更改任务模板的作者为别人)
        /// </summary>
        /// <param name="taskTemplatelist">任务模板list</param>
        /// <param name="sendTo_id">被发送人ID</param>
        /// <param name="sendTo_name">被发送人姓名</param>
        /// <param name="type">manage-启用侧发送</param>
        /// <returns></returns>
        public Ret SendToTaskTemplate(List<TaskTemplateInfo> taskTemplatelist, string sendTo_id, string sendTo_name, string type)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                using (IDbContext Tran = db.UseTransaction(true))
                {
                    foreach (TaskTemplateInfo item in taskTemplatelist)
                    {
                        // With type "manage" the template is also reset to the '编辑' state while
                        // being reassigned. Any other type value changes only the editor.
                        if (type == "manage")
                        {
                            Tran.Update("OI_TASK_TEMPLATE")
                                .Column("CN_S_STATE", "编辑")
                                .Column("CN_S_EDITOR_ID", sendTo_id)
                                .Column("CN_S_EDITOR_NAME", sendTo_name)
                                .Where("CN_G_ID", item.CN_G_ID)
                                .Execute();
                        }
                        else
                        {
                            // Only the editor columns change, so the template keeps its current
                            // state.
                            Tran.Update("OI_TASK_TEMPLATE")
                                .Column("CN_S_EDITOR_ID", sendTo_id)
                                .Column("CN_S_EDITOR_NAME", sendTo_name)
                                .Where("CN_G_ID", item.CN_G_ID)
                                .Execute();
                        }
                    }
                    // All reassignments in the list are committed together. Ids that match no row
                    // are skipped silently, and SUCCESS is still returned.
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "发送任务模板失败(TaskTemplateService.SendToTaskTemplate)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 提交任务模板
        /// </summary>
        /// <param name="taskTemplatelist">任务模板list</param>
        /// <returns></returns>
        public Ret SubmitTaskTemplate(List<TaskTemplateInfo> taskTemplatelist)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                using (IDbContext Tran = db.UseTransaction(true))
                {
                    foreach (TaskTemplateInfo item in taskTemplatelist)
                    {
                        // Every listed template is moved to the '审核' state regardless of its
                        // current state. The method does not check for this.
                        Tran.Update("OI_TASK_TEMPLATE")
                            .Column("CN_S_STATE", "审核")
                            .Where("CN_G_ID", item.CN_G_ID)
                            .Execute();
                    }
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "提交任务模板失败(TaskTemplateService.SubmitTaskTemplate)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 修改任务模板的状态
        /// </summary>
        /// <param name="taskTemplate">任务模板Info</param>
        /// <returns></returns>
        public Ret StateTaskTemplate(TaskTemplateInfo taskTemplate)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                using (IDbContext Tran = db.UseTransaction(true))
                {
                    // A transaction is used even for this single update. An id that matches no row
                    // changes nothing and still returns SUCCESS.
                    Tran.Update("OI_TASK_TEMPLATE")
                        .Column("CN_S_STATE", taskTemplate.CN_S_STATE)
                        .Where("CN_G_ID", taskTemplate.CN_G_ID)
                        .Execute();
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The id of the template is returned so that the caller can refresh that one
                // record.
                ret.data = taskTemplate.CN_G_ID;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "任务模板的状态修改失败(TaskTemplateService.StateTaskTemplate)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 审核任务模板(更改任务模板的状态)
        /// </summary>
        /// <param name="taskTemplatelist">任务模板list</param>
        /// <returns></returns>
        public Ret ToExamineTaskTemplate(List<TaskTemplateInfo> taskTemplatelist)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                using (IDbContext Tran = db.UseTransaction(true))
                {
                    foreach (TaskTemplateInfo item in taskTemplatelist)
                    {
                        // Each item brings its own target state, so one call can approve some
                        // templates and reject others.
                        Tran.Update("OI_TASK_TEMPLATE")
                            .Column("CN_S_STATE", item.CN_S_STATE)
                            .Where("CN_G_ID", item.CN_G_ID)
                            .Execute();
                    }
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "审核任务模板失败(TaskTemplateService.ToExamineTaskTemplate)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板信息读取
        /// </summary>
        /// <param name="taskTemplateInfo"></param>
        /// <param name="row"></param>
        private void Reader_TaskTemplateList(TaskTemplateInfo taskTemplateInfo, IDataReader row)
        {
            // Row mapper for QueryMany. Each column is read by name, so every column listed here
            // must be present in the SELECT result, and a renamed column breaks every template
            // query in the class.
            taskTemplateInfo.CN_G_ID = row.GetString("CN_G_ID");
            taskTemplateInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            taskTemplateInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");
            taskTemplateInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            taskTemplateInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            taskTemplateInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            // Date columns are turned into strings in the fixed 24-hour pattern "yyyy-MM-dd
            // HH:mm:ss", so callers receive text, not DateTime values.
            taskTemplateInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            taskTemplateInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            taskTemplateInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            taskTemplateInfo.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd HH:mm:ss");
            taskTemplateInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            // CN_N_WORK_UNIT is read as a 16-bit integer and CN_N_PLAN_WH as a 32-bit integer, so
            // the database column types must fit these reads.
            taskTemplateInfo.CN_N_WORK_UNIT = row.GetInt16("CN_N_WORK_UNIT");
            taskTemplateInfo.CN_N_PLAN_WH = row.GetInt32("CN_N_PLAN_WH");
            taskTemplateInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            taskTemplateInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            taskTemplateInfo.CN_S_TASK_CLS = row.GetString("CN_S_TASK_CLS");
            taskTemplateInfo.CN_S_TASK_CLS_CODE = row.GetString("CN_S_TASK_CLS_CODE");
            taskTemplateInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            taskTemplateInfo.CN_S_EDITOR_ID = row.GetString("CN_S_EDITOR_ID");
            taskTemplateInfo.CN_S_EDITOR_NAME = row.GetString("CN_S_EDITOR_NAME");
            // The raw XML is kept on the object. The list methods parse it afterwards into
            // `outputfiledefInfo`.
            taskTemplateInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");
            taskTemplateInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");
            taskTemplateInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
        }

        /// <summary>
        /// 任务附件读取
        /// </summary>
        /// <param name="taskAttachInfo"></param>
        /// <param name="row"></param>
        private void Reader_TaskAttachList(TaskAttachInfo taskAttachInfo, IDataReader row)
        {
            // Row mapper for attachment queries. It reads several columns that the inserts in this
            // class never set, such as CN_C_KEY, CN_N_ORDER and CN_S_SHORT_NAME.
            taskAttachInfo.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            taskAttachInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            taskAttachInfo.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            taskAttachInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
            taskAttachInfo.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            taskAttachInfo.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            taskAttachInfo.CN_C_ISOUT = row.GetString("CN_C_ISOUT");
            // The file size is read as a 64-bit integer, and the link type as a 16-bit integer.
            taskAttachInfo.CN_N_FILE_SIZE = row.GetInt64("CN_N_FILE_SIZE");
            // The upload time is converted to the same "yyyy-MM-dd HH:mm:ss" string as the
            // template dates.
            taskAttachInfo.CN_T_UPLOAD = row.GetDateTime("CN_T_UPLOAD").ToString("yyyy-MM-dd HH:mm:ss");
            taskAttachInfo.CN_N_LINK_TYPE = row.GetInt16("CN_N_LINK_TYPE");
            taskAttachInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            taskAttachInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            taskAttachInfo.CN_C_KEY = row.GetString("CN_C_KEY");
            taskAttachInfo.CN_N_ORDER = row.GetInt32("CN_N_ORDER");
            taskAttachInfo.CN_S_SHORT_NAME = row.GetString("CN_S_SHORT_NAME");
        }

        /// <summary>
        /// 任务模板:得到下级目录列表
        /// </summary>
        /// <param name="parent_item_id">父类ID</param>
        /// <returns></returns>
        public Ret TaskTempCatalogGetList(string parent_item_id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholders are filled by position: {0} parent id, {1} the character '1', then
                // user ID, user name and session ID.
                string Request = string.Format(RequestConfig.TaskTempCatalogGetList, parent_item_id, '1', userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogGetList(Request);

                // On success pszResult is returned unparsed, so the caller receives the service's
                // raw text.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    // Service-side failures become WEBSERVICE_UNKNOWN_ERROR with the service's
                    // text appended. Exceptions are reported below as DB_SELECT_ERROR, even though
                    // no database is involved.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到下级目录列表失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到下级目录列表失败(TaskTemplateService.TaskTempCatalogGetList())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板:新增目录
        /// </summary>
        /// <param name="ParentID"></param>
        /// <param name="InheritACE"></param>
        /// <param name="Code"></param>
        /// <param name="Name"></param>
        /// <param name="Order"></param>
        /// <param name="HasAce"></param>
        /// <returns></returns>
        public Ret TaskTempCatalogCreate(string ParentID, string InheritACE, string Code, string Name, string Order, string HasAce)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Order and HasAce come before Name in the format arguments: {0} ParentID, {1}
                // InheritACE, {2} Code, {3} Order, {4} HasAce, {5} Name, then user ID, user name
                // and session ID. This is not the order of the method parameters.
                string Request = string.Format(RequestConfig.TaskTempCatalogCreate, ParentID, InheritACE, Code, Order, HasAce, Name, userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogCreate(Request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "创建目录失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "创建目录失败(TaskTemplateService.TaskTempCatalogCreate())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板:修改目录
        /// </summary>
        /// <param name="CatalogID">任务模板库根目录为“1”</param>
        /// <param name="Code">new</param>
        /// <param name="Name">新建下级目录</param>
        /// <param name="Order">new</param>
        /// <param name="HasAce">不许修改new</param>
        /// <returns></returns>
        public Ret TaskTempCatalogUpdate(string CatalogID, string Code, string Name, string Order, string HasAce)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholders: {0} CatalogID, {1} Code, {2} Order, {3} HasAce, {4} Name, then
                // user ID, user name and session ID. Name again comes after Order and HasAce.
                string Request = string.Format(RequestConfig.TaskTempCatalogUpdate, CatalogID, Code, Order, HasAce, Name, userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogUpdate(Request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "修改目录失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改目录失败(TaskTemplateService.TaskTempCatalogUpdate())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板:目录迁移
        /// </summary>
        /// <param name="catalogid">目录ID</param>
        /// <returns></returns>
        public Ret TaskTempCatalogMove(string catalogid, string parentID)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholders: {0} the catalog to move, {1} its new parent, then user ID, user
                // name and session ID.
                string Request = string.Format(RequestConfig.TaskTempCatalogMove, catalogid, parentID, userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogMove(Request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "目录迁移失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "目录迁移失败(TaskTemplateService.TaskTempCatalogMove())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板:删除目录
        /// </summary>
        /// <param name="catalogid">目录ID</param>
        /// <returns></returns>
        public Ret TaskTempCatalogDelete(string catalogid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholders: {0} the catalog id, then user ID, user name and session ID. The
                // result text is returned unparsed.
                string Request = string.Format(RequestConfig.TaskTempCatalogDelete, catalogid, userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogDelete(Request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除目录失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除目录失败(TaskTemplateService.TaskTempCatalogDelete())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板:目录排序
        /// </summary>
        /// <param name="setOrderlist">目录排序List</param>
        /// <returns></returns>
        public Ret TaskTempCatalogSetOrder(List<SetOrder> setOrderlist)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();

                // One web-service request is sent per item, in list order. Every item is sent even
                // if an earlier one fails.
                foreach (SetOrder item in setOrderlist)
                {
                    string Request = string.Format(RequestConfig.TaskTempCatalogSetOrder, item.ID, item.Order, userInfo.ID, userInfo.Name, userInfo.SessionID);
                    ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogSetOrder(Request);

                    // `ret` is overwritten on every pass, so the result reflects only the last
                    // item. For example, a failure on the first item followed by success on the
                    // second reports SUCCESS.
                    if (response.nErrCode == 0)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = response.pszResult;
                    }
                    else
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = "目录排序失败，接口返回错误，" + response.pszResult;
                        ret.data = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "目录排序失败(TaskTemplateService.TaskTempCatalogSetOrder())" + ex.Message;
                ret.data = null;
            }

            // With an empty setOrderlist no request is sent, and the `Ret` is returned with none
            // of its fields set.
            return ret;
        }

        /// <summary>
        /// 任务模板:得到目录权限
        /// </summary>
        /// <param name="catalogid">目录ID</param>
        /// <returns></returns>
        public Ret TaskTempCatalogGetAce(string catalogid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholders: {0} catalog id, {1} the character '1', then user ID, user name and
                // session ID, the same layout as TaskTempCatalogGetList.
                string Request = string.Format(RequestConfig.TaskTempCatalogGetAce, catalogid, '1', userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogGetAce(Request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到目录权限失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到目录权限失败(TaskTemplateService.TaskTempCatalogAddAce())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 任务模板:新增目录权限
        /// </summary>
        /// <param name="catalogid">目录ID</param>
        /// <param name="isoverlay">是否覆盖其下级目录 0:不覆盖 1：覆盖</param>
        /// <param name="emAcelist">权限</param>
        /// <returns></returns>
        public Ret TaskTempCatalogSetAce(string catalogid, string isoverlay, List<EmAce> emAcelist)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();

                string sEmAce = "";
                // Each permission entry is formatted through RequestConfig.EmAce with {0} Type,
                // {1} ID, {2} Name and {3} Purview. The fragments are joined in list order with
                // nothing between them.
                foreach (EmAce item in emAcelist)
                {
                    sEmAce += string.Format(RequestConfig.EmAce, item.Type, item.ID, item.Name, item.Purview);
                }

                // The joined fragments fill placeholder {2} between the catalog id and the overlay
                // flag on one side and the user fields on the other. An empty list inserts an
                // empty string there.
                string Request = string.Format(RequestConfig.TaskTempCatalogSetAce, catalogid, isoverlay, sEmAce, userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.TaskTempCatalogSetAce(Request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "新增目录权限失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "新增目录权限失败(TaskTemplateService.TaskTempCatalogAddAce())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 事务管理工具获得事务列表
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <param name="prjstate">事务状态</param>
        /// <param name="datetime">时间</param>
        /// <param name="page">分页index</param>
        /// <param name="psize">分页size</param>
        /// <param name="sindex">排序字段</param>
        /// <param name="desc">升序：asc  降序：desc</param>
        /// <returns></returns>
        public Ret TaskBackstageList(string where, string prjstate, string datetime, int page = 1, int psize = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();

            try
            {
                // Defaults to "1=1" for the same reason as in TaskTemplateList: the count query
                // below concatenates `where` directly.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }

                UserInfo userinfo = UserSession.CurrentInfo.User;

                string orderString;
                // The sort field and direction are joined into one ORDER BY string. An empty desc
                // leaves the database's default ascending order.
                orderString = sindex + " " + desc;

                var builder = this.db.Select<TaskInfo>("*")
                        .From("dbo.OI_TASK").Where(where);
                // 事务状态
                if (!string.IsNullOrEmpty(prjstate))
                {
                    // The state is matched as a substring with LIKE. For example, "a" becomes
                    // "%a%" and matches any state containing it.
                    builder = builder.AndWhere("CN_S_STATE like @prjstate").Parameter("prjstate", "%" + prjstate + "%");
                }
                // 时间
                if (!string.IsNullOrEmpty(datetime))
                {
                    // Despite its name, `datetime` is not a date value but a raw SQL condition
                    // that is appended with AND, exactly as written.
                    builder = builder.AndWhere(datetime ?? "");
                }

                // The same 1-based paging as TaskTemplateList, ordered by orderString.
                builder = builder.Paging(page, psize).OrderBy(orderString);

                List<TaskInfo> list = builder.QueryMany(Reader_TaskList);

                // Mirrors the list filters in raw SQL. The datetime condition is pasted in
                // verbatim, and only the state needs a bound parameter.
                var countQuery = db.Sql("select count(*) from dbo.OI_TASK where " + where
                    + (string.IsNullOrEmpty(prjstate) ? "" : " and CN_S_STATE like @prjstate")
                    + (string.IsNullOrEmpty(datetime) ? "" : " and " + datetime)
                    );
                if (!string.IsNullOrEmpty(prjstate))
                {
                    countQuery = countQuery.Parameter("prjstate", "%" + prjstate + "%");
                }
                double records = countQuery.QuerySingle<double>();
                // Rounded up as in TaskTemplateList: 21 rows with psize 10 gives 3 pages.
                int total = (int)Math.Ceiling(records / psize);

                ret.code = ResultCode.SUCCESS;
                ret.data = new
                {
                    TotalPages = total.ToString(),
                    Records = records.ToString(),
                    CurPage = page.ToString(),
                    Body = list
                };
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务列表失败(TaskTemplateService.TaskBackstageList())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="task_id">任务ID</param>
        /// <returns></returns>
        public Ret DelTaskBackstage(List<TaskInfo> task_id)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                using (IDbContext Tran = db.UseTransaction(true))
                {
                    foreach (TaskInfo item in task_id)
                    {
                        // Only the OI_TASK row is removed. The number of deleted rows is not
                        // checked, so missing ids are skipped without error.
                        int number = Tran.Delete("OI_TASK")
                            .Where("CN_G_ID", item.CN_G_ID)
                            .Execute();
                    }
                    // All deletions in the list are committed together. An exception for any id
                    // means none are committed.
                    Tran.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "删除任务失败(TaskTemplateService.DelTaskBackstage)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 项目换人(事务)
        /// </summary>
        /// <param name="where">sql条件</param>
        /// <returns></returns>
        public Ret PersonTaskBackstage(string where)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // `where` is run as a complete SQL statement, not as a condition. The caller
                // supplies the whole command, and success is reported whatever the number of
                // affected rows.
                var builder1 = this.db.Sql(where).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "换人失败(TaskTemplateService.PersonTaskBackstage)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 项目职责-替换
        /// </summary>
        /// <param name="creator_where">创建人sql</param>
        /// <param name="executor_where">执行人sql</param>
        /// <param name="inCharge_where">负责人sql</param>
        /// <param name="auditor_where">审核人sql</param>
        /// <param name="related_where">相关人sql</param>
        /// <returns></returns>
        public Ret DutyTaskBackstage(string creator_where, string executor_where, string inCharge_where, string auditor_where, string related_where)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // The five statements run one after another on `db` without a transaction. If one
                // throws, the earlier ones stay applied and the later ones do not run.
                db.Sql(creator_where).Execute();
                db.Sql(executor_where).Execute();
                db.Sql(inCharge_where).Execute();
                db.Sql(auditor_where).Execute();
                db.Sql(related_where).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "替换项目职责失败(TaskTemplateService.DutyTaskBackstage)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 事务管理工具
        /// </summary>
        /// <param name="taskInfo"></param>
        /// <param name="row"></param>
        private void Reader_TaskList(TaskInfo taskInfo, IDataReader row)
        {
            // Row mapper for the OI_TASK list. Every column is read by name, so the SELECT must
            // return all of them.
            taskInfo.CN_G_ID = row.GetString("CN_G_ID");
            taskInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE");
            taskInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE");
            taskInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            taskInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            // Each date column is converted to a "yyyy-MM-dd HH:mm:ss" string. Integer columns are
            // read as 16-bit or 32-bit integers to match their database types.
            taskInfo.CN_T_SCHG = row.GetDateTime("CN_T_SCHG").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            taskInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            taskInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT");
            taskInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");
            taskInfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            taskInfo.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");
            taskInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            taskInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE");
            taskInfo.CN_G_DEP_ID = row.GetString("CN_G_DEP_ID");
            taskInfo.CN_S_DEP_NAME = row.GetString("CN_S_DEP_NAME");
            taskInfo.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            taskInfo.CN_S_TAKEON_ID = row.GetString("CN_S_TAKEON_ID");
            taskInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");
            taskInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            taskInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            taskInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            taskInfo.CN_T_PLAN_START = row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_T_ACT_START = row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_D_DUE_DATE = row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_T_SUBMIT = row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_T_FINISH = row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            taskInfo.CN_N_MOD = row.GetInt16("CN_N_MOD");
            taskInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            taskInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS");
            taskInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE");
            taskInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS");
            taskInfo.CN_T_LAST_DYNAMIC = row.GetDateTime("CN_T_LAST_DYNAMIC").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_S_LAST_DYNAMIC = row.GetString("CN_S_LAST_DYNAMIC");
            taskInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");
            taskInfo.CN_N_SUBMIT_COUNT = row.GetInt32("CN_N_SUBMIT_COUNT");
            taskInfo.CN_N_WORK_UNIT = row.GetInt16("CN_N_WORK_UNIT");
            taskInfo.CN_N_PLAN_WH = row.GetInt32("CN_N_PLAN_WH");
            taskInfo.CN_N_ACTUAL_WH = row.GetInt32("CN_N_ACTUAL_WH");
            taskInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            taskInfo.CN_S_LVL_CODE = row.GetString("CN_S_LVL_CODE");
            taskInfo.CN_N_FROM_TYPE = row.GetInt16("CN_N_FROM_TYPE");
            taskInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            taskInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            taskInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            taskInfo.CN_N_GPT_ID = row.GetInt32("CN_N_GPT_ID");
            taskInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            taskInfo.CN_S_CHECKER = row.GetString("CN_S_CHECKER");
            taskInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");
            taskInfo.CN_S_PIC = row.GetString("CN_S_PIC");
            taskInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            taskInfo.CN_N_ANALYSIS = row.GetInt16("CN_N_ANALYSIS");
            taskInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            taskInfo.CN_S_TASK_SOURCE = row.GetString("CN_S_TASK_SOURCE");
            taskInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            taskInfo.CN_G_PROCESS_ID = row.GetString("CN_G_PROCESS_ID");
            taskInfo.CN_G_PRO_TASK_ID = row.GetString("CN_G_PRO_TASK_ID");
            taskInfo.CN_S_EXTDATA = row.GetString("CN_S_EXTDATA");
            taskInfo.CN_N_ACT_TYPE = row.GetInt16("CN_N_ACT_TYPE");
            taskInfo.CN_S_TASK_CLS = row.GetString("CN_S_TASK_CLS");
            taskInfo.CN_D_PLAN_DUE = row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            taskInfo.CN_G_REMIND = row.GetString("CN_G_REMIND");
            taskInfo.CN_N_GAP_DAY = row.GetInt32("CN_N_GAP_DAY");
            taskInfo.CN_S_FULL_CODE = row.GetString("CN_S_FULL_CODE");
            taskInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");
            taskInfo.CN_G_CLS_CATALOG_ID = row.GetString("CN_G_CLS_CATALOG_ID");
            taskInfo.CN_N_P_PERIOD = row.GetInt32("CN_N_P_PERIOD");
            taskInfo.CN_N_R_PERIOD = row.GetInt32("CN_N_R_PERIOD");
            taskInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");
            taskInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
        }

        /// <summary>
        /// 得到用户相关的事务(项目成员移除用)
        /// </summary>
        /// <param name="userLogin">用户登录名</param>
        public Ret UserGetRelationWorkNum(string userLogin)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholders: {0} the character '1', {1} the login name, {2} an empty string,
                // then user ID, user name and session ID.
                string Request = string.Format(RequestConfig.UserGetRelationWorkNum, '1', userLogin, "", userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.UserGetRelationWorkNum(Request);

                // On success the service's raw pszResult text is returned. The caller has to parse
                // it.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到用户相关的事务失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到用户相关的事务失败(TaskTemplateService.UserGetRelationWorkNum())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除项目成员
        /// </summary>
        /// <param name="userLogin">用户登录名</param>
        /// <param name="repLogin">替换人登录名</param>
        /// <param name="repName">替换人姓名</param>
        public Ret ProjectMemberRemove(string userLogin, string repLogin, string repName)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ZenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholders: {0} the member's login, {1} an empty string, {2} replacement
                // login, {3} replacement name, then user ID, user name and session ID.
                string Request = string.Format(RequestConfig.ProjectMemberRemove, userLogin, "", repLogin, repName, userInfo.ID, userInfo.Name, userInfo.SessionID);
                ZenvitiaWebS.COIResponse response = ZenvitiaWebS.ProjectMemberRemove(Request);

                // Zero means the service accepted the removal. Its result text is returned
                // unparsed. Any other code becomes WEBSERVICE_UNKNOWN_ERROR with that text
                // appended.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除项目成员失败，接口返回错误，" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到用户相关的事务失败(TaskTemplateService.ProjectMemberRemove())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
