/*
 * Provides ProjectService's event-feedback operations against two back ends: the database, through
 * the FluentData `db` object, and the remote ZenvitiaWebS web service. The database methods run
 * SQL directly. The web-service methods fill a RequestConfig template with arguments and the
 * current user's ID, name and session ID, send it, and parse the XML reply with XmlFun into model
 * objects. Every method returns a Ret whose code, msg and data report the outcome, and catches any
 * exception as ResultCode.UNKNOWN with the full exception text. Event IDs sent to the web service
 * are brace-wrapped first, while GetEventType strips braces before querying the database.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Linq;
using System.Dynamic;
using Newtonsoft.Json;
using FluentData;
using taltevo.service.ZenvitiaWebS;
using System.Data.Common;
using System.Xml.XPath;
using System.Security;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 删除讨论
        /// </summary>
        /// <param name="id">讨论ID</param>
        /// <param name="project_id">项目ID</param>
        /// <param name="event_id">所属事件反馈ID</param>
        /// <returns></returns>
        /// <remarks>删除讨论的同时，需要修改事件反馈的回复统计！</remarks>
        /// <returns></returns>
        public Ret DelEventLog(string id, string project_id, string event_id, string wfp = "", string type = "")
        {
            // retObj is reused. It first carries the ProjectInfo and EventInfo lookup results and
            // is overwritten with a fresh success result only after the transaction commits.
            Ret retObj = new Ret();
            try
            {
                //删除事件讨论：
                if (String.IsNullOrEmpty(id))
                {
                    // An empty id is rejected before any lookup or database write, so nothing is
                    // touched.
                    retObj.code = ResultCode.PARAM_ERROR;
                    retObj.msg = "删除讨论失败，参数错误：id空";
                    retObj.data = null;
                    return retObj;
                }
                // The current user is read even when no to-do row will be written. Its ID and name
                // fill only the creator columns of the optional OI_GH_WFP insert.
                UserInfo user = UserSession.CurrentInfo.User;

                // A failed project lookup is returned as it is, so the caller sees ProjectInfo's
                // own code and message rather than one from this method.
                retObj = this.ProjectInfo(project_id);
                if (retObj.code != ResultCode.SUCCESS)
                {
                    return retObj;
                }
                // prj supplies the project ID and name copied into the optional to-do row.
                ProjectInfo prj = retObj.data;

                // The event must exist before deleting. Its CN_N_MOD selects which discussion
                // table holds the log, and its ID and title feed the to-do row.
                retObj = this.EventInfo(event_id, "0");
                if (retObj.code != ResultCode.SUCCESS)
                {
                    return retObj;
                }
                ProjectEventInfo event1 = retObj.data;
                // ty becomes the suffix of the discussion table name. For example, a CN_N_MOD of
                // "2" makes the delete target OI_PM_PRJE_LOG_2.
                string ty = event1.CN_N_MOD;


                // The delete, the counter decrement and the optional to-do insert share one
                // transaction. They become durable only when Commit runs; an exception before that
                // jumps to the catch block without committing.
                using (var t = db.UseTransaction(true))
                {
                    // Only the row id is passed as a parameter. The table name is built by string
                    // concatenation from the event's CN_N_MOD value.
                    t.Sql("delete OI_PM_PRJE_LOG_" + ty + " where CN_G_ID=@id")
                    .Parameter("id", id, DataTypes.Object)
                    .Execute();

                    //修改事件反馈的回复、讨论统计
                    t.Sql("update OI_PM_PRJ_EVENT set CN_N_REPLY_COUNT=CN_N_REPLY_COUNT-1 where CN_G_ID=@id")
                    .Parameter("id", event_id, DataTypes.Object)
                    .Execute();

                    // The to-do row is written only when wfp is exactly "1". The default "" or any
                    // other value skips it, and type is stored as given in CN_S_EXTP.
                    if (wfp == "1")
                    {
                        // Each call creates a new GUID for the to-do row and links it to this
                        // project and event with the fixed codes "4" and "3". Repeated calls
                        // therefore add repeated rows.
                        t.Insert("OI_GH_WFP")
                            .Column("CN_G_ID", Guid.NewGuid().ToString())//待办ID
                            .Column("CN_N_WFP_TYPE", "4")//待办类型
                            .Column("CN_G_PRJ_ID", prj.CN_G_ID)//项目ID
                            .Column("CN_S_PRJ_NAME", prj.CN_S_NAME)//项目名称
                            .Column("CN_N_OBJ_TYPE", "3")//对象类型：1表示待办;2表示里程碑;3表示事件反馈
                            .Column("CN_G_OBJ_ID", event1.CN_G_ID)//对象ID
                            .Column("CN_S_OBJ_NAME", event1.CN_S_TITLE)//对象名称
                            .Column("CN_S_CREATOR", user.ID)//创建人ID
                            .Column("CN_S_CREATOR_NAME", user.Name)//创建人姓名
                            .Column("CN_T_CREATE", DateTime.Now)//创建时间
                            .Column("CN_S_EXTP", type)
                            .Execute();
                    }
                    // Commit is the last step inside the using block. Reaching it means all
                    // statements above ran without throwing.
                    t.Commit();
                }
                // Success carries no data. The caller learns only that the delete, the count
                // update and any to-do insert were committed.
                retObj.code = ResultCode.SUCCESS;
                retObj.msg = "";
                retObj.data = null;
                return retObj;
            }
            catch (Exception ex)
            {
                // Any failure lands here, whether from the lookups, the SQL or a null user
                // session, and msg carries the full exception text with its stack trace.
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "删除讨论失败(ProjectService.DelEventLog)，" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 更新项目反馈的标签
        /// </summary>
        /// <param name="id">项目反馈的ID</param>
        /// <param name="label">标签</param>
        /// <returns></returns>
        /// <remarks>增加标签，用逗号隔开</remarks>
        public Ret UpdEventLabel(string id, string label)
        {
            // Follows the same Ret pattern as the other methods: parameter error, success with
            // null data, or UNKNOWN on exception.
            Ret retObj = new Ret();
            try
            {
                // Only id is checked. An empty or null label is written through as given.
                if (String.IsNullOrEmpty(id))
                {
                    retObj.code = ResultCode.PARAM_ERROR;
                    retObj.msg = "更新项目反馈的标签失败，参数错误：id空";
                    retObj.data = null;
                    return retObj;
                }
                // The whole CN_S_TAGS value is replaced with label, so the caller must send the
                // complete comma-separated tag list, not just the new tag. No row count is
                // checked, so an id that matches no event still reports success.
                db.Update("OI_PM_PRJ_EVENT")
                .Column("CN_S_TAGS", label)
                .Where("CN_G_ID", id)
                .Execute();

                // Success returns no data, so the caller cannot tell whether a row was actually
                // changed.
                retObj.code = ResultCode.SUCCESS;
                retObj.msg = "";
                retObj.data = null;
                return retObj;
            }
            catch (Exception ex)
            {
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "更新项目反馈的标签失败(ProjectService.UpdEventLabel)，" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 得到任务编号
        /// </summary>
        /// <param name="id">任务ID</param>
        /// <returns></returns>
        public Ret TaskCode(string id)
        {
            // Reads a single column from OI_TASK and always returns a string on success.
            Ret retObj = new Ret();
            try
            {
                // An empty id is rejected before any query runs.
                if (String.IsNullOrEmpty(id))
                {
                    retObj.code = ResultCode.PARAM_ERROR;
                    retObj.msg = "得到任务编号失败，参数错误：id空";
                    retObj.data = null;
                    return retObj;
                }

                // The SQL Server WITH (NOLOCK) hint reads without waiting for other transactions'
                // locks, so the code read may be one that is not yet committed. Only the first
                // matching row is used.
                string taskcode = db.Sql("select CN_S_TASK_CODE from OI_TASK with ( nolock ) where CN_G_ID=@id")
                    .Parameter("id", id, DataTypes.Object)
                    .QuerySingle<string>();

                retObj.code = ResultCode.SUCCESS;
                retObj.msg = "";
                // A null result becomes "", so callers always get a string on success. A missing
                // task and a task with a NULL code look the same.
                retObj.data = taskcode == null ? "" : taskcode;
                return retObj;
            }
            catch (Exception ex)
            {
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "得到任务编号失败(ProjectService.TaskCode)，" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 项目事件类型信息列表
        /// </summary>
        /// <returns>
        /// Ret
        /// code:200表示成功，500表示未知异常
        /// msg:错误类型说明
        /// data:成功时返回 ResultInfo（Body为List<PrjEventTypeInfo>），失败时返回null
        /// </returns>
        /// <remarks>ProjectService</remarks>
        public Ret PrjEventTypeGetList()
        {
            // Fetches the event type catalogue from the web service and returns it with the paging
            // fields the reply carries.
            Ret retObj = new Ret();
            try
            {
                // The current user's ID, name and session ID are placed into the request. A
                // missing session throws here and is reported as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;

                // A new service proxy is created on every call, and none is kept on the
                // ProjectService instance.
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Arguments fill the template positionally: "0", user ID, user name, session ID.
                // Their order must match the placeholders in RequestConfig.PrjEvent_Type_GetList.
                string p_in = string.Format(RequestConfig.PrjEvent_Type_GetList, "0", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.PrjEventTypeGetList(p_in);
                // nErrCode 0 means the service succeeded. Any other value returns pszResult as the
                // error text under WEBSERVICE_UNKNOWN_ERROR.
                if (response.nErrCode == 0)
                {
                    // An empty payload is still treated as success, but with null data, so callers
                    // must check data before reading Body.
                    if (!String.IsNullOrEmpty(response.pszResult))
                    {
                        // Paging values are copied as strings. Each "//" query searches the whole
                        // document and takes the first match.
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        ResultInfo info = new ResultInfo();
                        info.Records = XmlFun.selectNodeValue(doc, "//Records");
                        info.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                        info.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                        info.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                        info.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                        info.Body = new List<PrjEventTypeInfo>();
                        // Each Body/Type element becomes one PrjEventTypeInfo: ID, Order, Img and
                        // ImgColor come from attributes, and Name, Desc and DefStatus from child
                        // elements. List order follows document order.
                        XmlNodeList nodes = doc.SelectNodes("//Body/Type");
                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                                XmlElement emt = node as XmlElement;
                                PrjEventTypeInfo item = new PrjEventTypeInfo();
                                item.ID = XmlFun.selectAttributValue(emt, "ID");
                                item.Order = XmlFun.selectAttributValue(emt, "Order");
                                item.Img = XmlFun.selectAttributValue(emt, "Img");
                                item.ImgColor = XmlFun.selectAttributValue(emt, "ImgColor");
                                item.Name = XmlFun.selectNodeValue(emt, "Name");
                                item.Desc = XmlFun.selectNodeValue(emt, "Desc");
                                item.DefStatus = XmlFun.selectNodeValue(emt, "DefStatus");
                                info.Body.Add(item);
                            }
                        }
                        // On success, data is a ResultInfo whose Body is the list, which is empty
                        // if the reply had no Type elements.
                        retObj.code = ResultCode.SUCCESS;
                        retObj.msg = "";
                        retObj.data = info;
                        return retObj;
                    }
                    else
                    {
                        // Unlike PrjEventTypeGetAttr, an empty reply here sets a non-empty msg
                        // while still returning SUCCESS.
                        retObj.code = ResultCode.SUCCESS;
                        retObj.msg = "项目事件类型列表为空！";
                        retObj.data = null;
                        return retObj;
                    }
                }
                else
                {
                    // Service-side failures are kept separate from local exceptions by using
                    // WEBSERVICE_UNKNOWN_ERROR instead of UNKNOWN.
                    retObj.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retObj.msg = "ZenvitiaWebS.PrjEventTypeGetList：" + response.pszResult;
                    retObj.data = null;
                    return retObj;
                }
            }
            catch (Exception ex)
            {
                // Parsing failures in XmlFun.newDoc or a missing session end up here.
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "得到项目事件类型列表失败(prjectService.PrjEventTypeGetList)：" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 项目事件类型的属性列表
        /// </summary>
        /// <returns>
        /// Ret
        /// code:200表示成功，500表示未知异常
        /// msg:错误类型说明
        /// data:成功时返回 列表 List<PrjEventAttrInfo>，失败时返回null
        /// </returns>
        public Ret PrjEventTypeGetAttr(string id, string name)
        {
            // Asks the web service for the attribute definitions of one event type, using either
            // its id or its name.
            Ret retObj = new Ret();
            try
            {
                // id is optional here. It is brace-wrapped only when it is non-empty and has
                // neither a leading nor a trailing brace, so "abc" becomes "{abc}" and "{abc}" is
                // sent unchanged.
                if (!String.IsNullOrEmpty(id) && !id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // id and name go through SecurityElement.Escape because they are placed inside an
                // XML request, so characters such as & and < become entities. The user fields are
                // inserted as they are.
                string p_in = string.Format(RequestConfig.PrjEvent_Type_GetAttr, SecurityElement.Escape(id), "0", user.ID, user.Name, user.SessionID, SecurityElement.Escape(name));
                COIResponse response = ws.PrjEventTypeGetAttr(p_in);
                if (response.nErrCode == 0)
                {
                    if (!String.IsNullOrEmpty(response.pszResult))
                    {
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        List<PrjEventAttrInfo> lst = new List<PrjEventAttrInfo>();
                        // Each Body/Attr element yields one PrjEventAttrInfo: Field and IsExt from
                        // attributes, Name from a child element.
                        XmlNodeList nodes = doc.SelectNodes("//Body/Attr");
                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                                XmlElement emt = node as XmlElement;
                                PrjEventAttrInfo item = new PrjEventAttrInfo();
                                item.Field = XmlFun.selectAttributValue(emt, "Field");
                                item.Name = XmlFun.selectNodeValue(emt, "Name");
                                item.IsExt = XmlFun.selectAttributValue(emt, "IsExt");
                                lst.Add(item);
                            }
                        }
                        // Success returns the list itself, not a ResultInfo wrapper as
                        // PrjEventTypeGetList does.
                        retObj.code = ResultCode.SUCCESS;
                        retObj.msg = "";
                        retObj.data = lst;
                        return retObj;
                    }
                    else
                    {
                        // An empty reply returns SUCCESS with null data and an empty msg, so
                        // callers must tell "no attributes" apart by the null.
                        retObj.code = ResultCode.SUCCESS;
                        retObj.msg = "";
                        retObj.data = null;
                        return retObj;
                    }
                }
                else
                {
                    // The service's error text is passed back in msg under
                    // WEBSERVICE_UNKNOWN_ERROR.
                    retObj.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retObj.msg = "ZenvitiaWebS.PrjEvent_Type_GetAttr：" + response.pszResult;
                    retObj.data = null;
                    return retObj;
                }
            }
            catch (Exception ex)
            {
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "得到项目事件类型的属性列表失败(prjectService.PrjEventTypeGetAttr)：" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 得到项目事件详细信息
        /// </summary>
        /// <param name="id">项目事件ID</param>
        /// <returns>
        /// Ret
        /// code:200表示成功，500表示未知异常
        /// msg:错误类型说明
        /// data:成功时返回 项目事件详细信息，失败时返回null
        /// </returns>
        public Ret PrjEventGetInfo(string id)
        {
            // Fetches one event from the web service and maps it to the PrjEventInfo model with
            // readable property names.
            Ret retObj = new Ret();
            try
            {
                // Unlike PrjEventTypeGetAttr, an id is required here.
                if (String.IsNullOrEmpty(id))
                {
                    retObj.code = ResultCode.PARAM_ERROR;
                    retObj.msg = "参数错误：id空";
                    retObj.data = null;
                    return retObj;
                }
                // Wraps the id only when it has neither brace, so "abc" becomes "{abc}".
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Uses the same request template and service call as EventGetInfo; the two methods
                // differ only in the model they fill.
                string p_in = String.Format(RequestConfig.PrjEvent_GetInfo, SecurityElement.Escape(id), "0", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.PrjEventGetInfo(p_in);
                if (response.nErrCode == 0)
                {
                    // A null document from XmlFun.newDoc is reported as UNKNOWN, not as a
                    // web-service error.
                    XmlDocument doc = XmlFun.newDoc(response.pszResult);
                    if (doc == null)
                    {
                        retObj.code = ResultCode.UNKNOWN;
                        retObj.msg = "得到项目事件信息为空";
                        retObj.data = null;
                        return retObj;
                    }
                    // item is created before the loop, so it is returned with SUCCESS even when no
                    // Event element matched, with its fields left unset.
                    PrjEventInfo item = new PrjEventInfo();
                    // "Event" is evaluated relative to the document node, so it matches only a
                    // root element named Event. A reply with any other root leaves item empty.
                    XmlNodeList nodes = doc.SelectNodes("Event");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement emt = node as XmlElement;
                            // Scalar fields come from attributes of Event, while Title, Content,
                            // PrjName, Tag and RelPerson come from child elements, which can hold
                            // longer text.
                            item.ID = XmlFun.selectAttributValue(emt, "ID");
                            item.Code = XmlFun.selectAttributValue(emt, "Code");
                            item.Type = XmlFun.selectAttributValue(emt, "Type");
                            item.State = XmlFun.selectAttributValue(emt, "State");
                            item.PrjID = XmlFun.selectAttributValue(emt, "PrjID");
                            item.Phase = XmlFun.selectAttributValue(emt, "Phase");
                            item.VerID = XmlFun.selectAttributValue(emt, "VerID");
                            item.Classify = XmlFun.selectAttributValue(emt, "Classify");
                            item.Version = XmlFun.selectAttributValue(emt, "Version");
                            item.Quadrant = XmlFun.selectAttributValue(emt, "Quadrant");
                            item.Takeon = XmlFun.selectAttributValue(emt, "Takeon");
                            item.TakeonName = XmlFun.selectAttributValue(emt, "TakeonName");
                            item.TaskID = XmlFun.selectAttributValue(emt, "TaskID");
                            item.PlanClose = XmlFun.selectAttributValue(emt, "PlanClose");
                            item.CloseTime = XmlFun.selectAttributValue(emt, "CloseTime");
                            item.GapDay = XmlFun.selectAttributValue(emt, "GapDay");
                            item.ReplyCount = XmlFun.selectAttributValue(emt, "ReplyCount");
                            item.ClickCount = XmlFun.selectAttributValue(emt, "ClickCount");
                            item.Creator = XmlFun.selectAttributValue(emt, "Creator");
                            item.CreatorName = XmlFun.selectAttributValue(emt, "CreatorName");
                            item.CreateTime = XmlFun.selectAttributValue(emt, "CreateTime");
                            item.RespDepID = XmlFun.selectAttributValue(emt, "RespDepID");
                            item.RespDepName = XmlFun.selectAttributValue(emt, "RespDepName");
                            item.Title = XmlFun.selectNodeValue(emt, "Title");
                            item.Content = XmlFun.selectNodeValue(emt, "Content");
                            item.PrjName = XmlFun.selectNodeValue(emt, "PrjName");
                            item.Tag = XmlFun.selectNodeValue(emt, "Tag");
                            item.RelPerson = XmlFun.selectNodeValue(emt, "RelPerson");
                            // Extension attributes are read from direct ExtAttr children, each
                            // giving a Field attribute and a strAttrValue child element.
                            item.ExtAttr = new List<ExtAttr>();
                            XmlNodeList ns = emt.SelectNodes("ExtAttr");
                            if (ns != null)
                            {
                                foreach (XmlNode n in ns)
                                {
                                    ExtAttr ext = new ExtAttr();
                                    XmlElement e = n as XmlElement;
                                    ext.Field = XmlFun.selectAttributValue(e, "Field");
                                    ext.strAttrValue = XmlFun.selectNodeValue(e, "strAttrValue");
                                    item.ExtAttr.Add(ext);
                                }
                            }
                            // Each AttachList/Attach element becomes one AttachList entry. Size,
                            // IDs and upload time are attributes, and FileName is a child element.
                            item.AttachList = new List<AttachList>();
                            XmlNodeList nsAndAttr = emt.SelectNodes("AttachList/Attach");
                            if (nsAndAttr != null)
                            {
                                foreach (XmlNode n in nsAndAttr)
                                {
                                    AttachList upfile = new AttachList();
                                    XmlElement e = n as XmlElement;
                                    upfile.ObjID = XmlFun.selectAttributValue(e, "ObjID");
                                    upfile.UploadTime = XmlFun.selectAttributValue(e, "UploadTime");
                                    upfile.FileServer = XmlFun.selectAttributValue(e, "FileServer");
                                    upfile.FileID = XmlFun.selectAttributValue(e, "FileID");
                                    upfile.FileSize = XmlFun.selectAttributValue(e, "FileSize");
                                    upfile.FileName = XmlFun.selectNodeValue(e, "FileName");
                                    item.AttachList.Add(upfile);
                                }
                            }
                        }
                    }
                    // data holds the filled PrjEventInfo, or an empty one when the reply had no
                    // Event root.
                    retObj.code = ResultCode.SUCCESS;
                    retObj.msg = "";
                    retObj.data = item;
                    return retObj;
                }
                else
                {
                    // The service's error text is returned in msg under WEBSERVICE_UNKNOWN_ERROR.
                    retObj.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retObj.msg = "ZenvitiaWebS.PrjEventGetInfo：" + response.pszResult;
                    retObj.data = null;
                    return retObj;
                }
            }
            catch (Exception ex)
            {
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "得到项目事件信息失败(projectService.PrjEventGetInfo)：" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 得到项目事件详细信息
        /// </summary>
        /// <param name="id">项目事件ID</param>
        /// <returns>
        /// Ret
        /// code:200表示成功，500表示未知异常
        /// msg:错误类型说明
        /// data:成功时返回 项目事件详细信息，失败时返回null
        /// </returns>
        public Ret EventGetInfo(string id)
        {
            // Sends the same request as PrjEventGetInfo but fills ProjectEventInfo, whose
            // properties use the CN_ column-style names used by the database methods.
            Ret retObj = new Ret();
            try
            {
                // A required id; an empty one returns PARAM_ERROR before any service call.
                if (String.IsNullOrEmpty(id))
                {
                    retObj.code = ResultCode.PARAM_ERROR;
                    retObj.msg = "project.EventGetInfo(id)参数错误：id空";
                    retObj.data = null;
                    return retObj;
                }
                // The same brace rule applies: only an id with neither brace is wrapped.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                string p_in = String.Format(RequestConfig.PrjEvent_GetInfo, SecurityElement.Escape(id), "0", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.PrjEventGetInfo(p_in);
                if (response.nErrCode == 0)
                {
                    // A null document is reported as UNKNOWN, as in PrjEventGetInfo.
                    XmlDocument doc = XmlFun.newDoc(response.pszResult);
                    if (doc == null)
                    {
                        retObj.code = ResultCode.UNKNOWN;
                        retObj.msg = "得到项目事件信息为空";
                        retObj.data = null;
                        return retObj;
                    }
                    // item is returned even if no root Event element matched, with its fields
                    // unset.
                    ProjectEventInfo item = new ProjectEventInfo();
                    XmlNodeList nodes = doc.SelectNodes("Event");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement emt = node as XmlElement;

                            item.CN_G_ID = XmlFun.selectAttributValue(emt, "ID");
                            // The Code attribute is copied into both CN_S_E_NO and task_code, so
                            // the two always hold the same value after this mapping.
                            item.CN_S_E_NO = XmlFun.selectAttributValue(emt, "Code");
                            item.task_code = XmlFun.selectAttributValue(emt, "Code");
                            item.CN_S_E_TYPE = XmlFun.selectAttributValue(emt, "Type");
                            item.CN_S_STATE = XmlFun.selectAttributValue(emt, "State");
                            item.CN_G_PRJ_ID = XmlFun.selectAttributValue(emt, "PrjID");
                            item.CN_S_PHASE = XmlFun.selectAttributValue(emt, "Phase");
                            item.CN_G_VER_ID = XmlFun.selectAttributValue(emt, "VerID");
                            item.CN_S_CLASSIFY = XmlFun.selectAttributValue(emt, "Classify");
                            item.CN_S_VERSION = XmlFun.selectAttributValue(emt, "Version");
                            item.CN_N_QUADRANT = XmlFun.selectAttributValue(emt, "Quadrant");
                            item.CN_S_TAKEON_ID = XmlFun.selectAttributValue(emt, "Takeon");
                            item.CN_S_TAKEON_NAME = XmlFun.selectAttributValue(emt, "TakeonName");
                            item.CN_G_TASK_ID = XmlFun.selectAttributValue(emt, "TaskID");
                            item.CN_T_PLAN_CLOSE = XmlFun.selectAttributValue(emt, "PlanClose");
                            item.CN_T_CLOSE = XmlFun.selectAttributValue(emt, "CloseTime");
                            item.CN_N_GAP_DAY = XmlFun.selectAttributValue(emt, "GapDay");
                            item.CN_N_REPLY_COUNT = XmlFun.selectAttributValue(emt, "ReplyCount");
                            item.CN_N_CLICK_COUNT = XmlFun.selectAttributValue(emt, "ClickCount");
                            // Creator maps to CN_S_CREATOR_ID, and CreatorName maps to
                            // CN_S_CREATOR.
                            item.CN_S_CREATOR_ID = XmlFun.selectAttributValue(emt, "Creator");
                            item.CN_S_CREATOR = XmlFun.selectAttributValue(emt, "CreatorName");
                            item.CN_T_CREATE = XmlFun.selectAttributValue(emt, "CreateTime");
                            item.CN_G_DEP_ID = XmlFun.selectAttributValue(emt, "RespDepID");
                            item.CN_S_DEP_NAME = XmlFun.selectAttributValue(emt, "RespDepName");
                            item.CN_S_TITLE = XmlFun.selectNodeValue(emt, "Title");
                            item.CN_S_CONTENT = XmlFun.selectNodeValue(emt, "Content");
                            item.CN_S_PRJ_NAME = XmlFun.selectNodeValue(emt, "PrjName");
                            item.CN_S_TAGS = XmlFun.selectNodeValue(emt, "Tag");
                            item.CN_S_REL_PERSONS = XmlFun.selectNodeValue(emt, "RelPerson");
                            item.extattr = new List<ProjectEventExtAttrInfo>();
                            // Unlike PrjEventGetInfo, extension attributes are read from
                            // ExtAttr/Attr elements, and each value is the Attr element's own text
                            // via selectthisValue rather than a child element.
                            XmlNodeList ns = emt.SelectNodes("ExtAttr/Attr");
                            if (ns != null)
                            {
                                foreach (XmlNode n in ns)
                                {
                                    ProjectEventExtAttrInfo ext = new ProjectEventExtAttrInfo();
                                    XmlElement e = n as XmlElement;
                                    // The property fieId is used as declared on
                                    // ProjectEventExtAttrInfo, and PrjEventSetExtAttr reads the
                                    // same property back.
                                    ext.fieId = XmlFun.selectAttributValue(e, "Field");
                                    ext.strValue = XmlFun.selectthisValue(e, "");
                                    item.extattr.Add(ext);
                                }
                            }
                            // Attachments map to ProjectEventUpFileInfo with CN_-style names, one
                            // entry per AttachList/Attach element.
                            item.upfile = new List<ProjectEventUpFileInfo>();
                            XmlNodeList nsAndAttr = emt.SelectNodes("AttachList/Attach");
                            if (nsAndAttr != null)
                            {
                                foreach (XmlNode n in nsAndAttr)
                                {
                                    ProjectEventUpFileInfo upfile = new ProjectEventUpFileInfo();
                                    XmlElement e = n as XmlElement;
                                    upfile.CN_G_DOC_ID = XmlFun.selectAttributValue(e, "ObjID");
                                    upfile.CN_T_UPLOAD = XmlFun.selectAttributValue(e, "UploadTime");
                                    upfile.CN_S_FILE_SERVER = XmlFun.selectAttributValue(e, "FileServer");
                                    upfile.CN_G_FILE_ID = XmlFun.selectAttributValue(e, "FileID");
                                    upfile.CN_N_FILE_SIZE = XmlFun.selectAttributValue(e, "FileSize");
                                    upfile.CN_S_FILE_NAME = XmlFun.selectNodeValue(e, "FileName");
                                    item.upfile.Add(upfile);
                                }
                            }
                        }
                    }
                    // data holds the filled ProjectEventInfo on success.
                    retObj.code = ResultCode.SUCCESS;
                    retObj.msg = "";
                    retObj.data = item;
                    return retObj;
                }
                else
                {
                    // Any non-zero nErrCode returns the service text with
                    // WEBSERVICE_UNKNOWN_ERROR.
                    retObj.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retObj.msg = "ZenvitiaWebS.PrjEventGetInfo：" + response.pszResult;
                    retObj.data = null;
                    return retObj;
                }
            }
            catch (Exception ex)
            {
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "得到项目事件信息失败(projectService.EventGetInfo)：" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 设置事件扩展属性
        /// </summary>
        /// <param name="event_id">事件ID</param>
        /// <param name="exattr">事件扩展属性</param>
        /// <param name="bsattr">事件基础属性</param>
        /// <returns>
        /// Ret
        /// code:200表示成功，500表示未知异常
        /// msg:错误类型说明
        /// data:null
        /// </returns>
        public Ret PrjEventSetExtAttr(string event_id, List<ProjectEventExtAttrInfo> exattr, List<ProjectEventBaseAttrInfo> bsattr)
        {
            // Builds one request that sets both base and extension attributes of an event in a
            // single web-service call.
            Ret retObj = new Ret();
            try
            {
                // event_id is required; the attribute lists are not checked here.
                if (string.IsNullOrEmpty(event_id))
                {
                    retObj.code = ResultCode.PARAM_ERROR;
                    retObj.msg = "PrjEventSetExtAttr() 参数错误：event_id空";
                    retObj.data = null;
                    return retObj;
                }
                // Brace-wraps event_id only when it has neither a leading nor a trailing brace.
                if (!event_id.StartsWith("{") && !event_id.EndsWith("}"))
                {
                    event_id = "{" + event_id + "}";
                }
                // ety collects one XML fragment per extension attribute, in list order. An empty
                // list gives "", and a null list throws and is reported as UNKNOWN.
                string ety = "";
                foreach (ProjectEventExtAttrInfo a in exattr)
                {
                    // Each value is escaped on its own because the finished fragments are inserted
                    // into the outer template without further escaping.
                    ety += string.Format(RequestConfig.PrjEvent_SetExtAttr_Attr, SecurityElement.Escape(a.fieId), SecurityElement.Escape(a.type), SecurityElement.Escape(a.strValue));
                }

                // attr collects one fragment per base attribute name/value pair, in list order.
                string attr = "";
                foreach (ProjectEventBaseAttrInfo a in bsattr)
                {
                    string val = a.val;
                    // Only the CN_G_DEP_ID value gets the brace rule, so "abc" becomes "{abc}".
                    // Other values pass through, and a.val is read only when the name matches.
                    if (a.name == "CN_G_DEP_ID" && !a.val.StartsWith("{") && !a.val.EndsWith("}"))
                    {
                        val = "{" + a.val + "}";
                    }
                    // Name and value are both escaped before entering the fragment.
                    attr += string.Format(RequestConfig.PrjEvent_SetBsAttr_Attr, SecurityElement.Escape(a.name), SecurityElement.Escape(val));
                }

                UserInfo user = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Placeholder order is event id, base attributes, extension attributes, then user
                // ID, name and session ID. The base fragment comes before the extension fragment.
                string p_in = string.Format(RequestConfig.PrjEvent_SetExtAttr, SecurityElement.Escape(event_id), attr, ety, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.PrjEventSetExtAttr(p_in);
                // Success is judged only by nErrCode; the reply body is not read.
                if (response.nErrCode == 0)
                {
                    retObj.code = ResultCode.SUCCESS;
                    retObj.msg = "设置事件扩展属性成功！1";
                    retObj.data = null;
                    return retObj;
                }
                else
                {
                    // The service's error text is returned in msg.
                    retObj.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retObj.msg = "ZenvitiaWebS.PrjEvent_SetExtAttr：" + response.pszResult;
                    retObj.data = null;
                    return retObj;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building fragments, such as a null list, as well as from the
                // service call all end here.
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "设置事件扩展属性失败(WorkService.PrjEventSetExtAttr)，" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }

        /// <summary>
        /// 获取项目中事件反馈类型
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <returns></returns>
        public Ret GetEventType(string id)
        {
            // Reads the distinct event types already used by one project directly from the
            // database.
            Ret retObj = new Ret();
            try
            {
                // An empty project id is rejected before querying.
                if (String.IsNullOrEmpty(id))
                {
                    retObj.code = ResultCode.PARAM_ERROR;
                    retObj.msg = "参数错误：id空";
                    retObj.data = null;
                    return retObj;
                }
                // Every brace is removed, so "{abc}" becomes "abc", and the query compares the
                // bare value with CN_G_PRJ_ID.
                id = id.Replace("{", "").Replace("}", "");

                // Each distinct CN_S_E_TYPE appears once in the result. There is no ORDER BY, so
                // the order of the list is not guaranteed.
                List<string> type = db.Select<string>("distinct CN_S_E_TYPE")
                    .From("OI_PM_PRJ_EVENT")
                    .Where("CN_G_PRJ_ID=@id").Parameter("id", id, DataTypes.Object)
                    .QueryMany();

                // data is the list of type strings.
                retObj.code = ResultCode.SUCCESS;
                retObj.msg = "";
                retObj.data = type;
                return retObj;
            }
            catch (Exception ex)
            {
                // Database errors are returned as UNKNOWN with the exception text.
                retObj.code = ResultCode.UNKNOWN;
                retObj.msg = "获取项目中事件反馈类型失败(ProjectService.GetEventType)，" + ex.ToString();
                retObj.data = null;
                return retObj;
            }
        }
    }
}
