/*
 * Adds a file server by building an XML request from the query's fields plus the current user's ID
 * and session ID, sending it to the OrgWebS service, and turning the XML reply into a Ret. A reply
 * ErrCode of "0" means success; any other code is passed back with the reply's ErrInfo.
 */
using System;
using FluentData;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;
using System.Web.Security;
using System.Xml;
using System.Security;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// 增加文件服务器（仅应用系统文件上传时有用）
        /// </summary>
        public Ret FileSAdd(dynamic query=null)
        {
            Ret ret = new Ret();
            try
            {

                var user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS ser = new OrgWebS.OrgWebS();
                // Each query field is escaped first so that characters like < or & cannot break
                // the request XML; the argument order must match the placeholders in
                // RequestConfig.FileSAdd.
                string strInput = string.Format(RequestConfig.FileSAdd, FileSXmlValue(query.FileSFlag), FileSXmlValue(query.InterIP), FileSXmlValue(query.InterPort), FileSXmlValue(query.ExterIP), FileSXmlValue(query.ExterPort), FileSXmlValue(query.Desc), FileSXmlValue(query.InterURL), FileSXmlValue(query.ExterURL), user.ID, user.SessionID);
                string sRet = ser.FileSAdd(strInput);
                XmlDocument xd= XmlFun.newDoc(sRet);
                // A null document is treated as an unreadable reply, and the raw reply text is put
                // in the message.
                if (xd==null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSAdd)："+sRet;
                    ret.data = null;
                    return ret;
                }
                var code = XmlFun.selectNodeValue(xd,"//ErrCode");
                if (code=="0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "操作完成";
                    ret.data = "";
                }
                else
                {
                    // The service's own error code and text are returned unchanged.
                    ret.code = code;
                    ret.msg = XmlFun.selectNodeValue(xd, "//ErrInfo");
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                // Any exception, whether from the service call, the XML parsing or a failed lookup
                // of a dynamic member, ends up here.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加文件服务器失败(OrgService.FileSAdd())：" + ex.Message;
                ret.data = null;
            }
            return ret;

        }

        private static string FileSXmlValue(object value)
        {
            // Convert.ToString turns null into an empty string, so a missing value is sent as
            // empty; "a&b" becomes "a&amp;b".
            return SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
