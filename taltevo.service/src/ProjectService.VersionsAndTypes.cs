/*
 * Wraps project-version and project-type operations as calls to the ZenvitiaWebS web service, and
 * also writes directly through FluentData to the event, task and workflow tables. Every public
 * method returns a Ret whose code, msg and data describe the outcome, and any exception is caught
 * and turned into an error Ret instead of being thrown. The web-service methods check required
 * strings, wrap ids in braces and escape text with EscapeXml. They then fill a RequestConfig
 * template with those values and the session user's ID, Name and SessionID, and treat nErrCode 0
 * as success. The database methods open a transaction with db.UseTransaction(true), and their
 * changes persist only when Commit is reached. The type and audit queries parse the returned XML
 * into info objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;
using FluentData;

namespace taltevo.service
{
    /// <summary>
    /// 项目版本相关操作，服务
    /// </summary>
    public partial class ProjectService : DataService
    {   
        /// <summary>
        /// Escapes the XML-special characters &amp;, &lt;, &gt;, quote and apostrophe with
        /// SecurityElement.Escape, so caller text can be placed inside a request template. For
        /// example, "R&amp;D &lt;1&gt;" becomes "R&amp;amp;D &amp;lt;1&amp;gt;". A null input stays
        /// null, and string.Format then renders it as an empty string.
        /// </summary>
        private static string EscapeXml(string value)
        {
            return value == null ? null : SecurityElement.Escape(value);
        }
        /// <summary>
        /// 新增项目版本接口
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="name"></param>
        /// <param name="desc"></param>
        /// <param name="sharingtype"></param>
        /// <param name="status"></param>
        /// <param name="duedate"></param>
        /// <returns></returns>
        public Ret ProjectVerCreate(string pid, string name, string desc,string sharingtype, string status, string duedate)
        {
            // Every exit of this method returns this same ret instance. The four checks below run
            // in order and the first empty argument decides the message, so a call missing both
            // pid and name reports only the pid error. desc and duedate are not checked and may be
            // null or empty.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pid))
                {
                    // PARAM_ERROR marks a caller input problem, and data is null on each of these
                    // early returns.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(sharingtype))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目sharingtype空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(status))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目status空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目name空";
                    ret.data = null;
                    return ret;
                }
                //自动处理参数格式;
                if (!pid.StartsWith("{") && !pid.EndsWith("}"))
                {
                    pid = "{" + pid + "}";
                }

                // The current session user fills the last three template slots. Any exception
                // raised while reading it is reported through the catch block as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;
                //组织请求协议
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS webS = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // The argument order must match the placeholders of
                // RequestConfig.Project_Ver_Create: pid, name, sharingtype, status, duedate, desc,
                // then the user fields. desc comes last among the escaped values even though it is
                // the third parameter. The user ID, Name and SessionID are inserted as they are,
                // without EscapeXml.
                string requestXml = string.Format(RequestConfig.Project_Ver_Create, EscapeXml(pid), EscapeXml(name), EscapeXml(sharingtype), EscapeXml(status), EscapeXml(duedate), EscapeXml(desc), user.ID, user.Name, user.SessionID);
                //请求webServcie
                taltevo.service.ZenvitiaWebS.COIResponse res = webS.ProjectVerCreate(requestXml);
                // A zero nErrCode is the only success signal. On success the raw pszResult string
                // is returned as data. On failure, pszResult goes into msg behind a prefix naming
                // the service call.
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Project_Ver_Create：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // msg receives the full ex.ToString(), including the stack trace, not just the
                // exception message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增项目版本失败(projectService.ProjectVerCreate)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改项目版本接口
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="vid"></param>
        /// <param name="name"></param>
        /// <param name="desc"></param>
        /// <param name="sharingtype"></param>
        /// <param name="status"></param>
        /// <param name="duedate"></param>
        /// <returns></returns>
        public Ret ProjectVerUpdate(string pid, string vid,string name, string desc, string sharingtype, string status, string duedate)
        {
            // Follows the same validation and request flow as ProjectVerCreate, with vid also
            // required. Here name is checked before sharingtype and status, so the order in which
            // errors are reported differs from the create method.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(vid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目vid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目name空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(sharingtype))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目sharingtype空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(status))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目status空";
                    ret.data = null;
                    return ret;
                }
                //自动处理参数格式;
                if (!pid.StartsWith("{") && !pid.EndsWith("}"))
                {
                    pid = "{" + pid + "}";
                }
                // vid gets the same brace rule as pid but is tested on its own, so one id may be
                // wrapped while the other is left as given.
                if (!vid.StartsWith("{") && !vid.EndsWith("}"))
                {
                    vid = "{" + vid + "}";
                }

                UserInfo user = UserSession.CurrentInfo.User;
                //组织请求协议
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS webS = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // The placeholder order for RequestConfig.Project_Ver_Update is pid, vid, name,
                // sharingtype, status, duedate, desc, then the user ID, Name and SessionID.
                // Reordering the arguments here would silently move values into the wrong request
                // fields.
                string requestXml = string.Format(RequestConfig.Project_Ver_Update, EscapeXml(pid), EscapeXml(vid), EscapeXml(name), EscapeXml(sharingtype), EscapeXml(status), EscapeXml(duedate), EscapeXml(desc), user.ID, user.Name, user.SessionID);
                //请求webServcie
                taltevo.service.ZenvitiaWebS.COIResponse res = webS.ProjectVerUpdate(requestXml);
                // On success the service's pszResult is passed back unchanged as data, so the
                // caller gets the result text rather than a parsed object.
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Project_Ver_Update：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改项目版本失败(projectService.ProjectVerUpdate)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除项目版本接口
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="vid"></param>
        /// <returns></returns>
        public Ret ProjectVerDelete(string pid, string vid)
        {
            // Only pid and vid are needed. Both must be non-empty, and both are brace-wrapped by
            // the same rule as in the create and update methods before being escaped into the
            // request.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(vid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目vid空";
                    ret.data = null;
                    return ret;
                }
                //自动处理参数格式;
                if (!pid.StartsWith("{") && !pid.EndsWith("}"))
                {
                    pid = "{" + pid + "}";
                }
                if (!vid.StartsWith("{") && !vid.EndsWith("}"))
                {
                    vid = "{" + vid + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;

                //组织请求协议
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS webS = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // The arguments fill the delete template in the order pid, vid, user ID, Name,
                // SessionID. No description, status or date is sent.
                string requestXml = string.Format(RequestConfig.Project_Ver_Delete, EscapeXml(pid), EscapeXml(vid), user.ID, user.Name, user.SessionID);
                //请求webServcie
                taltevo.service.ZenvitiaWebS.COIResponse res = webS.ProjectVerDelete(requestXml);
                // Success returns null data, unlike create and update, so callers learn the
                // outcome only from code.
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Project_Ver_Delete：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除项目版本失败(projectService.ProjectVerDelete)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改事件的问题分类
        /// </summary>
        /// <param name="id"></param>
        /// <param name="classlfy"></param>
        /// <returns></returns>
        public Ret UpdEventClasslfy(string id, string classlfy)
        {
            // sql holds a readable description of the statement and is used only in the error
            // message. The update itself is built with the FluentData builder below.
            Ret ret = new Ret();
            string sql = "";
            try
            {
                // An empty id returns DB_SELECT_ERROR rather than PARAM_ERROR. classlfy is not
                // checked, so a null or empty value is written as given.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "修改事件问题分类失败，原因参数事件id为空";
                    ret.data = null;
                    return ret;
                }
                //id去除{}
                id = id.Replace("{", "").Replace("}", "");

                // The update runs inside a transaction that persists only when Commit is reached.
                // If Execute throws, Commit is skipped and the catch block reports DB_SELECT_ERROR
                // with sql and ex.Message.
                using (IDbContext context = db.UseTransaction(true))
                {
                    sql = "updara OI_PM_PRJ_EVENT set CN_S_CLASSIFY where CN_G_ID ";
                    // Sets CN_S_CLASSIFY on the OI_PM_PRJ_EVENT row whose CN_G_ID equals the
                    // stripped id. The affected-row count is not checked, so an id that matches no
                    // row still ends in SUCCESS.
                    context.Update("OI_PM_PRJ_EVENT")
                        .Column("CN_S_CLASSIFY", classlfy,DataTypes.Object)
                          .Where("CN_G_ID", id,DataTypes.Object)
                          .Execute();
                    context.Commit();
                }
                // SUCCESS is set only after the using block has committed and disposed the
                // context.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;


            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改事件问题分类失败(WorkService.UpdEventClasslfy()：)" + sql+ ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改事件的目标版本
        /// </summary>
        /// <param name="id"></param>
        /// <param name="vid"></param>
        /// <param name="vname"></param>
        /// <returns></returns>
        public Ret UpdEventVersion(string id,string vid,string vname)
        {
            // Follows the same pattern as UpdEventClasslfy: id is required and its braces are
            // stripped. vid and vname are written as given, so vid keeps any braces the caller
            // passed.
            Ret ret = new Ret();
            string sql = "";
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "修改事件目标版本失败，原因参数事件id为空";
                    ret.data = null;
                    return ret;
                }
                //id去除{}
                id = id.Replace("{", "").Replace("}", "");

                using (IDbContext context = db.UseTransaction(true))
                {
                    sql = "updara OI_PM_PRJ_EVENT set CN_S_VERSION ,CN_G_VER_ID where CN_G_ID ";
                    // Both version columns are set in one UPDATE, so the version name and version
                    // id change together. A missing event row still yields SUCCESS.
                    context.Update("OI_PM_PRJ_EVENT")
                        .Column("CN_S_VERSION", vname, DataTypes.Object)
                        .Column("CN_G_VER_ID", vid, DataTypes.Object)
                          .Where("CN_G_ID", id, DataTypes.Object)
                          .Execute();
                    context.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;


            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改事件目标版本失败(WorkService.UpdEventVersion()：)" + sql + ex.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// Writes task sequence numbers: each item's gptid goes into CN_N_GPT_ID of the OI_TASK row
        /// whose CN_G_ID equals that item's taskid.
        /// </summary>
        public Ret UpdPrjGptId(string id, List<project_TaskGpt> req_id)
        {
            Ret ret = new Ret();
            string sql = "";
            try
            {
                // An empty project id returns DB_SELECT_ERROR before any update is attempted.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "重置甘特图任务序号失败，原因参数项目id为空";
                    ret.data = null;
                    return ret;
                }
                //id去除{}
                id = id.Replace("{", "").Replace("}", "");
            
                using (IDbContext context = db.UseTransaction(true))
                {
                    // With an empty list no statement runs and Commit is not called, yet SUCCESS
                    // is returned. A null req_id throws here and is reported through the catch
                    // block.
                    if(req_id.Count > 0)
                    {
                        // All updates share one transaction, so if any Execute throws, Commit is
                        // skipped and DB_SELECT_ERROR is returned. Items are applied in list
                        // order, so for a duplicate taskid the last item's gptid is the one that
                        // remains.
                        for(int i = 0;i< req_id.Count;i++)
                        {
                            context.Update("OI_TASK")
                           .Column("CN_N_GPT_ID", req_id[i].gptid, DataTypes.Object)
                             .Where("CN_G_ID", req_id[i].taskid, DataTypes.Object)
                             .Execute();
                        }
                        
                        context.Commit();
                    } 
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;


            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改事件目标版本失败(WorkService.UpdEventVersion()：)" + sql + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 重置任务路径，生成任务路径
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret ResetTaskPath(string id, string name)
        {
            // Queues a task-path job by inserting one OI_GH_WFP row with CN_N_WFP_TYPE 8 and
            // CN_N_OBJ_TYPE 1. The given id fills both the project id and the object id, and name
            // fills both name columns.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目id空";
                    ret.data = null;
                    return ret;
                }
                //判断是否重复执行设置路径计价
                int count = db.Sql("select count(1) from OI_GH_WFP where CN_G_OBJ_ID=@id and CN_N_WFP_TYPE='8' and CN_N_OBJ_TYPE='1' and CN_G_PRJ_ID=@pid")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .Parameter("pid", id, DataTypes.Object, ParameterDirection.Input)
                    .QuerySingle<int>();
                // The count query looks for an existing row with type 8, object type 1 and the
                // given id in both CN_G_OBJ_ID and CN_G_PRJ_ID. Any match, meaning a count of 1 or
                // more, returns PARAM_ERROR, so a new request for the same id is refused while
                // such a row exists.
                if(count>0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "任务路径正在设置，请勿重复设置";
                    ret.data = null;
                    return ret;
                }

                // The user is read before the transaction so the creator columns can be filled. id
                // is used exactly as given in both the check and the insert, with no braces added
                // or removed.
                UserInfo user = UserSession.CurrentInfo.User;
                using (IDbContext context = db.UseTransaction(true))
                {
                    // A new GUID in the default format (hyphenated hex digits, no braces) keys the
                    // new row. CN_T_CREATE takes local server time from DateTime.Now.
                    string wfpId = System.Guid.NewGuid().ToString();
                    context.Insert("OI_GH_WFP")
                        .Column("CN_G_ID", wfpId, DataTypes.Object)
                          .Column("CN_N_WFP_TYPE", 8, DataTypes.Object)
                          .Column("CN_G_PRJ_ID", id, DataTypes.Object)
                          .Column("CN_S_PRJ_NAME", name, DataTypes.Object)
                          .Column("CN_N_OBJ_TYPE", 1, DataTypes.Object)
                          .Column("CN_G_OBJ_ID", id, DataTypes.Object)
                          .Column("CN_S_OBJ_NAME", name, DataTypes.Object)
                          .Column("CN_S_CREATOR", user.ID, DataTypes.Object)
                          .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.Object)
                          .Column("CN_T_CREATE", System.DateTime.Now, DataTypes.Object)
                          .Execute();
                    // Once this commit succeeds, the row exists and later calls for the same id
                    // are stopped by the count check above.
                    context.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;


            }
            catch (Exception ex)
            {
                // Failures of either the count query or the insert are reported as UNKNOWN with
                // the full exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "重置任务路径失败(ProjectService.ResetTaskPath)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }



        /// <summary>
        /// 设置任务路径是否显示
        /// </summary>
        /// <param name="list"></param>
        /// <param name="isy"></param>
        /// <returns></returns>
        public Ret TaskPathIsShow(List<string> list, string isy)
        {
            Ret ret = new Ret();
            
            try
            {
                // Only a null list is rejected. An empty list runs no update, commits an empty
                // transaction and returns SUCCESS.
                if (list == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：任务列表为空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                using (IDbContext context = db.UseTransaction(true))
                {
                    // Each task id gets CN_C_SHOW_PATH set to isy, all inside one shared
                    // transaction. If any statement throws, Commit is skipped and UNKNOWN is
                    // returned. isy is stored as given, and ids that match no row are passed over
                    // without error.
                    foreach(var id in list)
                    {
                        context.Sql("update OI_TASK set CN_C_SHOW_PATH=@path  where CN_G_ID=@id")
                            .Parameter("path", isy, DataTypes.Object, ParameterDirection.Input)
                            .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                              .Execute();
                    }
                    context.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;


            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置任务路径是否显示失败(ProjectService.TaskPathIsShow)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到项目类型列表
        /// </summary>
        public Ret ProjectTypeGetList()
        {
            // No caller input is involved: the request template gets the fixed value "0" in its
            // first slot, followed by the user's ID, Name and SessionID.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                //组织请求协议
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS webS = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                string requestXml = string.Format(RequestConfig.ProjectType_GetList, "0", user.ID, user.Name, user.SessionID);
                //请求webServcie
                taltevo.service.ZenvitiaWebS.COIResponse res = webS.ProjectTypeGetList(requestXml);
                // Only nErrCode 0 leads to parsing. Any other code returns
                // WEBSERVICE_UNKNOWN_ERROR with pszResult in msg.
                if (res.nErrCode == 0)
                {
                    //加载返回协议
                    XmlDocument doc = XmlFun.newDoc(res.pszResult);
                    // If XmlFun.newDoc yields null, the call still counts as SUCCESS, with null
                    // data and an informational msg. Callers must therefore treat null data as an
                    // empty result.
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "项目版本列表为空";
                        ret.data = null;
                        return ret;
                    }

                    List<ProjectTypeInfo> list = new List<ProjectTypeInfo>();
                    // "//PrjType" matches PrjType elements at any depth. Each one becomes a
                    // ProjectTypeInfo holding only its ID and Name attributes, in document order.
                    // No matches give an empty list, not null.
                    XmlNodeList nodes = doc.SelectNodes("//PrjType");
                    if (nodes != null)
                    {
                        foreach (XmlNode xn in nodes)
                        {
                            ProjectTypeInfo rowv = new ProjectTypeInfo();
                            //解析行xml二次解析树形结构；
                            XmlElement row = xn as XmlElement;
                            rowv.ID = XmlFun.selectAttributValue(row, "ID");    //ID在属性列表中
                            rowv.Name = XmlFun.selectAttributValue(row, "Name");    //Name在属性列表中


                            //返回
                            list.Add(rowv);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTypeGetList：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目类型列表失败(projectService.ProjectTypeGetList)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到项目类型定义信息
        /// </summary>
        public Ret ProjectTypeGetInfo(string prjType_type)
        {
            // prjType_type is escaped and placed first in the template. The char '0' formats the
            // same as the string "0" used by the other templates.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                //组织请求协议
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS webS = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                string requestXml = string.Format(RequestConfig.ProjectTypeGetInfo, EscapeXml(prjType_type), '0', user.ID, user.Name, user.SessionID);
                //请求webServcie
                taltevo.service.ZenvitiaWebS.COIResponse res = webS.ProjectTypeGetInfo(requestXml);
                if (res.nErrCode == 0)
                {
                    //加载返回协议
                    XmlDocument doc = XmlFun.newDoc(res.pszResult);
                    // Unlike the list calls, a null parsed document is reported here as
                    // XML_LOAD_ERROR rather than as success.
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "项目类型定义信息为空：数据为空";
                        ret.data = null;
                        return ret;
                    }

                    // rowv is created before the lookup, so data on the success path is a
                    // PrjTypeInfo instance even when no row is found.
                    PrjTypeInfo rowv = new PrjTypeInfo();
                    //解析行xml二次解析树形结构；
                    XmlNode rowNode = doc.SelectSingleNode("//Body/PrjType");
                    if (rowNode != null)
                    {
                        XmlElement row = rowNode as XmlElement;
                        // The nine scalar settings are copied as raw attribute strings. Flags such
                        // as PTaskRun and PTaskNoBack are not converted to booleans here.
                        rowv.ID = XmlFun.selectAttributValue(row, "ID");    //ID在属性列表中

                        rowv.Name = XmlFun.selectAttributValue(row, "Name");    //Name在属性列表中

                        rowv.PDayChgNeedCheck = XmlFun.selectAttributValue(row, "PDayChgNeedCheck");    //PDayChgNeedCheck在属性列表中

                        rowv.PrjTypeCanChg = XmlFun.selectAttributValue(row, "PrjTypeCanChg");    //PrjTypeCanChg在属性列表中

                        rowv.PTaskRun = XmlFun.selectAttributValue(row, "PTaskRun");    //PTaskRun在属性列表中

                        rowv.PTaskNoBack = XmlFun.selectAttributValue(row, "PTaskNoBack");    //PTaskNoBack在属性列表中

                        rowv.ClsID = XmlFun.selectAttributValue(row, "ClsID");    //ClsID在属性列表中

                        rowv.ClsName = XmlFun.selectAttributValue(row, "ClsName");    //ClsName在属性列表中

                        rowv.TakeOnNotEmpty = XmlFun.selectAttributValue(row, "TakeOnNotEmpty");    //TakeOnNotEmpty在属性列表中


                        // The optional child elements below are read only when present. The
                        // property for an absent child stays unset rather than becoming an empty
                        // object.
                        XmlNode subNode = row.SelectSingleNode("PhaseSet");
                        if (subNode != null)
                        {
                            // PhaseSet is stored as the child element's value, looked up through
                            // row by name, without further parsing.
                            rowv.PhaseSet = XmlFun.selectNodeValue(row, "PhaseSet");
                        }

                        // Each audit or report setting is a child element. Its ID comes from the
                        // element's own ID attribute, and its Name comes from the element's value,
                        // looked up through row by the same child name.
                        subNode = row.SelectSingleNode("PlanStartAuditReport");
                        if (subNode != null)
                        {
                            XmlElement subElement = subNode as XmlElement;
                            PrjTypeInfosettingInfo subInfo = new PrjTypeInfosettingInfo();
                            subInfo.ID = XmlFun.selectAttributValue(subElement, "ID"); 

                            subInfo.Name = XmlFun.selectNodeValue(row, "PlanStartAuditReport");
                            rowv.PlanStartAuditReport = subInfo;
                        }
                        subNode = row.SelectSingleNode("PlanChgAuditReport");
                        if (subNode != null)
                        {
                            XmlElement subElement = subNode as XmlElement;
                            PrjTypeInfosettingInfo subInfo = new PrjTypeInfosettingInfo();
                            subInfo.ID = XmlFun.selectAttributValue(subElement, "ID"); 

                            subInfo.Name = XmlFun.selectNodeValue(row, "PlanChgAuditReport");
                            rowv.PlanChgAuditReport = subInfo;
                        }
                        subNode = row.SelectSingleNode("TakDelayReport");
                        if (subNode != null)
                        {
                            XmlElement subElement = subNode as XmlElement;
                            PrjTypeInfosettingInfo subInfo = new PrjTypeInfosettingInfo();
                            subInfo.ID = XmlFun.selectAttributValue(subElement, "ID"); 

                            subInfo.Name = XmlFun.selectNodeValue(row, "TakDelayReport");
                            rowv.TakDelayReport = subInfo;
                        }
                        subNode = row.SelectSingleNode("DelayTypeDict");
                        if (subNode != null)
                        {
                            XmlElement subElement = subNode as XmlElement;
                            PrjTypeInfosettingInfo subInfo = new PrjTypeInfosettingInfo();
                            subInfo.ID = XmlFun.selectAttributValue(subElement, "ID"); 

                            subInfo.Name = XmlFun.selectNodeValue(row, "DelayTypeDict");
                            rowv.DelayTypeDict = subInfo;
                        }
                        
                        // Each of the six stage lists (PrjStart, PrjChg, PrjDel, PrjStop,
                        // PrjComplete, PrjRestart) is built the same way from its Step children,
                        // in document order. When a stage has no matching Step elements, the loop
                        // does not run and the property gets an empty list.
                        List<PrjTypeInfoStep> PrjStartList = new List<PrjTypeInfoStep>();
                        XmlNodeList PrjStartnodes = row.SelectNodes("PrjStart/Step");
                        foreach (XmlNode PrjStartxn in PrjStartnodes)
                        {
                            PrjTypeInfoStep PrjSteprowv = new PrjTypeInfoStep();
                            XmlElement PrjStartrow = PrjStartxn as XmlElement;
                            // The Step's Name, AuditorID, AuditorType and AuditorName are copied
                            // from its attributes as strings, with no conversion or validation.
                            PrjSteprowv.Name = XmlFun.selectAttributValue(PrjStartrow, "Name");    //Name在属性列表中

                            PrjSteprowv.AuditorID = XmlFun.selectAttributValue(PrjStartrow, "AuditorID");    //AuditorID在属性列表中

                            PrjSteprowv.AuditorType = XmlFun.selectAttributValue(PrjStartrow, "AuditorType");    //AuditorType在属性列表中

                            PrjSteprowv.AuditorName = XmlFun.selectAttributValue(PrjStartrow, "AuditorName");    //AuditorName在属性列表中


                            PrjStartList.Add(PrjSteprowv);

                        }
                        rowv.PrjStart = PrjStartList;
                        // The change-approval steps come from PrjChg/Step elements with the same
                        // attribute layout.
                        List<PrjTypeInfoStep> PrjChgList = new List<PrjTypeInfoStep>();
                        XmlNodeList PrjChgnodes = row.SelectNodes("PrjChg/Step");
                        foreach (XmlNode PrjChgxn in PrjChgnodes)
                        {
                            PrjTypeInfoStep PrjSteprowv = new PrjTypeInfoStep();
                            XmlElement PrjChgrow = PrjChgxn as XmlElement;
                            PrjSteprowv.Name = XmlFun.selectAttributValue(PrjChgrow, "Name");    //Name在属性列表中

                            PrjSteprowv.AuditorID = XmlFun.selectAttributValue(PrjChgrow, "AuditorID");    //AuditorID在属性列表中

                            PrjSteprowv.AuditorType = XmlFun.selectAttributValue(PrjChgrow, "AuditorType");    //AuditorType在属性列表中

                            PrjSteprowv.AuditorName = XmlFun.selectAttributValue(PrjChgrow, "AuditorName");    //AuditorName在属性列表中


                            PrjChgList.Add(PrjSteprowv);

                        }
                        rowv.PrjChg = PrjChgList;
                        // The delete-approval steps come from PrjDel/Step elements.
                        List<PrjTypeInfoStep> PrjDelList = new List<PrjTypeInfoStep>();
                        XmlNodeList PrjDelnodes = row.SelectNodes("PrjDel/Step");
                        foreach (XmlNode PrjDelxn in PrjDelnodes)
                        {
                            PrjTypeInfoStep PrjSteprowv = new PrjTypeInfoStep();
                            XmlElement PrjDelrow = PrjDelxn as XmlElement;
                            PrjSteprowv.Name = XmlFun.selectAttributValue(PrjDelrow, "Name");    //Name在属性列表中

                            PrjSteprowv.AuditorID = XmlFun.selectAttributValue(PrjDelrow, "AuditorID");    //AuditorID在属性列表中

                            PrjSteprowv.AuditorType = XmlFun.selectAttributValue(PrjDelrow, "AuditorType");    //AuditorType在属性列表中

                            PrjSteprowv.AuditorName = XmlFun.selectAttributValue(PrjDelrow, "AuditorName");    //AuditorName在属性列表中


                            PrjDelList.Add(PrjSteprowv);

                        }
                        rowv.PrjDel = PrjDelList;
                        // The stop-approval steps come from PrjStop/Step elements.
                        List<PrjTypeInfoStep> PrjStopList = new List<PrjTypeInfoStep>();
                        XmlNodeList PrjStopnodes = row.SelectNodes("PrjStop/Step");
                        foreach (XmlNode PrjStopxn in PrjStopnodes)
                        {
                            PrjTypeInfoStep PrjSteprowv = new PrjTypeInfoStep();
                            XmlElement PrjStoprow = PrjStopxn as XmlElement;
                            PrjSteprowv.Name = XmlFun.selectAttributValue(PrjStoprow, "Name");    //Name在属性列表中

                            PrjSteprowv.AuditorID = XmlFun.selectAttributValue(PrjStoprow, "AuditorID");    //AuditorID在属性列表中

                            PrjSteprowv.AuditorType = XmlFun.selectAttributValue(PrjStoprow, "AuditorType");    //AuditorType在属性列表中

                            PrjSteprowv.AuditorName = XmlFun.selectAttributValue(PrjStoprow, "AuditorName");    //AuditorName在属性列表中


                            PrjStopList.Add(PrjSteprowv);

                        }
                        rowv.PrjStop = PrjStopList;
                        // The completion-approval steps come from PrjComplete/Step elements.
                        List<PrjTypeInfoStep> PrjCompleteList = new List<PrjTypeInfoStep>();
                        XmlNodeList PrjCompletenodes = row.SelectNodes("PrjComplete/Step");
                        foreach (XmlNode PrjCompletexn in PrjCompletenodes)
                        {
                            PrjTypeInfoStep PrjSteprowv = new PrjTypeInfoStep();
                            XmlElement PrjCompleterow = PrjCompletexn as XmlElement;
                            PrjSteprowv.Name = XmlFun.selectAttributValue(PrjCompleterow, "Name");    //Name在属性列表中

                            PrjSteprowv.AuditorID = XmlFun.selectAttributValue(PrjCompleterow, "AuditorID");    //AuditorID在属性列表中

                            PrjSteprowv.AuditorType = XmlFun.selectAttributValue(PrjCompleterow, "AuditorType");    //AuditorType在属性列表中

                            PrjSteprowv.AuditorName = XmlFun.selectAttributValue(PrjCompleterow, "AuditorName");    //AuditorName在属性列表中


                            PrjCompleteList.Add(PrjSteprowv);

                        }
                        rowv.PrjComplete = PrjCompleteList;
                        // The restart-approval steps come from PrjRestart/Step elements, the last
                        // of the six stage lists.
                        List<PrjTypeInfoStep> PrjRestartList = new List<PrjTypeInfoStep>();
                        XmlNodeList PrjRestartnodes = row.SelectNodes("PrjRestart/Step");
                        foreach (XmlNode PrjRestartxn in PrjRestartnodes)
                        {
                            PrjTypeInfoStep PrjSteprowv = new PrjTypeInfoStep();
                            XmlElement PrjRestartrow = PrjRestartxn as XmlElement;
                            PrjSteprowv.Name = XmlFun.selectAttributValue(PrjRestartrow, "Name");    //Name在属性列表中

                            PrjSteprowv.AuditorID = XmlFun.selectAttributValue(PrjRestartrow, "AuditorID");    //AuditorID在属性列表中

                            PrjSteprowv.AuditorType = XmlFun.selectAttributValue(PrjRestartrow, "AuditorType");    //AuditorType在属性列表中

                            PrjSteprowv.AuditorName = XmlFun.selectAttributValue(PrjRestartrow, "AuditorName");    //AuditorName在属性列表中


                            PrjRestartList.Add(PrjSteprowv);

                        }
                        rowv.PrjRestart = PrjRestartList;


                    }
                    // data is the filled PrjTypeInfo, or a default one when no Body/PrjType
                    // element was found.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rowv;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTypeGetInfo：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Failures here are reported as DB_SELECT_ERROR with only ex.Message. The other
                // web-service methods instead return UNKNOWN with ex.ToString().
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目类型定义信息失败(ProjectSevice.ProjectTypeGetInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到项目的审核设置
        /// </summary>
        public Ret ProjectAuditGet(string id)
        {
            Ret ret = new Ret();
            try
            {
                // id must be non-empty. It is brace-wrapped by the same rule as pid elsewhere,
                // then escaped into the first template slot, followed by "0" and the user fields.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目id空";
                    ret.data = null;
                    return ret;
                }
                //自动处理参数格式;
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo user = UserSession.CurrentInfo.User;
                //组织请求协议
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS webS = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                string requestXml = string.Format(RequestConfig.ProjectAudit_Get, EscapeXml(id), "0", user.ID, user.Name, user.SessionID);
                //请求webServcie
                taltevo.service.ZenvitiaWebS.COIResponse res = webS.ProjectAuditGet(requestXml);
                if (res.nErrCode == 0)
                {
                    //加载返回协议
                    XmlDocument doc = XmlFun.newDoc(res.pszResult);
                    // A null parsed document is treated as SUCCESS with null data, meaning no
                    // audit settings were returned.
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "项目的审核设置为空";
                        ret.data = null;
                        return ret;
                    }

                    List<ProjectAuditInfo> list = new List<ProjectAuditInfo>();
                    // Each AuditType element becomes one ProjectAuditInfo whose Type attribute
                    // names the audit kind. Its Step children, in document order, become its Step
                    // list.
                    XmlNodeList nodes = doc.SelectNodes("//AuditType");
                    if (nodes != null)
                    {
                        foreach (XmlNode xn in nodes)
                        {
                            ProjectAuditInfo rowv = new ProjectAuditInfo();
                            //解析行xml二次解析树形结构；
                            XmlElement row = xn as XmlElement;
                            rowv.Type = XmlFun.selectAttributValue(row, "Type");    //Type在属性列表中

                            // Step is created before its children are read, so an AuditType
                            // without Step elements ends with an empty list rather than null.
                            rowv.Step = new List<ProjectAuditStepInfo>();
                            XmlNodeList subNodes = row.SelectNodes("Step");
                            if (subNodes != null)
                            {
                                foreach (XmlNode subxn in subNodes)
                                {
                                    ProjectAuditStepInfo subrowv = new ProjectAuditStepInfo();
                                    //解析子行xml
                                    XmlElement subrow = subxn as XmlElement;
                                    subrowv.Name = XmlFun.selectAttributValue(subrow, "Name");    //Name在属性列表中

                                    subrowv.AuditorID = XmlFun.selectAttributValue(subrow, "AuditorID");    //AuditorID在属性列表中

                                    subrowv.AuditorName = XmlFun.selectAttributValue(subrow, "AuditorName");    //AuditorName在属性列表中

                                    subrowv.AuditorType = XmlFun.selectAttributValue(subrow, "AuditorType");    //AuditorType在属性列表中

                                    // Fixed is kept as the raw attribute string. Nothing here
                                    // interprets it.
                                    subrowv.Fixed = XmlFun.selectAttributValue(subrow, "Fixed");    //Fixed在属性列表中


                                    //返回子节列表
                                    rowv.Step.Add(subrowv);

                                }
                            }
                            //返回
                            list.Add(rowv);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is the list of ProjectAuditInfo objects, which is empty when the
                    // document has no AuditType elements.
                    ret.data = list;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectAuditGet：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from XML parsing, is reported as UNKNOWN with the
                // full exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目的审核设置失败(projectService.ProjectAuditGet)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

    }
}
