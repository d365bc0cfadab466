/*
 * Sends two requests for the signed-in user to the NetDiskWebS service: emptying the user's net
 * disk and applying for one with a stated reason. Both fill a RequestConfig template with the
 * user's ID, Name and SessionID and hand the call to Send, which creates the proxy, parses the XML
 * answer and turns it into a Ret whose data is always null.
 */
using System;
using System.Xml;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// NetDiskServices.NDCleanAll and NdApply, called by TalteVo.Web's ND/NDCleanAll and
    /// ND/NDApply: emptying the user's net disk (ND-CleanAll) and asking for one
    /// (ReqApplyNetDisk), both as the signed-in user.
    /// </summary>
    public partial class NetDiskServices
    {
        /// <summary>清空网盘</summary>
        public Ret NDCleanAll()
        {
            UserInfo user = UserSession.CurrentInfo.User;
            return Send("清空网盘", p => p.NDCleanAll(string.Format(RequestConfig.ND_CleanAll, user.ID, user.Name, user.SessionID)));
        }

        /// <summary>申请网盘: cause is the reason given.</summary>
        public Ret NdApply(string cause)
        {
            UserInfo user = UserSession.CurrentInfo.User;
            // The free-text cause is XML-escaped, with null taken as "", so characters such as <
            // or & cannot break the request document; it fills the template's first placeholder,
            // ahead of the user fields.
            return Send("申请网盘", p => p.ReqApplyNetDisk(string.Format(RequestConfig.ND_Apply, System.Security.SecurityElement.Escape(cause ?? ""), user.ID, user.Name, user.SessionID)));
        }

        private static Ret Send(string what, Func<NetDiskWebS.NetDiskWebS, string> call)
        {
            Ret ret = new Ret();
            try
            {
                // An exception from the call or the parsing ends in the catch as UNKNOWN; when
                // newDoc returns null the raw answer goes into msg with XML_LOAD_ERROR, and any
                // ErrCode other than "0" gives WEBSERVICE_UNKNOWN_ERROR with ErrInfo and the code.
                string res = call(new NetDiskWebS.NetDiskWebS());
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(" + what + ")：" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode != "0")
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = what + "失败：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                    return ret;
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = what + "失败(NetDiskServices)：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
