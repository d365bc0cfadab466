/*
 * Manages workflow definitions in two ways: rows in OI_WORKFLOW and their permission entries in
 * OI_WORKFLOW_ACE are read and written through the inherited db context, while templates, process
 * instances and step details are fetched from the MoboxWebS and WorkFlowWebS web services using
 * request strings built from RequestConfig templates and the current session user. Every public
 * method returns a Ret whose code, msg and data carry the outcome, and exceptions are caught and
 * turned into an error code instead of propagating. Row readers map query results into the info
 * classes, and SetProcessAce runs its flag update, delete and inserts in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;

using System.Xml;
using FluentData;
using TalteVo.Core;
using Newtonsoft.Json;


namespace TalteVo.Services
{
    /// <summary>
    /// 流程定义Service
    /// </summary>
    public class ProcessService :DataService<ProcessInfo>
    {
        /// <summary>
        /// 得到得到流程定义列表
        /// </summary>
        /// <param name="pid">父节点ID</param>
        /// <returns></returns>
        public Ret GetProcessList(string pid)
        {
            Ret ret = new Ret();

            // Query failures, including connection errors, are caught below and reported as
            // DB_SELECT_ERROR with the exception message appended to msg.
            try
            {
                //查询
                ISelectBuilder<ProcessInfo> sb = this.db.Select<ProcessInfo>("*").From("OI_WORKFLOW");

                // pid is not checked for empty as id is elsewhere; it is bound as a parameter, so
                // only rows whose CN_G_PARENT_ID equals it are returned, that is the direct
                // children of one node, not the whole subtree.
                sb = sb.Where("CN_G_PARENT_ID=@pid")
                                .Parameter("pid", pid);

                // QueryMany creates one ProcessInfo per row and hands it with the row to
                // Reader_ProcessInfo to fill.
                List<ProcessInfo> list = sb.QueryMany(Reader_ProcessInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到流程定义列表失败(ProcessService.GetProcessList())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到流程定义
        /// </summary>
        /// <param name="id">流程定义ID</param>
        /// <returns></returns>
        public Ret GetProcess(string id)
        {
            Ret ret = new Ret();

            try
            {
                //参数校验
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }

                //查询
                ISelectBuilder<ProcessInfo> sb = this.db.Select<ProcessInfo>("*").From("OI_WORKFLOW");

                sb = sb.Where("CN_G_ID=@id")
                                .Parameter("id", id);

                // QuerySingle maps only the first matching row; code is SUCCESS even when no row
                // has this id, so callers must look at data rather than code to tell a missing
                // definition.
                ProcessInfo info = sb.QuerySingle(Reader_ProcessInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = info;
                ret.msg = "";

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到流程定义失败(ProcessService.GetProcess())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 新增流程定义/分类夹
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public Ret AddProcess(ProcessInfo process)
        {
            Ret ret = new Ret();

            try
            {
                // The current session user is required; if the session or its user is missing, the
                // resulting exception is caught below and reported as DB_INSERT_ERROR like a
                // database failure.
                UserInfo user = UserSession.CurrentInfo.User;
                // Creator and modifier are both overwritten with the current user's name, so
                // whatever the caller set is ignored and the passed object is changed in place.
                process.CN_S_CREATOR_NAME = user.Name;
                process.CN_S_MODIFIER = user.Name;
                // The id is generated here and any CN_G_ID already on the object is ignored;
                // Guid.ToString() yields the 36-character hyphenated form without braces.
                string guid = System.Guid.NewGuid().ToString();

                // CN_T_CREATE and CN_T_MODIFY are not in the column list, so those columns take
                // whatever the table gives a new row.
                db.Insert("OI_WORKFLOW")
                    .Column("CN_G_ID", guid)
                    .Column("CN_G_PARENT_ID", process.CN_G_PARENT_ID)
                    .Column("CN_S_NAME", process.CN_S_NAME)
                    .Column("CN_C_ISFOLDER", process.CN_C_ISFOLDER)
                    .Column("CN_C_ACE", process.CN_C_ACE)
                    .Column("CN_S_DESC", process.CN_S_DESC)
                    .Column("CN_S_CREATOR_NAME", process.CN_S_CREATOR_NAME)
                    .Column("CN_S_MODIFIER", process.CN_S_MODIFIER)
                    .Column("CN_S_NOTE", process.CN_S_NOTE)
                    .Column("CN_S_CONTENT", process.CN_S_CONTENT)
                    .Column("CN_S_TYPE", process.CN_S_TYPE)
                    .Execute();

                ret.code = ResultCode.SUCCESS;
                // The new id is returned in data so the caller can address the row it just
                // created.
                ret.data = guid;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增流程定义/分类夹失败(ProcessService.AddProcess())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 修改流程定义/分类夹
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public Ret UpdateProcess(ProcessInfo process)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Modifier and modify time are stamped from the session and the server clock,
                // overriding the caller's values on the passed object.
                process.CN_S_MODIFIER = user.Name;
                process.CN_T_MODIFY = DateTime.Now;

                // Only name, modify time, modifier and content are written; parent, folder flag,
                // ACE flag, description, note and type keep their stored values. CN_G_ID is not
                // checked and the affected row count is not read, so an id that matches nothing
                // still returns SUCCESS.
                db.Update("OI_WORKFLOW")
                       .Column("CN_S_NAME", process.CN_S_NAME)
                       .Column("CN_T_MODIFY", process.CN_T_MODIFY)
                       .Column("CN_S_MODIFIER", process.CN_S_MODIFIER)
                       .Column("CN_S_CONTENT", process.CN_S_CONTENT)
                       .Where("CN_G_ID", process.CN_G_ID)
                       .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = "修改流程定义/分类夹失败(ProcessService.UpdateProcess())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除流程定义/分类夹
        /// </summary>
        /// <param name="id">流程定义ID</param>
        /// <returns></returns>
        public Ret DeleteProcess(string id)
        {
            Ret ret = new Ret();

            try
            {
                //参数校验
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }

                // Only the OI_WORKFLOW row with this id is removed by this statement; as in
                // UpdateProcess the row count is not read, so an unknown id also returns SUCCESS.
                db.Delete("OI_WORKFLOW")
                       .Where("CN_G_ID", id)
                       .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";

            }
            catch (Exception ex)
            {               
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "删除流程定义/分类夹失败(ProcessService.DeleteProcess())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 保存流程定义内容
        /// </summary>
        /// <param name="id">流程定义ID</param>
        /// <param name="process"></param>
        /// <returns></returns>
        public Ret StoreProcess(string id, string process)
        {
            Ret ret = new Ret();

            try
            {
                //参数校验
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }

                // Empty content is rejected, so this method cannot clear CN_S_CONTENT;
                // UpdateProcess writes that column without such a check.
                if (string.IsNullOrEmpty(process))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：process未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                // Unlike UpdateProcess, only CN_S_CONTENT changes here; modifier and modify time
                // keep their stored values.
                db.Update("OI_WORKFLOW")
                      .Column("CN_S_CONTENT", process)
                      .Where("CN_G_ID", id)
                      .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;

            }
            catch (System.Exception ex)
            {
                // Failures here are reported as UNKNOWN rather than as a database error code.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(ProcessService.StoreProcess())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 设置流程定义权限
        /// </summary>
        /// <param name="id">流程定义ID</param>
        /// <param name="ace">流程定义权限列表</param>
        /// <returns></returns>
        public Ret SetProcessAce(string id, List<ProcessAceInfo> ace)
        {
            Ret ret = new Ret();

            try
            {
                //参数校验
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }

                // The flag update, the delete and the inserts share one transaction, so an
                // exception before Commit, for example from one bad entry, leaves none of them
                // committed.
                using (IDbContext context = this.db.UseTransaction(true))
                {
                    // CN_C_ACE becomes Y only when at least one entry is given; a null or empty
                    // list sets N, deletes every existing entry and inserts nothing, which is how
                    // all permissions of a definition are cleared.
                    string CN_C_ACE = "N";

                    if (ace != null && ace.Count > 0)
                    {
                        CN_C_ACE = "Y";
                    }

                    //修改流程定义里是否设置权限字段
                    context.Update("OI_WORKFLOW")
                           .Column("CN_C_ACE", CN_C_ACE)
                           .Where("CN_G_ID", id)
                           .Execute();

                    //删除已有流程定义权限
                    context.Delete("OI_WORKFLOW_ACE")
                           .Where("CN_G_WORKFLOW_ID", id)
                           .Execute();

                    //插入流程定义权限
                    if (ace != null)
                    {
                        // The list fully replaces the stored entries because the old ones were
                        // just deleted; entries are inserted in list order and nothing here merges
                        // repeated ones.
                        foreach (ProcessAceInfo aceInfo in ace)
                        {
                            // Braces are trimmed from the accessor id, so "{abc}" is stored as
                            // "abc"; TrimStart and TrimEnd drop every leading '{' and trailing
                            // '}', not just one. A null accessor id throws here and aborts the
                            // whole transaction.
                            context.Insert("OI_WORKFLOW_ACE")
                                    .Column("CN_G_WORKFLOW_ID", id)
                                    .Column("CN_N_ACCESSOR_TYPE", aceInfo.CN_N_ACCESSOR_TYPE)
                                    .Column("CN_S_ACCESSOR_ID", aceInfo.CN_S_ACCESSOR_ID.TrimStart(new char[] { '{' }).TrimEnd(new char[] { '}' }))
                                    .Column("CN_S_ACCESSOR_NAME", aceInfo.CN_S_ACCESSOR_NAME)
                                    .Column("CN_N_PERMISSION", aceInfo.CN_N_PERMISSION)
                                    .Execute();
                        }
                    }

                    // Nothing written above takes effect until this call, so it must stay last
                    // inside the using block.
                    context.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                // Every failure in this method, including one in the update or the delete, is
                // reported as DB_INSERT_ERROR.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "设置流程定义权限失败(ProcessService.SetProcessAce())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到流程定义权限
        /// </summary>
        /// <param name="id">流程定义ID</param>
        /// <returns></returns>
        public Ret GetProcessAce(string id)
        {
            Ret ret = new Ret();

            try
            {
                //参数校验
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }

                //查询
                ISelectBuilder<ProcessAceInfo> sb = this.db.Select<ProcessAceInfo>("*").From("OI_WORKFLOW_ACE");

                // Returns every permission entry of one definition in whatever order the database
                // yields, since no ordering is requested.
                sb = sb.Where("CN_G_WORKFLOW_ID=@wid")
                                .Parameter("wid", id);

                List<ProcessAceInfo> list = sb.QueryMany(Reader_ProcessAceInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到流程定义权限失败(ProcessService.GetProcessAce())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 读取ProcessInfo
        /// </summary>
        /// <param name="processInfo"></param>
        /// <param name="row"></param>
        void Reader_ProcessInfo(ProcessInfo processInfo, IDataReader row)
        {
            // Columns are read by name, so the SELECT * result must include every column read
            // here.
            processInfo.CN_G_ID = row.GetString("CN_G_ID");
            processInfo.CN_G_PARENT_ID = row.GetString("CN_G_PARENT_ID");
            processInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            processInfo.CN_C_ISFOLDER = row.GetString("CN_C_ISFOLDER");
            processInfo.CN_C_ACE = row.GetString("CN_C_ACE");
            processInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            processInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            processInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            processInfo.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY");
            processInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            processInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            processInfo.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            processInfo.CN_S_TYPE = row.GetString("CN_S_TYPE");
        }

        /// <summary>
        /// 读取ProcessAceInfo
        /// </summary>
        /// <param name="processAceInfo"></param>
        /// <param name="row"></param>
        void Reader_ProcessAceInfo(ProcessAceInfo processAceInfo, IDataReader row)
        {
            processAceInfo.CN_G_WORKFLOW_ID = row.GetString("CN_G_WORKFLOW_ID");
            // Accessor type and permission are numeric in the table but strings in ProcessAceInfo,
            // so they are converted here; a permission of 7, the sum of browse 1, start 2 and
            // manage 4, becomes "7", and SetProcessAce writes these string fields back unchanged.
            processAceInfo.CN_N_ACCESSOR_TYPE = row.GetInt16("CN_N_ACCESSOR_TYPE").ToString();
            processAceInfo.CN_S_ACCESSOR_ID = row.GetString("CN_S_ACCESSOR_ID");
            processAceInfo.CN_S_ACCESSOR_NAME = row.GetString("CN_S_ACCESSOR_NAME");
            processAceInfo.CN_N_PERMISSION = row.GetInt32("CN_N_PERMISSION").ToString();
        }

        #region 流程模板功能开始
        /// <summary>
        /// WF_GetList
        /// 得到所有流程模板列表
        /// </summary>
        /// <param name="class_id"></param>
        /// <param name="type"></param>
        /// <param name="need_ace"></param>
        /// <returns></returns>
        public Ret WF_GetList(string class_id, string type, string need_ace)
        {
            Ret ret = new Ret();
            try
            {
                //参数check
                if (string.IsNullOrEmpty(class_id)) //搜索范围 所有人-null/所有内容-{A096F437-6BB4-4B80-8E4B-478950C9CB91}/指派人员-{CDDE0909-D1A8-453e-80F9-ABD47B437575}
                {
                    // The three parameters are checked in order and only the first empty one is
                    // reported; no request is sent until all are present.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type)) //查询定义类型 所有-null/常规流程-13/绿色通道-14
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(need_ace)) //是否检查权限 0 -- 不检查； 1 -- 检查
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：need_ace空";
                    ret.data = null;
                    return ret;
                }              
                // User id, name and session id from the current session go out with each web
                // service request in this region, as the trailing arguments of each format call.
                UserInfo user = UserSession.CurrentInfo.User;//UserID, UserName, SessionId
                //调用Webs得到流程列表
                OIMoboxWebS.MoboxWebS oIMoboxWebS = new OIMoboxWebS.MoboxWebS();
                // RequestConfig.WFDefGetList is a composite format string: class_id, type,
                // need_ace, user id, user name and session id fill placeholders {0} to {5} in that
                // order, and string.Format inserts the values as given without escaping.
                string pszRequest = string.Format(RequestConfig.WFDefGetList, class_id, type, need_ace, user.ID, user.Name, user.SessionID);
                // The reply is XML text carrying ErrCode, ErrInfo, a Result section and a Body of
                // WFDef elements, as read below.
                string pszResult = oIMoboxWebS.WFDefGetList(pszRequest);

                // A null document is treated as unparsable, and the raw reply is put into msg so
                // the bad response can be seen.
                XmlDocument xmlDoc = XmlFun.newDoc(pszResult);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.WFDefGetList)：" + pszResult;
                    ret.data = null;
                    return ret;
                }

                // Success is the exact text "0"; any other text, including whatever
                // selectNodeValue gives for a missing node, takes the error branch.
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode == "0")
                {   
                    WFRetInfo wf = new WFRetInfo();
                    wf.HasWF = XmlFun.selectNodeValue(xmlDoc, "//Result/HasWF");  
                    // Each WFDef under Body becomes one WFInfo, with ID, ClassID, Type and HasAce
                    // read as attributes and Name from a child element; Body stays null when
                    // SelectNodes returns null.
                    XmlNodeList nodes = xmlDoc.SelectNodes("//Body/WFDef");
                    if (nodes != null)
                    {
                        wf.Body = new List<WFInfo>();
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement e = node as XmlElement;
                            WFInfo wfInfo = new WFInfo();
                            wfInfo.ID = XmlFun.selectAttributValue(e, "ID");
                            wfInfo.ClassID = XmlFun.selectAttributValue(e, "ClassID");
                            wfInfo.Type = XmlFun.selectAttributValue(e, "Type");
                            wfInfo.HasAce = XmlFun.selectAttributValue(e, "HasAce");
                            wfInfo.Name = XmlFun.selectNodeValue(e, "Name");
                            wf.Body.Add(wfInfo);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wf;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // msg combines the service's own ErrInfo with its ErrCode, so the caller sees
                    // the remote reason rather than a local one.
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "，错误码：" + XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                    ret.data = null;
                }
            }
            catch (System.Exception ex)
            {
                // Transport errors from the web service call and XML errors land here as UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到所有流程模板列表失败(ProcessService.WF_GetList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// GetProcessInfo
        /// 得到流程实例
        /// </summary>
        /// <param name="id">String 格式为:{79778A91-51B6-4c9a-806F-DAA357CB68B2}</param>
        /// <returns></returns>
        public Ret GetProcessInfo(string id)
        {
            Ret ret = new Ret();
            try
            {
                //参数校验
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Ids are wrapped in braces only when they have neither an opening nor a closing
                // one: "abc" becomes "{abc}", "{abc}" is left alone, and so is "{abc", because one
                // brace already fails the condition.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }              
                UserInfo user = UserSession.CurrentInfo.User;//UserID, UserName, SessionId
                //得到流程实例
                TalteVo.Services.WorkFlowWebS.WorkFlowWebS workFlowWebS = new WorkFlowWebS.WorkFlowWebS();
                // ProcessGetInfo placeholders take, in order, the process id, a fixed "0", then
                // the user id, name and session id.
                string pszRequest = string.Format(RequestConfig.ProcessGetInfo, id, "0", user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse myResponse = workFlowWebS.ProcessGetInfo(pszRequest);

                // COIResponse carries a numeric error code and a result string; on 0 the string is
                // the XML to parse, otherwise it is used as the error text.
                if (myResponse.nErrCode == 0)
                {
                    XmlDocument xmlDoc = XmlFun.newDoc(myResponse.pszResult);
                    if (xmlDoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load失败(WorkFlowWebS.ProcessGetInfo)" + myResponse.pszResult;
                        ret.data = null;
                        return ret;
                    }

                    // Header fields come from attributes of the first Process element anywhere in
                    // the reply; Name, Desc, ProcessJson and Content come from its child elements,
                    // with ProcessJson kept as raw text.
                    XmlElement p = xmlDoc.SelectSingleNode("//Process") as XmlElement;
                    WFProcessInfo wfProInfo = new WFProcessInfo();
                    wfProInfo.ID = XmlFun.selectAttributValue(p, "ID");
                    wfProInfo.Code = XmlFun.selectAttributValue(p, "Code");
                    wfProInfo.Type = XmlFun.selectAttributValue(p, "Type");
                    wfProInfo.ActionType = XmlFun.selectAttributValue(p, "ActionType");
                    wfProInfo.Status = XmlFun.selectAttributValue(p, "Status");
                    wfProInfo.Urgent = XmlFun.selectAttributValue(p, "Urgent");
                    wfProInfo.Important = XmlFun.selectAttributValue(p, "Important");
                    wfProInfo.Creator = XmlFun.selectAttributValue(p, "Creator");
                    wfProInfo.CreatorName = XmlFun.selectAttributValue(p, "CreatorName");
                    wfProInfo.CreateTime = XmlFun.selectAttributValue(p, "CreateTime");
                    wfProInfo.DepartID = XmlFun.selectAttributValue(p, "DepartID");
                    wfProInfo.DepartName = XmlFun.selectAttributValue(p, "DepartName");
                    wfProInfo.Name = XmlFun.selectNodeValue(p, "Name");
                    wfProInfo.Desc = XmlFun.selectNodeValue(p, "Desc");
                    wfProInfo.ProcessJson = XmlFun.selectNodeValue(p, "ProcessJson");
                    wfProInfo.Content = XmlFun.selectNodeValue(p, "Content");
                    
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wfProInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = myResponse.pszResult + "，错误码：" + myResponse.nErrCode;
                    ret.data = null;
                }                                
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到流程信息失败(ProcessService.GetProcessInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// GetProcessStepInfo
        /// 得到流程实例某个节点信息
        /// </summary>
        /// <param name="process_id"></param>
        /// <param name="step_id"></param>
        /// <returns></returns>
        public Ret GetProcessStepInfo(string process_id, string step_id)
        {
            Ret ret = new Ret();
            try
            {
                //参数校验
                if (string.IsNullOrEmpty(process_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：process_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(step_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：step_id空";
                    ret.data = null;
                    return ret;
                }
                // Both ids are brace-wrapped by the same rule as in GetProcessInfo before they go
                // into the request.
                if (!process_id.StartsWith("{") && !process_id.EndsWith("}"))
                {
                    process_id = "{" + process_id + "}";
                }
                if (!step_id.StartsWith("{") && !step_id.EndsWith("}"))
                {
                    step_id = "{" + step_id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;//UserID, UserName, SessionId

                //得到流程实例
                TalteVo.Services.WorkFlowWebS.WorkFlowWebS workFlowWebS = new WorkFlowWebS.WorkFlowWebS();
                // ProcessGetStepInfo placeholders take the process id, the step id, then the user
                // id, name and session id.
                string pszRequest = string.Format(RequestConfig.ProcessGetStepInfo, process_id, step_id, user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse myResponse = workFlowWebS.ProcessGetStepInfo(pszRequest);

                if (myResponse.nErrCode == 0)
                {
                    // An empty result gives a blank WFProcessStepInfo with every field null rather
                    // than null data, so callers can read the object without checking it for null.
                    WFProcessStepInfo stepInfo = new WFProcessStepInfo();
                    if (!string.IsNullOrEmpty(myResponse.pszResult))
                    {
                        // Unlike the XML replies above, the step reply is JSON; Newtonsoft maps
                        // members such as key, person and attribute by name onto
                        // WFProcessStepInfo, and malformed JSON throws into the catch below as
                        // UNKNOWN.
                        stepInfo = JsonConvert.DeserializeObject<WFProcessStepInfo>(myResponse.pszResult);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = stepInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = myResponse.pszResult + "，错误码：" + myResponse.nErrCode;
                    ret.data = null;
                }                
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到流程实例结点信息失败(ProcessService.GetProcessStepInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
