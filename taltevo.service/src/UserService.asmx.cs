/*
 * Wraps an organization web service, reached through the OrgWebS proxy, behind methods that each
 * return a Ret holding code, msg and data. Each call fills a RequestConfig template with caller
 * values escaped by XmlText, sends it, loads the reply with XmlFun.newDoc, and treats an ErrCode
 * of "0" as success, mapping reply nodes into lists of info objects. SignIn and SignInSession
 * first replace UserSession.CurrentInfo and store the verified UserInfo there only on success.
 * Every other method reads that stored user's ID and SessionID to authenticate its own request, so
 * a successful login has to come first. Failures are reported in the Ret rather than thrown: an
 * unloadable reply gives XML_LOAD_ERROR, any other ErrCode gives an error code with the service's
 * ErrInfo, and an exception gives UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;

namespace taltevo.service
{
    /// <summary>
    /// The class has no fields. Each method creates its own OrgWebS proxy and its own Ret, and the
    /// only state carried between calls is UserSession.CurrentInfo.
    /// </summary>
    public class UserService
    {
        /// <summary>
        /// Escapes the five XML-special characters so that a value can sit inside an XML request
        /// template without changing its structure; for example "a&lt;b&amp;c" becomes
        /// "a&amp;lt;b&amp;amp;c", and ";" separators pass through untouched. A null value comes
        /// back as null, which string.Format then prints as an empty string.
        /// </summary>
        private static string XmlText(string value)
        {
            return System.Security.SecurityElement.Escape(value);
        }

        /// <summary>
        /// 系统登录
        /// </summary>
        public Ret SignIn(string uid, string pwd, bool encrypt = false, string ip = "", string host_name = "")
        {
            // The Ret is created outside the try so the catch block can still fill it and return
            // it. The session is cleared before any parameter check, so even a call rejected for
            // an empty uid leaves no user logged in.
            Ret ret = new Ret();
            try
            {
                //清空登录session
                UserSession.CurrentInfo = new SessionInfo();

                // An empty or null uid returns PARAM_ERROR without contacting the service; the
                // same check follows for pwd.
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(pwd))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pwd空";
                    ret.data = null;
                    return ret;
                }

                // When encrypt is false the password goes to the service exactly as given. When it
                // is true, the caller sent it encrypted, and it is decrypted first so the service
                // always receives the decrypted value.
                string pwd_encry = pwd;

                if (encrypt)
                {
                    ASENCRYPTLib.EncryptComClass encry = new ASENCRYPTLib.EncryptComClass();
                    // The key is the EncryptKey entry of appSettings; if the COM decrypt call
                    // throws, the catch below turns it into UNKNOWN.
                    pwd_encry = encry.Decrypt(pwd, System.Configuration.ConfigurationManager.AppSettings["EncryptKey"]);
                }

                // The template receives four escaped values in order: uid, password, client ip and
                // host name. Both ip and host_name default to empty strings when the caller omits
                // them.
                string p = string.Format(RequestConfig.UserVerifyPassword, XmlText(uid), XmlText(pwd_encry), XmlText(ip), XmlText(host_name));
                OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The reply is an XML string; a null from XmlFun.newDoc is treated as a reply that
                // could not be loaded.
                string r = s.UserVerifyPassword(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    // The raw reply text goes into msg so the service's actual output can be seen
                    // by the caller.
                    ret.msg = "xml load失败(OrgWebS.VerifyUserPassword)：" + r;
                    ret.data = null;
                    return ret;
                }

                // Only the exact string "0" counts as success; any other value, including an empty
                // or absent ErrCode, takes the error branch.
                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    // login and login_name both come from the same UserLogin node, trimmed and
                    // lower-cased, so " Zhang " becomes "zhang". That matches the lower-cased
                    // Login values produced by the query methods below.
                    string login = XmlFun.selectNodeValue(doc, "//UserLogin").Trim().ToLower();
                    string login_name = XmlFun.selectNodeValue(doc, "//UserLogin").Trim().ToLower();
                    string user_name = XmlFun.selectNodeValue(doc, "//UserName").Trim();
                    // Unlike SignInSession, the session id kept for all later calls comes from the
                    // service's reply rather than from the caller.
                    string session_id = XmlFun.selectNodeValue(doc, "//SessionID");

                    // The admin flag, organization and unit are read from attributes (the @ step
                    // in each XPath), not from element text.
                    string is_admin = XmlFun.selectNodeValue(doc, "//Admin/@SysAdmin");
                    string org_id = XmlFun.selectNodeValue(doc, "//Org/@ID");
                    string org_name = XmlFun.selectNodeValue(doc, "//Org/@Name");
                    string duty_id = XmlFun.selectNodeValue(doc, "//Unit/@ID");
                    string duty_name = XmlFun.selectNodeValue(doc, "//Unit/@Name");

                    string depart_full_code = XmlFun.selectNodeValue(doc, "//DepartFullCode");
                    string depart_full_path = XmlFun.selectNodeValue(doc, "//DepartFullPath");
                    string depart_inter_full_code = XmlFun.selectNodeValue(doc, "//DepartInterFullCode");

                    //用户照片
                    string photo_url = s.Url.Replace("OrgWebS.cgi", "") + "?userphoto=" + login;

                    // The photo URL passed here is the proxy URL with "OrgWebS.cgi" removed plus a
                    // userphoto query; for example "base/OrgWebS.cgi" with login "zhang" gives
                    // "base/?userphoto=zhang". SignInSession calls this constructor with the same
                    // argument order.
                    UserInfo info = new UserInfo(login, login_name, user_name, session_id, is_admin,
                        org_id, org_name, duty_id, duty_name, photo_url, depart_full_code, depart_full_path, depart_inter_full_code);

                    // EncryptPwd ends up holding the encrypted form in both cases. If encrypt was
                    // true, pwd arrived encrypted and is reused as is; otherwise the plain pwd is
                    // encrypted with the same EncryptKey.
                    string encrypt_pwd = pwd;
                    if (!encrypt)
                    {
                        ASENCRYPTLib.EncryptComClass encry = new ASENCRYPTLib.EncryptComClass();
                        encrypt_pwd = encry.Encrypt(pwd, System.Configuration.ConfigurationManager.AppSettings["EncryptKey"]);
                    }

                    info.EncryptPwd = encrypt_pwd;
                    // The client ip and host name given to this call are copied onto the user
                    // object.
                    info.connIP = ip;
                    info.connName = host_name;

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;

                    // Storing the user is the last step of success. Every method below reads
                    // UserSession.CurrentInfo.User for the ID and SessionID it sends.
                    UserSession.CurrentInfo.User = info;
                }
                else
                {
                    // The request is formatted again with "******" in the password slot, so the
                    // message shows the parameters that were sent without the password. It is
                    // HTML-encoded before being appended to msg.
                    string p_masked = string.Format(RequestConfig.UserVerifyPassword, uid, "******", ip, host_name);
                    // Here the service's own ErrCode string becomes ret.code, and ErrInfo is
                    // returned both inside msg and as data.
                    ret.code = err_code;
                    ret.msg = "OrgWebS.UserVerifyPassword：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，调用参数，" + System.Web.HttpUtility.HtmlEncode(p_masked);
                    ret.data = XmlFun.selectNodeValue(doc, "//ErrInfo");
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the exception type, message and stack trace into msg.
                ret.msg = "UserService.SignIn错误：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 通过session登陆
        /// </summary>
        public Ret SignInSession(string uid, string session_id, string ip, string host_name)
        {
            // Verifies an existing service session for uid instead of a password. Like SignIn, it
            // clears UserSession.CurrentInfo first and stores the user only on success. No
            // empty-value check is made on uid or session_id here, so the service's reply alone
            // decides the outcome.
            Ret ret = new Ret();
            try
            {
                //清空登录session
                UserSession.CurrentInfo = new SessionInfo();

                // The four escaped values are uid, session_id, ip and host_name, in that order.
                string params_str = string.Format(RequestConfig.UserVerifySession, XmlText(uid), XmlText(session_id), XmlText(ip), XmlText(host_name));

                //调用oi接口
                OrgWebS.OrgWebS api = new OrgWebS.OrgWebS();
                string api_out_xml = api.UserVerifySession(params_str);
                System.Xml.XmlDocument doc = XmlFun.newDoc(api_out_xml);

                // An unloadable reply returns XML_LOAD_ERROR with the raw reply text.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserVerifySession)：" + api_out_xml;
                    ret.data = null;
                    return ret;
                }

                // The success rule is the same as in SignIn: only ErrCode "0".
                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    // The login is normalized to trimmed lower case, as in SignIn.
                    string login = XmlFun.selectNodeValue(doc, "//UserLogin").Trim().ToLower();
                    string login_name = XmlFun.selectNodeValue(doc, "//UserLogin").Trim().ToLower();
                    string user_name = XmlFun.selectNodeValue(doc, "//UserName").Trim();
                    string is_admin = XmlFun.selectNodeValue(doc, "//Admin/@SysAdmin");
                    string org_id = XmlFun.selectNodeValue(doc, "//Org/@ID");
                    string org_name = XmlFun.selectNodeValue(doc, "//Org/@Name");
                    string duty_id = XmlFun.selectNodeValue(doc, "//Unit/@ID");
                    string duty_name = XmlFun.selectNodeValue(doc, "//Unit/@Name");
                    // The photo URL is built the same way as in SignIn, from the proxy URL and the
                    // normalized login.
                    string photo_url = api.Url.Replace("OrgWebS.cgi", "") + "?userphoto=" + login;
                    string depart_full_code = XmlFun.selectNodeValue(doc, "//DepartFullCode");
                    string depart_full_path = XmlFun.selectNodeValue(doc, "//DepartFullPath");
                    string depart_inter_full_code = XmlFun.selectNodeValue(doc, "//DepartInterFullCode");

                    // session_id here is the caller's own value, not one read from the reply. No
                    // EncryptPwd is set, because no password is involved.
                    UserInfo info = new UserInfo(login, login_name, user_name, session_id, is_admin,
                        org_id, org_name, duty_id, duty_name, photo_url, depart_full_code, depart_full_path, depart_inter_full_code);
                    info.connIP = ip;
                    info.connName = host_name;

                    ret.code = ResultCode.SUCCESS;
                    // The success message is non-empty here, whereas the other successful calls in
                    // this class return an empty msg.
                    ret.msg = "登录成功";
                    ret.data = info;

                    //保存当前session
                    UserSession.CurrentInfo.User = info;
                }
                else
                {
                    // The service's error code is replaced by WEBSERVICE_UNKNOWN_ERROR. The
                    // original code survives only inside msg, together with the proxy URL and the
                    // call's uid, session id, ip and host name.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserVerifySession：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "错误码：" + err_code +
                        " (OrgWebS.Url:" + api.Url + " session_id:" + session_id + " uid:" + uid + " conn_ip:" + ip + " conn_name:" + host_name + ")";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Exceptions become UNKNOWN, with the full exception text in msg.
                ret.msg = "服务端错误：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 用户查询
        /// </summary>
        /// <param name="kw">登录名、姓名</param>
        public Ret UserQuery(string kw)
        {
            // Searches users by keyword on behalf of the logged-in user and returns a
            // List<UserQueryInfo> as data.
            Ret ret = new Ret();

            try
            {
                // An empty keyword returns PARAM_ERROR before the session is read.
                if (string.IsNullOrEmpty(kw))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：kw空";
                    ret.data = null;
                    return ret;
                }

                // Assigning a null user does not throw, but dereferencing it in the next format
                // call throws NullReferenceException, which the catch turns into UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The second template slot is filled with an empty string; the caller's ID and
                // SessionID authenticate the request.
                string p = string.Format(RequestConfig.UserQuery, XmlText(kw), "", user.ID, user.SessionID);
                string r = s.UserQuery(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebSd.UserQuery)：" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    List<UserQueryInfo> list = new List<UserQueryInfo>();

                    // Only User elements that are children of a Body element are read, and every
                    // attribute is copied as a string without conversion.
                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//Body/User");

                    // A reply with no matching users yields an empty list in data rather than
                    // null.
                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            UserQueryInfo item = new UserQueryInfo();

                            // Login is trimmed and lower-cased to match the form SignIn stores;
                            // the other attributes are kept exactly as returned.
                            item.Login = XmlFun.selectAttributValue(node, "Login").Trim().ToLower();
                            item.Name = XmlFun.selectAttributValue(node, "Name");
                            item.NamePY = XmlFun.selectAttributValue(node, "NamePY");
                            item.Sex = XmlFun.selectAttributValue(node, "Sex");
                            item.State = XmlFun.selectAttributValue(node, "State");
                            item.Level = XmlFun.selectAttributValue(node, "Level");
                            item.Depart = XmlFun.selectAttributValue(node, "Depart");
                            item.Unit = XmlFun.selectAttributValue(node, "Unit");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // The service's ErrCode is passed through as ret.code, and msg repeats it
                    // after ErrInfo.
                    ret.code = err_code;
                    ret.msg = "OrgWebS.UserQuery：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "UserService.UserQuery()：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 部门查询
        /// </summary>
        /// <param name="id">部门ID</param>
        public Ret OrgGetList(string id)
        {
            // Fetches the Org entries the service returns for id and maps each one to an OrgInfo.
            // id is not checked; a null id becomes an empty slot in the request.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The template takes the escaped id, then the caller's ID and SessionID.
                string p = string.Format(RequestConfig.OrgGetList, XmlText(id), user.ID, user.SessionID);
                string r = s.OrgGetList(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetList)：" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    List<OrgInfo> list = new List<OrgInfo>();

                    // Only Org elements directly under a Body element are mapped.
                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//Body/Org");

                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            // The XPath name test selects only elements, so the as-cast to
                            // XmlElement always succeeds for these nodes.
                            System.Xml.XmlElement el = node as System.Xml.XmlElement;
                            OrgInfo item = new OrgInfo();

                            item.ID = XmlFun.selectAttributValue(el, "ID");
                            item.Code = XmlFun.selectAttributValue(el, "Code");
                            item.SName = XmlFun.selectAttributValue(el, "SName");
                            item.Name = XmlFun.selectAttributValue(el, "Name");
                            item.Type = XmlFun.selectAttributValue(el, "Type");
                            item.IsUnit = XmlFun.selectAttributValue(el, "IsUnit");
                            item.UnitType = XmlFun.selectAttributValue(el, "UnitType");
                            // TryParse sets the field to 0 when the attribute is missing or not a
                            // number: "12" gives 12, while "" or "x" gives 0. One bad value
                            // therefore does not fail the whole list.
                            int.TryParse(XmlFun.selectAttributValue(el, "SubOrgs"), out item.SubOrgs);
                            int.TryParse(XmlFun.selectAttributValue(el, "MemUsers"), out item.MemUsers);

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // The service's ErrCode is passed through as ret.code here.
                    ret.code = err_code;
                    ret.msg = "OrgWebS.OrgGetList：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Exceptions become UNKNOWN, with the full exception text in msg.
                ret.msg = "UserService.DeptQuery()：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 根据简拼得到用户
        /// </summary>
        public Ret GetUserByJP(string jp, string dept_id)
        {
            // Queries users by the jp value, optionally narrowed by dept_id, through the QueryUser
            // call. It returns a List<QueryUserInfo> with the same fields UserQuery maps.
            Ret ret = new Ret();
            try
            {
                // Only reading the session user happens here; it is not dereferenced until the
                // request is formatted. So an empty jp still returns PARAM_ERROR even when nobody
                // is logged in.
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(jp))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.jp空";
                    ret.data = null;
                    return ret;
                }

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // dept_id is optional: a null value is escaped to null and printed as an empty
                // slot by string.Format.
                string p = string.Format(RequestConfig.QueryUserJP, XmlText(jp), XmlText(dept_id), user.ID, user.SessionID);
                string r = s.QueryUser(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.QueryUser)：" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    List<QueryUserInfo> list = new List<QueryUserInfo>();

                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//Body/User");

                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            // The as-cast always succeeds, because the XPath selects only User
                            // elements.
                            System.Xml.XmlElement el = node as System.Xml.XmlElement;
                            QueryUserInfo item = new QueryUserInfo();

                            // Login is normalized to trimmed lower case, as in the other user
                            // mappings.
                            item.Login = XmlFun.selectAttributValue(el, "Login").Trim().ToLower();
                            item.Name = XmlFun.selectAttributValue(el, "Name");
                            item.NamePY = XmlFun.selectAttributValue(el, "NamePY");
                            item.Sex = XmlFun.selectAttributValue(el, "Sex");
                            item.State = XmlFun.selectAttributValue(el, "State");
                            item.Level = XmlFun.selectAttributValue(el, "Level");
                            item.Depart = XmlFun.selectAttributValue(el, "Depart");
                            item.Unit = XmlFun.selectAttributValue(el, "Unit");
                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // The service's ErrCode is passed through as ret.code.
                    ret.code = err_code;
                    ret.msg = "OrgWebS.QueryUser：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike the other methods, only ex.Message is used here, so msg does not carry
                // the exception type or stack trace.
                ret.msg = "根据用户名简拼查询用户失败(UserService.GetUserByJP())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到用户的所有部门单位
        /// </summary>
        public Ret GetUserAllOrg(string uid)
        {
            // Lists every organization the service returns for uid, mapped to OrgInfo with the
            // extra Primary attribute.
            Ret ret = new Ret();

            try
            {
                // An empty uid returns PARAM_ERROR before the session or the service is touched.
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The escaped uid fills the first slot, followed by the logged-in user's ID and
                // SessionID.
                string p = string.Format(RequestConfig.UserGetAllOrg, XmlText(uid), user.ID, user.SessionID);
                string r = s.UserGetAllOrg(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    // This load-failure message is the plain "xml load error" text followed by the
                    // raw reply.
                    ret.msg = "xml load error " + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//Body/Org");

                    List<OrgInfo> list = new List<OrgInfo>();

                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            System.Xml.XmlElement el = node as System.Xml.XmlElement;
                            OrgInfo item = new OrgInfo();

                            item.ID = XmlFun.selectAttributValue(el, "ID");
                            item.Code = XmlFun.selectAttributValue(el, "Code");
                            item.SName = XmlFun.selectAttributValue(el, "SName");
                            item.Name = XmlFun.selectAttributValue(el, "Name");
                            item.Type = XmlFun.selectAttributValue(el, "Type");
                            item.IsUnit = XmlFun.selectAttributValue(el, "IsUnit");
                            item.UnitType = XmlFun.selectAttributValue(el, "UnitType");
                            // Primary is read only in this mapping; OrgGetList leaves it unset.
                            item.Primary = XmlFun.selectAttributValue(el, "Primary");
                            // An empty or missing count becomes "0" before parsing, so "" gives 0
                            // and "5" gives 5. A non-numeric value makes int.Parse throw
                            // FormatException, which the catch turns into UNKNOWN for the whole
                            // call, unlike the TryParse used in OrgGetList.
                            item.SubOrgs = int.Parse(string.IsNullOrEmpty(XmlFun.selectAttributValue(el, "SubOrgs")) ? "0" : XmlFun.selectAttributValue(el, "SubOrgs"));
                            item.MemUsers = int.Parse(string.IsNullOrEmpty(XmlFun.selectAttributValue(el, "MemUsers")) ? "0" : XmlFun.selectAttributValue(el, "MemUsers"));

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // From here to the end of the class, each method maps a service error to
                    // WEBSERVICE_UNKNOWN_ERROR and keeps ErrInfo in msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserGetAllOrg：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户部门单位失败(UserService.GetUserAllOrg)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到用户角色
        /// </summary>
        public Ret GetUserRole(string uid)
        {
            // Returns the roles of uid as a List<RoleInfo>, with only ID and Name filled in.
            Ret ret = new Ret();
            try
            {
                // An empty uid returns PARAM_ERROR without a service call.
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The second template slot is an empty string, as in UserQuery.
                string p = string.Format(RequestConfig.UserGetRole, XmlText(uid), "", user.ID, user.SessionID);
                string r = s.UserGetRole(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    List<RoleInfo> list = new List<RoleInfo>();

                    // Only Role elements directly under a Body element are mapped.
                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//Body/Role");

                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            System.Xml.XmlElement el = node as System.Xml.XmlElement;
                            RoleInfo item = new RoleInfo();
                            item.ID = XmlFun.selectAttributValue(el, "ID");
                            item.Name = XmlFun.selectAttributValue(el, "Name");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserGetRole：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(UserService.GetUserRole)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置用户下属
        /// </summary>
        /// <param name="login">用户登录名或用户客户端ID，多个以";"分割</param>
        /// <param name="user">数组A[x].Login为下属用户登录名或用户客户端ID</param>
        /// <param name="org">数组A[x].ID为下属部门单位ID或客户端ID</param>
        public Ret SetSubordinate(string login, List<SubordinateUserInfo> user, List<SubordinateOrgInfo> org)
        {
            // Sends the complete subordinate set for login in one request. Each user and org is
            // rendered with its own item template, and the fragments are concatenated into the
            // main template.
            Ret ret = new Ret();

            try
            {
                UserInfo user_params = UserSession.CurrentInfo.User;

                string users = "";
                string orgs = "";

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();

                // A null list is skipped, so with both lists null need_xml is empty and the
                // request still goes out with only login. For example, two users and one org give
                // two user fragments followed by one org fragment.
                if (user != null)
                {
                    foreach (SubordinateUserInfo item in user)
                    {
                        // Each Login is escaped on its own before insertion. The joined need_xml
                        // is not escaped again, because it is meant to be XML markup inside the
                        // outer template.
                        users += string.Format(RequestConfig.UserSetSubordinate_User, XmlText(item.Login));
                    }
                }

                if (org != null)
                {
                    foreach (SubordinateOrgInfo item in org)
                    {
                        orgs += string.Format(RequestConfig.UserSetSubordinate_Org, XmlText(item.ID));
                    }
                }

                string need_xml = users + orgs;
                // login may carry several names separated by ";", and escaping leaves those
                // separators unchanged.
                string p = string.Format(RequestConfig.UserSetSubordinate, XmlText(login), need_xml, user_params.ID, user_params.SessionID);

                string r = s.UserSetSubordinate(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置用户下属失败,xml解析失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                // A successful change returns no data.
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserSetSubordinate：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置用户下属失败(UserService.SetSubordinate)," + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到用户下属
        /// </summary>
        /// <param name="login">用户登录名或用户客户端ID，多个以";"分割</param>
        /// <param name="type">0,1,2：表示下属类型，0仅直属下属，1全部下属（直属及间接下属），2间属下属</param>
        public Ret GetSubordinate(string login, string type = "1")
        {
            // Fetches the subordinates of login and returns users and orgs together in one
            // dictionary.
            Ret ret = new Ret();

            try
            {
                UserInfo user_params = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The slot order is login, the caller's ID, SessionID, a fixed "1", then the
                // escaped type, which defaults to "1".
                string p = string.Format(RequestConfig.UserGetSubordinate,
                    XmlText(login), user_params.ID, user_params.SessionID, "1", XmlText(type));

                string r = s.UserGetSubordinate(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到用户下属信息失败，xml解析失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    List<SubordinateUserInfo> users = new List<SubordinateUserInfo>();
                    List<SubordinateOrgInfo> orgs = new List<SubordinateOrgInfo>();

                    // User elements are read first, each mapped with its login normalized and
                    // HasSubord copied as a string.
                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//Body/User");

                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            SubordinateUserInfo item = new SubordinateUserInfo();
                            item.Login = XmlFun.selectAttributValue(node, "Login").Trim().ToLower();
                            item.Name = XmlFun.selectAttributValue(node, "Name");
                            item.State = XmlFun.selectAttributValue(node, "State");
                            item.Sex = XmlFun.selectAttributValue(node, "Sex");
                            item.Level = XmlFun.selectAttributValue(node, "Level");
                            item.HasSubord = XmlFun.selectAttributValue(node, "HasSubord");

                            users.Add(item);
                        }
                    }

                    // The same nodes variable is reused for the Org elements of the same reply.
                    nodes = doc.SelectNodes("//Body/Org");
                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            SubordinateOrgInfo item = new SubordinateOrgInfo();

                            item.ID = XmlFun.selectAttributValue(node, "ID");
                            item.Name = XmlFun.selectAttributValue(node, "Name");
                            item.SName = XmlFun.selectAttributValue(node, "SName");
                            item.IsUnit = XmlFun.selectAttributValue(node, "IsUnit");
                            item.UnitType = XmlFun.selectAttributValue(node, "UnitType");

                            orgs.Add(item);
                        }
                    }

                    // Callers read the keys "user" and "org"; both are always present on success,
                    // even when their list is empty.
                    Dictionary<string, object> data = new Dictionary<string, object>();
                    data.Add("user", users);
                    data.Add("org", orgs);

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserGetSubordinate：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户下属信息失败(UserService.GetSubordinate)," + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 增加用户下属
        /// </summary>
        public Ret AddSubordinate(string login, List<SubordinateUserInfo> user, List<SubordinateOrgInfo> org)
        {
            // Builds its request exactly like SetSubordinate but with the UserAddSubordinate
            // templates and service call. A null list contributes nothing to the request.
            Ret ret = new Ret();

            try
            {
                string users = "";
                string orgs = "";

                if (user != null)
                {
                    foreach (SubordinateUserInfo item in user)
                    {
                        users += string.Format(RequestConfig.UserAddSubordinate_User, XmlText(item.Login));
                    }
                }

                if (org != null)
                {
                    foreach (SubordinateOrgInfo item in org)
                    {
                        orgs += string.Format(RequestConfig.UserAddSubordinate_Org, XmlText(item.ID));
                    }
                }

                string need_xml = users + orgs;

                // The session user is read only after the fragments are built, so a missing login
                // surfaces at the format call below.
                UserInfo user_params = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                string p = string.Format(RequestConfig.UserAddSubordinate, XmlText(login), need_xml, user_params.ID, user_params.SessionID);

                string r = s.UserAddSubordinate(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "增加用户下属失败，xml解析失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                // A successful change returns no data.
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserAddSubordinate：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加用户下属失败(UserService.AddSubordinate)," + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 移除用户下属
        /// </summary>
        public Ret RemoveSubordinate(string login, List<SubordinateUserInfo> user, List<SubordinateOrgInfo> org)
        {
            // Fragments are built as in AddSubordinate and then wrapped by the
            // UserRemoveSubordinate template for the UserRemoveSubordinate call.
            Ret ret = new Ret();

            try
            {
                string users = "";
                string orgs = "";

                if (user != null)
                {
                    foreach (SubordinateUserInfo item in user)
                    {
                        users += string.Format(RequestConfig.UserAddSubordinate_User, XmlText(item.Login));
                    }
                }

                if (org != null)
                {
                    foreach (SubordinateOrgInfo item in org)
                    {
                        orgs += string.Format(RequestConfig.UserAddSubordinate_Org, XmlText(item.ID));
                    }
                }

                string need_xml = users + orgs;

                UserInfo user_params = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // Only login is escaped at this point, because the item values inside need_xml
                // were escaped one by one above.
                string p = string.Format(RequestConfig.UserRemoveSubordinate, XmlText(login), need_xml, user_params.ID, user_params.SessionID);

                string r = s.UserRemoveSubordinate(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "移除用户下属失败，xml解析失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                // A successful removal returns no data.
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserRemoveSubordinate：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移除用户下属失败(UserService.RemoveSubordinate)," + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到用户直属领导
        /// </summary>
        public Ret GetLeader(string login)
        {
            // Returns the users the service lists for login as a List<SubordinateUserInfo>;
            // HasSubord is not filled in by this mapping.
            Ret ret = new Ret();

            try
            {
                UserInfo user_params = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The escaped login goes first, followed by the caller's ID and SessionID.
                string p = string.Format(RequestConfig.UserGetLeader, XmlText(login), user_params.ID, user_params.SessionID);

                string r = s.UserGetLeader(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到用户直属领导信息失败，xml解析失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//Body/User");
                    List<SubordinateUserInfo> users = new List<SubordinateUserInfo>();

                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            SubordinateUserInfo item = new SubordinateUserInfo();
                            // Login is trimmed and lower-cased; the other attributes are copied as
                            // returned.
                            item.Login = XmlFun.selectAttributValue(node, "Login").Trim().ToLower();
                            item.Name = XmlFun.selectAttributValue(node, "Name");
                            item.State = XmlFun.selectAttributValue(node, "State");
                            item.Sex = XmlFun.selectAttributValue(node, "Sex");
                            item.Level = XmlFun.selectAttributValue(node, "Level");

                            users.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = users;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserGetLeader：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户直属领导信息失败(UserService.GetLeader)," + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 设置直属领导
        /// </summary>
        public Ret SetLeader(string leader)
        {
            // Sends only the leader value plus the caller's ID and SessionID; no other login is
            // placed in the request.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                string p = string.Format(RequestConfig.UserSetLeader, XmlText(leader), user.ID, user.SessionID);

                string r = s.UserSetLeader(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置领导失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                // Success returns no data, so callers must run GetLeader to see the result.
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.UserSetLeader：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置领导失败(UserService.SetLeader)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到用户信息
        /// </summary>
        /// <param name="names">用户登录名或用户客户端ID，可传多个值，以";"分隔</param>
        public Ret GetUserByName(string names)
        {
            // Looks up one or more users by name or login through UserGetInfo3 and returns a
            // List<UserInfo3> with Login and Name.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The request asks for the field list "Login;Name;DispName" with a fixed "0", but
                // only Login and Name are copied below.
                string p = string.Format(RequestConfig.UserGetInfo3, XmlText(names), "Login;Name;DispName", "0",
                    user.ID, user.SessionID);

                string r = s.UserGetInfo3(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到用户信息失败，xml load error，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    // The XPath "//User" matches User elements at any depth, not only those under
                    // Body as in the other methods.
                    System.Xml.XmlNodeList nodes = doc.SelectNodes("//User");
                    List<UserInfo3> list = new List<UserInfo3>();

                    if (nodes != null)
                    {
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            UserInfo3 item = new UserInfo3();
                            // Login is kept exactly as returned, without the trimming and
                            // lower-casing that the other user mappings apply.
                            item.Login = XmlFun.selectAttributValue(node, "Login");
                            item.Name = XmlFun.selectAttributValue(node, "Name");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // msg carries both ErrInfo and the original error code in parentheses.
                    ret.msg = "OrgWebS.UserGetInfo3：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "错误码:(" + err_code + ")";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户信息失败(UserService.GetUserByName)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 注册用户移动设备
        /// </summary>
        /// <param name="clientid">推送消息到达移动设备的终端设备ID(如极光推送的id)</param>
        /// <param name="mobileos">用户移动设备的操作系统(如iPhone\Android)</param>
        public Ret Mobile_Register(string appflag,string clientid, string mobileos)
        {
            // Registers a push client id and a mobile OS for the logged-in user under appflag;
            // success returns no data.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The three escaped values appflag, clientid and mobileos come first, then the
                // caller's ID and SessionID.
                string p = string.Format(RequestConfig.Mobile_Register, XmlText(appflag), XmlText(clientid), XmlText(mobileos), user.ID, user.SessionID);

                string r = s.UserMobileRegister(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "注册用户移动设备失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                // Success is again decided only by ErrCode "0"; anything else becomes
                // WEBSERVICE_UNKNOWN_ERROR.
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.Mobile_Register：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "注册用户移动设备(UserService.Mobile_Register)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 注销用户移动设备
        /// </summary>
        public Ret Mobile_Logout(string appflag)
        {
            // The counterpart of Mobile_Register: it sends only appflag and the caller's
            // credentials to UserMobileLogout.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The request is built from the Mobile_SignOut template; no client id or OS is
                // sent.
                string p = string.Format(RequestConfig.Mobile_SignOut, XmlText(appflag), user.ID, user.SessionID);

                string r = s.UserMobileLogout(p);
                System.Xml.XmlDocument doc = XmlFun.newDoc(r);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "注销用户移动设备失败，" + r;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");

                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;

                }
                else
                {
                    // A service error keeps only ErrInfo in msg; the original error code is not
                    // included.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.Mobile_Logout：" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                    
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "注销用户移动设备(UserService.Mobile_Logout)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
    }
}
