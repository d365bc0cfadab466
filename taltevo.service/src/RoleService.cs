/*
 * Wraps role queries to the organization web service for the signed-in user and turns each XML
 * reply into a Ret. Every method reads the current user's ID and session ID from UserSession and
 * formats a request from a RequestConfig template. It calls one OrgWebS method, loads the reply
 * with XmlFun.newDoc and checks ErrCode before it reads values from the matching nodes. Results
 * leave only through Ret, whose code, msg and data are set together on each path, and exceptions
 * are caught and reported as ResultCode.UNKNOWN rather than thrown.
 */
using System;
using System.Collections.Generic;

namespace taltevo.service
{
    public class RoleService
    {
        /// <summary>
        /// 得到角色列表
        /// </summary>
        /// <returns></returns>
        public Ret GetRoleList()
        {
            // r is returned on every path, and each branch below sets code, msg and data, so a
            // caller can test code alone before casting data to List<RoleInfo>.
            Ret r = new Ret();
            try
            {
                // The request carries the current user's ID and SessionID; if CurrentInfo or User
                // is null, the dereference throws and the catch reports UNKNOWN.
                UserInfo ui = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                string req = string.Format(RequestConfig.RoleGetList, ui.ID, ui.SessionID);
                string outInfo = s.RoleGetList(req);
                // A null document means the reply could not be loaded as XML, and the raw reply
                // text is appended to msg so the caller sees what came back.
                System.Xml.XmlDocument doc = XmlFun.newDoc(outInfo);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "xml load失败(OrgWebS.RoleGetList)：" + outInfo;
                    r.data = null;
                    return r;
                }
                string sErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // ErrCode is compared as text: only the exact string "0" counts as success, and
                // any other value, including an empty one, goes to the else branch.
                if (sErrCode == "0")
                {
                    List<RoleInfo> result = new List<RoleInfo>();
                    // The XPath matches Role elements that are children of a Body element anywhere
                    // in the document; zero matches still give SUCCESS with an empty list.
                    System.Xml.XmlNodeList nodeList = doc.SelectNodes("//Body/Role");
                    if (nodeList != null)
                    {
                        foreach (System.Xml.XmlNode node in nodeList)
                        {
                            System.Xml.XmlElement el = node as System.Xml.XmlElement;
                            RoleInfo ri = new RoleInfo();
                            // ID and Name come from attributes of each Role element, not from
                            // child nodes.
                            ri.ID = XmlFun.selectAttributValue(el, "ID");
                            ri.Name = XmlFun.selectAttributValue(el, "Name");
                            result.Add(ri);
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = result;
                }
                else
                {
                    // Unlike the other methods here, this branch passes the service's own ErrCode
                    // through as the result code and keeps the ErrInfo text in msg.
                    r.code = sErrCode;
                    r.msg = "OrgWebS.RoleGetList：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept in msg, and the exception is not rethrown.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到角色列表失败(RoleService.GetRoleList())：" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 得到角色成员
        /// </summary>
        /// <param name="id">角色ID</param>
        /// <returns></returns>
        public Ret GetRoleMember(string id)
        {
            Ret r = new Ret();
            try
            {
                // A null or empty id is rejected before any service call and returns PARAM_ERROR.
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到角色成员失败，参数错误：id空";
                    r.data = null;
                    return r;
                }
                UserInfo ui = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The role id fills the first placeholder of the template, ahead of the user's ID
                // and SessionID.
                string req = string.Format(RequestConfig.RoleGetMember, id, ui.ID, ui.SessionID);
                string outInfo = s.RoleGetMember(req);
                System.Xml.XmlDocument doc = XmlFun.newDoc(outInfo);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到角色成员失败，xml load error，" + outInfo;
                    r.data = null;
                    return r;
                }
                string sErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (sErrCode == "0")
                {
                    // "//User" selects User elements at any depth in the reply, and each one
                    // becomes a RoleMemberInfo.
                    System.Xml.XmlNodeList nodeList = doc.SelectNodes("//User");
                    List<RoleMemberInfo> result = new List<RoleMemberInfo>();
                    if (nodeList != null)
                    {
                        foreach (System.Xml.XmlNode node in nodeList)
                        {
                            RoleMemberInfo mi = new RoleMemberInfo();
                            mi.Login = XmlFun.selectAttributValue(node, "Login");
                            mi.Name = XmlFun.selectAttributValue(node, "Name");
                            mi.DispName = XmlFun.selectAttributValue(node, "DispName");
                            mi.LeadType = XmlFun.selectAttributValue(node, "LeadType");
                            mi.State = XmlFun.selectAttributValue(node, "State");
                            mi.Sex = XmlFun.selectAttributValue(node, "Sex");
                            mi.Level = XmlFun.selectAttributValue(node, "Level");
                            mi.Mobile = XmlFun.selectAttributValue(node, "Mobile");
                            mi.Depart = XmlFun.selectAttributValue(node, "Depart");
                            mi.Unit = XmlFun.selectAttributValue(node, "Unit");
                            // Sign is read from a child node named Sign, while every other field
                            // above is read from an attribute of the User element.
                            mi.Sign = XmlFun.selectNodeValue(node, "Sign");
                            result.Add(mi);
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = result;
                }
                else
                {
                    // Any ErrCode other than "0" is reported as WEBSERVICE_UNKNOWN_ERROR, and the
                    // service's own code is not kept.
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "OrgWebS.RoleGetMember：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到角色成员失败，" + r.msg;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 根据角色名称得到角色信息
        /// </summary>
        /// <param name="roles">角色名称</param>
        /// <returns></returns>
        public Ret GetRoleByName(string roles)
        {
            Ret r = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The role name fills the first placeholder and the literal "0" the second,
                // followed by the user's ID and SessionID.
                string req = string.Format(RequestConfig.RoleGetInfo2, roles, "0", ui.ID, ui.SessionID);
                string outInfo = s.RoleGetInfo2(req);
                System.Xml.XmlDocument doc = XmlFun.newDoc(outInfo);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到角色信息失败,xml load error，" + outInfo;
                    r.data = null;
                    return r;
                }
                string sErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (sErrCode == "0")
                {
                    List<RoleInfo2> result = new List<RoleInfo2>();
                    // Role elements are matched at any depth; ID, Name and Security are
                    // attributes, while Desc is read from a child node.
                    System.Xml.XmlNodeList nodeList = doc.SelectNodes("//Role");
                    if (nodeList != null)
                    {
                        foreach (System.Xml.XmlNode node in nodeList)
                        {
                            RoleInfo2 ri = new RoleInfo2();
                            ri.ID = XmlFun.selectAttributValue(node, "ID");
                            ri.Name = XmlFun.selectAttributValue(node, "Name");
                            ri.Security = XmlFun.selectAttributValue(node, "Security");
                            ri.Desc = XmlFun.selectNodeValue(node, "Desc");
                            result.Add(ri);
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = result;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "OrgWebS.RoleGetInfo2：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the exception type, message and stack trace into msg.
                r.msg = "得到角色信息失败(RoleService.GetRoleByName)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }
    }
}
