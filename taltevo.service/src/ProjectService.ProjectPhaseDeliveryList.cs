/*
 * Fetches a paged list of a project phase's delivery tasks and their attached files from the
 * ZenvitiaWebS service and reshapes the XML reply into a Ret object. ProjectPhaseDeliveryList
 * checks the query and wraps prjid in braces. It builds one parameter string from the
 * RequestConfig.Project_PhaseDeliveryList format, using XML-escaped query values and the logged-in
 * user's fields. It then calls the service and maps each Delivery element and its nested Attach
 * elements into Project_PhaseDeliveryInfo and AttachInfo lists. Failures come back through
 * ret.code and ret.msg.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using FluentData;
using System.Xml;
using System.Web;
using System.Security;

namespace taltevo.service
{
    /// <summary>
    /// 类名：ProjectService
    /// 功能说明：项目
    /// </summary>
    public partial class ProjectService : DataService
    {
        #region 阶段任务文件===============================
        /// <summary>
        /// 得到阶段任务文件列表
        /// </summary>
        /// <param name="query">
        /// string prjid 项目标识，必填
        /// string phasename 阶段名称，必填
        /// string shortname 简称
        /// string attachname 文件名称
        /// string session 会话
        /// string pindex 当前页码：1开始的正整数
        /// string psize 每页数量：1开始的正整数
        /// string orderby 排序
        /// string keyfileonly 只显示任务中标识为关键的文件["0"=假  "1"=真],默认0
        /// 已登录，userid、username、sessionid取session中的
        /// </param>
        /// <returns></returns>
        public Ret ProjectPhaseDeliveryList(dynamic query = null)
        {
            // One Ret is filled by whichever branch runs; the early returns and the final return
            // all hand back this object.
            Ret ret = new Ret();
            try
            {
                if (null == query)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到阶段任务文件列表失败，参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // phasename is checked before prjid, so when both are empty the message names
                // phasename only.
                if (string.IsNullOrEmpty(query.phasename))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到阶段任务文件列表失败，参数错误：query.phasename空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.prjid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到阶段任务文件列表失败，参数错误：query.prjid空";
                    ret.data = null;
                    return ret;
                }

                // User ID, name and session ID come from the server-side session, not from the
                // query, so a caller cannot supply them.
                UserInfo user = UserSession.CurrentInfo.User;

                string prjid = query.prjid;
                // Braces are added only when prjid neither starts with "{" nor ends with "}":
                // "abc" becomes "{abc}", while "{abc}" and "{abc" are left unchanged.
                if (!query.prjid.StartsWith("{") && !query.prjid.EndsWith("}"))
                {
                    prjid = "{" + query.prjid + "}";
                }


                //ws调用
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Argument order must match the placeholders in the format string. Query values go
                // through EscapePhaseDeliveryValue, while the literal "0" and the session user
                // fields are inserted as they are. A null value formats as an empty string.
                string pszParam = string.Format(RequestConfig.Project_PhaseDeliveryList,
                    EscapePhaseDeliveryValue(query.session), EscapePhaseDeliveryValue(query.pindex),
                    EscapePhaseDeliveryValue(prjid), EscapePhaseDeliveryValue(query.phasename),
                    EscapePhaseDeliveryValue(query.shortname), EscapePhaseDeliveryValue(query.attachname),
                    EscapePhaseDeliveryValue(query.orderby), EscapePhaseDeliveryValue(query.psize),
                    "0", user.ID, user.Name, user.SessionID, EscapePhaseDeliveryValue(query.keyfileonly));

                // The reply carries nErrCode for the status and pszResult for either the XML
                // payload or the error text.
                var obj = ws.ProjectPhaseDeliveryList(pszParam);

                // Zero is treated as success; any other code takes the WEBSERVICE_UNKNOWN_ERROR
                // branch below.
                if (obj.nErrCode == 0)
                {
                    // An empty payload on success is not an error; it yields an empty first page
                    // instead.
                    if (!string.IsNullOrEmpty(obj.pszResult))
                    {
                        XmlDocument retxml = XmlFun.newDoc(obj.pszResult);

                        ResultInfo body = new ResultInfo();
                        // The "//" paths match the first such element anywhere in the document, so
                        // paging values are found regardless of nesting.
                        body.Records = XmlFun.selectNodeValue(retxml, "//Records");
                        body.TotalPages = XmlFun.selectNodeValue(retxml, "//TotalPages");
                        body.CurPage = XmlFun.selectNodeValue(retxml, "//CurPage");
                        body.PageSize = XmlFun.selectNodeValue(retxml, "//PageSize");
                        body.SessionID = XmlFun.selectNodeValue(retxml, "//SessionID");

                        body.Body = new List<Project_PhaseDeliveryInfo>();
                        // Each Delivery element becomes one task entry. Most of its fields are
                        // read from attributes, but ShortName is read from a child element.
                        var itemNodes = retxml.SelectNodes("//Body/DeliveryList/Delivery");
                        if (itemNodes != null)
                        {
                            foreach (XmlNode itemNode in itemNodes)
                            {
                                XmlElement item = itemNode as XmlElement;
                                Project_PhaseDeliveryInfo body1 = new Project_PhaseDeliveryInfo();
                                body1.Order = XmlFun.selectAttributValue(item, "Order");
                                body1.ShortName = XmlFun.selectNodeValue(item, "ShortName");
                                body1.TaskID = XmlFun.selectAttributValue(item, "TaskID");
                                body1.TaskCode = XmlFun.selectAttributValue(item, "TaskCode");
                                body1.TaskState = XmlFun.selectAttributValue(item, "TaskState");
                                body1.TaskTakeOnName = XmlFun.selectAttributValue(item, "TaskTakeOnName");

                                body1.Attach = new List<AttachInfo>();
                                // The relative path "Attach" selects only direct Attach children
                                // of this Delivery, so attachments stay grouped under their own
                                // task.
                                var attachNodes = item.SelectNodes("Attach");
                                if (attachNodes != null)
                                {
                                    foreach (XmlNode attachNode in attachNodes)
                                    {
                                        AttachInfo body2 = new AttachInfo();
                                        XmlElement attach = attachNode as XmlElement;
                                        body2.ClsID = XmlFun.selectAttributValue(attach, "ClsID");
                                        body2.ObjID = XmlFun.selectAttributValue(attach, "ObjID");
                                        body2.Version = XmlFun.selectAttributValue(attach, "Version");
                                        body2.State = XmlFun.selectAttributValue(attach, "State");
                                        body2.Creator = XmlFun.selectAttributValue(attach, "Creator");
                                        body2.CreatorName = XmlFun.selectAttributValue(attach, "CreatorName");
                                        body2.UploadTime = XmlFun.selectAttributValue(attach, "UploadTime");
                                        body2.FileServer = XmlFun.selectAttributValue(attach, "FileServer");
                                        body2.FileID = XmlFun.selectAttributValue(attach, "FileID");
                                        body2.FileSize = XmlFun.selectAttributValue(attach, "FileSize");
                                        body2.IsOut = XmlFun.selectAttributValue(attach, "IsOut");
                                        body2.LinkType = XmlFun.selectAttributValue(attach, "LinkType");
                                        body2.Effect = XmlFun.selectAttributValue(attach, "Effect");
                                        body2.Invalid = XmlFun.selectAttributValue(attach, "Invalid");
                                        // DispName is the one attachment field read from a child
                                        // element rather than an attribute.
                                        body2.DispName = XmlFun.selectNodeValue(attach, "DispName");

                                        body1.Attach.Add(body2);
                                    }
                                }
                                body.Body.Add(body1);
                            }
                        }

                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        // Paging values stay strings as read from the XML. The caller receives an
                        // anonymous object whose property names form the response shape.
                        ret.data = new
                        {
                            TotalPages = body.TotalPages,
                            Records = body.Records,
                            CurPage = body.CurPage,
                            Body = body.Body,
                            SessionID = body.SessionID
                        };
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        // Here Body is the literal string "[]", not a list, and the counts are
                        // fixed at "0" records on page "1".
                        ret.data = new
                        {
                            TotalPages = "0",
                            Records = "0",
                            CurPage = "1",
                            Body = "[]",
                            SessionID = ""
                        };
                        return ret;
                    }
                }
                else
                {
                    // The service's own pszResult text is appended so the caller sees why the call
                    // failed.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Project_PhaseDeliveryList：" + obj.pszResult;
                    ret.data = null;
                    return ret;
                }

            }
            catch (Exception ex)
            {
                // Any exception raised inside the try, such as from the service call or from XML
                // parsing, ends here with code UNKNOWN and the exception message appended.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到阶段任务文件列表失败，原因：DMSService.ProjectPhaseDeliveryList()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;

        }

        /// <summary>
        /// Null stays null. Any other value is turned into a string and has its XML special
        /// characters replaced by entities, so "a&amp;b" becomes "a&amp;amp;b" before it enters the
        /// parameter string.
        /// </summary>
        private static string EscapePhaseDeliveryValue(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
        #endregion
    }
}
