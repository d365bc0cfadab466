/*
 * Runs three organisation operations against the OrgWebS web service on behalf of the current
 * session user: setting a system administrator, resetting a login's password, and fetching a
 * login's subordinates. Each method follows the same path. It reads the user from UserSession,
 * fills a RequestConfig template with one escaped query value plus the user's ID and SessionID,
 * sends the string to the matching proxy method, and parses the reply with XmlFun. Results come
 * back in a Ret: PARAM_ERROR for a null query, XML_LOAD_ERROR for an unloadable reply, SUCCESS
 * when ErrCode is "0", the service's own code otherwise, and UNKNOWN for any exception. Nothing is
 * shared between calls; each creates its own proxy.
 */
using System;
using System.Web;
using System.Web.Services;
using TalteVo.Core;
using System.Xml;
using TalteVo.Services.OrgWebS;
using System.Collections.Generic;
using System.Security;

namespace TalteVo.Services
{
    /// <summary>
    /// 机构WebService
    /// </summary>
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// 设置系统管理员
        /// </summary>
        /// <param name="query">查询条件对象</param>
        /// <returns></returns>
        public Ret BaseSetSysAdmin(dynamic query = null)
        {
            // Created before the try so the catch block can fill in this same object and the
            // single return at the end hands it back.
            Ret ret = new Ret();

            try
            {
                // Read inside the try, so any exception raised while fetching the session user
                // becomes an UNKNOWN result rather than escaping the method.
                UserInfo uinfo = UserSession.CurrentInfo.User;

                //参数验证
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                //调用webservice
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                string
                str = string.Format(RequestConfig.BaseSetSysAdmin, EscapeXmlValue(query.Admin), uinfo.ID, uinfo.SessionID);
                string result = ws.BaseSetSysAdmin(str);

                //解析xml
                XmlDocument doc = XmlFun.newDoc(result);
                // A null document means the reply could not be loaded; the raw reply text is
                // appended to msg so the caller can see what came back.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.BaseAddSysAdmin)：" + result;
                    ret.data = null;
                    return ret;
                }

                // Compared as a string, so only the exact text "0" counts as success; any other
                // value, including whatever selectNodeValue yields for a missing node, goes to the
                // error branch.
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Success carries an empty string rather than null in data, while every
                    // failure path sets data to null.
                    ret.data = "";
                }
                else
                {
                    // The service's error code is passed through unchanged instead of being mapped
                    // to a ResultCode constant, with ErrInfo as the message.
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Catches proxy, dynamic-binding and XML errors alike; only the exception message
                // is kept, prefixed with the operation name.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置系统管理员失败(OrgService.BaseSetSysAdmin())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="query">查询条件对象</param>
        /// <returns></returns>
        public Ret UserInitPassword(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo uinfo = UserSession.CurrentInfo.User;

                //参数验证
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                //调用webservice
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                string
                str = string.Format(RequestConfig.UserInitPassword, EscapeXmlValue(query.login), uinfo.ID, uinfo.SessionID);
                string result = ws.UserInitPassword(str);

                //解析xml
                XmlDocument doc = XmlFun.newDoc(result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserInitPassword)：" + result;
                    ret.data = null;
                    return ret;
                }

                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    // Unlike the other two methods, a successful reset returns a fixed
                    // confirmation text in msg.
                    ret.msg = "已重置";
                    ret.data = "";
                }
                else
                {
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "重置密码失败(OrgService.UserInitPassword())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到下属信息
        /// </summary>
        /// <param name="query">查询条件对象</param>
        /// <returns></returns>
        public Ret UserGetSubordinate(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo uinfo = UserSession.CurrentInfo.User;

                #region 参数验证
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                #endregion

                //调用webservice
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                string
                str = string.Format(RequestConfig.UserGetSubordinate, EscapeXmlValue(query.login), uinfo.ID, uinfo.SessionID);
                string result = ws.UserGetSubordinate(str);

                //解析xml
                XmlDocument doc = XmlFun.newDoc(result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetSubordinate)：" + result;
                    ret.data = null;
                    return ret;
                }

                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    // Filled only on success; the Org and User sections below each populate one
                    // list on this object.
                    SubordinateInfo so = new SubordinateInfo();
                    XmlNodeList nodeList;

                    #region 机构数据
                    // The XPath matches Org elements directly under any Body element in the reply.
                    // An XmlDocument returns an empty node list when nothing matches, so
                    // OrgInfoList is then set to an empty list.
                    nodeList = doc.SelectNodes("//Body/Org");
                    if (nodeList != null)
                    {
                        List<OrgInfo> orgInfoList = new List<OrgInfo>();
                        foreach (XmlNode node in nodeList)
                        {
                            XmlElement el = node as XmlElement;
                            OrgInfo oinfo = new OrgInfo();
                            // Each field is a raw attribute string; for example <Org ID="5"
                            // Name="A"/> gives ID "5" and Name "A". The other four fields get
                            // whatever selectAttributValue returns for an absent attribute.
                            oinfo.ID = XmlFun.selectAttributValue(el, "ID");
                            oinfo.Code = XmlFun.selectAttributValue(el, "Code");
                            oinfo.Name = XmlFun.selectAttributValue(el, "Name");
                            oinfo.SName = XmlFun.selectAttributValue(el, "SName");
                            oinfo.Type = XmlFun.selectAttributValue(el, "Type");
                            oinfo.IsUnit = XmlFun.selectAttributValue(el, "IsUnit");
                            orgInfoList.Add(oinfo);
                        }
                        so.OrgInfoList = orgInfoList;
                    }
                    #endregion

                    #region 用户数据
                    // Same pattern for User elements under Body. All ten attributes, including
                    // Level and HasSubord, are stored as strings without conversion.
                    nodeList = doc.SelectNodes("//Body/User");
                    if (nodeList != null)
                    {
                        List<UserGetInfo> userInfoList = new List<UserGetInfo>();
                        foreach (XmlNode node in nodeList)
                        {
                            UserGetInfo uInfo = new UserGetInfo();
                            // Here the XmlNode is passed directly, where the Org loop first casts
                            // it to XmlElement.
                            uInfo.Login = XmlFun.selectAttributValue(node, "Login");
                            uInfo.Name = XmlFun.selectAttributValue(node, "Name");
                            uInfo.State = XmlFun.selectAttributValue(node, "State");
                            uInfo.Level = XmlFun.selectAttributValue(node, "Level");
                            uInfo.Sex = XmlFun.selectAttributValue(node, "Sex");
                            uInfo.Mobile = XmlFun.selectAttributValue(node, "Mobile");
                            uInfo.Email = XmlFun.selectAttributValue(node, "Email");
                            uInfo.WeChat = XmlFun.selectAttributValue(node, "WeChat");
                            uInfo.HasSubord = XmlFun.selectAttributValue(node, "HasSubord");
                            uInfo.Title = XmlFun.selectAttributValue(node, "Title");
                            userInfoList.Add(uInfo);
                        }
                        so.OrgUserGetInfoList = userInfoList;
                    }
                    #endregion

                    // The SubordinateInfo is returned even when both lists are empty, so an empty
                    // result still reports SUCCESS.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = so;
                }
                else
                {
                    // Error codes from the service are reported the same way as in the other two
                    // methods.
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // On any exception the partly built SubordinateInfo is discarded and data is reset
                // to null.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户下属失败(OrgService.UserGetSubordinate())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

    }
}
