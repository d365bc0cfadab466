/*
 * Three calls to the OrgWebS web service made on behalf of the session user: one fetches user
 * photos, one lists file servers, and one looks up file servers by flag. Each method fills a
 * RequestConfig template with query fields and the user's ID and session ID, sends the result, and
 * parses the XML reply with XmlFun. An ErrCode of "0" gives SUCCESS with a list of parsed items,
 * and other codes are passed back with ErrInfo as the message. Unloadable replies and thrown
 * exceptions get their own result codes. Each call builds its own OrgWebS instance, so calls share
 * no state beyond the user session.
 */
using TalteVo.Core;
using TalteVo.Services.OrgWebS;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Security.Cryptography;


namespace TalteVo.Services
{
    /// <summary>联络指挥中心OrgService服务类</summary>
    public partial class OrgService : DataService<OrgInfo>
    {
        #region 直接自定义服务（联络指挥中心申请）

        /// <summary>
        /// Returns a Ret whose data is a List of UserGetPhoto on success and null on every failure
        /// path; query must expose login and ver members.
        /// </summary>
        public Ret UserGetPhoto(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The session is read inside the try, so any exception raised while reading it
                // becomes ResultCode.UNKNOWN rather than escaping.
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // A null query is rejected before any remote call is made.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS webS = new OrgWebS.OrgWebS();
                // string.Format fills placeholders by position, so the order login, ver, user ID,
                // session ID must match the RequestConfig.UserGetPhoto template; the two query
                // values pass through XmlEscape before insertion.
                string para = string.Format(RequestConfig.UserGetPhoto, XmlEscape(query.login), XmlEscape(query.ver), userInfo.ID, userInfo.SessionID);

                string xml = webS.UserGetPhoto(para);

                // newDoc returning null is treated as a reply that could not be loaded; the raw
                // reply text is appended to the message to aid diagnosis.
                XmlDocument d = XmlFun.newDoc(xml);

                if (d == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetPhoto)：" + xml;
                    ret.data = null;
                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(d, "//ErrCode");

                // Only the exact string "0" counts as success; any other value, including one with
                // surrounding whitespace, goes to the error branch.
                if (errCode == "0")
                {
                    List<UserGetPhoto> list = new List<UserGetPhoto>();

                    // "//Result" matches Result elements at any depth, so nested ones are
                    // collected too; a reply with no Result elements still yields SUCCESS with an
                    // empty list.
                    XmlNodeList nodes = d.SelectNodes("//Result");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // The XPath selects only element nodes, so the cast always yields an
                            // element here.
                            XmlElement e = node as XmlElement;
                            UserGetPhoto item = new UserGetPhoto();

                            item.PhotoType = XmlFun.selectNodeValue(e, "PhotoType");
                            item.PhotoVer = XmlFun.selectNodeValue(e, "PhotoVer");
                            item.Photo = XmlFun.selectNodeValue(e, "Photo");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // The service's own error code is returned as-is in place of a ResultCode
                    // constant, so callers see codes that the service defines.
                    ret.code = errCode;
                    ret.msg = XmlFun.selectNodeValue(d, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户照片失败(OrgService.UserGetPhoto())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>得到文件服务器列表（ 联络指挥中心）</summary>
        public Ret FileSGetList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS webS = new OrgWebS.OrgWebS();
                string para = string.Format(RequestConfig.FileSGetList, userInfo.ID, userInfo.SessionID);

                string xml = webS.FileSGetList(para);

                XmlDocument d = XmlFun.newDoc(xml);

                if (d == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSGetList)：" + xml;
                    ret.data = null;
                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(d, "//ErrCode");

                if (errCode == "0")
                {
                    List<FileSGetList> list = new List<FileSGetList>();

                    // Each FileService element becomes one item, so a reply with two such elements
                    // yields a list of two in document order.
                    XmlNodeList nodes = d.SelectNodes("//FileService");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement e = node as XmlElement;
                            FileSGetList item = new FileSGetList();

                            // Flag, the IPs and the ports are read through selectAttributValue,
                            // while Desc and the two URLs are read through selectNodeValue.
                            item.Flag = XmlFun.selectAttributValue(e, "Flag");
                            item.InterIP = XmlFun.selectAttributValue(e, "InterIP");
                            item.InterPort = XmlFun.selectAttributValue(e, "InterPort");
                            item.ExterPort = XmlFun.selectAttributValue(e, "ExterPort");
                            item.ExterIP = XmlFun.selectAttributValue(e, "ExterIP");
                            item.Desc = XmlFun.selectNodeValue(e, "Desc");
                            item.InterURL = XmlFun.selectNodeValue(e, "InterURL");
                            item.ExterURL = XmlFun.selectNodeValue(e, "ExterURL");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = XmlFun.selectNodeValue(d, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文件服务器列表失败(OrgService.FileSGetList())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Same flow as FileSGetList, but the request is filtered by query.FileSFlag; data is still
        /// a List of FileSGetList and may hold zero, one or several servers.
        /// </summary>
        public Ret FileSGetInfo(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS webS = new OrgWebS.OrgWebS();
                // Uses the FileSGetInfo1 template, so its placeholders must be ordered as the
                // flag, then the user ID, then the session ID.
                string para = string.Format(RequestConfig.FileSGetInfo1, XmlEscape(query.FileSFlag), userInfo.ID, userInfo.SessionID);

                string xml = webS.FileSGetInfo(para);

                XmlDocument d = XmlFun.newDoc(xml);

                if (d == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSGetInfo)：" + xml;
                    ret.data = null;
                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(d, "//ErrCode");

                if (errCode == "0")
                {
                    List<FileSGetList> list = new List<FileSGetList>();

                    // The reply is parsed exactly as in FileSGetList, so any change to the
                    // FileService layout must be made in both methods.
                    XmlNodeList nodes = d.SelectNodes("//FileService");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement e = node as XmlElement;
                            FileSGetList item = new FileSGetList();

                            item.Flag = XmlFun.selectAttributValue(e, "Flag");
                            item.InterIP = XmlFun.selectAttributValue(e, "InterIP");
                            item.InterPort = XmlFun.selectAttributValue(e, "InterPort");
                            item.ExterPort = XmlFun.selectAttributValue(e, "ExterPort");
                            item.ExterIP = XmlFun.selectAttributValue(e, "ExterIP");
                            item.Desc = XmlFun.selectNodeValue(e, "Desc");
                            item.InterURL = XmlFun.selectNodeValue(e, "InterURL");
                            item.ExterURL = XmlFun.selectNodeValue(e, "ExterURL");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = errCode;
                    ret.msg = XmlFun.selectNodeValue(d, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the web call, from XML parsing or from accessing a missing
                // dynamic member on query all end here with ResultCode.UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文件服务器信息失败(OrgService.FileSGetInfo())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

    }
}
