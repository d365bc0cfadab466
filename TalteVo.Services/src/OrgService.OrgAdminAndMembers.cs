/*
 * Reads an organization's administrator, adds a member to an organization and moves a member to
 * another organization, each by one call to the matching OrgWebS method. Every method follows the
 * same path: it rejects a null query, formats a RequestConfig template with XML-escaped query
 * fields plus the session user's ID and session ID, sends that string, parses the XML reply and
 * maps its ErrCode onto a Ret. ErrCode "0" becomes SUCCESS and "11002" becomes DATA_LIMIT_ERROR.
 * Any exception becomes UNKNOWN with its message. The methods share no state beyond the current
 * session user.
 */
using System;
using System.Xml;
using TalteVo.Core;


namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        #region 获得组织管理员
        public Ret OrgGetAdmin(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // This is read before the null check and inside the try, so an exception while
                // reaching the session user returns UNKNOWN rather than PARAM_ERROR.
                UserInfo u = UserSession.CurrentInfo.User;
                #region 参数检测
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                #endregion
                OrgWebS.OrgWebS b = new OrgWebS.OrgWebS();
                // Arguments are passed by position, so their order must match the template's
                // placeholders: {0} is the escaped OrgID, {1} the user ID and {2} the session ID.
                // Only the query field is escaped, because it is the value the caller supplies.
                string para = string.Format(RequestConfig.OrgGetAdmin, XmlEscape(query.OrgID), u.ID, u.SessionID);
                string rs = b.OrgGetAdmin(para);
                // A null document means the reply could not be parsed. The raw reply is then
                // appended to the message so the service's actual answer stays visible.
                XmlDocument doc = XmlFun.newDoc(rs);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetAdmin)：" + rs;
                    ret.data = null;
                    return ret;
                }
                else
                {
                    // The "//" path matches an ErrCode element at any depth, so the reply's
                    // nesting does not matter.
                    string error = XmlFun.selectNodeValue(doc, "//ErrCode");
                    if (error == "0")
                    {
                        // The admin is returned as the text of the Admin node, not as a parsed
                        // object.
                        ret.data = XmlFun.selectNodeValue(doc, "//Admin");
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                    }
                    else if (error == "11002")
                    {
                        ret.code = ResultCode.DATA_LIMIT_ERROR;
                        ret.msg = "无操作权限";
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch also covers failures in the web service call and in the dynamic member
                // lookups on query, for example a query that lacks OrgID.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织管理员失败(OrgService.OrgGetAdmin())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 增加组织人员记录
        /// <summary>
        /// OrgID 
        /// login 
        /// type
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret OrgAddMember(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                #region 参数检测
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                #endregion
                OrgWebS.OrgWebS b = new OrgWebS.OrgWebS();
                // Placeholder order here is OrgID {0}, login {1}, type {2}, user ID {3} and
                // session ID {4}. Reordering these arguments would send the values in the wrong
                // fields without raising any error.
                string para = string.Format(RequestConfig.OrgAddMember, XmlEscape(query.OrgID), XmlEscape(query.login), XmlEscape(query.type), u.ID, u.SessionID);
                string rs = b.OrgAddMember(para);
                XmlDocument doc = XmlFun.newDoc(rs);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgAddMember)：" + rs;
                    ret.data = null;
                    return ret;
                }
                else
                {
                    string error = XmlFun.selectNodeValue(doc, "//ErrCode");
                    if (error == "0")
                    {
                        ret.code = ResultCode.SUCCESS;
                        // Unlike OrgGetAdmin, success carries no data, only the message.
                        ret.msg = "完成";
                    }
                    else if (error == "11002")
                    {
                        ret.code = ResultCode.DATA_LIMIT_ERROR;
                        ret.msg = "无操作权限";
                    }
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加组织成员失败(OrgService.OrgAddMember())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 调动组织人员
        /// <summary>
        /// 参数：
        /// OrgID
        /// UserLogin
        /// NewOrgID
        /// </summary>
        /// <returns></returns>
        public Ret OrgMoveMember(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo u = UserSession.CurrentInfo.User;
                #region 参数检测
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                #endregion
                OrgWebS.OrgWebS b = new OrgWebS.OrgWebS();
                // The template receives the current OrgID, the member's UserLogin and the target
                // NewOrgID as {0} to {2}, followed by the user ID and session ID. Swapping OrgID
                // and NewOrgID would move the member in the opposite direction.
                string para = string.Format(RequestConfig.OrgMoveMember, XmlEscape(query.OrgID), XmlEscape(query.UserLogin), XmlEscape(query.NewOrgID), u.ID, u.SessionID);
                string rs = b.OrgMoveMember(para);
                XmlDocument doc = XmlFun.newDoc(rs);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgMoveMember)：" + rs;
                    ret.data = null;
                    return ret;
                }
                else
                {
                    // The reply is checked the same way as in the other two methods, so ErrCode
                    // handling is the same for all three.
                    string error = XmlFun.selectNodeValue(doc, "//ErrCode");
                    if (error == "0")
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "完成";
                    }
                    else if (error == "11002")
                    {
                        ret.code = ResultCode.DATA_LIMIT_ERROR;
                        ret.msg = "无操作权限";
                    }
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "调动组织成员失败(OrgService.OrgMoveMember())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
