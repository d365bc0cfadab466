/*
 * Wraps three calls to the OrgWebS service (reading a user's roles, setting a user's role, and
 * filtering users) and returns each result as a Ret. Each method follows the same path: it checks
 * query, fills a RequestConfig format string with XML-escaped query values plus the current
 * session user's ID and SessionID, sends it through a new OrgWebS instance, and parses the XML
 * reply. The reply's ErrCode then decides the result code, and on success the matching elements
 * are mapped into typed lists. Any exception, including one from reading the session, is caught
 * and turned into ResultCode.UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Xml;
using Newtonsoft.Json.Linq;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// Makes a query value fit to embed in the XML request: Convert.ToString turns null into an
        /// empty string, and SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ', so
        /// "a&lt;b" becomes "a&amp;lt;b".
        /// </summary>
        private static string XmlText(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }

        public Ret GetUserRole(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // Read before the query check; the session user's ID and SessionID fill the last
                // two placeholders of every request.
                var user = UserSession.CurrentInfo.User;
                if (query == null) 
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                var ows = new OrgWebS.OrgWebS();
                // The cast to object makes XmlText bind statically instead of through the dynamic
                // query. null fills placeholder 1, which string.Format writes as an empty string.
                string Param = string.Format(RequestConfig.UserGetRole, XmlText((object)query.login), null, user.ID, user.SessionID);
                string xml = ows.UserGetRole(Param);
                // A null document counts as a load failure, and the raw reply text is kept in msg
                // to help diagnosis.
                XmlDocument doc = XmlFun.newDoc(xml);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)：" + xml;
                    ret.data = null;
                    return ret;
                }
                // ErrCode is compared as text: "0" means success and "11002" means no permission.
                // Any other value leaves ret as it was constructed.
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    List<UserGetRole> roles = new List<UserGetRole>();
                    // The "//Role" path matches Role elements at any depth, so nesting in the
                    // reply does not matter. Zero matches give an empty list rather than null
                    // data.
                    XmlNodeList nodes = doc.SelectNodes("//Role");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement ele = node as XmlElement;
                            UserGetRole role = new UserGetRole();
                            // ID and Name come from attributes of each Role element, not from
                            // child text.
                            role.ID = XmlFun.selectAttributValue(ele, "ID");
                            role.Name = XmlFun.selectAttributValue(ele, "Name");
                            roles.Add(role);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = roles;
                }
                else if(ErrCode == "11002")
                {
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作权限";
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(OrgService.UserGetRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置用户对应角色
        /// query参数：
        /// UserLogin：用户登录名
        /// id：角色
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret SetUserRole(dynamic query = null)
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
                var ows = new OrgWebS.OrgWebS();
                // UserLogin and id fill placeholders 0 and 1, and both are escaped the same way as
                // in GetUserRole.
                string Param = string.Format(RequestConfig.UserSetRole,XmlText((object)query.UserLogin),XmlText((object)query.id),user.ID,user.SessionID);
                string xml = ows.UserSetRole(Param);

                XmlDocument doc = XmlFun.newDoc(xml);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)：" + xml;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only "0" counts as success. No data is returned, only the "已完成" message.
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已完成";
                }
                else
                {
                    // Every ErrCode other than "0", including 11002, is reported as
                    // DATA_LIMIT_ERROR.
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作角色权限";
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(OrgService.UserGetRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 用户过虑查询
        /// 返回：users结果集
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret UserQuery(dynamic query = null)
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
                var ows = new OrgWebS.OrgWebS();
                // Five query fields fill placeholders 0 to 4 in this order: QueryStr, RetCount,
                // Mode, QueryRange, OrgID. User ID and SessionID take 5 and 6. Numbers are escaped
                // as text too, so a RetCount of 20 is sent as "20".
                string Param = string.Format(RequestConfig.UserQuery,XmlText((object)query.QueryStr),XmlText((object)query.RetCount),XmlText((object)query.Mode),XmlText((object)query.QueryRange),XmlText((object)query.OrgID),user.ID,user.SessionID);
                string xml = ows.UserQuery(Param);

                XmlDocument doc = XmlFun.newDoc(xml);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)：" + xml;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    List<UserQuery> roles = new List<UserQuery>();
                    // Each User element found anywhere in the reply becomes one UserQuery, in
                    // document order.
                    XmlNodeList nodes = doc.SelectNodes("//User");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement ele = node as XmlElement;
                            UserQuery _user = new UserQuery();
                            _user.Login = XmlFun.selectAttributValue(ele, "Login");
                            _user.Name = XmlFun.selectAttributValue(ele, "Name");
                            _user.NamePY = XmlFun.selectAttributValue(ele, "NamePY");
                            _user.Sex = XmlFun.selectAttributValue(ele, "Sex");
                            _user.State = XmlFun.selectAttributValue(ele, "State");
                            _user.Mobile = XmlFun.selectAttributValue(ele, "Mobile");
                            _user.Email = XmlFun.selectAttributValue(ele, "Email");
                            _user.WeChat = XmlFun.selectAttributValue(ele, "WeChat");
                            _user.Depart = XmlFun.selectAttributValue(ele, "Depart");
                            _user.Unit = XmlFun.selectAttributValue(ele, "Unit");
                            // Unlike the other fields, Sign is read through selectNodeValue with
                            // the lowercase name "sign" rather than as an attribute of the User
                            // element.
                            _user.Sign = XmlFun.selectNodeValue(ele, "sign");
                            roles.Add(_user);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = roles;
                }
                else if (ErrCode == "11002")
                {
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作权限";
                }
            }
            catch (Exception ex)
            {
                // This message is shared with the other two methods, so it names UserGetRole even
                // when UserQuery failed.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(OrgService.UserGetRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

    }
}
