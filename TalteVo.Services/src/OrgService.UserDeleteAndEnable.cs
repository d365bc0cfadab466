/*
 * Deletes a user, removes a user from an organization, or disables/enables a user by calling the
 * organization web service, and all three methods follow one pattern. Each takes the session's
 * current user and fills a RequestConfig XML template with the escaped query values plus that
 * user's ID and SessionID. It sends the request through a new OrgWebS client, parses the reply and
 * maps its ErrCode onto a Ret. No state is shared between calls, and any exception, including a
 * missing property on the dynamic query, is caught and reported as UNKNOWN.
 */
using System;
using TalteVo.Core;
using System.Data.Common;
using System.Xml;
using System.Security;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        #region UserDelete
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="query">须包含以下属性：login</param>
        /// <returns></returns>
        public Ret UserDelete(dynamic query = null)
        {
            // The single result object; each branch below sets its code and msg before it is
            // returned.
            Ret ret = new Ret();
            try
            {
                // The session user is read before the null check, so a failure here lands in the
                // catch and gives UNKNOWN rather than PARAM_ERROR.
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                OrgWebS.OrgWebS o = new OrgWebS.OrgWebS();
                string guid = NewGuid();
                // Arguments fill the template positionally: the escaped login as {0}, then the
                // caller's ID and SessionID, which are inserted without escaping.
                string xmlstr = string.Format(RequestConfig.UserDelete, EscapeXmlValue(query.login), user.ID, user.SessionID);

                string ss = o.UserDelete(xmlstr);

                #region Xml load
                // newDoc yields null when the reply cannot be loaded; the raw reply text is then
                // appended to msg so it can be inspected.
                XmlDocument xmlBack = XmlFun.newDoc(ss);
                if (xmlBack == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgCreate)：" + ss;
                    ret.data = null;
                    return ret;
                }
                #endregion

                // The XPath "//ErrCode" takes the first ErrCode element at any depth in the reply.
                string code = XmlFun.selectNodeValue(xmlBack, "//ErrCode"); //错误码
                // "0" maps to SUCCESS, and "11002" maps to DATA_LIMIT_ERROR with the service's own
                // ErrInfo text as the message.
                if (String.Compare(code, "0") == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已删除";
                }
                else if (string.Compare(code,"11002") == 0)
                {
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlBack, "//ErrInfo");
                }
            }
            catch (Exception e)
            {
                // The exception's message is appended to a fixed prefix, and data is cleared.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除组织失败(OrgService.OrgDelete())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region OrgRemoveMember
        /// <summary>
        /// 移除组织成员
        /// </summary>
        /// <param name="query">须包含以下属性：orgid、login</param>
        /// <returns></returns>
        public Ret OrgRemoveMember(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // Read before the null check for the same reason as in UserDelete.
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                OrgWebS.OrgWebS o = new OrgWebS.OrgWebS();
                string guid = NewGuid();
                // Template order is escaped orgid as {0}, escaped login as {1}, then the caller's
                // ID and SessionID.
                string xmlstr = string.Format(RequestConfig.OrgRemoveMember, EscapeXmlValue(query.orgid), EscapeXmlValue(query.login), user.ID, user.SessionID);

                string ss = o.OrgRemoveMember(xmlstr);

                #region Xml load
                XmlDocument xmlBack = XmlFun.newDoc(ss);
                if (xmlBack == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgRemoveMember)：" + ss;
                    ret.data = null;
                    return ret;
                }
                #endregion

                // Same mapping as UserDelete: "0" is success and "11002" is DATA_LIMIT_ERROR
                // carrying ErrInfo.
                string code = XmlFun.selectNodeValue(xmlBack, "//ErrCode"); //错误码
                if (String.Compare(code, "0") == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已移除";
                }
                else if (string.Compare(code,"11002") == 0)
                {
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlBack, "//ErrInfo");
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移除组织成员失败(OrgService.OrgRemoveMember())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region UserEnable
        /// <summary>
        /// 禁用/启用
        /// </summary>
        /// <param name="query">须包含以下属性：UserLogin、Disable</param>
        /// <returns>Ret</returns>
        public Ret UserEnable(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                OrgWebS.OrgWebS o = new OrgWebS.OrgWebS();
                // Disable passes through EscapeXmlValue like the login, so the value the caller
                // supplies is written into the request as it is. The order is UserLogin, Disable,
                // ID, SessionID.
                string xmlstr = string.Format(RequestConfig.UserEnable, EscapeXmlValue(query.UserLogin), EscapeXmlValue(query.Disable),user.ID,user.SessionID);

                string ss = o.UserEnable(xmlstr);

                #region Xml load
                XmlDocument xmlBack = XmlFun.newDoc(ss);
                if (xmlBack == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserEnable)：" + ss;
                    ret.data = null;
                    return ret;
                }
                #endregion

                string code = XmlFun.selectNodeValue(xmlBack, "//ErrCode"); //错误码
                // Unlike the two methods above, any code other than "0" falls to the else branch
                // and becomes DATA_LIMIT_ERROR with ErrInfo as the message.
                if (String.Compare(code, "0") == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改";
                }
                else
                {
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlBack, "//ErrInfo");
                }
            }
            catch (Exception e)
            {
                // Covers failures from the session lookup, the dynamic property access, the
                // service call and the XML reading alike.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "禁用/启用失败(OrgService.UserEnable())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

    }
}
