/*
 * Wraps an organization web service and a network-disk web service behind methods that return a
 * Ret holding a code, a message and a data payload. Each remote call formats a RequestConfig XML
 * template with XML-escaped arguments, sends it through a newly created OrgWebS or NetDiskWebS
 * proxy, loads the reply with XmlFun.newDoc and branches on //ErrCode, where "0" means success.
 * The three sign-in methods reset UserSession.CurrentInfo and then store the resulting UserInfo in
 * it. GetUserByJP and GetUserRole take the ID and SessionID of that stored user as credentials, so
 * they need a sign-in earlier in the same session. The Ret-returning methods catch exceptions and
 * report them as ResultCode.UNKNOWN instead of throwing.
 */
using ASENCRYPTLib;
using NPOI.HSSF.UserModel;
using NPOI.SS.Formula.Functions;
using TalteVo.Core;
using TalteVo.Services;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Services.OrgWebS;
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace TalteVo.Services
{
    ///<summary>
    /// UserService
    ///</summary>
    public class UserService : DataService<UserInfo>
    {
        #region SignIn 登录
        ///<summary>
        /// SignIn 登录认证
        /// return: Ret.data 返回用户信息
        ///</summary>
        public Ret SignIn(string uid, string pwd, bool encrypt = false, string ip = "", string host_name = "", string third = "")
        {
            // Every exit path below sets code, msg and data before returning, so callers can
            // always read all three fields.
            Ret ret = new Ret();
            try
            {
                // The session is replaced before any checks, so even a parameter error leaves no
                // earlier user in UserSession.CurrentInfo.
                UserSession.CurrentInfo = new SessionInfo();//重新初始化session
                //参数有效性检验
                if (string.IsNullOrEmpty(uid))
                {
                    // An empty uid returns at once with PARAM_ERROR, and no web service is called.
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
                // decryptPwd starts as the raw pwd, so when third is not "third" and encrypt is
                // false, the password is sent exactly as given.
                string decryptPwd = pwd;//解密后的密码
                // The third-party branch is checked first. When third is "third", the fixed key
                // below is used even if encrypt is also true.
                if (!string.IsNullOrEmpty(third) && third == "third")//第三方接口调用
                {
                    ASENCRYPTLib.EncryptComClass binary_encryptComClass = new ASENCRYPTLib.EncryptComClass();
                    decryptPwd = binary_encryptComClass.Decrypt(pwd, "YOUR_THIRD_PARTY_KEY");
                }
                else if (encrypt)
                {
                    ASENCRYPTLib.EncryptComClass encryptComClass = new ASENCRYPTLib.EncryptComClass();
                    // The EncryptKey app setting is the same key used further down to re-encrypt
                    // the password that is stored in UserInfo.
                    decryptPwd = encryptComClass.Decrypt(pwd, System.Configuration.ConfigurationManager.AppSettings["EncryptKey"]);
                }

                //验证用户名密码，得到sessionid
                string xml_verifyuserpassword = string.Format(RequestConfig.UserVerifyPassword, XmlText(uid), XmlText(decryptPwd), XmlText(ip), XmlText(host_name));
                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                // The reply is an XML string. Load and status checks follow the same pattern as
                // the other methods here.
                string xml_result = orgWebS.UserVerifyPassword(xml_verifyuserpassword);
                //装载xml
                XmlDocument doc = XmlFun.newDoc(xml_result);
                // A null document is treated as an unparsable reply. The raw reply text goes into
                // msg to help diagnosis.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.VerifyUserPassword)：" + xml_result;
                    ret.data = null;
                    return ret;
                }
                //得到错误信息
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the exact string "0" counts as success. Any other value, including an empty
                // one, takes the error branch.
                if (errcode == "0")//成功
                {
                    string id = XmlFun.selectNodeValue(doc, "//UserLogin");
                    string login = XmlFun.selectNodeValue(doc, "//UserLogin");
                    string name = XmlFun.selectNodeValue(doc, "//UserName");
                    // This server-issued session ID is kept in UserInfo. GetUserByJP and
                    // GetUserRole later send it as the credential for the stored user.
                    string sessionid = XmlFun.selectNodeValue(doc, "//SessionID");
                    // XPath "//Org/@ID" takes the first Org element in document order.
                    // "//Admin/@SysAdmin" reads an attribute of the Admin element.
                    string admin_sysadmin = XmlFun.selectNodeValue(doc, "//Admin/@SysAdmin");
                    string org_id = XmlFun.selectNodeValue(doc, "//Org/@ID");
                    string org_name = XmlFun.selectNodeValue(doc, "//Org/@Name");
                    string unit_id = XmlFun.selectNodeValue(doc, "//Unit/@ID");
                    string unit_name = XmlFun.selectNodeValue(doc, "//Unit/@Name");
                    // The photo URL is the proxy URL with "OrgWebS.cgi" removed, plus a query. For
                    // example, a Url ending in /cgi/OrgWebS.cgi with id u01 gives
                    // …/cgi/?userphoto=u01.
                    string photo = orgWebS.Url.Replace("OrgWebS.cgi", "") + "?userphoto=" + id;
                    UserInfo userInfo = new UserInfo(id, login, name, sessionid, admin_sysadmin, org_id, org_name, unit_id, unit_name, photo);
                    userInfo.AdminOrgInfo = new List<OrgInfo>();
                    // Each //Admin/Org element becomes one OrgInfo in AdminOrgInfo. The list stays
                    // empty, not null, when there are none.
                    XmlNodeList xml_adminOrg = doc.SelectNodes("//Admin/Org");
                    if (xml_adminOrg != null)
                    {
                        foreach (XmlNode node in xml_adminOrg)
                        {
                            XmlElement xmlElement = node as XmlElement;
                            OrgInfo orgInfo = new OrgInfo();
                            orgInfo.ID = XmlFun.selectAttributValue(xmlElement, "ID");
                            orgInfo.Name = XmlFun.selectAttributValue(xmlElement, "Name");
                            orgInfo.Code = XmlFun.selectAttributValue(xmlElement, "Code");
                            orgInfo.SName = XmlFun.selectAttributValue(xmlElement, "SName");
                            orgInfo.Type = XmlFun.selectAttributValue(xmlElement, "Type");
                            orgInfo.IsUnit = XmlFun.selectAttributValue(xmlElement, "IsUnit");
                            orgInfo.UnitType = XmlFun.selectAttributValue(xmlElement, "UnitType");
                            // An empty or missing SubOrgs becomes "0" before parsing. A
                            // non-numeric value throws FormatException, which the outer catch
                            // turns into UNKNOWN for the whole sign-in.
                            orgInfo.SubOrgs = int.Parse(string.IsNullOrEmpty(XmlFun.selectAttributValue(xmlElement, "SubOrgs")) ? "0" : XmlFun.selectAttributValue(xmlElement, "SubOrgs"));
                            orgInfo.MemUsers = int.Parse(string.IsNullOrEmpty(XmlFun.selectAttributValue(xmlElement, "MemUsers")) ? "0" : XmlFun.selectAttributValue(xmlElement, "MemUsers"));
                            userInfo.AdminOrgInfo.Add(orgInfo);
                        }
                    }

                    //用户密码加密
                    string oldEncryptPwd = pwd;
                    // Cases for the stored value: with encrypt true, pwd is kept as the caller
                    // sent it. Otherwise decryptPwd (the plain pwd, or the third-party-decrypted
                    // text) is encrypted with EncryptKey.
                    if (!encrypt)
                    {
                        ASENCRYPTLib.EncryptComClass encryptComClass = new ASENCRYPTLib.EncryptComClass();
                        oldEncryptPwd = encryptComClass.Encrypt(decryptPwd, System.Configuration.ConfigurationManager.AppSettings["EncryptKey"]);
                    }
                    // connIP and connName record the client address and host name that were sent
                    // with the verification request.
                    userInfo.EncryptPwd = oldEncryptPwd;
                    userInfo.connIP = ip;
                    userInfo.connName = host_name;
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = userInfo;

                    // The user is put into the session only after every field is filled, so an
                    // exception earlier leaves the session empty.
                    UserSession.CurrentInfo.User = userInfo;
                    //调用网盘登陆（同步）
                    new NetDiskServices().SignIn(host_name, ip);
                }
                else
                {
                    // Here the server's own ErrCode string is passed through as the Ret code, and
                    // //ErrInfo becomes the message.
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务端错误：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region SignInSession 使用sessionid登陆
        ///<summary>
        /// SignInSession 使用sessionid登陆
        /// return: Ret.data 返回用户信息
        ///</summary>
        public Ret SignInSession(string uid, string session_id, string ip, string host_name)
        {
            // Same result shape as SignIn. On success, data and msg come from the network-disk
            // sign-in, not from this method.
            Ret ret = new Ret();
            try
            {
                // The session is cleared first, so a failed session check leaves no user signed
                // in.
                UserSession.CurrentInfo = new SessionInfo();//重新初始化session
                //验证sessionid
                string xml = string.Format(RequestConfig.UserVerifySession, XmlText(uid), XmlText(session_id), XmlText(ip), XmlText(host_name));
                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                string xml_result = orgWebS.UserVerifySession(xml);
                //装载xml
                XmlDocument doc = XmlFun.newDoc(xml_result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserVerifySession)：" + xml_result;
                    ret.data = null;
                    return ret;
                }
                //得到错误信息
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")//成功
                {
                    string id = XmlFun.selectNodeValue(doc, "//UserLogin");
                    string login = XmlFun.selectNodeValue(doc, "//UserLogin");
                    string name = XmlFun.selectNodeValue(doc, "//UserName");
                    string admin_sysadmin = XmlFun.selectNodeValue(doc, "//Admin/@SysAdmin");
                    string org_id = XmlFun.selectNodeValue(doc, "//Org/@ID");
                    string org_name = XmlFun.selectNodeValue(doc, "//Org/@Name");
                    string unit_id = XmlFun.selectNodeValue(doc, "//Unit/@ID");
                    string unit_name = XmlFun.selectNodeValue(doc, "//Unit/@Name");
                    string photo = orgWebS.Url.Replace("OrgWebS.cgi", "") + "?userphoto=" + id;
                    // The UserInfo takes the caller's session_id, not one read from the reply.
                    UserInfo userInfo = new UserInfo(id, login, name, session_id, admin_sysadmin, org_id, org_name, unit_id, unit_name, photo);
                    userInfo.connIP = ip;
                    userInfo.connName = host_name;
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                    // The user is stored before the network-disk sign-in and removed again if that
                    // sign-in fails. The session therefore keeps a user only when both services
                    // accept.
                    UserSession.CurrentInfo.User = userInfo;

                    //调用NetDiskWebS.SignIn 登陆
                    NetDiskServices netDiskServices = new NetDiskServices();
                    // The IPv6 loopback "::1" is sent to the network disk as an empty string. The
                    // UserInfo already stored keeps the original ip.
                    if (ip == "::1")
                    {
                        ip = "";
                    }
                    Ret signIn_ret = netDiskServices.SignIn(host_name, ip);
                    // From here on, ret is the network-disk result, so its code and data become
                    // this method's result.
                    ret = signIn_ret;
                    if (signIn_ret.code != ResultCode.SUCCESS)
                    {
                        // On failure, the explanation is appended to the network disk's own
                        // message, together with the host name and the possibly blanked ip.
                        ret.msg +=  "调用OrgWebS.UserVerifySession接口登录成功，调用NetDiskWebS.SignIn登录失败：" + signIn_ret.msg + host_name + " " + ip;
                        UserSession.CurrentInfo.User = null;
                    }
                    else
                    {
                        // On success, the message is overwritten to record that both calls
                        // succeeded.
                        ret.msg = "调用OrgWebS.UserVerifySession接口登录成功，调用NetDiskWebS.SignIn登录成功";
                    }
                }
                else
                {
                    // Unlike SignIn, the server ErrCode is not passed through. It is mapped to
                    // WEBSERVICE_UNKNOWN_ERROR, and the code and request context are written into
                    // msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "！错误码：" + errcode + " (OrgWebS.Url:" + orgWebS.Url + " session_id:" + session_id + " uid:" + uid + " conn_ip:" + ip + " conn_name:" + host_name + ")";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the network-disk call, ends here with the full
                // ToString() text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务端错误：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region Signin_nopwd 不需要密码登录
        /// <summary>
        /// Signs in through the network-disk service alone, using uid, name and a millisecond
        /// timestamp instead of a password. timespan is converted by NewDate.
        /// </summary>
        public Ret Signin_nopwd(string uid,string name,long timespan)
        {
            Ret result = new Ret();
            try
            {
                // The session is reset first, as in the other sign-in methods.
                UserSession.CurrentInfo = new SessionInfo();//重新初始化session
                // The template gets uid, name, an empty third value, the time as "yyyy-MM-dd
                // HH:mm:ss" and an MD5 hex digest of a fixed identifier, that same time string and
                // a fixed key. Both NewDate calls give the same result, so the signed time matches
                // the sent time. For example, timespan 0 gives "1970-01-01 00:00:00".
                string xml_verifyuserpassword = string.Format(RequestConfig.UserVerifyPassword_nopwd, XmlText(uid), XmlText(name), "", 
                    NewDate(timespan).ToString("yyyy-MM-dd HH:mm:ss"), MD5EnCode("YOUR_NETDISK_AUTH_ID" + NewDate(timespan).ToString("yyyy-MM-dd HH:mm:ss") + "YOUR_NETDISK_AUTH_KEY")); 

                NetDiskWebS.NetDiskWebS netDisk = new NetDiskWebS.NetDiskWebS();

                // This request goes to NetDiskWebS, not OrgWebS. The reply is still checked
                // through //ErrCode and //ErrInfo.
                string xml_result = netDisk.SignIn(xml_verifyuserpassword);
                //装载xml
                XmlDocument doc = XmlFun.newDoc(xml_result);
                if (doc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "网盘登陆失败，原因：装载xml失败，" + xml_result;
                    result.data = null;
                    return result;
                }
                //得到错误信息
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode.Equals("0"))
                {
                    try
                    {
                        // This UserInfo sets only ID, Name, SessionID and Photo. Organization,
                        // admin and password fields keep the defaults of the parameterless
                        // constructor.
                        UserInfo userInfo = new UserInfo();
                        // The OrgWebS proxy is created only so its Url can build the photo link,
                        // in the same way as the other sign-in methods.
                        OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                        userInfo.ID = XmlFun.selectNodeValue(doc, "//UserLogin");
                        userInfo.Name = XmlFun.selectNodeValue(doc, "//UserName");
                        // The session ID is read from //UserSessionID, a different element from
                        // the //SessionID that SignIn reads.
                        userInfo.SessionID = XmlFun.selectNodeValue(doc, "//UserSessionID");
                        userInfo.Photo = orgWebS.Url.Replace("OrgWebS.cgi", "") + "?userphoto=" + userInfo.ID;
                        UserSession.CurrentInfo.User = userInfo;
                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = null;
                    }
                    catch (Exception ex)
                    {
                        // The inner catch covers only building the user. Its message says the
                        // sign-in failed with a server-side error.
                        result.code = ResultCode.UNKNOWN;
                        result.msg = "登陆失败，原因：服务器端错误，" + ex.ToString();
                        result.data = null;
                    }
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The whole raw reply is placed before ErrInfo and the error code in msg.
                    result.msg = "登陆失败，原因：" + xml_result + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errcode;
                    result.data = null;
                }

            }
            catch (Exception e)
            {
                result.code = ResultCode.UNKNOWN;
                // This outer handler uses e.Message only, unlike SignIn and SignInSession, which
                // use ToString().
                result.msg = "服务端错误：" + e.Message;
                result.data = null;
            }

            return result;
        }


        /// <summary>
        /// 将传进来的时间戳转换为Date
        /// 以1970年1月1日的UTC时间为准，数据库计数毫秒数
        /// </summary>
        /// <param name="timestamp">自1970年1月1日之后的毫秒数</param>
        /// <returns>Date</returns>
        public DateTime NewDate(long timestamp) {
            // The epoch is built with DateTimeKind.Unspecified, and no time-zone conversion is
            // applied. The formatted string therefore shows the epoch-relative clock time
            // unchanged.
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // One millisecond is 10,000 ticks. For example, 1000 ms adds 10,000,000 ticks, which
            // gives 1970-01-01 00:00:01. Negative inputs give dates before 1970.
            long lTime = dtStart.Ticks + (timestamp * 10000);
            // A tick count outside DateTime's range makes this constructor throw
            // ArgumentOutOfRangeException. In Signin_nopwd that exception is caught and reported
            // as UNKNOWN.
            return new DateTime(lTime);
        }

        /// <summary>
        /// 将Date转换为时间戳
        /// 以1970年1月1日的UTC时间为准，数据库计数毫秒数
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns> longTimestamp</returns>
        public long GetTimestamp(DateTime dateTime) {
            // 621355968000000000 equals the tick count of 1970-01-01 00:00:00, the same value as
            // dtStart.Ticks in NewDate. The DateTime Kind is ignored, so this method reverses
            // NewDate.
            long lTime = dateTime.Ticks - 621355968000000000L;
            // Integer division drops sub-millisecond ticks and truncates toward zero. For example,
            // 10,009,000 ticks become 1000 ms.
            return lTime / 10000;
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string MD5EnCode(String str) {
            MD5 md5 = new MD5CryptoServiceProvider();
            // The input bytes come from Encoding.Default. The digest of non-ASCII text therefore
            // depends on that encoding, and the server must hash the same bytes.
            byte[] result = md5.ComputeHash(Encoding.Default.GetBytes(str));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < result.Length; i++) {
                // Each of MD5's 16 bytes becomes two lowercase hex digits, giving a 32-character
                // string.
                sb.Append(result[i].ToString("x2"));
            }
            return sb.ToString();
        }

        private static string XmlText(object value)
        {
            // Convert.ToString turns null into an empty string. SecurityElement.Escape replaces <
            // > & " and ' with entities, so a value like a&b becomes a&amp;b and cannot break the
            // template's XML.
            return SecurityElement.Escape(Convert.ToString(value));
        }

        public string AvatarUrl(string uid)
        {
            OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
            // Same derivation as the sign-in methods: "OrgWebS.cgi" is removed from the proxy URL
            // and "?userphoto=" plus uid is appended.
            return orgWebS.Url.Replace("OrgWebS.cgi", "") + "?userphoto=" + uid;

        }

        #endregion


        #region GetUserAllOrg 得到用户所有相关单位部门
        ///<summary>
        /// GetUserAllOrg 得到用户所有相关单位部门
        /// return: Ret.data 返回单位部门字典列表，以orgid作为key
        ///</summary>
        public Ret GetUserAllOrg(string uid, string sessionid = "")
        {
            Ret ret = new Ret();
            try
            {
                // sessionid defaults to an empty string, which XmlText passes through unchanged.
                // Credentials here come from the arguments, not from the session.
                string xml = string.Format(RequestConfig.UserGetAllOrg, XmlText(uid), XmlText(sessionid));
                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                string xml_result = orgWebS.UserGetAllOrg(xml);
                XmlDocument doc = XmlFun.newDoc(xml_result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetAllOrg)：" + xml_result;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")//成功
                {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    // Only Org elements directly under Body are read.
                    XmlNodeList xml_org = doc.SelectNodes("//Body/Org");
                    if (xml_org != null)
                    {
                        foreach (XmlNode node in xml_org)
                        {
                            XmlElement xmlElement = node as XmlElement;
                            // Braces are stripped, so "{ABC}" becomes "ABC". This makes the keys
                            // match IDs written without braces.
                            string id = XmlFun.selectAttributValue(xmlElement, "ID").Replace("{","").Replace("}","");//单位部门ID
                            string name = XmlFun.selectAttributValue(xmlElement, "Name");
                            // When IDs repeat, the first Name is kept and later ones are dropped,
                            // so Dictionary.Add never throws.
                            if (!dict.ContainsKey(id))
                            {
                                dict.Add(id, name);
                            }
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is a Dictionary from org ID to name. It is empty when the reply has no
                    // Org elements.
                    ret.data = dict;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户的所有相关单位部门失败(UserService.GetUserAllOrg())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region GetUserAllOrgInfo 得到用户所有相关单位部门
        ///<summary>
        /// GetUserAllOrgInfo 得到用户所有相关单位部门
        /// return: Ret.data 返回单位部门详细信息
        ///</summary>
        public Ret GetUserAllOrgInfo(string uid, string sessionid = "")
        {
            Ret ret = new Ret();
            try
            {
                // Sends the same request as GetUserAllOrg but keeps every attribute. Duplicate IDs
                // are not merged.
                string xml = string.Format(RequestConfig.UserGetAllOrg, XmlText(uid), XmlText(sessionid));
                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                string xml_result = orgWebS.UserGetAllOrg(xml);
                XmlDocument doc = XmlFun.newDoc(xml_result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetAllOrg)：" + xml_result;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")//成功
                {
                    List<OrgInfo> list = new List<OrgInfo>();
                    XmlNodeList xml_org = doc.SelectNodes("//Body/Org");
                    if (xml_org != null)
                    {
                        foreach (XmlNode node in xml_org)
                        {
                            XmlElement xmlElement = node as XmlElement;
                            OrgInfo o = new OrgInfo();
                            o.ID = XmlFun.selectAttributValue(xmlElement, "ID").Replace("{", "").Replace("}", "");//单位部门ID
                            o.Code = XmlFun.selectAttributValue(xmlElement, "Code");
                            o.SName = XmlFun.selectAttributValue(xmlElement, "SName");
                            o.Name = XmlFun.selectAttributValue(xmlElement, "Name");
                            o.Type = XmlFun.selectAttributValue(xmlElement, "Type");
                            o.IsUnit = XmlFun.selectAttributValue(xmlElement, "IsUnit");
                            o.UnitType = XmlFun.selectAttributValue(xmlElement, "UnitType");
                            // Primary is read only here, not in GetUserAllOrg or GetUserOrg.
                            o.Primary = XmlFun.selectAttributValue(xmlElement, "Primary");
                            // SubOrgs and MemUsers are parsed only when present, so missing ones
                            // keep OrgInfo's default. A non-numeric value throws and is reported
                            // as UNKNOWN.
                            if (!string.IsNullOrEmpty(XmlFun.selectAttributValue(xmlElement, "SubOrgs")))
                            {
                                o.SubOrgs = int.Parse(XmlFun.selectAttributValue(xmlElement, "SubOrgs"));
                            }
                            if (!string.IsNullOrEmpty(XmlFun.selectAttributValue(xmlElement, "MemUsers")))
                            {
                                o.MemUsers = int.Parse(XmlFun.selectAttributValue(xmlElement, "MemUsers"));
                            }
                            list.Add(o);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // This message names GetUserAllOrg, so both methods log the same text.
                ret.msg = "得到用户的所有相关单位部门失败(UserService.GetUserAllOrg())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region GetUserOrg 得到用户所属单位部门
        ///<summary>
        /// GetUserOrg 得到用户的单位部门
        /// return: Ret.data 返回单位部门详细信息
        ///</summary>
        public Ret GetUserOrg(string userLogin, string uid, string sessionid = "")
        {
            Ret ret = new Ret();
            try
            {
                // userLogin, uid and sessionid fill the template's three slots in that order.
                string xml = string.Format(RequestConfig.UserGetOrg, XmlText(userLogin), XmlText(uid), XmlText(sessionid));
                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                string xml_result = orgWebS.UserGetOrg(xml);
                XmlDocument doc = XmlFun.newDoc(xml_result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetOrg)：" + xml_result;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")//成功
                {
                    // Only the first //Body/Org element is read, even if the reply holds several.
                    XmlElement xmlElement = doc.SelectSingleNode("//Body/Org") as XmlElement;
                    OrgInfo org = new OrgInfo();
                    // Unlike the two list methods, this ID is kept with any braces.
                    org.ID = XmlFun.selectAttributValue(xmlElement, "ID");
                    org.Code = XmlFun.selectAttributValue(xmlElement, "Code");
                    org.SName = XmlFun.selectAttributValue(xmlElement, "SName");
                    org.Name = XmlFun.selectAttributValue(xmlElement, "Name");
                    org.Type = XmlFun.selectAttributValue(xmlElement, "Type");
                    org.IsUnit = XmlFun.selectAttributValue(xmlElement, "IsUnit");
                    org.UnitType = XmlFun.selectAttributValue(xmlElement, "UnitType");
                    if (!string.IsNullOrEmpty(XmlFun.selectAttributValue(xmlElement, "SubOrgs")))
                    {
                        org.SubOrgs = int.Parse(XmlFun.selectAttributValue(xmlElement, "SubOrgs"));
                    }
                    if (!string.IsNullOrEmpty(XmlFun.selectAttributValue(xmlElement, "MemUsers")))
                    {
                        org.MemUsers = int.Parse(XmlFun.selectAttributValue(xmlElement, "MemUsers"));
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = org;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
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
        #endregion

        #region GetUserByJP 根据用户名简拼查询用户
        ///<summary>
        /// GetUserByJP 根据用户名简拼查询用户
        /// return: Ret.data 返回用户信息
        ///</summary>
        public Ret GetUserByJP(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The current session user supplies the credential ID and SessionID for the query.
                UserInfo userInfo = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // query is dynamic, so jp is resolved at run time. An object without jp throws a
                // binder exception, which the catch reports as UNKNOWN.
                if (string.IsNullOrEmpty(query.jp))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.jp空";
                    ret.data = null;
                    return ret;
                }
                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();               
                // dept_id is read from query too. A null dept_id becomes an empty string through
                // XmlText.
                string xml = string.Format(RequestConfig.QueryUserJP, XmlText(query.jp), XmlText(query.dept_id), XmlText(userInfo.ID), XmlText(userInfo.SessionID));
                string xml_result = orgWebS.QueryUser(xml);
                XmlDocument doc = XmlFun.newDoc(xml_result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.QueryUser)：" + xml_result;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")//成功
                {
                    List<QueryUserInfo> list = new List<QueryUserInfo>();
                    // Each //Body/User element becomes a QueryUserInfo. Attribute strings are
                    // copied as they are, with no parsing.
                    XmlNodeList xml_org = doc.SelectNodes("//Body/User");
                    if (xml_org != null)
                    {
                        foreach (XmlNode node in xml_org)
                        {
                            XmlElement xmlElement = node as XmlElement;
                            QueryUserInfo u = new QueryUserInfo();
                            u.Login = XmlFun.selectAttributValue(xmlElement, "Login");
                            u.Name = XmlFun.selectAttributValue(xmlElement, "Name");
                            u.NamePY = XmlFun.selectAttributValue(xmlElement, "NamePY");
                            u.Sex = XmlFun.selectAttributValue(xmlElement, "Sex");
                            u.State = XmlFun.selectAttributValue(xmlElement, "State");
                            u.Level = XmlFun.selectAttributValue(xmlElement, "Level");
                            u.Depart = XmlFun.selectAttributValue(xmlElement, "Depart");
                            u.Unit = XmlFun.selectAttributValue(xmlElement, "Unit");
                            list.Add(u);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is a list of QueryUserInfo. It is empty when nothing matches.
                    ret.data = list;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "根据用户名简拼查询用户失败(UserService.GetUserByJP())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region GetUserRole 获取用户角色
        ///<summary>
        /// GetUserRole 获取用户角色
        /// return: Ret.data 返回角色字典列表，以roleid作为key
        ///</summary>
        public Ret GetUserRole(string uid)
        {
            Ret ret = new Ret();
            try
            {
                // The uid check runs before the session is read, so an empty uid returns
                // PARAM_ERROR without calling the service.
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // The second template slot is always empty. The caller's credentials come from the
                // signed-in session user.
                string xml = string.Format(RequestConfig.UserGetRole, XmlText(uid), "", XmlText(userInfo.ID), XmlText(userInfo.SessionID));
                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                string xml_result = orgWebS.UserGetRole(xml);
                XmlDocument doc = XmlFun.newDoc(xml_result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)" + xml_result;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")//成功
                {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    XmlNodeList xml_org = doc.SelectNodes("//Body/Role");
                    if (xml_org != null)
                    {
                        foreach (XmlNode node in xml_org)
                        {
                            XmlElement xmlElement = node as XmlElement;
                            // Role IDs are stripped of braces, and the first Name wins on
                            // duplicates, as in GetUserAllOrg.
                            string id = XmlFun.selectAttributValue(xmlElement, "ID").Replace("{", "").Replace("}", "");//角色ID
                            string name = XmlFun.selectAttributValue(xmlElement, "Name");
                            if (!dict.ContainsKey(id))
                            {
                                dict.Add(id, name);
                            }
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is a Dictionary from role ID to role name. It is empty when the reply
                    // has no Role elements.
                    ret.data = dict;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取用户角色失败(UserService.GetUserRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
