/*
 * Keeps a per-user profile text in table OI_HR_EMPLOYEE_INFO through the inherited db connection,
 * and passes user photo, role, info, update and password requests to the OrgWebS SOAP client. Each
 * OrgWebS method follows the same path: read the current user from the session, reject a null
 * query, fill a RequestConfig template with query fields plus the caller's ID and session ID, call
 * the service, parse the XML reply, then branch on its ErrCode. Those methods return a Ret holding
 * code, msg and data, and turn any exception into an UNKNOWN result. The two database methods
 * return plain strings instead.
 */
using FluentData;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml;

namespace taltevo.service.profile
{
    /// <summary>
    /// 处理需要登录才能处理的请求，如个人喜欢
    /// </summary>
    public class ProfileService : DataService
    {
        /// <summary>
        /// 查询个人喜欢（web service对应方法）
        /// </summary>
        /// <param name="strLogin">请求的用户ID</param>
        /// <returns>个人喜欢资料</returns>
        public string QueryProfile(string strLogin)
        {
            // Selects the whole row for one user ID, bound as a string parameter, so the ID is
            // never spliced into the SQL text.
            var query = db.Select<ProfileInfo>(" * ").From("OI_HR_EMPLOYEE_INFO").Where(" CN_S_USER_ID=@id").
                        Parameter("id", strLogin, DataTypes.String);
            // Reader_ProfileInfo maps the row by hand, so only the user ID and profile columns are
            // filled, whatever else "*" returns.
            ProfileInfo profileinfo = query.QuerySingle(Reader_ProfileInfo);
            // When no row matches, QuerySingle gives null and the method returns null instead of
            // an empty string.
            if (profileinfo == null)
            {
                return null;
            }
            else
            {
                return profileinfo.CN_S_PROFILE;
            }
        }

        /// <summary>
        /// 写个人喜欢（web service对应方法）
        /// </summary>
        /// <param name="strLogin">请求的用户ID</param>
        /// <param name="strText">请求的内容</param>
        /// <returns>处理结果描述</returns>
        public string WriteProfile(string strLogin, string strText)
        {
            // Counting first decides between insert and update. This count runs outside any try
            // block, so a database error here reaches the caller as an exception and not as the
            // error string.
            int profile_number = db.Sql("select count(*) from OI_HR_EMPLOYEE_INFO  where CN_S_USER_ID=@id").
                        Parameter("id", strLogin, DataTypes.String).
                        QuerySingle<int>();
            string result = "";
            // A count of 0 means the user has no row yet, so a new row is created holding both the
            // ID and the text.
            if (profile_number == 0)
            {
                try
                {
                    db.Insert("OI_HR_EMPLOYEE_INFO").Column("CN_S_USER_ID", strLogin, DataTypes.String).
                        Column("CN_S_PROFILE", strText, DataTypes.String).Execute();

                    // The same success text is returned for insert and update, so callers cannot
                    // tell which one ran.
                    result = "修改完成";
                }
                catch (System.Exception e)
                {
                    // Any insert failure becomes the fixed error string; the exception itself is
                    // not passed on.
                    result = "错误";
                }
            }
            else
            {
                try
                {
                    // The update sets only the profile column, for every row whose user ID
                    // matches.
                    db.Sql("update OI_HR_EMPLOYEE_INFO set CN_S_PROFILE=@text where CN_S_USER_ID=@id").
                        Parameter("text", strText, DataTypes.String).
                        Parameter("id", strLogin, DataTypes.String).Execute();
                    result = "修改完成";
                }
                catch (System.Exception e)
                { result = "错误"; }

            }
            return result;
        }

        /// <summary>
        /// Fetches the photo entries of the user named by query.login, at the version in query.ver,
        /// and returns them as a list of UserGetPhoto.
        /// </summary>
        public Ret UserGetPhoto(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The current user is read before the null check and inside the try, so a failure
                // to read the session also ends as UNKNOWN.
                UserInfo cur = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    // A null query stops the call before any web service is contacted.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.OrgWebS.OrgWebS orgws = new taltevo.service.OrgWebS.OrgWebS();
                // The arguments fill the RequestConfig template in order, so their order must
                // match its placeholders. Members of the dynamic query are bound at run time, and
                // any binding failure is caught below.
                string param = (string)string.Format(RequestConfig.UserGetPhoto, query.login, query.ver, cur.ID, cur.SessionID);
                string rs = orgws.UserGetPhoto(param);
                // XmlFun.newDoc returning null means the reply could not be loaded as XML; the raw
                // reply goes into msg for diagnosis.
                XmlDocument xd = XmlFun.newDoc(rs);
                if (xd == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetPhoto)：" + rs;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                // ErrCode "0" is the service's success code; any other value is passed through as
                // ret.code together with the service's ErrInfo text.
                if (errcode == "0")
                {
                    List<UserGetPhoto> list = new List<UserGetPhoto>();
                    // "//Result" matches Result elements at any depth, and each one becomes one
                    // list entry.
                    XmlNodeList nodes = xd.SelectNodes("//Result");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement ele = node as XmlElement;
                            UserGetPhoto uo = new UserGetPhoto();
                            // Photo fields are read as child element values, not as attributes.
                            uo.PhotoType = XmlFun.selectNodeValue(ele, "PhotoType");
                            uo.PhotoVer = XmlFun.selectNodeValue(ele, "PhotoVer");
                            uo.Photo = XmlFun.selectNodeValue(ele, "Photo");
                            list.Add(uo);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = "OrgWebS.UserGetPhoto：" + XmlFun.selectNodeValue(xd, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户照片失败(OrgService.UserGetPhoto())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Lists the roles of the user in query.login as UserGetRole entries, each holding an ID
        /// and a name.
        /// </summary>
        public Ret GetUserRole(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo cur = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.OrgWebS.OrgWebS orgws = new taltevo.service.OrgWebS.OrgWebS();
                // The template's second argument is null here; string.Format writes null arguments
                // as empty text.
                string param = (string)string.Format(RequestConfig.UserGetRole, query.login, null, cur.ID, cur.SessionID);
                string rs = orgws.UserGetRole(param);
                XmlDocument xd = XmlFun.newDoc(rs);
                if (xd == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)：" + rs;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                if (errcode == "0")
                {
                    List<UserGetRole> list = new List<UserGetRole>();
                    // Every Role element in the reply yields one entry, and its ID and Name are
                    // read from attributes.
                    XmlNodeList nodes = xd.SelectNodes("//Role");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement ele = node as XmlElement;
                            UserGetRole uo = new UserGetRole();
                            uo.ID = XmlFun.selectAttributValue(ele, "ID");
                            uo.Name = XmlFun.selectAttributValue(ele, "Name");
                            list.Add(uo);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;

                }
                else if (errcode == "11002")
                {
                    // Code "11002" is turned into DATA_LIMIT_ERROR with a fixed message. Data is
                    // not assigned on this branch, so it keeps whatever a new Ret holds.
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作权限";
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = "OrgWebS.UserGetRole：" + XmlFun.selectNodeValue(xd, "//ErrInfo");
                    ret.data = null;
                }

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(OrgService.UserGetRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Assigns the role in query.id to the user in query.UserLogin and reports only success or
        /// failure.
        /// </summary>
        public Ret SetUserRole(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo cur = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.OrgWebS.OrgWebS orgws = new taltevo.service.OrgWebS.OrgWebS();
                string param = (string)string.Format(RequestConfig.UserSetRole, query.UserLogin, query.id, cur.ID, cur.SessionID);
                string rs = orgws.UserSetRole(param);
                XmlDocument xd = XmlFun.newDoc(rs);
                if (xd == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)：" + rs;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                // Only "0" counts as success and no data is returned.
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已完成";
                }
                else
                {
                    // Every non-zero code, whatever its value, collapses into DATA_LIMIT_ERROR,
                    // and the service's ErrInfo is not read.
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作角色权限";
                }

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(OrgService.UserGetRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }



        /// <summary>
        /// Fetches basic details of the user in query.login at version query.ver, as a list of
        /// UserGetInfo.
        /// </summary>
        public Ret UserGetInfo(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo cur = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.OrgWebS.OrgWebS orgws = new taltevo.service.OrgWebS.OrgWebS();
                // The third template argument is null, so that slot is sent empty; the caller's ID
                // and session ID fill the fourth and fifth slots.
                string param = (string)string.Format(RequestConfig.UserGetInfo, query.login, query.ver, null, cur.ID, cur.SessionID);
                string rs = orgws.UserGetInfo(param);
                XmlDocument xd = XmlFun.newDoc(rs);
                if (xd == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetInfo)：" + rs;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                if (errcode == "0")
                {
                    List<UserGetInfo> list = new List<UserGetInfo>();
                    // "//Result//User" finds User elements at any depth below any Result element,
                    // so nested users are included too.
                    XmlNodeList nodes = xd.SelectNodes("//Result//User");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement ele = node as XmlElement;
                            UserGetInfo uo = new UserGetInfo();
                            uo.Login = XmlFun.selectAttributValue(ele, "Login");
                            uo.Name = XmlFun.selectAttributValue(ele, "Name");
                            uo.Sex = XmlFun.selectAttributValue(ele, "Sex");
                            // PYName is filled from the attribute named "NamePY", so the property
                            // and attribute names differ.
                            uo.PYName = XmlFun.selectAttributValue(ele, "NamePY");
                            uo.Level = XmlFun.selectAttributValue(ele, "Level");
                            uo.State = XmlFun.selectAttributValue(ele, "State");
                            uo.Secret = XmlFun.selectAttributValue(ele, "Secret");
                            uo.DTBorn = XmlFun.selectAttributValue(ele, "DTBorn");
                            uo.DTJoin = XmlFun.selectAttributValue(ele, "DTJoin");
                            uo.Unit = XmlFun.selectAttributValue(ele, "Unit");
                            uo.Mobile = XmlFun.selectAttributValue(ele, "Mobile");
                            uo.Tel = XmlFun.selectAttributValue(ele, "Tel");
                            uo.Email = XmlFun.selectAttributValue(ele, "Email");
                            uo.Depart = XmlFun.selectAttributValue(ele, "Depart");
                            uo.ProfQualify = XmlFun.selectAttributValue(ele, "ProfQualify");
                            // Sign is the only field read as a child element value; all the others
                            // come from attributes of User.
                            uo.Sign = XmlFun.selectNodeValue(ele, "Sign");
                            uo.Alias = XmlFun.selectAttributValue(ele, "Alias");
                            uo.WeChat = XmlFun.selectAttributValue(ele, "WeChat");
                            uo.Title = XmlFun.selectAttributValue(ele, "Title");
                            uo.IDCard = XmlFun.selectAttributValue(ele, "IDCard");

                            list.Add(uo);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = "OrgWebS.UserGetInfo：" + XmlFun.selectNodeValue(xd, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户基本信息失败(OrgService.BaseGetInfo())：" + ex.Message;
                ret.data = null;
            }


            return ret;
        }

        /// <summary>
        /// Sends a new photo for the user in query.ID, with its type and photo content taken from
        /// the query, and returns no data.
        /// </summary>
        public Ret UserSetPhoto(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo cur = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.OrgWebS.OrgWebS orgws = new taltevo.service.OrgWebS.OrgWebS();
                // The photo content is placed into the template as text, exactly as the query
                // holds it.
                string param = (string)string.Format(RequestConfig.UserSetPhoto,
                    query.ID, query.imgType, query.Photo, cur.ID, cur.SessionID);
                string rs = orgws.UserSetPhoto(param);
                XmlDocument xd = XmlFun.newDoc(rs);
                if (xd == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetList)：" + rs;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                // On success msg is empty and data is not set.
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = "OrgWebS.UserSetPhoto：" + XmlFun.selectNodeValue(xd, "//ErrInfo");
                }

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置用户照片失败(OrgService.UserSetPhoto())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Encrypts a password with the COM class from ASENCRYPTLib, using the key read from the
        /// EncryptKey app setting. A missing setting makes AppSettings return null, which is then
        /// passed on as the key.
        /// </summary>
        public string EncryptPwd(string strPwd)
        {
            string strNewPwd = null;
            // A new COM object is created on every call.
            ASENCRYPTLib.EncryptComClass encrypt = new ASENCRYPTLib.EncryptComClass();
            strNewPwd = encrypt.Encrypt(strPwd, System.Configuration.ConfigurationManager.AppSettings["EncryptKey"]);

            return strNewPwd;
        }




        /// <summary>
        /// Updates a user's record from the fields in query and returns only a success or error
        /// code.
        /// </summary>
        public Ret UserUpdate(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo cur = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.OrgWebS.OrgWebS orgws = new taltevo.service.OrgWebS.OrgWebS();
                // The template gets 26 arguments by position: Login is 0 and psw is 6, the literal
                // "0" fills 7 and 8, null fills 10, 12 and 19, Sign is 23, and the caller's ID and
                // session ID are 24 and 25. Adding a field means moving all later positions in
                // both this call and the template.
                string param = (string)string.Format(RequestConfig.UserUpdate, query.Login, query.Ver, query.Name, query.PYName, query.Alias,
                    query.Sex, query.psw, "0", "0", query.Level, null, query.IDCard, null, query.Secret, query.DTBorn, query.DTJoin,
                    query.ProfQualify, query.Title, query.Mobile,
                    null, query.Tel, query.Email, query.WeChat, query.Sign, cur.ID, cur.SessionID);
                string rs = orgws.UserUpdate(param);
                XmlDocument xd = XmlFun.newDoc(rs);
                if (xd == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetList)：" + rs;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                // Code "0" means the update was accepted; any other code is returned with the
                // service's ErrInfo text appended.
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改";
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = "OrgWebS.UserUpdate：" + XmlFun.selectNodeValue(xd, "//ErrInfo");
                }

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置用户照片失败(OrgService.UserSetPhoto())：" + ex.Message;
                ret.data = null;
            }


            return ret;
        }



        /// <summary>
        /// Changes the password of the user in query.Login by sending the old and new passwords to
        /// the service.
        /// </summary>
        public Ret UserAlterPassword(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo cur = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                taltevo.service.OrgWebS.OrgWebS orgws = new taltevo.service.OrgWebS.OrgWebS();
                // Both passwords go into the template as given; nothing in this method encrypts
                // them.
                string param = (string)string.Format(RequestConfig.UserAlterPassword, query.Login, query.OldPsw, query.NewPsw, cur.ID, cur.SessionID);
                string rs = orgws.UserAlterPassword(param);
                XmlDocument xd = XmlFun.newDoc(rs);
                if (xd == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserAlterPassword)：" + rs;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                // Code "0" reports success; otherwise the service's code and ErrInfo text are
                // returned.
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改";
                }
                else
                {
                    ret.code = errcode;
                    ret.msg = "OrgWebS.UserAlterPassword：" + XmlFun.selectNodeValue(xd, "//ErrInfo");
                }

            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置用户密码失败(OrgService.UserSetPhoto())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }



        /// <summary>
        /// 读取个人喜欢
        /// </summary>
        public void Reader_ProfileInfo(ProfileInfo profileinfo, IDataReader row)
        {
            // The mapper that QueryProfile passes to QuerySingle. It reads columns by name, so
            // renaming either column breaks the mapping.
            profileinfo.CN_S_USER_ID = row.GetString("CN_S_USER_ID");
            profileinfo.CN_S_PROFILE = row.GetString("CN_S_PROFILE");
        }
    }
}
