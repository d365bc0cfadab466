/*
 * Sends an organization update to a remote web service and turns its XML reply into a Ret. The
 * query's fields are escaped and placed into the RequestConfig.OrgUpdate template along with the
 * current user's ID and session ID, then posted through OrgWebS.OrgUpdate. An ErrCode of "0" in
 * the reply means success, and any other code returns ErrInfo as the message. A null query, an
 * unparsable reply and an exception each give their own result code.
 */
using System;
using System.Xml.Xsl;
using TalteVo.Core;
using System.Xml;
using System.Security;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {        
        public Ret OrgUpdate(dynamic query = null)
        {
            Ret result = new Ret();
            try
            {
                // This is read before the null-query check, so any exception here is reported as
                // UNKNOWN rather than PARAM_ERROR.
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：query空";
                    result.data = null;
                    return result;
                }

                OrgWebS.OrgWebS wbo = new OrgWebS.OrgWebS();
                // Placeholder order matters: {0} to {17} are the eighteen query fields in this
                // order, {18} is the user ID and {19} is the session ID. The (object) casts bind
                // XmlValue statically instead of through dynamic dispatch.
                string strXML = string.Format(
                    RequestConfig.OrgUpdate,
                    XmlValue((object)query.OrgID),
                    XmlValue((object)query.Code),
                    XmlValue((object)query.Name),
                    XmlValue((object)query.SName),
                    XmlValue((object)query.Type),
                    XmlValue((object)query.IsUnit),
                    XmlValue((object)query.Tel),
                    XmlValue((object)query.Fax),
                    XmlValue((object)query.FileSFlag),
                    XmlValue((object)query.Desc),
                    XmlValue((object)query.Addr),
                    XmlValue((object)query.UnitType),
                    XmlValue((object)query.UserLimit),
                    XmlValue((object)query.IsConfirm),
                    XmlValue((object)query.LimitVisible),
                    XmlValue((object)query.Post),
                    XmlValue((object)query.Principal),
                    XmlValue((object)query.Web),
                    user.ID,
                    user.SessionID);

                string strDataStatus = wbo.OrgUpdate(strXML);
                XmlDocument objDoc = XmlFun.newDoc(strDataStatus);
                if (objDoc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "xml load失败(OrgWebS.OrgUpdate)：" + strDataStatus;
                    result.data = null;
                    return result;
                }
                string strErrCode = XmlFun.selectNodeValue(objDoc, "//ErrCode");
                // This is an exact string match, so a value such as "00" goes to the error branch.
                if (strErrCode == "0")
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "操作完成";
                }
                else
                {
                    result.code = ResultCode.DATA_LIMIT_ERROR;
                    result.msg = XmlFun.selectNodeValue(objDoc, "//ErrInfo");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the web call or the XML helpers ends up here, with its
                // message added to the text.
                result.code = ResultCode.UNKNOWN;
                result.msg = "更新组织信息失败(OrgService.OrgUpdate())：" + ex.Message;
                result.data = null;
            }

            return result;
        }

        private static string XmlValue(object value)
        {
            // Escaping keeps values such as "A&B" from breaking the XML, which becomes "A&amp;B";
            // null stays null, which string.Format renders as empty.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
