/*
 * Sends document tag, document-apply and cabinet-list requests for the current session user to the
 * NetDiskWebS web service and turns each XML reply into a Ret of code, message and data. Every
 * method builds one parameter string from a RequestConfig format template, passes it to a new
 * NetDiskWebS proxy, loads the reply with Core.XmlFun.newDoc and branches on the //ErrCode value
 * "0". Methods share no state and can be called in any order. Each has three failure paths: an XML
 * load error, a service error code, and a caught exception mapped to ResultCode.UNKNOWN.
 */
using TalteVo.Services.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Xml;

namespace TalteVo.Services
{
    public partial class DMSService : TalteVo.Core.DataService<CabinetInfo>
    {
        /// <summary>
        /// 文档添加标签[外围接口api]
        /// </summary>
        /// <param id="id">文档id</param>
        /// <param id="tags">标签，标签组</param>
        /// <returns></returns>
        public Ret DMSAddTags(string id, string tags)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                
                // Arguments fill template slots {0}=id, {1}=tags, {2}=user ID, {3}=user name,
                // {4}=session ID, so the template must use these indices. A template with a slot
                // above {4} makes string.Format throw FormatException, which the catch below turns
                // into ResultCode.UNKNOWN.
                string strPara = string.Format(RequestConfig.DMSdocAddTags, id,  tags, user.ID, user.Name, user.SessionID);
          
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                string strResult = ws.DMSDocAddTag(strPara);
                XmlDocument doc = Core.XmlFun.newDoc(strResult);
                // A null document means the reply could not be loaded as XML. The raw reply text
                // is appended to the message so the caller can see what the service actually
                // returned.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文档添加标签失败，原因：装载xml失败，" + strResult;
                    ret.data = null;
                    return ret;
                    
                }
                string strErrCode = Core.XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the exact string "0" counts as success. If selectNodeValue gave null here,
                // Equals would throw a NullReferenceException, which ends up in the catch as
                // ResultCode.UNKNOWN rather than as a service error.
                if (strErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's own //ErrInfo text and the error code are both placed in the
                    // message, for example "…原因：<ErrInfo>，错误码：5" for code 5.
                    ret.msg = "文档添加标签失败，原因：" + Core.XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + strErrCode;
                    ret.data = null;
                }
     
            }
            catch (Exception exp)
            {
                // Any exception from the session lookup, formatting, the web call or XML access
                // lands here. Only exp.Message is kept, not the stack trace.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文档添加标签失败，原因：DMSService.DMSAddTags()异常，" + exp.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 文档移除标签[外围接口api]
        /// </summary>
        /// <param id="id">文档id</param>
        /// <param id="tags">标签，标签组</param>
        /// <returns></returns>
        public Ret DMSRemoveTags(string id, string tags)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Same argument order as in DMSAddTags, but the RequestConfig.DMSdocRemoveTag
                // template and the DMSDocRemoveTag service call are used instead.
                string strPara = string.Format(RequestConfig.DMSdocRemoveTag, id, tags, user.ID, user.Name, user.SessionID);

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                string strResult = ws.DMSDocRemoveTag(strPara);
                XmlDocument doc = Core.XmlFun.newDoc(strResult);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文档移除标签失败，原因：装载xml失败，" + strResult;
                    ret.data = null;
                    return ret;

                }
                // Success and failure are decided exactly as in DMSAddTags, so both tag methods
                // report errors to callers in the same way.
                string strErrCode = Core.XmlFun.selectNodeValue(doc, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "文档移除标签失败，原因：" + Core.XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + strErrCode;
                    ret.data = null;
                }

            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文档移除标签失败，原因：DMSService.DMSdocRemoveTag()异常，" + exp.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 文档修改、文档删除申请[外围接口api]
        /// </summary>
        /// <param id="id">文档id</param>
        /// <param id="type">申请类型（doc_modify/doc_delete）</param>
        /// <param id="cause">申请理由</param>
        /// <returns></returns>
        public Ret DMSdocApply(string id, string type, string cause)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Six arguments here: {0}=id, {1}=type, {2}=cause, {3}=user ID, {4}=user name,
                // {5}=session ID. The type value is passed through as given, with no check against
                // doc_modify or doc_delete.
                string strPara = string.Format(RequestConfig.DMSdocApply, id, type, cause, user.ID, user.Name, user.SessionID);

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                string strResult = ws.DMSDocApply(strPara);
                XmlDocument doc = Core.XmlFun.newDoc(strResult);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    // The apply type is put at the front of every failure message, so a doc_delete
                    // request reads "doc_delete申请失败…".
                    ret.msg = type + "申请失败，原因：装载xml失败，" + strResult;
                    ret.data = null;
                    return ret;

                }
                string strErrCode = Core.XmlFun.selectNodeValue(doc, "//ErrCode");
                
                // A top-level ErrCode of "0" only means the request was accepted. Whether the
                // apply itself succeeded is decided by the per-document Result/Doc element read
                // below.
                if (strErrCode.Equals("0"))
                {
                    string strApplyId = "";
                    string strFileId = "";
                    string strErrInfo = "";
                    // When there is no Result/Doc node, strErrInfo stays empty, so the call
                    // reports SUCCESS with an empty apply ID and file ID.
                    XmlNode nodeResult = doc.SelectSingleNode("//Result/Doc");
                    if (nodeResult != null)
                    {
                        // The ID and FileID attributes are read only when the document node has no
                        // ErrInfo text. A node with ErrInfo therefore never produces IDs.
                        if (string.IsNullOrEmpty(Core.XmlFun.selectNodeValue(nodeResult, "ErrInfo")))
                        {
                            strApplyId = Core.XmlFun.selectAttributValue(nodeResult, "ID");
                            strFileId = Core.XmlFun.selectAttributValue(nodeResult, "FileID");
                        }
                        else
                        {
                            strErrInfo = Core.XmlFun.selectNodeValue(nodeResult, "ErrInfo");
                        }
                    }
                    if (string.IsNullOrEmpty(strErrInfo))
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        // The anonymous object's property names come from the variable names, so
                        // callers see fields named strApplyId and strFileId.
                        ret.data = new { strApplyId, strFileId };
                    }
                    else
                    {
                        // Appending "0" to ResultCode.SUCCESS produces a code that differs from
                        // plain SUCCESS. This lets callers tell a per-document rejection apart
                        // from a full success, even though the service-level ErrCode was "0".
                        ret.code = ResultCode.SUCCESS + "0";
                        ret.msg = type + "申请失败，接口返回失败信息：" + strErrInfo;
                        ret.data = null;
                    }
                    
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = type + "申请失败，原因：" + Core.XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + strErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                // Type is read here, so a null type still produces a message; string concatenation
                // treats null as empty.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = type + "申请失败，原因：DMSService.DMSdocApply()异常，" + exp.Message;
                ret.data = null;
            }
            return ret;
        }


        

        /// <summary>
        /// 获取管理单位的所有网盘
        /// </summary>
        /// <returns></returns>
        public Ret Admin_Cabinet()
        {
            Ret ret = new Ret();

            // The user is read before the try block, so an exception while reading the session
            // reaches the caller instead of becoming ResultCode.UNKNOWN.
            UserInfo user = UserSession.CurrentInfo.User;

            try
            {
                string strPara = string.Format(RequestConfig.DMS_Cabinet_GetAdminList, user.ID, user.Name, user.SessionID);

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                string strResult = ws.DMSCabinetGetAdminList(strPara);
                XmlDocument doc = Core.XmlFun.newDoc(strResult);
                if (doc == null)
                {
                    // Unlike the document methods, this path leaves msg empty, so the caller only
                    // has the XML_LOAD_ERROR code and not the raw reply.
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "";
                    ret.data = null;
                    return ret;
                }
                else
                {
                    string strErrCode = Core.XmlFun.selectNodeValue(doc, "//ErrCode");
                    // The == operator on strings returns false for null instead of throwing. A
                    // missing ErrCode therefore goes to the service-error branch here, whereas
                    // Equals in the tag methods would throw.
                    if (strErrCode == "0")
                    {
                        List<CabinetInfo> resList = new List<CabinetInfo>();

                        // Each Body/Cabinet element becomes one CabinetInfo: ID from its ID
                        // attribute and Name from its Name child. A reply with "0" and no cabinets
                        // gives SUCCESS with an empty list, not null.
                        XmlNodeList xnl = doc.SelectNodes("//Body/Cabinet");
                        if (xnl != null)
                        {
                            foreach (XmlNode node in xnl)
                            {
                                CabinetInfo cabinet = new CabinetInfo();
                                XmlElement xe = node as XmlElement;
                                cabinet.ID = Core.XmlFun.selectAttributValue(xe, "ID");
                                cabinet.Name = Core.XmlFun.selectNodeValue(xe, "Name");
                                resList.Add(cabinet);
                            }
                        }

                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        // data holds a List<CabinetInfo> in reply order. With two Cabinet
                        // elements, it holds two entries in the same order.
                        ret.data = (resList);
                    }

                    else
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        // The ErrInfo text and error code are placed in the message the same way
                        // as in the document methods.
                        ret.msg = "获取管理单位的所有网盘，原因：" + Core.XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + strErrCode;
                        ret.data = null;
                    }
                }
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取管理单位的所有网盘，原因：DMSService.Admin_Cabinet()异常，" + exp.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取自己是管理员的网盘
        /// </summary>
        /// <returns></returns>
        public Ret YourserlfCabinet()
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Parsing matches Admin_Cabinet, but this request uses the DMSCabinetGetAdminList2
                // template and service method, and the user is read inside the try block.
                string strPara = string.Format(RequestConfig.DMSCabinetGetAdminList2, user.ID, user.Name, user.SessionID);

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                string strResult = ws.DMSCabinetGetAdminList2(strPara);
                XmlDocument doc = Core.XmlFun.newDoc(strResult);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "";
                    ret.data = null;
                    return ret;
                }
                else
                {
                    string strErrCode = Core.XmlFun.selectNodeValue(doc, "//ErrCode");
                    if (strErrCode == "0")
                    {
                        List<CabinetInfo> resList = new List<CabinetInfo>();

                        // Cabinet elements are mapped exactly as in Admin_Cabinet, so a change to
                        // CabinetInfo parsing must be made in both methods.
                        XmlNodeList xnl = doc.SelectNodes("//Body/Cabinet");
                        if (xnl != null)
                        {
                            foreach (XmlNode node in xnl)
                            {
                                CabinetInfo cabinet = new CabinetInfo();
                                XmlElement xe = node as XmlElement;
                                cabinet.ID = Core.XmlFun.selectAttributValue(xe, "ID");
                                cabinet.Name = Core.XmlFun.selectNodeValue(xe, "Name");
                                resList.Add(cabinet);
                            }
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = (resList);
                    }
                    else
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = "获取自己是管理员的网盘，原因：" + Core.XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + strErrCode;
                        ret.data = null;
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions here, including any from the session lookup, are reported as
                // ResultCode.UNKNOWN with data null.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取自己是管理员的网盘，原因：DMSService.YourserlfCabinet()异常，" + exp.Message;
                ret.data = null;
            }
            return ret;
        }
    }

}
