/*
 * Updates and deletes a file server entry through the OrgWebS web service on behalf of the current
 * session user. Each method reads that user, fills a RequestConfig command template with escaped
 * query fields plus the user's ID and session ID, sends it, and maps the reply's ErrCode and
 * ErrInfo onto a Ret. Both share the same outcomes: a null query gives PARAM_ERROR, a reply that
 * cannot be loaded as XML gives XML_LOAD_ERROR with the raw reply text, and any exception becomes
 * UNKNOWN.
 */
using FluentData;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;
using System;
using System.Xml;
using System.Web.Caching;
using System.Web;
using System.Data.SqlClient;
using System.Security;

namespace TalteVo.Services {
    public partial class OrgService : DataService<OrgInfo> {

        #region 一类接口

        public Ret FileSUpdate(dynamic query = null) {
            Ret ret = new Ret();
            try {

                #region 参数验证
                // The user is read inside the try, so a failure reading the session is reported as
                // UNKNOWN rather than thrown to the caller.
                UserInfo oDBVisit = UserSession.CurrentInfo.User;
                if (query == null) {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                #endregion

                OrgWebS.OrgWebS webS = new OrgWebS.OrgWebS();

                #region 调用OrgWebS

                // FileSFlag is passed twice, so the template's first two placeholders both receive
                // it; query values are XML-escaped so they cannot break the command's structure.
                string cmd = string.Format(RequestConfig.FileSUpdate, EscapeXmlValue(query.FileSFlag), EscapeXmlValue(query.FileSFlag), EscapeXmlValue(query.InterIP), EscapeXmlValue(query.InterPort), EscapeXmlValue(query.ExterIP), EscapeXmlValue(query.ExterPort), EscapeXmlValue(query.Desc), EscapeXmlValue(query.InterURL), EscapeXmlValue(query.ExterURL), oDBVisit.ID, oDBVisit.SessionID);

                string sRet = webS.FileSUpdate(cmd);


                XmlDocument xmlRet = XmlFun.newDoc(sRet);
                if (xmlRet == null) {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSUpdate)：" + sRet;
                    ret.data = null;
                    return ret;
                }

                string sErrCode = XmlFun.selectNodeValue(xmlRet, "//ErrCode");
                // Only the exact string "0" counts as success; any other code is passed through
                // unchanged as the Ret code, with ErrInfo as the message.
                if (sErrCode == "0") {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "操作完成";
                    ret.data = "";
                } else {
                    ret.code = sErrCode;
                    ret.msg = XmlFun.selectNodeValue(xmlRet, "//ErrInfo");
                    ret.data = null;
                }
                #endregion
            } catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新文件服务器信息失败(OrgService.FileSUpdate())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret FileSDelete(dynamic query = null) {
            Ret ret = new Ret();
            try {

                #region 参数验证
                UserInfo oDBVisit = UserSession.CurrentInfo.User;
                if (query == null) {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                #endregion

                OrgWebS.OrgWebS webS = new OrgWebS.OrgWebS();

                #region 调用OrgWebS

                // This template takes three values in order: the flag, the user ID and the session
                // ID.
                string cmd = string.Format(RequestConfig.FileSDelete, EscapeXmlValue(query.FileSFlag), oDBVisit.ID, oDBVisit.SessionID);

                string sRet = webS.FileSDelete(cmd);


                XmlDocument xmlRet = XmlFun.newDoc(sRet);
                if (xmlRet == null) {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSDelete)：" + sRet;
                    ret.data = null;
                    return ret;
                }

                string sErrCode = XmlFun.selectNodeValue(xmlRet, "//ErrCode");
                // On success the message is left empty here, while FileSUpdate returns a text
                // message.
                if (sErrCode == "0") {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "";
                } else {
                    ret.code = sErrCode;
                    ret.msg = XmlFun.selectNodeValue(xmlRet, "//ErrInfo");
                    ret.data = null;
                }
                #endregion
            } catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除文件服务器失败(OrgService.FileSDelete())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
    }
}
