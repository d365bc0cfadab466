/*
 * Wraps four organization calls of the OrgWebS web service in methods that each return a Ret
 * carrying a code, a message and data. Every method follows the same path: read the current user
 * from UserSession, check its arguments, fill a RequestConfig XML template with values passed
 * through EscapeXmlValue plus the caller's ID and session, send it, load the reply with
 * XmlFun.newDoc and branch on the reply's ErrCode node. A code of "0" maps the reply body into
 * OrgUserInfo or OrgInfo lists. Any other code is handed back with the ErrInfo text. Exceptions
 * inside the try become ResultCode.UNKNOWN, so failures reach callers as a Ret rather than as a
 * thrown exception.
 */
using System;
using TalteVo.Core;
using System.Collections.Generic;
using System.Xml;
using System.Security;
namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// Returns the members holding role_id in department dept_id as a List&lt;OrgUserInfo&gt;
        /// in ret.data. Both ids must be non-empty. The session user's ID, Name and SessionID
        /// follow them in the request, and the argument order must match the placeholder positions
        /// of the OrgGetRoleMember template.
        /// </summary>
        public Ret GetOrgRoleMember(string dept_id, string role_id)
        {
            Ret ret = new Ret();
            try
            {
                // Read inside the try and before the argument checks, so any failure while reading
                // the session is reported as UNKNOWN rather than thrown.
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(dept_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：dept_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(role_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：role_id空";
                    ret.data = null;
                    return ret;
                }
                OrgWebS.OrgWebS req = new OrgWebS.OrgWebS();
                string reqXml = string.Format(
                    RequestConfig.OrgGetRoleMember,
                    EscapeXmlValue(dept_id), EscapeXmlValue(role_id), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string rc = req.OrgGetRoleMember(reqXml);
                XmlDocument doc = XmlFun.newDoc(rc);
                // A null document is treated as an unparseable reply, and the raw reply text is
                // appended to the message so the bad response can be inspected.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetRoleMember)：" + rc;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the exact string "0" counts as success. Any other value, including an empty
                // one, is copied unchanged into ret.code along with the ErrInfo text.
                if (errcode == "0")
                {
                    List<OrgUserInfo> oList = new List<OrgUserInfo>();
                    // Each User element directly under a Body element becomes one OrgUserInfo. A
                    // successful reply with no such elements still returns SUCCESS with an empty
                    // list.
                    XmlNodeList nodelist = doc.SelectNodes("//Body/User");
                    if (nodelist != null)
                    {
                        foreach (XmlNode node in nodelist)
                        {
                            // Attributes are copied as plain strings with no conversion or
                            // defaulting.
                            OrgUserInfo oUser = new OrgUserInfo();
                            oUser.Login = XmlFun.selectAttributValue(node, "Login");
                            oUser.Name = XmlFun.selectAttributValue(node, "Name");
                            oUser.NamePY = XmlFun.selectAttributValue(node, "NamePY");
                            oUser.State = XmlFun.selectAttributValue(node, "State");
                            oUser.Level = XmlFun.selectAttributValue(node, "Level");
                            oUser.Sex = XmlFun.selectAttributValue(node, "Sex");
                            oUser.Mobile = XmlFun.selectAttributValue(node, "Mobile");
                            oUser.Email = XmlFun.selectAttributValue(node, "Email");
                            oUser.WeChat = XmlFun.selectAttributValue(node, "WeChat");
                            oList.Add(oUser);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = oList;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到角色人员失败(OrgService.GetRoleMember)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        //_______与底层交互__________
        public Ret GetOrgParentRoleMember(string role_id, string ss = "")
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Only role_id is validated here. The department is not an argument of this method
                // and comes from the session instead.
                if (string.IsNullOrEmpty(role_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：role_id空";
                    ret.data = null;
                    return ret;
                }
                OrgWebS.OrgWebS req = new OrgWebS.OrgWebS();
                // The department slot is filled from the session user's DeptID, and the third slot
                // always gets the literal "1". Callers cannot choose either value.
                string reqXml = string.Format(
                    RequestConfig.OrgGetParentRoleMember,
                    EscapeXmlValue(UserSession.CurrentInfo.User.DeptID), EscapeXmlValue(role_id),"1", EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string rc = req.OrgGetParentRoleMember(reqXml);
                XmlDocument doc = XmlFun.newDoc(rc);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetRoleMember)：" + rc;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")
                {
                    List<OrgUserInfo> oList = new List<OrgUserInfo>();
                    // The reply is mapped exactly as in GetOrgRoleMember, so any change to the
                    // OrgUserInfo mapping has to be made in both methods.
                    XmlNodeList nodelist = doc.SelectNodes("//Body/User");
                    if (nodelist != null)
                    {
                        foreach (XmlNode node in nodelist)
                        {
                            OrgUserInfo oUser = new OrgUserInfo();
                            oUser.Login = XmlFun.selectAttributValue(node, "Login");
                            oUser.Name = XmlFun.selectAttributValue(node, "Name");
                            oUser.NamePY = XmlFun.selectAttributValue(node, "NamePY");
                            oUser.State = XmlFun.selectAttributValue(node, "State");
                            oUser.Level = XmlFun.selectAttributValue(node, "Level");
                            oUser.Sex = XmlFun.selectAttributValue(node, "Sex");
                            oUser.Mobile = XmlFun.selectAttributValue(node, "Mobile");
                            oUser.Email = XmlFun.selectAttributValue(node, "Email");
                            oUser.WeChat = XmlFun.selectAttributValue(node, "WeChat");
                            oList.Add(oUser);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = oList;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到角色人员失败(OrgService.GetRoleMember)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Returns organizations as a List&lt;OrgInfo&gt;. A null query is rejected with
        /// PARAM_ERROR before any request is sent. Because query is dynamic, its id and ver members
        /// are resolved at run time. A query lacking either member throws a binder exception, which
        /// the catch reports as UNKNOWN. Unlike the role methods, only the user's ID and SessionID
        /// are sent, not the Name.
        /// </summary>
        public Ret GetOrgList(dynamic query = null)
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
                OrgWebS.OrgWebS req = new OrgWebS.OrgWebS();
                string reqXml = string.Format(
                    RequestConfig.OrgGetList,
                    EscapeXmlValue(query.id), EscapeXmlValue(query.ver), EscapeXmlValue(user.ID), EscapeXmlValue(user.SessionID));
                string rc = req.OrgGetList(reqXml);
                XmlDocument doc = XmlFun.newDoc(rc);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetList)：" + rc;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")
                {
                    List<OrgInfo> oList = new List<OrgInfo>();
                    XmlNodeList nodelist = doc.SelectNodes("//Body/Org");
                    if (nodelist != null)
                    {
                        foreach (XmlNode node in nodelist)
                        {
                            // With this path SelectNodes matches only elements, so the as-cast
                            // yields an XmlElement for each node.
                            XmlElement xe = node as XmlElement;
                            OrgInfo oOrg = new OrgInfo();
                            oOrg.ID = XmlFun.selectAttributValue(xe, "ID");
                            oOrg.Code = XmlFun.selectAttributValue(xe, "Code");
                            oOrg.SName = XmlFun.selectAttributValue(xe, "SName");
                            oOrg.Name = XmlFun.selectAttributValue(xe, "Name");
                            oOrg.Type = XmlFun.selectAttributValue(xe, "Type");
                            oOrg.IsUnit = XmlFun.selectAttributValue(xe, "IsUnit");
                            oOrg.UnitType = XmlFun.selectAttributValue(xe, "UnitType");
                            // Using out requires SubOrgs and MemUsers to be fields. TryParse
                            // leaves 0 when the attribute is missing or not an integer:
                            // SubOrgs="12" gives 12, while "" or "n/a" gives 0.
                            int.TryParse(XmlFun.selectAttributValue(xe, "SubOrgs"), out oOrg.SubOrgs);
                            int.TryParse(XmlFun.selectAttributValue(xe, "MemUsers"), out oOrg.MemUsers);
                            oList.Add(oOrg);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = oList;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织单位列表失败(OrgService.GetOrgList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Sends the whole member list of organization orgid in one request and reports only
        /// success or failure. orgid is not checked. A null orgUserList makes the foreach throw,
        /// which ends as UNKNOWN.
        /// </summary>
        public Ret SetOrgMember(string orgid, List<OrgUserInfo> orgUserList)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS req = new OrgWebS.OrgWebS();
                string Users = "";
                // Each user becomes one fragment from the OrgSetMemberUser template, filled with
                // its Login and LeadType. Fragments are concatenated in list order, and an empty
                // list leaves Users as "".
                foreach (OrgUserInfo orgUser in orgUserList)
                {
                    Users += string.Format(RequestConfig.OrgSetMemberUser, EscapeXmlValue(orgUser.Login), EscapeXmlValue(orgUser.LeadType));
                }
                // Users is inserted without EscapeXmlValue because it is already-built markup
                // whose values were escaped in the loop. Escaping it again would alter that
                // markup.
                string reqXml = string.Format(RequestConfig.OrgSetMember, EscapeXmlValue(orgid),Users, EscapeXmlValue(user.ID), EscapeXmlValue(user.SessionID));
                string rc = req.OrgSetMember(reqXml);
                XmlDocument doc = XmlFun.newDoc(rc);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.BaseSetInfo)：" + rc;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")
                {
                    // Success carries an empty string in data rather than null, and the reply body
                    // is not read.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "";
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // The message names this method so that a failure here can be told apart from the
                // others, which all report the same UNKNOWN code.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置组织成员失败(OrgService.SetOrgMember())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
