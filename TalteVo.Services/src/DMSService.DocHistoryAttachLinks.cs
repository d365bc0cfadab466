/*
 * Wraps the document web service's calls for history versions, attachments and linked documents.
 * Each public method follows the same path: it reads the session user, rejects a missing ID, fills
 * a RequestConfig template with escaped values and the user's ID, name and session ID, calls the
 * service and maps the reply onto one Ret. The three history calls get a typed COIResponse back.
 * The attachment and link calls get an XML string that is parsed for ErrCode, ErrInfo and any
 * payload. No state is shared between calls; each one builds its own proxy.
 */
using TalteVo.Services.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace TalteVo.Services
{
    /// <summary>
    /// 文档服务
    /// </summary>
    public partial class DMSService : Core.DataService<CabinetInfo>
    {
        /// <summary>
        /// Every value a caller places into a request template goes through this first. Markup
        /// characters in IDs, names or file fields therefore arrive as entities, not as structure.
        /// </summary>
        private static string EscapeRequestValue(object value)
        {
            // SecurityElement.Escape replaces &, <, >, " and ' with entities, so "a<b" becomes
            // "a&lt;b". Null stays null, which string.Format renders as an empty string. Other
            // types, such as FileSize, go through Convert.ToString first.
            return value == null ? null : SecurityElement.Escape(Convert.ToString(value));
        }

        #region 历史文档
        /// <summary>
        /// 设置历史文档为当前文档
        /// </summary>
        /// <param name="doc_id">历史文档主键</param>
        /// <returns></returns>
        public Ret SetHistoryDocActive(string doc_id)
        {
            // One Ret is created before the try so every exit, including the catch, fills the same
            // object. Every branch sets code, msg and data together.
            Ret ret = new Ret();

            try
            {
                // The user is read before validation and inside the try. Any exception while
                // fetching the session lands in the catch as UNKNOWN, even when doc_id is also
                // empty.
                UserInfo user = UserSession.CurrentInfo.User;

                // IsNullOrEmpty rejects null and "" only, so a whitespace ID such as "  " is still
                // sent to the service.
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置历史文档为当前版本失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                // A fresh proxy is built per call and dropped afterwards; nothing is cached
                // between requests.
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // string.Format fills placeholders by index, so the template must use {0} for
                // doc_id, {1} for user ID, {2} for user name and {3} for session ID in that order.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocHistorySetActive, EscapeRequestValue(doc_id), EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                NetDiskWebS.COIResponse response = client.DMSDocHistorySetActive(request);

                // The typed reply treats only nErrCode 0 as success; any other value, negative
                // ones included, goes to the else branch.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // With pszResult "x" and nErrCode 5, msg reads "设置历史文档为当前版本失败，原因：x，错误码：5", so
                    // callers see both the service text and its code.
                    ret.msg = "设置历史文档为当前版本失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept, prefixed with the method name; the exception type and
                // stack trace are not passed on.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置历史文档为当前版本失败，原因：DMSService.SetHistoryDocActive()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 删除文档的历史文档
        /// </summary>
        /// <param name="doc_id">文档主键</param>
        /// <returns></returns>
        public Ret DelHistoryDoc(string doc_id)
        {
            Ret ret = new Ret();

            try
            {
                // Same flow as SetHistoryDocActive; only the template, the service method and the
                // message prefix differ.
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档的历史文档失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // Same four-argument order as the other history requests: doc_id, user ID, user
                // name, session ID.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocHistoryDelete, EscapeRequestValue(doc_id), EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                NetDiskWebS.COIResponse response = client.DMSDocHistoryDelete(request);

                // Success returns no data; the caller only learns that the service reported error
                // code 0.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除文档的历史文档失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除文档的历史文档失败，原因：DMSService.DelHistoryDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 清除指定的历史文档
        /// </summary>
        /// <param name="doc_id">文档主键</param>
        /// <returns></returns>
        public Ret CleanHistoryDoc(string doc_id)
        {
            Ret ret = new Ret();

            try
            {
                // Same flow again, using the clean template and service call.
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "清除指定的历史文档失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // Argument order matches the other two history requests, so all three templates
                // must share one placeholder layout.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocHistoryClean, EscapeRequestValue(doc_id), EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                NetDiskWebS.COIResponse response = client.DMSDocHistoryClean(request);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "清除指定的历史文档失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "清除指定的历史文档失败，原因：DMSService.CleanHistoryDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 附件
        /// <summary>
        /// 添加文档附件
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <param name="doc_attach">文档附件</param>
        /// <returns></returns>
        public Ret AddAttach(string doc_id, AttachInfo doc_attach)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // doc_id is checked before doc_attach, so when both are missing only the doc_id
                // error is reported.
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加文档附件失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                // Only the attachment object itself is checked; its FileServer, FileID, FileSize
                // and FileName are sent as they are, empty or not.
                if (doc_attach == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加文档附件失败，原因：参数错误：doc_attach空";
                    ret.data = null;

                    return ret;
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // Eight indexed arguments: {0} doc_id, {1} FileServer, {2} FileID, {3} FileSize,
                // {4} FileName, then {5} user ID, {6} user name and {7} session ID.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocAddAttach, EscapeRequestValue(doc_id), EscapeRequestValue(doc_attach.FileServer), EscapeRequestValue(doc_attach.FileID), EscapeRequestValue(doc_attach.FileSize), EscapeRequestValue(doc_attach.FileName), EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                // Unlike the history calls, this service returns raw text, so success and failure
                // must be read out of the parsed XML below.
                string response = client.DMSDocAddAttach(request);

                // A null document means the reply could not be loaded. The raw response is
                // appended to msg so the unparsed text can still be inspected.
                XmlDocument xdoc = Core.XmlFun.newDoc(response);
                if (xdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "添加文档附件失败，原因：装载xml失败，" + response;
                    ret.data = null;

                    return ret;
                }

                // The "//ErrCode" path takes the first ErrCode element anywhere in the reply. The
                // plain string comparison means only exactly "0" counts as success, while "00" or
                // " 0" do not.
                string ErrCode = Core.XmlFun.selectNodeValue(xdoc, "//ErrCode");
                if (ErrCode == "0")
                {
                    // The new attachment's ID comes back in ret.data as a string, so callers must
                    // cast data to read it.
                    string attach_doc_id = Core.XmlFun.selectNodeValue(xdoc, "//AttachDocID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = attach_doc_id;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Failure text joins the service's ErrInfo with the ErrCode it sent, in the
                    // same 原因/错误码 shape as the history methods.
                    ret.msg = "添加文档附件失败，原因：" + Core.XmlFun.selectNodeValue(xdoc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加文档附件失败，原因：DMSService.AddAttach()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除文档的附件
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <param name="doc_attr_id">附件ID</param>
        /// <returns></returns>
        public Ret DelAttach(string doc_id, string doc_attr_id)
        {
            Ret ret = new Ret();

            try
            {
                // The flow matches AddAttach, except that a second ID is checked instead of an
                // object and no payload is returned.
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档的附件失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                // Checked after doc_id, so an empty doc_id is reported first even when doc_attr_id
                // is also empty.
                if (string.IsNullOrEmpty(doc_attr_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档的附件失败，原因：参数错误：doc_attr_id空";
                    ret.data = null;

                    return ret;
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // Five indexed arguments: {0} doc_id, {1} doc_attr_id, then user ID, user name and
                // session ID at {2} to {4}.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocRemoveAttach, EscapeRequestValue(doc_id), EscapeRequestValue(doc_attr_id), EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                string response = client.DMSDocRemoveAttach(request);

                XmlDocument xdoc = Core.XmlFun.newDoc(response);
                if (xdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除文档的附件失败，原因：装载xml失败，" + response;
                    ret.data = null;

                    return ret;
                }

                string ErrCode = Core.XmlFun.selectNodeValue(xdoc, "//ErrCode");
                // Only an ErrCode of exactly "0" is success; data stays null either way.
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除文档的附件失败，原因：" + Core.XmlFun.selectNodeValue(xdoc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除文档的附件失败，原因：DMSService.DelAttach()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 关联文档
        /// <summary>
        /// 获取文档的关联文档
        /// </summary>
        /// <param name="doc_id">文档主键</param>
        /// <returns></returns>
        public Ret GetLinkDoc(string doc_id)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取文档的关联文档失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // Four arguments in the same order as the history requests: doc_id, user ID, user
                // name, session ID.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocGetLink, EscapeRequestValue(doc_id), EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                string response = client.DMSDocGetLink(request);

                XmlDocument xdoc = Core.XmlFun.newDoc(response);
                if (xdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取文档的关联文档失败，原因：装载xml失败，" + response;
                    ret.data = null;

                    return ret;
                }

                string ErrCode = Core.XmlFun.selectNodeValue(xdoc, "//ErrCode");
                if (ErrCode == "0")
                {
                    // The list is created before any nodes are read, so a successful reply with no
                    // Doc elements yields an empty list rather than null.
                    List<DocLinkInfo> data = new List<DocLinkInfo>();

                    // "//Body/Doc" selects Doc elements that are direct children of any Body
                    // element; Doc elements nested deeper are not picked up.
                    XmlNodeList docs = xdoc.SelectNodes("//Body/Doc");
                    if (docs != null)
                    {
                        foreach (XmlNode doc in docs)
                        {
                            // The XPath name test selects only element nodes, so this cast yields
                            // an element for each matched Doc.
                            XmlElement ele = doc as XmlElement;

                            DocLinkInfo item = new DocLinkInfo();
                            // ID, DTCreate, Creator and CreatorName are read from attributes,
                            // while Name is read from a child element. For example, <Doc ID="7"
                            // DTCreate="t" Creator="u" CreatorName="n"><Name>a.txt</Name></Doc>
                            // gives ID "7" and Name "a.txt". DTCreate stays a string and is not
                            // parsed as a date.
                            item.ID = Core.XmlFun.selectAttributValue(ele, "ID");
                            item.DTCreate = Core.XmlFun.selectAttributValue(ele, "DTCreate");
                            item.Creator = Core.XmlFun.selectAttributValue(ele, "Creator");
                            item.CreatorName = Core.XmlFun.selectAttributValue(ele, "CreatorName");
                            item.Name = Core.XmlFun.selectNodeValue(ele, "Name");

                            // Items are added in document order, so the list keeps the order the
                            // service returned.
                            data.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // ret.data holds a List<DocLinkInfo> on success, and callers must cast it to
                    // that type.
                    ret.data = data;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取文档的关联文档失败，原因：" + Core.XmlFun.selectNodeValue(xdoc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取文档的关联文档失败，原因：DMSService.GetLinkDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 添加文档的关联文档
        /// </summary>
        /// <param name="doc_id">文档主键</param>
        /// <param name="link_doc">关联文档</param>
        /// <returns></returns>
        public Ret AddLinkDoc(string doc_id, List<DocLinkInfo> link_doc)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加文档的关联文档失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                // Only null is rejected. An empty list passes, leaves strOfDoc as "", and the
                // request is still sent with no link fragments.
                if (link_doc == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加文档的关联文档失败，原因：参数错误：link_doc空";
                    ret.data = null;

                    return ret;
                }

                string strOfDoc = "";
                // A null element in the list throws on item.ID, and the method ends in the UNKNOWN
                // branch without calling the service.
                foreach (DocLinkInfo item in link_doc)
                {
                    // Each fragment is escaped here, item by item. strOfDoc is therefore passed
                    // raw at line 436. Escaping it again would double-encode entities, turning
                    // "&amp;" into "&amp;amp;".
                    strOfDoc += string.Format(TalteVo.Services.RequestConfig.DMSDocAddLink_Doc, EscapeRequestValue(item.ID), EscapeRequestValue(item.Name));
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // strOfDoc fills {1}, between doc_id at {0} and the user's ID, name and session ID
                // at {2} to {4}. Two links A then B produce A's fragment followed by B's in that
                // slot.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocAddLink, EscapeRequestValue(doc_id), strOfDoc, EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                string response = client.DMSDocAddLink(request);

                XmlDocument xdoc = Core.XmlFun.newDoc(response);
                if (xdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "添加文档的关联文档失败，原因：装载xml失败，" + response;
                    ret.data = null;

                    return ret;
                }

                string ErrCode = Core.XmlFun.selectNodeValue(xdoc, "//ErrCode");
                // No payload is returned on success; callers that need the new link list must call
                // GetLinkDoc afterwards.
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "添加文档的关联文档失败，原因：" + Core.XmlFun.selectNodeValue(xdoc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加文档的关联文档失败，原因：DMSService.AddLinkDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除文档的关联文档
        /// </summary>
        /// <param name="doc_id">文档主键</param>
        /// <param name="link_doc_id">关联文档主键列表</param>
        /// <returns></returns>
        public Ret DelLinkDoc(string doc_id, List<string> link_doc_id)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档的关联文档失败，原因：参数错误：doc_id空";
                    ret.data = null;

                    return ret;
                }

                // As in AddLinkDoc, only null is rejected; an empty list sends a request with an
                // empty fragment slot.
                if (link_doc_id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档的关联文档失败，原因：参数错误：link_doc_id空";
                    ret.data = null;

                    return ret;
                }

                string strOfDoc = "";
                // Each ID is escaped on its own before being wrapped in its fragment. A null entry
                // is not rejected and becomes an empty value inside its fragment.
                foreach (string item in link_doc_id)
                {
                    strOfDoc += string.Format(TalteVo.Services.RequestConfig.DMSDocRemoveLink_Doc, EscapeRequestValue(item));
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // The joined fragments go in unescaped at {1}, since each was already escaped.
                // doc_id sits at {0} and the user fields at {2} to {4}.
                string request = string.Format(TalteVo.Services.RequestConfig.DMSDocRemoveLink, EscapeRequestValue(doc_id), strOfDoc, EscapeRequestValue(user.ID), EscapeRequestValue(user.Name), EscapeRequestValue(user.SessionID));
                string response = client.DMSDocRemoveLink(request);

                XmlDocument xdoc = Core.XmlFun.newDoc(response);
                if (xdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除文档的关联文档失败，原因：装载xml失败，" + response;
                    ret.data = null;

                    return ret;
                }

                string ErrCode = Core.XmlFun.selectNodeValue(xdoc, "//ErrCode");
                // Success again depends on an ErrCode of exactly "0"; data is left null.
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除文档的关联文档失败，原因：" + Core.XmlFun.selectNodeValue(xdoc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除文档的关联文档失败，原因：DMSService.DelLinkDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion
    }
}
