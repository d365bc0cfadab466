/*
 * Implements three leader operations for a user: listing the user's leaders, adding leaders and
 * setting leaders. Each method formats a RequestConfig template with values from the caller's
 * query and the current session user's ID and SessionID, then sends it to the matching OrgWebS
 * call and parses the XML reply. An ErrCode of "0" becomes ResultCode.SUCCESS, and any other code
 * is returned with the reply's ErrInfo. Every failure is reported through the returned Ret rather
 * than thrown. The methods share no fields, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TalteVo.Core;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Data.Common;
using System.Web;
using System.Security;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        ///<summary>
        /// 得到用户的所有领导列表
        ///</summary>
        public Ret UserGetLeader(dynamic query = null)
        {
            // Created before the try so the catch block can fill in this same object and return
            // it.
            var ret = new Ret();
            try
            {
                // Read inside the try, so any exception while fetching the session user becomes an
                // UNKNOWN result instead of escaping.
                var user = UserSession.CurrentInfo.User;
                // A null query returns PARAM_ERROR without contacting the web service.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                #region
                //调用WebService
                var WS = new OrgWebS.OrgWebS();
                // The cast to object makes the XmlText call bind at compile time instead of being
                // dispatched dynamically. Argument order fixes the template placeholders: {0}
                // login, {1} user ID, {2} session ID. A template that uses a higher index throws
                // FormatException, which ends up as UNKNOWN.
                string xmlSend = string.Format(RequestConfig.UserGetLeader, XmlText((object)query.login), user.ID, user.SessionID);
                var codeint = WS.UserGetLeader(xmlSend);
                #endregion
                var doc = XmlFun.newDoc(codeint);
                // A null document means the reply could not be loaded. The raw reply text is put
                // in msg so the response can be inspected.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetLeader)：" + codeint;
                    ret.data = null;
                    return ret;
                }
                //获取节点值
                var ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // The code is compared as text, so any value other than exactly "0" takes the
                // error branch.
                if (ErrCode == "0")
                {
                    var userList = new List<UserGetInfo>();
                    // Matches every User element that is a direct child of any Body element in the
                    // reply. With no matches the loop is skipped, and the result is an empty list
                    // with SUCCESS, not null. For example, a reply with two User elements under
                    // Body yields a list of two leaders.
                    var UserNodeList = doc.SelectNodes("//Body/User");
                    if (UserNodeList != null)
                    {
                        foreach (XmlNode fieldNode in UserNodeList)
                        {
                            var leader = new UserGetInfo();
                            // Each field is copied from the User element attribute of the same
                            // name.
                            leader.Login = XmlFun.selectAttributValue(fieldNode, "Login");
                            leader.Name = XmlFun.selectAttributValue(fieldNode, "Name");
                            leader.State = XmlFun.selectAttributValue(fieldNode, "State");
                            leader.Level = XmlFun.selectAttributValue(fieldNode, "Level");
                            leader.Sex = XmlFun.selectAttributValue(fieldNode, "Sex");
                            leader.Mobile = XmlFun.selectAttributValue(fieldNode, "Mobile");
                            leader.Email = XmlFun.selectAttributValue(fieldNode, "Email");
                            leader.WeChat = XmlFun.selectAttributValue(fieldNode, "WeChat");
                            leader.Title = XmlFun.selectAttributValue(fieldNode, "Title");
                            userList.Add(leader);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = userList;
                }
                else
                {
                    // The service's own error code is passed through unchanged, with ErrInfo as
                    // the message.
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // The exception text is appended after the method name, so the caller can tell
                // which operation failed.
                ret.msg = "得到用户的所有领导列表失败(OrgService.UserGetLeader())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        ///<summary>
        /// 添加用户的领导
        ///</summary>
        public Ret UserAddLeader(dynamic query = null)
        {
            var ret = new Ret();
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
                #region
                //调用WebService
                var WS = new OrgWebS.OrgWebS();
                // Placeholder order here is {0} login, {1} leaders, {2} user ID, {3} session ID.
                // The leaders value is sent as a single formatted argument, so its internal layout
                // is whatever the caller supplies.
                string xmlSend = string.Format(RequestConfig.UserAddLeader, XmlText((object)query.login), XmlText((object)query.leaders), user.ID, user.SessionID);
                var codeint = WS.UserAddLeader(xmlSend);
                #endregion
                //读取xml
                var doc = XmlFun.newDoc(codeint);
                // As in UserGetLeader, an unparsable reply is returned with its raw text for
                // diagnosis.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserAddLeader)：" + codeint;
                    ret.data = null;
                    return ret;
                }
                //获取节点值
                var ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已添加";
                    // On success, data is an empty string rather than null, which distinguishes it
                    // from the error paths.
                    ret.data = "";
                }
                else
                {
                    // Non-zero service codes flow straight into ret.code together with the
                    // service's ErrInfo text.
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加用户的领导失败(OrgService.UserAddLeader())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        ///<summary>
        /// 设置用户的领导
        ///</summary>
        public Ret UserSetLeader(dynamic query = null)
        {
            var ret = new Ret();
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
                #region
                //调用WebService
                var WS = new OrgWebS.OrgWebS();
                // Uses the same argument order as UserAddLeader, but with the UserSetLeader
                // template and web method.
                string xmlSend = string.Format(RequestConfig.UserSetLeader, XmlText((object)query.login), XmlText((object)query.leaders), user.ID, user.SessionID);
                var codeint = WS.UserSetLeader(xmlSend);
                #endregion
                //读取xml
                var doc = XmlFun.newDoc(codeint);
                // An unloadable reply returns XML_LOAD_ERROR with the raw text, matching the other
                // two methods.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserSetLeader)：" + codeint;
                    ret.data = null;
                    return ret;
                }
                //获取节点值
                var ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已添加";
                    // Success returns an empty-string data value, as in UserAddLeader.
                    ret.data = "";
                }
                else
                {
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the web service call, is converted into an
                // UNKNOWN result.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置用户的领导失败(OrgService.UserSetLeader())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
