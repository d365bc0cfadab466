/*
 * Wraps the organisation web service's role operations as calls that return a Ret: listing roles,
 * creating, updating and deleting a role, and listing, adding and removing its members. Every
 * public method follows the same path. It rejects a null query, reads the current session user and
 * fills a RequestConfig XML template with escaped query fields plus the user's ID and session ID.
 * It then sends the request through a new OrgWebS proxy, parses the reply with XmlFun and maps the
 * reply's ErrCode onto the Ret. No state is kept between calls, so the methods can be called in
 * any order.
 */
using TalteVo.Core;
using TalteVo.Services.OrgWebS;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace TalteVo.Services
{
    /// <summary>
    /// Each method is self-contained, creating its own proxy per call with no instance fields, so
    /// one RoleService can serve several calls without anything carrying over.
    /// </summary>
    public class RoleService : DataService<RoleInfo>
    {
        /// <summary>
        /// Escapes a query value before it goes into the XML request template:
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entities, so a name like
        /// a&lt;b&amp;c becomes a&amp;lt;b&amp;amp;c and cannot break or add elements. Non-string
        /// values go through ToString first, so the number 3 becomes "3". A null value stays null,
        /// which string.Format renders as empty text in its slot.
        /// </summary>
        private static string XmlText(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
        /// <summary>
        /// 取得角色列表
        /// </summary>
        /// <param name="query">检索{ver版本}</param>
        /// <returns></returns>
        public Ret GetRoleList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The session user is read before the null check, so if the session lookup throws,
                // the catch reports UNKNOWN even when query is also null.
                UserInfo user = UserSession.CurrentInfo.User;
                // A null query is answered with PARAM_ERROR without contacting the service.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                var orgws = new OrgWebS.OrgWebS();
                // Format arguments are 0 the escaped ver, 1 the caller's user ID and 2 the session
                // ID. If the dynamic lookup of ver fails, it throws and ends in the catch as
                // UNKNOWN.
                string sreq = string.Format(RequestConfig.RoleGetList,
                   XmlText(query.ver),
                   user.ID, user.SessionID);
                var sret = orgws.RoleGetList(sreq);
                // A null document is treated as a reply that could not be loaded as XML, and the
                // raw reply text is put into msg so the bad payload can be seen.
                var doc = XmlFun.newDoc(sret);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.RoleGetList)：" + sret;
                    ret.data = null;
                    return ret;
                }
                // ErrCode is compared as text. Only the exact string "0" counts as success, and
                // any other result of the lookup, including whatever the helper yields for a
                // missing node, takes the error branch.
                var s = XmlFun.selectNodeValue(doc, "//ErrCode");
                System.Collections.Generic.List<RoleInfo> data = null;
                if (s == "0")
                {
                    data = new System.Collections.Generic.List<RoleInfo>();
                    // Only Role elements directly under a Body element are read. A reply with no
                    // such elements still gives SUCCESS, with an empty list rather than null data.
                    var nodes = doc.SelectNodes("//Body/Role");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // The XPath selects element nodes only, so this cast yields an
                            // XmlElement for each node.
                            var element = node as System.Xml.XmlElement;
                            RoleInfo info = new RoleInfo();
                            // ID and Name come from attributes of the Role element: <Role ID="7"
                            // Name="Admin"/> gives ID "7" and Name "Admin".
                            info.ID = XmlFun.selectAttributValue(element, "ID");
                            info.Name = XmlFun.selectAttributValue(element, "Name");
                            data.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    // The service's own error code and ErrInfo text are passed through unchanged,
                    // so ret.code can hold service codes as well as ResultCode values.
                    ret.code = s;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e1)
            {
                // Any exception, whether from the session lookup, dynamic binding, the web call or
                // parsing, is folded into UNKNOWN with its message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到角色列表失败(RoleService.GetRoleList())：" + e1.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改角色信息
        /// </summary>
        /// <param name="query">检索{id角色ID,name角色名,secret密级}</param>
        /// <returns></returns>
        public Ret RoleUpdate(dynamic query = null)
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
                var orgws = new OrgWebS.OrgWebS();
                // Format slots are 0 id, 1 name, 2 secret, 3 user ID and 4 session ID. These
                // member names are lower-case, unlike the RoleID style of the member methods, so a
                // query built for one method may not bind for another.
                string sreq = string.Format(RequestConfig.RoleUpdate,
                   XmlText(query.id),
                    XmlText(query.name),
                    XmlText(query.secret),
                   user.ID, user.SessionID);
                var sret = orgws.RoleUpdate(sreq);
                var doc = XmlFun.newDoc(sret);
                if (doc == null)
                {
                    // Unlike GetRoleList, this load-failure path does not touch ret.data, leaving
                    // whatever the new Ret holds.
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.RoleUpdate)：" + sret;
                    return ret;
                }
                var s = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Success carries no data; only the code and a confirmation message are set.
                if (s == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改";
                }
                else
                {
                    ret.code = s;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                }
            }
            catch (Exception e1)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到角色列表失败(RoleService.RoleUpdate())：" + e1.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 取得指定角色成员
        /// </summary>
        /// <param name="query">检索{RoleID角色ID,MemVer成员版本}</param>
        /// <returns></returns>
        public Ret GetRoleMember(dynamic query = null)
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
                var orgws = new OrgWebS.OrgWebS();
                // Format slots are 0 RoleID, 1 MemVer, 2 user ID and 3 session ID. A null MemVer
                // still reaches the template, as empty text.
                string sreq = string.Format(RequestConfig.GetRoleMember,
                   XmlText(query.RoleID),
                    XmlText(query.MemVer),
                   user.ID, user.SessionID);
                var sret = orgws.GetRoleMember(sreq);
                var doc = XmlFun.newDoc(sret);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.GetRoleMember)：" + sret;
                    return ret;
                }
                var s = XmlFun.selectNodeValue(doc, "//ErrCode");
                System.Collections.Generic.List<GetRoleMember> data = null;
                if (s == "0")
                {
                    data = new System.Collections.Generic.List<GetRoleMember>();
                    // Members are User elements under Body. Each becomes one GetRoleMember entry
                    // in document order, and repeated entries are kept as they appear.
                    var nodes = doc.SelectNodes("//Body/User");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            var element = node as System.Xml.XmlElement;
                            GetRoleMember info = new GetRoleMember();
                            // All fields stay strings exactly as the service sent them; State,
                            // Sex, Level and LeadType are not parsed or checked here.
                            info.Login = XmlFun.selectAttributValue(element, "Login");
                            info.Name = XmlFun.selectAttributValue(element, "Name");
                            info.DispName = XmlFun.selectAttributValue(element, "DispName");
                            info.LeadType = XmlFun.selectAttributValue(element, "LeadType");
                            info.State = XmlFun.selectAttributValue(element, "State");
                            info.Sex = XmlFun.selectAttributValue(element, "Sex");
                            info.Level = XmlFun.selectAttributValue(element, "Level");
                            info.Mobile = XmlFun.selectAttributValue(element, "Mobile");
                            info.Depart = XmlFun.selectAttributValue(element, "Depart");
                            info.Unit = XmlFun.selectAttributValue(element, "Unit");
                            // Sign is read with the node-value helper on the element, not with the
                            // attribute helper used for the other fields.
                            info.Sign = XmlFun.selectNodeValue(element, "Sign");
                            data.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已完成";
                    ret.data = data;
                }
                else
                {
                    // Data is left unset on this path, so on failure callers should look only at
                    // code and msg.
                    ret.code = s;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                }
            }
            catch (Exception e1)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到角色成员列表失败(RoleService.GetRoleMember())：" + e1.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 增加角色成员
        /// </summary>
        /// <param name="query">检索{RoleID角色ID,UserLogin账号,LeadType属性}</param>
        /// <returns></returns>
        public Ret AddRoleMember(dynamic query = null)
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
                var orgws = new OrgWebS.OrgWebS();
                // Format slots are 0 RoleID, 1 UserLogin, 2 LeadType, 3 user ID and 4 session ID.
                // UserLogin names the account being added, while user.ID identifies the caller.
                string sreq = string.Format(RequestConfig.RoleAddMember,
                   XmlText(query.RoleID),
                    XmlText(query.UserLogin),
                    XmlText(query.LeadType),
                   user.ID, user.SessionID);
                var sret = orgws.RoleAddMember(sreq);
                var doc = XmlFun.newDoc(sret);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.RoleAddMember)：" + sret;
                    return ret;
                }
                var s = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Adding reports only success or the service's error; no member data is returned.
                if (s == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "添加成功";
                }
                else
                {
                    ret.code = s;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                }
            }
            catch (Exception e1)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加角色成员失败(RoleService.RoleAddMember())：" + e1.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 删除角色成员
        /// </summary>
        /// <param name="query">检索{RoleID角色ID,UserLogin账号}</param>
        /// <returns></returns>
        public Ret RemoveRoleMember(dynamic query = null)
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
                var orgws = new OrgWebS.OrgWebS();
                // Format slots are 0 RoleID, 1 UserLogin, 2 user ID and 3 session ID. A query
                // shaped for AddRoleMember also works here, since LeadType is simply not read.
                string sreq = string.Format(RequestConfig.RoleRemoveMember,
                   XmlText(query.RoleID),
                    XmlText(query.UserLogin),
                   user.ID, user.SessionID);
                var sret = orgws.RoleRemoveMember(sreq);
                var doc = XmlFun.newDoc(sret);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.RoleAddMember)：" + sret;
                    return ret;
                }
                var s = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (s == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "操作完成";
                }
                else
                {
                    ret.code = s;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                }
            }
            catch (Exception e1)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加角色成员失败(RoleService.RoleAddMember())：" + e1.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="query">检索{RoleID角色ID}</param>
        /// <returns></returns>
        public Ret DeleteRole(dynamic query = null)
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
                var orgws = new OrgWebS.OrgWebS();
                // Only RoleID is sent besides the caller's identity: slot 0 is RoleID, slot 1 the
                // user ID and slot 2 the session ID.
                string sreq = string.Format(RequestConfig.RoleDelete,
                   XmlText(query.RoleID),
                   user.ID, user.SessionID);
                var sret = orgws.RoleDelete(sreq);
                var doc = XmlFun.newDoc(sret);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.RoleDelete)：" + sret;
                    return ret;
                }
                // An ErrCode of "0" is taken as a completed delete; nothing else in the reply body
                // is checked.
                var s = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (s == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "操作完成";
                }
                else
                {
                    ret.code = s;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                }
            }
            catch (Exception e1)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除角色失败(RoleService.RoleDelete())：" + e1.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 创建角色
        /// </summary>
        /// <param name="query">检索{AppFlag应用标识,Name角色名称,Security密级标识}</param>
        /// <returns></returns>
        public Ret CreateRole(dynamic query = null)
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
                var orgws = new OrgWebS.OrgWebS();
                // Format slots are 0 AppFlag, 1 Name, 2 Security, 3 user ID and 4 session ID. The
                // query member here is Security, while RoleUpdate reads secret for what both doc
                // comments describe as the security level.
                string sreq = string.Format(RequestConfig.RoleCreate,
                   XmlText(query.AppFlag),
                    XmlText(query.Name),
                    XmlText(query.Security),
                   user.ID, user.SessionID);
                var sret = orgws.RoleCreate(sreq);
                var doc = XmlFun.newDoc(sret);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.RoleCreate)：" + sret;
                    return ret;
                }
                var s = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (s == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    // On success the new role's ID, read from the RoleID node as a string, is
                    // returned in ret.data. This is the only write method here that returns a
                    // value on success.
                    ret.data = XmlFun.selectNodeValue(doc, "//RoleID");
                    ret.msg = "操作完成";
                }
                else
                {
                    ret.code = s;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                }
            }
            catch (Exception e1)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建角色失败(RoleService.RoleCreate())：" + e1.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
