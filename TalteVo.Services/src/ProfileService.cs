/*
 * Reads and writes a per-login profile text in the OI_HR_EMPLOYEE_INFO table through the inherited
 * db object, and forwards photo, user-detail and password changes to the OrgWebS web service. The
 * three web-service methods share one flow: reject a null query, fill a RequestConfig template
 * with XML-escaped query fields plus the session user's ID and SessionID, send it, then map the
 * reply's ErrCode and ErrInfo into a Ret. Those methods catch exceptions and turn them into Ret
 * values rather than rethrowing. EncryptPwd runs a COM encrypt call with a key from app settings.
 */
using System;
using System.Linq;
using System.Text;
using TalteVo.Core;
using FluentData;
using TalteVo.Services.OrgWebS;
using System.Xml;
using System.Security;
using ASENCRYPTLib;
namespace TalteVo.Services
{
    public class ProfileService:DataService<ProfileInfo>
    {
        /// <summary>
        /// Returns null when no row matches the login; otherwise returns the profile column that
        /// Reader_ProfileInfo copied from the row.
        /// </summary>
        public string QueryProfile(string strLogin)
        {
            ISelectBuilder<ProfileInfo> sb = db.Select<ProfileInfo>(" * ").From("OI_HR_EMPLOYEE_INFO").Where(" CN_S_USER_ID=@id").Parameter("id", strLogin);
            ProfileInfo pi = sb.QuerySingle(Reader_ProfileInfo);
            if (pi == null)
                return null;
            return pi.CN_S_PROFILE;
        }
        /// <summary>
        /// Works as an upsert keyed on the login: a count of zero leads to an insert that sets only
        /// the user ID and profile columns, otherwise the profile of every row with that ID is
        /// updated. Both branches return the same success string on success and the same error
        /// string on any exception, so callers can tell the outcome only by comparing strings.
        /// </summary>
        public string WriteProfile(string strLogin,string strText)
        {
            int iCount=db.Sql("select count(*) from OI_HR_EMPLOYEE_INFO  where CN_S_USER_ID=@id")
                .Parameter("id",strLogin)
                .QuerySingle<Int32>();
            string strRet;
            if (iCount == 0)
            {
                try
                {
                    db.Insert("OI_HR_EMPLOYEE_INFO")
                        .Column("CN_S_USER_ID", strLogin)
                        .Column("CN_S_PROFILE", strText)
                        .Execute();
                    strRet="修改完成";
                }
                catch (System.Exception)
                {
                    strRet="错误";
                }
            }
            else 
            {
                try
                {
                    db.Sql("update OI_HR_EMPLOYEE_INFO set CN_S_PROFILE=@text where CN_S_USER_ID=@id")
                        .Parameter("text", strText)
                        .Parameter("id", strLogin)
                        .Execute();
                    strRet = "修改完成";
                }
                catch (System.Exception)
                {
                    strRet = "错误";
                }
            }
            return strRet;
        }

        public Ret UserSetPhoto(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                // Read before the null check, so if CurrentInfo is null the resulting exception is
                // caught below and the result is UNKNOWN rather than PARAM_ERROR.
                UserInfo userInfo = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：query空";
                    r.data = null;
                    return r;
                }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // Each query field is escaped by XmlValue so characters such as < or & cannot
                // break the request XML; the session user's ID and SessionID fill the last two
                // template slots.
                string strCmd = string.Format(RequestConfig.UserSetPhoto, XmlValue(query.ID), XmlValue(query.imgType), XmlValue(query.Photo), userInfo.ID, userInfo.SessionID);
                string strRes = ws.UserSetPhoto(strCmd);

                // A null document means the reply could not be parsed, and the raw reply text is
                // put into msg so it can be inspected.
                XmlDocument xml = XmlFun.newDoc(strRes);
                if (xml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "xml load失败(OrgWebS.OrgGetList)：" + strRes;
                    r.data = null;
                    return r;
                }
                string ErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                // Only the exact string "0" counts as success; any other ErrCode is passed through
                // as the Ret code, with ErrInfo as the message.
                if (ErrCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                }
                else
                {
                    r.code = ErrCode;
                    r.msg = XmlFun.selectNodeValue(xml, "//ErrInfo");
                }
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "设置用户照片失败(OrgService.UserSetPhoto())：" + e.Message;
                r.data = null;
            }
            return r;
        }
        /// <summary>
        /// Unlike the Ret-returning methods, this does not catch anything, so an exception from the
        /// COM Encrypt call propagates to the caller.
        /// </summary>
        public string EncryptPwd(string strPwd)
        {
            string ret=null;
            EncryptComClass vstpe = new EncryptComClass();
            ret=vstpe.Encrypt(strPwd,System.Configuration.ConfigurationManager.AppSettings["EncryptKey"]);
            return ret;
        }
        public Ret UserUpdate(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：query空";
                    r.data = null;
                    return r;
                }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // Arguments are positional against the template, so their order must match its
                // placeholders; the literal "0" values and the null entries fill fixed slots, and
                // string.Format writes a null argument as an empty string.
                string strCmd = string.Format(RequestConfig.UserUpdate, XmlValue(query.Login), XmlValue(query.Ver), XmlValue(query.Name), XmlValue(query.PYName),XmlValue(query.Alias), XmlValue(query.Sex),XmlValue(query.psw),"0","0",XmlValue(query.Level),null,XmlValue(query.IDCard),null,XmlValue(query.Secret),XmlValue(query.DTBorn),XmlValue(query.DTJoin),XmlValue(query.ProfQualify),XmlValue(query.Title),XmlValue(query.Mobile),null,XmlValue(query.Tel),XmlValue(query.Email),XmlValue(query.WeChat),XmlValue(query.Sign), userInfo.ID, userInfo.SessionID);
                string strRes = ws.UserUpdate(strCmd);

                XmlDocument xml = XmlFun.newDoc(strRes);
                if (xml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "xml load失败(OrgWebS.OrgGetList)：" + strRes;
                    r.data = null;
                    return r;
                }
                string ErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                if (ErrCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "已修改";
                }
                else
                {
                    r.code = ErrCode;
                    r.msg = XmlFun.selectNodeValue(xml, "//ErrInfo");
                }
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "设置用户照片失败(OrgService.UserSetPhoto())：" + e.Message;
                r.data = null;
            }
            return r;
        }
        public Ret UserAlterPassword(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：query空";
                    r.data = null;
                    return r;
                }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // The old and new passwords are sent escaped but otherwise as given; EncryptPwd is
                // not applied here.
                string strCmd = string.Format(RequestConfig.UserAlterPassword,XmlValue(query.Login),XmlValue(query.OldPsw),XmlValue(query.NewPsw),userInfo.ID, userInfo.SessionID);
                string strRes = ws.UserAlterPassword(strCmd);

                XmlDocument xml = XmlFun.newDoc(strRes);
                if (xml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "xml load失败(OrgWebS.UserAlterPassword)：" + strRes;
                    r.data = null;
                    return r;
                }
                string ErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                if (ErrCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "已修改";
                }
                else
                {
                    r.code = ErrCode;
                    r.msg = XmlFun.selectNodeValue(xml, "//ErrInfo");
                }
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "设置用户密码失败(OrgService.UserSetPhoto())：" + e.Message;
                r.data = null;
            }
            return r;
        }
        /// <summary>
        /// Converts any value to text and escapes XML special characters, e.g. 5 becomes "5" and
        /// "a&lt;b" becomes "a&amp;lt;b"; null stays null, which string.Format then renders as an
        /// empty string.
        /// </summary>
        private static string XmlValue(object value)
        {
            if (value == null)
                return null;
            return SecurityElement.Escape(Convert.ToString(value));
        }
        /// <summary>
        /// Row mapper passed to QuerySingle in QueryProfile; it fills only the user ID and profile
        /// columns, so other ProfileInfo members keep their defaults.
        /// </summary>
        public void Reader_ProfileInfo(ProfileInfo profileinfo, IDataReader row)
        {
            profileinfo.CN_S_USER_ID = row.GetString("CN_S_USER_ID");
            profileinfo.CN_S_PROFILE = row.GetString("CN_S_PROFILE");
        }
    }
}
