/*
 * Sets the default file service by putting the query's FileSFlag and the session user's ID and
 * SessionID into a request template, sending it to the OrgWebS service, and turning the XML reply
 * into a Ret whose code is a parameter error, an XML load error, success, the service's own
 * ErrCode, or unknown.
 */
using System;
using System.Xml;
using TalteVo.Core;
namespace TalteVo.Services
{
    public partial class OrgService:DataService<OrgInfo>
    {
        /// <summary>
        /// 设置默认的文件服务
        /// </summary>
        /// <returns></returns>
        public Ret FileSSetDefault(dynamic query = null)
        {
            Ret r = new Ret();

            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                if (query == null) { r.code = ResultCode.PARAM_ERROR; r.msg = "参数错误：query空"; r.data = null; return r; }
                OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // FileSFlag is XML-escaped before it goes into the template because it comes from
                // the caller.
                string p = string.Format(RequestConfig.FileSSetDefault,
                    XmlEscape(query.FileSFlag),ui.ID,ui.SessionID);
                string result = s.FileSSetDefault(p); 
                XmlDocument xmlDoc = XmlFun.newDoc(result);
                // A null document means the reply could not be parsed, so the raw reply goes into
                // msg.
                if(xmlDoc==null)
                { r.code = ResultCode.XML_LOAD_ERROR; r.msg = "xml load失败(OrgWebS.FileSSetDefault)：" + result; r.data = null; return r; }
                string ret_code = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                // Only ErrCode "0" counts as success; any other value is passed through as r.code,
                // with ErrInfo as the message.
                if (ret_code == "0")
                {
                    r.code = ResultCode.SUCCESS; r.msg = "操作完成"; r.data = "";
                }
                else
                {
                    r.code = ret_code; r.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo"); r.data = null;
                }
            }
            catch(Exception ex)
            {
                // Any exception becomes UNKNOWN, including a RuntimeBinderException when the
                // dynamic query has no FileSFlag member.
                r.code = ResultCode.UNKNOWN; r.msg = "设置默认的文件服务失败(OrgService.FileSSetDefault())：" + ex.Message; r.data = null;
            }
            return r;
        }

    }
}
