/*
 * Looks up an organisation's data through the OrgWebS web service: the members of a unit or
 * department, and the roles of one member. Each public method checks a dynamic query and fills a
 * RequestConfig format template with escaped query values plus the session user's ID and
 * SessionID. It then sends the request XML, loads the reply and either maps the reply's elements
 * to info objects or passes on the service's error. Every outcome, including any thrown exception,
 * comes back as a Ret carrying code, msg and data. XmlEscape is shared by both lookups.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// OrgService:组织接口服务
    /// </summary>
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// 查询单位或部门成员列表
        /// </summary>
        /// <param name="query">{id:单位|部门标识,ver:版本}</param>
        /// <returns>Ret.data:[OrgUserInfo]</returns>
        public Ret GetOrgMember(dynamic query = null)
        {
            Ret result = new Ret();
            try
            {
                // The session user is read before the query is checked, so a failure here ends in
                // the catch block as UNKNOWN rather than PARAM_ERROR.
                UserInfo currentUser = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：query空";
                    result.data = null;
                    return result;
                }
                // query.id is bound at run time, so a query object whose id is missing or not a
                // string throws, and the catch turns that into UNKNOWN.
                if (string.IsNullOrEmpty(query.id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：query.id空";
                    result.data = null;
                    return result;
                }
                //1.调接口
                OrgWebS.OrgWebS orgWeb = new OrgWebS.OrgWebS();
                // The arguments fill indexes 0 to 3 of the template: id, ver, user ID, session ID.
                // A null ver is formatted as an empty string.
                string query_xml = string.Format(RequestConfig.OrgGetMember, XmlEscape(query.id), XmlEscape(query.ver), currentUser.ID, currentUser.SessionID);
                string ret_org_xml = orgWeb.OrgGetMember(query_xml);
                //2.解析xml结果
                XmlDocument doc = XmlFun.newDoc(ret_org_xml);
                // A null document means the reply could not be loaded; the raw reply text is put
                // in msg so the bad response can be seen.
                if (doc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "xml load失败(OrgWebS.OrgGetMember)：" + ret_org_xml;
                    result.data = null;
                    return result;
                }
                // Only the exact string "0" counts as success. Any other value, including one from
                // a reply without an ErrCode node, takes the else branch.
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                //4.判断调接口结果，返回
                if (ErrCode == "0")
                {
                    List<OrgUserInfo> org_members = new List<OrgUserInfo>();
                    // The path matches User elements under any Body element. A success reply with
                    // no matches still returns SUCCESS with an empty list.
                    XmlNodeList userEls = doc.SelectNodes("//Body/User");
                    if (userEls != null)
                    {
                        foreach (XmlNode node in userEls)
                        {
                            // The path selects elements only, so the cast yields the element whose
                            // attributes are read below.
                            XmlElement el = node as XmlElement;
                            OrgUserInfo item = new OrgUserInfo();
                            item.Login = XmlFun.selectAttributValue(el, "Login");
                            item.Name = XmlFun.selectAttributValue(el, "Name");
                            item.DispName = XmlFun.selectAttributValue(el, "DispName");
                            item.LeadType = XmlFun.selectAttributValue(el, "LeadType");
                            item.State = XmlFun.selectAttributValue(el, "State");
                            item.Sex = XmlFun.selectAttributValue(el, "Sex");
                            item.Level = XmlFun.selectAttributValue(el, "Level");
                            item.Mobile = XmlFun.selectAttributValue(el, "Mobile");
                            item.Depart = XmlFun.selectAttributValue(el, "Depart");
                            item.Unit = XmlFun.selectAttributValue(el, "Unit");
                            item.WeChat = XmlFun.selectAttributValue(el, "WeChat");
                            // Sign is read as a child node's value, unlike the other fields, which
                            // are attributes of User.
                            item.Sign = XmlFun.selectNodeValue(el, "Sign");
                            org_members.Add(item);
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = org_members;
                }
                else
                {
                    // The service's own error code and ErrInfo text are passed to the caller
                    // unchanged.
                    result.code = ErrCode;
                    result.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // Covers web call failures, run-time binding errors on the dynamic query and any
                // exception thrown while parsing.
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到单位部门成员失败(OrgService.GetOrgMember())：" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 查询单位或部门成员所属角色列表
        /// </summary>
        /// <param name="query">{id:成员用户标识}</param>
        /// <returns>Ret.data:[OrgRoleInfo]</returns>
        public Ret GetOrgMemberRole(dynamic query = null)
        {
            // Same flow as GetOrgMember, but the query needs only id and the reply is mapped to
            // Role entries.
            Ret result = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：query空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(query.id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "参数错误：query.id空";
                    result.data = null;
                    return result;
                }
                //1.调接口
                OrgWebS.OrgWebS orgWeb = new OrgWebS.OrgWebS();
                // The template here takes three values: id, user ID, session ID, as indexes 0 to
                // 2.
                string query_xml = string.Format(RequestConfig.OrgGetMemberRole, XmlEscape(query.id), currentUser.ID, currentUser.SessionID);
                string ret_org_xml = orgWeb.OrgGetMemberRole(query_xml);
                //2.解析xml结果
                XmlDocument doc = XmlFun.newDoc(ret_org_xml);
                if (doc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "xml load失败(OrgWebS.OrgGetMemberRole)：" + ret_org_xml;
                    result.data = null;
                    return result;
                }
                // As in GetOrgMember, only "0" leads to mapping Role elements; anything else
                // returns the service's code and ErrInfo.
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                //4.判断调接口结果，返回
                if (ErrCode == "0")
                {
                    List<OrgRoleInfo> org_roles = new List<OrgRoleInfo>();
                    // Each Role element gives one OrgRoleInfo from its ID and Name attributes. No
                    // matches yields an empty list with SUCCESS.
                    XmlNodeList roleEls = doc.SelectNodes("//Body/Role");
                    if (roleEls != null)
                    {
                        foreach (XmlNode node in roleEls)
                        {
                            XmlElement el = node as XmlElement;
                            OrgRoleInfo item = new OrgRoleInfo();
                            item.ID = XmlFun.selectAttributValue(el, "ID");
                            item.Name = XmlFun.selectAttributValue(el, "Name");
                            org_roles.Add(item);
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = org_roles;
                }
                else
                {
                    result.code = ErrCode;
                    result.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method, including one from the web call, ends here as
                // UNKNOWN with the exception message appended.
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到组织成员所属角色列表失败(OrgService.GetOrgMemberRole())：" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// The parameter is an object so that dynamic query values of any type can be passed; a
        /// non-string such as 42 is turned into "42" before escaping.
        /// </summary>
        private static string XmlEscape(object value)
        {
            // SecurityElement.Escape replaces the five XML special characters with entities, for
            // example "a<b" becomes "a&lt;b". A null value stays null, and string.Format then
            // inserts it as an empty string.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
