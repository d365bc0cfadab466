/*
 * Wraps a remote organisation web service. Each public method of OrgService fills a RequestConfig
 * template with its inputs plus a caller ID and session ID, sends the string through an
 * OrgWebS.OrgWebS proxy, and loads the XML reply with XmlFun. It then maps Org, User or Role
 * elements onto the plain classes OrgInfo, OrgGetInfo, OrgUserInfo and OrgRoleInfo. Every method
 * catches exceptions in its body and reports success, a load failure, a service error or an
 * exception through the code, msg and data fields of a returned Ret. All but GetUserOrg take the
 * caller from UserSession.CurrentInfo.User. No state is shared between calls, so the methods can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using OrgWebS = taltevo.service.OrgWebS;


namespace taltevo.service
{
    /// <summary>
    /// Has no fields, so each call builds its own proxy and result. All eight methods follow one
    /// sequence: format the request, call the service, return XML_LOAD_ERROR if no document was
    /// produced, branch on ErrCode equal to "0", map the elements, and turn any exception into
    /// ResultCode.UNKNOWN.
    /// </summary>
    public class OrgService
    {
        /// <summary>
        /// 得到组织单位列表
        /// </summary>
        /// <param name="id">为空时是取根部门，传id时是得到子部门列表</param>
        /// <returns></returns>
        public Ret GetOrgList(string id)
        {
            // ret is created outside the try block so the catch block can still fill it and the
            // single return at the end can hand it back.
            var ret = new Ret();

            try
            {
                // The session user supplies the ID and SessionID sent with the request. Any
                // exception raised while reading it, or later, lands in the catch below and is
                // reported as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;

                //请求webservice
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                // Arguments fill the template placeholders in order: id, user ID, then session ID.
                // There is no emptiness check here, unlike GetOrgMember, and string.Format writes
                // a null id as an empty string, so an empty id reaches the service unchanged.
                string request = string.Format(RequestConfig.OrgGetList, id, user.ID, user.SessionID);
                string response = svr.OrgGetList(request);
                // XmlFun.newDoc is the only parsing step. Its null result is checked before any
                // XPath query, because selecting ErrCode needs a document.
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    // The raw response text is appended to msg so the reply that could not be
                    // loaded is visible to the caller. The early return skips the ErrCode branch.
                    ret.msg = "xml load失败(OrgWebS.OrgGetList)：" + response;
                    ret.data = null;
                    return ret;
                }

                // ErrCode is searched for anywhere in the reply. Only the exact string "0" counts
                // as success. Any other value, including whatever selectNodeValue returns when the
                // node is absent, is copied straight into ret.code in the else branch, so service
                // codes and ResultCode values share that field.
                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var dataList = new List<OrgInfo>();
                    // Only Org elements whose parent is a Body element are mapped, in document
                    // order. A Body with no Org children yields an empty list with SUCCESS, not an
                    // error.
                    var bodyNodes = doc.SelectNodes("//Body/Org");
                    if (bodyNodes != null)
                        foreach (XmlNode xmlNode in bodyNodes)
                        {
                            var node = xmlNode as XmlElement;
                            var u = new OrgInfo();
                            u.ID = XmlFun.selectAttributValue(node, "ID");
                            u.Code = XmlFun.selectAttributValue(node, "Code");
                            u.SName = XmlFun.selectAttributValue(node, "SName");
                            u.Name = XmlFun.selectAttributValue(node, "Name");
                            u.Type = XmlFun.selectAttributValue(node, "Type");
                            u.IsUnit = XmlFun.selectAttributValue(node, "IsUnit");
                            u.UnitType = XmlFun.selectAttributValue(node, "UnitType");
                            // int.TryParse stores 0 when the attribute text is not a number. For
                            // example, SubOrgs="12" gives 12, while "" or "abc" gives 0, so one
                            // bad count never aborts the whole list.
                            int.TryParse(XmlFun.selectAttributValue(node, "SubOrgs"), out u.SubOrgs);//子部门数
                            int.TryParse(XmlFun.selectAttributValue(node, "MemUsers"), out u.MemUsers);//成员数
                            dataList.Add(u);
                        }

                    // On success data carries the List<OrgInfo> built above. On every other path
                    // data is set to null, so callers should test code before reading data.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    // The service's own error code is passed through unchanged, and its ErrInfo
                    // text is prefixed with the proxy method name to show which call failed.
                    ret.code = errCode;
                    ret.msg = "OrgWebS.OrgGetList：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Reached by any exception from formatting, the proxy call or element mapping.
                // ex.Message is kept, with the method name, as the only diagnostic.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织单位列表失败(OrgService.GetOrgList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 用户获取有管理权限的组织机构列表
        /// </summary>
        /// <returns></returns>
        public Ret User_GetAccessibleOrg()
        {
            var ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                //请求webservice
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                // This template takes only the user ID and session ID, with no organisation id.
                // The request therefore carries nothing but the session user's identity to pick
                // the organisations returned.
                string request = string.Format(RequestConfig.UserGetAccessibleOrg, user.ID, user.SessionID);
                string response = svr.UserGetAccessibleOrg(request);
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.User_GetAccessibleOrg)：" + response;
                    ret.data = null;
                    return ret;
                }

                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var dataList = new List<OrgInfo>();
                    // The mapping below matches GetOrgList field for field, so a change to how
                    // OrgInfo is read must be repeated here, in OrgGetParent and in GetUserOrg.
                    var bodyNodes = doc.SelectNodes("//Body/Org");
                    if (bodyNodes != null)
                        foreach (XmlNode xmlNode in bodyNodes)
                        {
                            var node = xmlNode as XmlElement;
                            var u = new OrgInfo();
                            u.ID = XmlFun.selectAttributValue(node, "ID");
                            u.Code = XmlFun.selectAttributValue(node, "Code");
                            u.SName = XmlFun.selectAttributValue(node, "SName");
                            u.Name = XmlFun.selectAttributValue(node, "Name");
                            u.Type = XmlFun.selectAttributValue(node, "Type");
                            u.IsUnit = XmlFun.selectAttributValue(node, "IsUnit");
                            u.UnitType = XmlFun.selectAttributValue(node, "UnitType");
                            int.TryParse(XmlFun.selectAttributValue(node, "SubOrgs"), out u.SubOrgs);//子部门数
                            int.TryParse(XmlFun.selectAttributValue(node, "MemUsers"), out u.MemUsers);//成员数
                            dataList.Add(u);
                        }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = "OrgWebS.UserGetAccessibleOrg：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织单位列表失败(OrgService.User_GetAccessibleOrg())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        //得到单位部门成员
        public Ret GetOrgMember(string id)
        {
            var ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // id is checked before any service call, so a null or empty id returns PARAM_ERROR
                // without contacting the service. Because the session user is read first, an
                // exception there is reported as UNKNOWN even when id is also empty.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.id空";
                    ret.data = null;
                    return ret;
                }

                //请求webservice
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                // Placeholders are filled in the order id, user ID, session ID, the same order
                // GetOrgList uses.
                string request = string.Format(RequestConfig.OrgGetMember, id, user.ID, user.SessionID);
                string response = svr.OrgGetMember(request);
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetMember)：" + response;
                    ret.data = null;
                    return ret;
                }

                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var dataList = new List<OrgUserInfo>();
                    // Members arrive as User elements under Body. Each one becomes an OrgUserInfo
                    // in document order.
                    var bodyNodes = doc.SelectNodes("//Body/User");
                    if (bodyNodes != null)
                        foreach (XmlNode xmlNode in bodyNodes)
                        {
                            var node = xmlNode as XmlElement;
                            var u = new OrgUserInfo();
                            u.Login = XmlFun.selectAttributValue(node, "Login");
                            u.Name = XmlFun.selectAttributValue(node, "Name");
                            u.DispName = XmlFun.selectAttributValue(node, "DispName");
                            u.LeadType = XmlFun.selectAttributValue(node, "LeadType");
                            u.State = XmlFun.selectAttributValue(node, "State");
                            u.Sex = XmlFun.selectAttributValue(node, "Sex");
                            u.Level = XmlFun.selectAttributValue(node, "Level");
                            u.Mobile = XmlFun.selectAttributValue(node, "Mobile");
                            u.Depart = XmlFun.selectAttributValue(node, "Depart");
                            u.Unit = XmlFun.selectAttributValue(node, "Unit");
                            u.WeChat = XmlFun.selectAttributValue(node, "WeChat");
                            // Sign is read with selectNodeValue rather than as an attribute, so it
                            // comes from a child node of User, unlike every other field here.
                            u.Sign = XmlFun.selectNodeValue(node, "Sign");
                            dataList.Add(u);
                        }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = "OrgWebS.OrgGetMember：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到单位部门成员失败(OrgService.GetOrgMember())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        //得到单位部门所有成员
        public Ret GetOrgAllMember(string id)
        {
            var ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The same PARAM_ERROR guard as GetOrgMember, so an empty id never reaches
                // OrgGetAllMember.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.id空";
                    ret.data = null;
                    return ret;
                }

                //请求webservice
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                // Only the template and proxy method differ from GetOrgMember. The User mapping
                // below is identical, so both must change together if OrgUserInfo gains a field.
                string request = string.Format(RequestConfig.OrgGetAllMember, id, user.ID, user.SessionID);
                string response = svr.OrgGetAllMember(request);
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.GetOrgAllMember)：" + response;
                    ret.data = null;
                    return ret;
                }

                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var dataList = new List<OrgUserInfo>();
                    var bodyNodes = doc.SelectNodes("//Body/User");
                    if (bodyNodes != null)
                        foreach (XmlNode xmlNode in bodyNodes)
                        {
                            var node = xmlNode as XmlElement;
                            var u = new OrgUserInfo();
                            u.Login = XmlFun.selectAttributValue(node, "Login");
                            u.Name = XmlFun.selectAttributValue(node, "Name");
                            u.DispName = XmlFun.selectAttributValue(node, "DispName");
                            u.LeadType = XmlFun.selectAttributValue(node, "LeadType");
                            u.State = XmlFun.selectAttributValue(node, "State");
                            u.Sex = XmlFun.selectAttributValue(node, "Sex");
                            u.Level = XmlFun.selectAttributValue(node, "Level");
                            u.Mobile = XmlFun.selectAttributValue(node, "Mobile");
                            u.Depart = XmlFun.selectAttributValue(node, "Depart");
                            u.Unit = XmlFun.selectAttributValue(node, "Unit");
                            u.WeChat = XmlFun.selectAttributValue(node, "WeChat");
                            u.Sign = XmlFun.selectNodeValue(node, "Sign");
                            dataList.Add(u);
                        }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = "OrgWebS.OrgGetAllMember：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到单位部门所有成员失败(OrgService.GetOrgAllMember())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        //得到组织成员所属角色列表
        public Ret GetOrgMemberRole(string id)
        {
            var ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The same id guard as the other member queries. The id is sent at the first
                // placeholder.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.id空";
                    ret.data = null;
                    return ret;
                }

                //请求webservice
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                string request = string.Format(RequestConfig.OrgGetMemberRole, id, user.ID, user.SessionID);
                string response = svr.OrgGetMemberRole(request);
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetMemberRole)：" + response;
                    ret.data = null;
                    return ret;
                }

                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var dataList = new List<OrgRoleInfo>();
                    // Role elements carry only ID and Name attributes. Any others present in the
                    // reply are ignored.
                    var bodyNodes = doc.SelectNodes("//Body/Role");
                    if (bodyNodes != null)
                        foreach (XmlNode xmlNode in bodyNodes)
                        {
                            var node = xmlNode as XmlElement;
                            var u = new OrgRoleInfo();
                            u.ID = XmlFun.selectAttributValue(node, "ID");
                            u.Name = XmlFun.selectAttributValue(node, "Name");
                            dataList.Add(u);
                        }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = "OrgWebS.OrgGetMemberRole：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织成员所属角色列表失败(OrgService.GetOrgMemberRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到部门全部路径
        /// </summary>
        /// <returns></returns>
        public Ret OrgGetParent()
        {
            var ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                //请求webservice
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                // Four arguments are used here: the session user's DeptID, the constant string
                // "1", the user ID and the session ID. There is no id parameter, so the query
                // always starts from the current user's own department.
                string request = string.Format(RequestConfig.OrgGetParent, user.DeptID, "1", user.ID, user.SessionID);
                string response = svr.OrgGetParent(request);
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetParent)：" + response;
                    ret.data = null;
                    return ret;
                }

                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var dataList = new List<OrgInfo>();
                    // Unlike GetOrgList, SubOrgs and MemUsers are not read, so those fields keep
                    // whatever value a new OrgInfo carries.
                    var bodyNodes = doc.SelectNodes("//Body/Org");
                    if (bodyNodes != null)
                        foreach (XmlNode xmlNode in bodyNodes)
                        {
                            var node = xmlNode as XmlElement;
                            var u = new OrgInfo();
                            u.ID = XmlFun.selectAttributValue(node, "ID");
                            u.Code = XmlFun.selectAttributValue(node, "Code");
                            u.SName = XmlFun.selectAttributValue(node, "SName");
                            u.Name = XmlFun.selectAttributValue(node, "Name");
                            u.Type = XmlFun.selectAttributValue(node, "Type");
                            u.IsUnit = XmlFun.selectAttributValue(node, "IsUnit");
                            u.UnitType = XmlFun.selectAttributValue(node, "UnitType");
                            dataList.Add(u);
                        }

                    // The list keeps the order of Org elements in the reply. No sorting or
                    // reordering is done here.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = "OrgWebS.OrgGetParent：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到部门全部路径失败(OrgService.OrgGetParent())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到用户的单位部门（部门重复时，使用第一个部门）
        /// </summary>
        /// <param name="userLogin">用户Login</param>
        /// <param name="uid">当前操作用户ID</param>
        /// <param name="sessionid">会话id</param>
        /// <returns></returns>
        public Ret GetUserOrg(string userLogin, string uid, string sessionid = "")
        {
            var ret = new Ret();

            try
            {
                //请求webservice
                string request = string.Format(RequestConfig.UserGetOrg, userLogin, uid, sessionid);
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                string response = svr.UserGetOrg(request);
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetOrg)：" + response;
                    ret.data = null;
                    return ret;
                }

                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var node = doc.SelectSingleNode("//Body/Org") as XmlElement;
                    var u = new OrgInfo();
                    u.ID = XmlFun.selectAttributValue(node, "ID");
                    u.Code = XmlFun.selectAttributValue(node, "Code");
                    u.SName = XmlFun.selectAttributValue(node, "SName");
                    u.Name = XmlFun.selectAttributValue(node, "Name");
                    u.Type = XmlFun.selectAttributValue(node, "Type");
                    u.IsUnit = XmlFun.selectAttributValue(node, "IsUnit");
                    u.UnitType = XmlFun.selectAttributValue(node, "UnitType");
                    // The value is parsed only when it is not null or empty; otherwise the field
                    // is left unset. int.Parse throws FormatException on text such as "x", which
                    // reaches the catch and turns the whole call into UNKNOWN, unlike the TryParse
                    // used in the list methods.
                    if (!string.IsNullOrEmpty(XmlFun.selectAttributValue(node, "SubOrgs")))
                        u.SubOrgs = int.Parse(XmlFun.selectAttributValue(node, "SubOrgs"));//子部门数
                    if (!string.IsNullOrEmpty(XmlFun.selectAttributValue(node, "MemUsers")))
                        u.MemUsers = int.Parse(XmlFun.selectAttributValue(node, "MemUsers"));//成员数

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = u;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = "OrgWebS.UserGetOrg：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户的单位部门失败(UserService.GetUserOrg())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到组织信息（可能得出来多个组织，重名的）
        /// </summary>
        /// <param name="query.OrgID">组织ID</param>
        /// <param name="query.ver">组织版本号</param>
        /// <returns></returns>
        public Ret OrgGetInfo(dynamic query = null)
        {
            var ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                //检测参数
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                //请求webservice
                OrgWebS.OrgWebS svr = new OrgWebS.OrgWebS();
                // query.OrgID and query.ver are bound at run time. If the object lacks either
                // member, the runtime binder throws, the catch reports UNKNOWN, and the service is
                // never called. Placeholders are filled in the order OrgID, ver, user ID, session
                // ID.
                string request = string.Format(RequestConfig.OrgGetInfo, query.OrgID, query.ver, user.ID, user.SessionID);
                string response = svr.OrgGetInfo(request);
                XmlDocument doc = XmlFun.newDoc(response);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetInfo)：" + response;
                    ret.data = null;
                    return ret;
                }

                var errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //xml解析成数据集
                    var dataList = new List<OrgGetInfo>();
                    // "//Org" matches Org elements at any depth, not only under Body. Every Org in
                    // the reply therefore becomes an entry, which is how several organisations
                    // with the same name come back together.
                    var bodyNodes = doc.SelectNodes("//Org");
                    if (bodyNodes != null)
                        foreach (XmlNode xmlNode in bodyNodes)
                        {
                            var node = xmlNode as XmlElement;
                            var u = new OrgGetInfo();
                            u.ID = XmlFun.selectAttributValue(node, "ID");
                            u.Code = XmlFun.selectAttributValue(node, "Code");
                            u.Name = XmlFun.selectAttributValue(node, "Name");
                            u.SName = XmlFun.selectAttributValue(node, "SName");
                            u.Type = XmlFun.selectAttributValue(node, "Type");
                            u.IsUnit = XmlFun.selectAttributValue(node, "IsUnit");
                            u.Tel = XmlFun.selectAttributValue(node, "Tel");
                            u.Fax = XmlFun.selectAttributValue(node, "Fax");
                            u.FileSFlag = XmlFun.selectAttributValue(node, "FileSFlag");
                            // Desc and Addr are read as child node values with selectNodeValue.
                            // The remaining Org fields are attributes.
                            u.Desc = XmlFun.selectNodeValue(node, "Desc");
                            u.Addr = XmlFun.selectNodeValue(node, "Addr");
                            //详细完整地址
                            u.departfullcode = XmlFun.selectAttributValue(node, "FullCode");
                            u.departfullpath = XmlFun.selectAttributValue(node, "FullPath");
                            //组织内码(留作以后备用，默认为空)
                            u.InternalCode = XmlFun.selectAttributValue(node, "InternalCode");


                            //Unit节点处理
                            var unitNode = node.SelectSingleNode("Unit");
                            var unitElement = unitNode as XmlElement;
                            u.UnitType = XmlFun.selectAttributValue(unitElement, "Type");
                            u.UserLimit = XmlFun.selectAttributValue(unitElement, "UserLimit");
                            u.IsConfirm = XmlFun.selectAttributValue(unitElement, "IsConfirm");
                            u.LimitVisible = XmlFun.selectAttributValue(unitElement, "LimitVisible");
                            u.Post = XmlFun.selectAttributValue(unitElement, "Post");
                            u.Principal = XmlFun.selectAttributValue(unitElement, "Principal");
                            u.Web = XmlFun.selectAttributValue(unitElement, "Web");

                            dataList.Add(u);
                        }

                    // data is a List<OrgGetInfo>, which may hold several entries for one OrgID.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = "OrgWebS.OrgGetInfo：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织信息失败(OrgService.OrgGetInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }

    /// <summary>
    /// A flat record that OrgService.OrgGetInfo fills, one per Org element. Every field stays a
    /// string exactly as read from the XML, including numeric-looking ones such as UserLimit, so
    /// callers must parse them. The type shares its name with that method, and inside OrgService,
    /// new OrgGetInfo() refers to this class.
    /// </summary>
    public class OrgGetInfo
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string Ver;
        /// <summary>
        /// 组织ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 组织代码
        /// </summary>
        public string Code;
        /// <summary>
        /// 组织名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 组织简称
        /// </summary>
        public string SName;
        /// <summary>
        /// 组织类型
        /// </summary>
        public string Type;
        /// <summary>
        /// 是否单位
        /// </summary>
        public string IsUnit;
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel;
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax;
        /// <summary>
        /// Flag说明：FileSFlag[0](固定长度4)：ICompanyConfig.Flag4[0]为1时，FileSFlag[0]是1，否则是0。
        ///                FileSFlag[1]：OrgEx表FlagX[3]字段的值（FlagX[2]在Unit表中UnitType记录），不足3位补0，如000。
        ///                FileSFlag[2]：Unit表Flag[1]为0时，FileSFlag[2]是0，否则是1。 
        ///                FileSFlag[3]：管理力度， 取Org.UserLimit，1 子单位自主分权，2 本级管理，3 下级参与管理，4  统一分发
        /// </summary>
        public string FileSFlag;
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc;
        /// <summary>
        /// 地址
        /// </summary>
        public string Addr;
        /// <summary>
        /// 单位类型
        /// </summary>
        public string UnitType;
        /// <summary>
        /// 管理力度
        /// </summary>
        public string UserLimit;
        /// <summary>
        /// 置前确认标志，红头数量等是否由上级确认
        /// </summary>
        public string IsConfirm;
        /// <summary>
        /// 可见度控制，1就将本级文件发给下级
        /// </summary>
        public string LimitVisible;
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string Post;
        /// <summary>
        /// 负责人
        /// </summary>
        public string Principal;
        /// <summary>
        /// 网址
        /// </summary>
        public string Web;
        /// <summary>
        /// 组织完整代码
        /// </summary>
        public string departfullcode;
        /// <summary>
        /// 组织完整路径
        /// </summary>
        public string departfullpath;
        /// <summary>
        /// 组织内码(留作以后备用，默认为空)
        /// </summary>
        public string InternalCode;
    }

    /// <summary>
    /// Filled by GetOrgMember and GetOrgAllMember, one per User element. Each field is an attribute
    /// string except Sign, which comes from a child node value.
    /// </summary>
    public class OrgUserInfo
    {
        /// <summary>
        /// 用户登录名
        /// </summary>
        public string Login;
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string Name;
        /// <summary>
        /// 用户姓名拼音（按姓算的）
        /// </summary>
        public string NamePY;
        /// <summary>
        /// 用户姓名拼音（按姓+名算的）
        /// </summary>
        public string DispName;
        /// <summary>
        /// 领导类型
        /// </summary>
        public string LeadType;
        /// <summary>
        /// 状态
        /// </summary>
        public string State;
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex;
        /// <summary>
        /// 级别
        /// </summary>
        public string Level;
        /// <summary>
        /// 联系方式
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 部门
        /// </summary>
        public string Depart;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit;
        /// <summary>
        /// 签名
        /// </summary>
        public string Sign;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email;
        /// <summary>
        /// 微信
        /// </summary>
        public string WeChat;
    }

    /// <summary>
    /// Filled by GetOrgMemberRole from the ID and Name attributes of each Role element, kept as
    /// strings in document order.
    /// </summary>
    public class OrgRoleInfo
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 角色名称
        /// </summary>
        public string Name;
    }
}
