/*
 * Sends tag rename and tag delete requests to the NetDiskWebS web service and turns each XML reply
 * into a Ret result. Each method follows the same path. It checks its arguments, fills a
 * RequestConfig format template with escaped inputs and the current session user's ID, name and
 * session ID, and calls a freshly created NetDiskWebS client. It then reads ErrCode and ErrInfo
 * from the reply. The methods share no state except the UserSession they read the user from, so
 * they can be called in any order.
 */
using System;
using System.Data.SqlTypes;
using FluentData;
using System.Security;
using System.Security.Cryptography;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// DMS服务类
    /// </summary>
    public partial class DMSService : TalteVo.Core.DataService<CabinetInfo>
    {
        /// <summary>
        /// 修改标签
        /// </summary>
        /// <param name="cab_id">文档柜ID</param>
        /// <param name="oldtag">旧标签名</param>
        /// <param name="newtag">新标签名</param>
        /// <param name="gro">文档柜的密级</param>
        /// <returns></returns>
        public Ret EdiTaglabel(string cab_id, string oldtag, string newtag,  string  gro)
        {
             // Every exit path fills in this Ret, so callers read code, msg and data instead of
             // catching exceptions.
             Ret ret = new Ret();
             try
            {              
                // The user's ID, name and session ID come from UserSession and go into the
                // template without escaping, unlike the caller-supplied arguments.
                UserInfo userInfo = UserSession.CurrentInfo.User;
           
                // These checks return PARAM_ERROR before any request is built, so an empty
                // argument never reaches the web service.
                if (string.IsNullOrEmpty(cab_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改标签失败，原因：文档柜ID为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(oldtag))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改标签失败，原因：标签名称为空";
                    ret.data = null;
                    return ret;
                }
                // This uses the same message as the oldtag check, so msg alone does not say which
                // of the two names was empty.
                if (string.IsNullOrEmpty(newtag))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改标签失败，原因：标签名称为空";
                    ret.data = null;
                    return ret;
                }
                // The argument order must match the DMSTagRename placeholders: {0} cabinet, {1}
                // old tag, {2} new tag, {3}–{5} user ID, name and session, {6} classification.
                // SecurityElement.Escape swaps the XML special characters for entities, so a tag
                // "a&b" is sent as "a&amp;b" and cannot break the request markup.
                string send_send =string.Format( RequestConfig.DMSTagRename,SecurityElement.Escape(cab_id),SecurityElement.Escape(oldtag), SecurityElement.Escape(newtag), userInfo.ID, userInfo.Name, userInfo.SessionID,SecurityElement.Escape(gro));
                TalteVo.Services.NetDiskWebS.NetDiskWebS N = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The reply is raw XML text, which is loaded into a document below.
                string s = N.DMSTagRename(send_send);          
                System.Xml.XmlDocument doc = XmlFun.newDoc(s);
                if (doc.Equals(null))
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "修改标签失败，原因：装载xml失败，" + s;
                    ret.data = null;
                    return ret;
                }
                // Only the text "0" counts as success. Any other code is reported as
                // WEBSERVICE_UNKNOWN_ERROR with the service's ErrInfo and the code appended to
                // msg.
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "修改标签失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
                
            }
             catch (Exception ex)
            {
                // Any exception becomes a failed Ret carrying the exception message, whether it
                // comes from the session lookup, the service call or XML parsing.
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = "修改标签失败，原因：DMSService.EdiTaglabel()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="cabinet_id">文档柜ID</param>
        /// <param name="tags">标签名称，用封号隔开</param>
        /// <returns></returns>
        public Ret DelTaglabel(string cabinet_id, string tags)
        {
            Ret ret = new Ret();
            try
            {
            
                UserInfo userInfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除标签失败，原因：文档柜ID为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(tags))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除标签失败，原因：标签名称为空";
                    ret.data = null;
                    return ret;
                }
               
                // Placeholders for DMSTagDel are {0} cabinet, {1} tags and {2}–{4} user fields.
                // The tags string is escaped as one value, so its semicolon separators pass
                // through unchanged and the service receives every name in one request.
                string send_send = string.Format(RequestConfig.DMSTagDel, SecurityElement.Escape(cabinet_id), SecurityElement.Escape(tags), userInfo.ID, userInfo.Name,userInfo.SessionID);
                TalteVo.Services.NetDiskWebS.NetDiskWebS N = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The reply is handled exactly as in EdiTaglabel: XML load, then an ErrCode check.
                string s = N.DMSTagDelete(send_send);
                System.Xml.XmlDocument doc = XmlFun.newDoc(s);
                if (doc.Equals(null))
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除标签失败，原因：装载xml失败，" + s;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除标签失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
                
            }
            catch (Exception ex)
            {
                // Failures are mapped the same way as in EdiTaglabel, with this method's name in
                // the message.
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = "删除标签失败，原因：DMSService.DelTaglabel()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// 文档标签删除
        /// </summary>
        /// <param name="cabinetid">文档柜ID</param>
        /// <param name="docid">文档ID</param>
        /// <param name="tag">标签名</param>
        /// <returns></returns>
        public Ret Dview_TAGlabel_del(string cabinetid, string docid, string tag)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                string send_send = "";
                // The request is built before the tag check and holds only docid, tag and the user
                // fields. cabinetid is not sent; it only decides which service method receives the
                // request.
                send_send = string.Format(RequestConfig.DocTagDel, SecurityElement.Escape(docid),SecurityElement.Escape(tag),userInfo.ID,userInfo.Name,userInfo.SessionID);

               if (string.IsNullOrEmpty(tag))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除标签失败，原因：标签名称为空";
                    ret.data = null;
                    return ret;
                }                
       
                TalteVo.Services.NetDiskWebS.NetDiskWebS N = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string s="";
                // A null or empty cabinetid sends the same payload to NDDocRemoveTag; any other
                // value sends it to DMSDocRemoveTag.
                if (string.IsNullOrEmpty(cabinetid))
                {
                    s = N.NDDocRemoveTag(send_send);
                }
                else
                {
                    s = N.DMSDocRemoveTag(send_send);
                }
                System.Xml.XmlDocument doc = XmlFun.newDoc(s);
                if (doc.Equals(null))
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除标签失败，原因：装载xml失败，" + s;
                    ret.data = null;
                    return ret;
                }
                // Success again means ErrCode "0"; otherwise ErrInfo and the code are appended to
                // the failure message.
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除标签失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
             catch (Exception ex)
            {
                // Exceptions are folded into WEBSERVICE_UNKNOWN_ERROR with the exception text, as
                // in the two methods above.
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = "删除标签失败，原因：DMSService.ProcArchiveDoc()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
            return ret;
        }
    }
}
