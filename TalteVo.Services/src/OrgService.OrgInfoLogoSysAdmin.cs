/*
 * Sends five kinds of request to the OrgWebS web service and turns each XML reply into a Ret with
 * code, msg and data: organization info, reading and setting the logo, and reading and adding a
 * system administrator. Every method follows the same path: it reads the current user from
 * UserSession, fills a RequestConfig template with the query values and then the user's ID and
 * SessionID, sends the request, and parses the reply with XmlFun.newDoc. An ErrCode of "0" yields
 * ResultCode.SUCCESS with the extracted data, and any other ErrCode is returned as the code with
 * ErrInfo as the message. A reply that does not load becomes XML_LOAD_ERROR with the raw text, and
 * any exception becomes UNKNOWN. The methods share no state, and each call creates its own client.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// 得到组织信息
        /// </summary>
        /// <returns>{"code","msg"="","data"[OrgGetInfo]}</returns>
        public Ret OrgGetInfo(dynamic query = null)
        {
            // The Ret is created before the try so the catch can fill it and the single return at
            // the end always has an object to hand back.
            Ret ret = new Ret();

            try
            {
                // The user is read inside the try, so an exception while reading the session is
                // reported as UNKNOWN and does not escape the method.
                UserInfo user = UserSession.CurrentInfo.User;
                // A null query is rejected before any request is built or sent.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }


                OrgWebS.OrgWebS g_Client = new OrgWebS.OrgWebS();
                // Casting each dynamic member to object makes the EscapeXmlValue call bind
                // statically. The arguments must match the placeholder order in
                // RequestConfig.OrgGetInfo: OrgID, ver, user ID, SessionID.
                string request = string.Format(RequestConfig.OrgGetInfo, EscapeXmlValue((object)query.OrgID), EscapeXmlValue((object)query.ver), user.ID, user.SessionID);
                string response = g_Client.OrgGetInfo(request);
                XmlDocument xmlDoc = XmlFun.newDoc(response);
                // A null document means the reply could not be loaded as XML. The raw response is
                // appended to msg so the text the service sent can be inspected.
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgGetInfo)：" + response;
                    ret.data = null;
                    return ret;
                }
                // The leading "//" searches the whole reply document for ErrCode, not just the
                // root's children.
                string err_code = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                // Only the exact string "0" counts as success. The comparison is ordinal, so a
                // value such as "00" goes to the error branch.
                if (err_code == "0")
                {

                    // When the reply holds no Org element, the list stays empty and the call still
                    // returns SUCCESS.
                    List<OrgGetInfo> lst = new List<OrgGetInfo>();
                    //Org
                    XmlNodeList xnodes = xmlDoc.SelectNodes("//Org");
                    if (xnodes != null)
                    {
                        foreach (XmlNode xnode in xnodes)
                        {
                            // The XPath "//Org" selects only elements, so this cast yields the
                            // element for the current Org.
                            XmlElement xe = xnode as System.Xml.XmlElement;
                            OrgGetInfo _orgresp = new OrgGetInfo();
                            // These fields are read from attributes on the Org element, while Desc
                            // and Addr just below are read with selectNodeValue instead.
                            _orgresp.ID = XmlFun.selectAttributValue(xe, "ID");
                            _orgresp.Code = TalteVo.Core.XmlFun.selectAttributValue(xe, "Code");
                            _orgresp.Name = TalteVo.Core.XmlFun.selectAttributValue(xe, "Name");
                            _orgresp.SName = TalteVo.Core.XmlFun.selectAttributValue(xe, "SName");
                            _orgresp.Type = TalteVo.Core.XmlFun.selectAttributValue(xe, "Type");
                            _orgresp.IsUnit = TalteVo.Core.XmlFun.selectAttributValue(xe, "IsUnit");
                            _orgresp.Tel = TalteVo.Core.XmlFun.selectAttributValue(xe, "Tel");
                            _orgresp.Fax = TalteVo.Core.XmlFun.selectAttributValue(xe, "Fax");
                            _orgresp.FileSFlag = TalteVo.Core.XmlFun.selectAttributValue(xe, "FileSFlag");
                            _orgresp.Desc = TalteVo.Core.XmlFun.selectNodeValue(xe, "Desc");
                            _orgresp.Addr = TalteVo.Core.XmlFun.selectNodeValue(xe, "Addr");

                            // The unit fields come from the Unit element inside this Org, so each
                            // entry in the list carries its own unit values.
                            XmlNode xnUnit = xnode.SelectSingleNode("Unit");
                            // SelectSingleNode with a relative path looks only at direct Unit
                            // children of this Org. The Unit's Type goes into UnitType so it does
                            // not overwrite the Org's own Type.
                            XmlElement xeUnit = xnUnit as System.Xml.XmlElement;
                            _orgresp.UnitType = TalteVo.Core.XmlFun.selectAttributValue(xeUnit, "Type");
                            _orgresp.UserLimit = TalteVo.Core.XmlFun.selectAttributValue(xeUnit, "UserLimit");
                            _orgresp.IsConfirm = TalteVo.Core.XmlFun.selectAttributValue(xeUnit, "IsConfirm");
                            _orgresp.LimitVisible = TalteVo.Core.XmlFun.selectAttributValue(xeUnit, "LimitVisible");
                            _orgresp.Post = TalteVo.Core.XmlFun.selectAttributValue(xeUnit, "Post");
                            _orgresp.Principal = TalteVo.Core.XmlFun.selectAttributValue(xeUnit, "Principal");
                            _orgresp.Web = TalteVo.Core.XmlFun.selectAttributValue(xeUnit, "Web");

                            // Entries are appended in document order, so the list follows the
                            // order of the Org elements in the reply.
                            lst.Add(_orgresp);
                        }
                    }


                    // On success, data is the List<OrgGetInfo> with one entry per Org element
                    // found.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = lst;
                }
                else
                {
                    // The service's own error code is passed through unchanged, so the code field
                    // can carry either a ResultCode value or a service code.
                    ret.code = err_code;
                    ret.msg = TalteVo.Core.XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Failures from the dynamic member access, the web call and the XML reads all end
                // here, and only ex.Message is kept in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织信息失败(OrgService.OrgGetInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到机构LOGO
        /// </summary>
        /// <returns>{"code","msg"="","data"=机构LOGO}</returns>
        public Ret BaseGetLogo()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                OrgWebS.OrgWebS g_Client = new OrgWebS.OrgWebS();

                // BaseGetLogo takes no query. Its template receives only the user ID and
                // SessionID, in that order.
                string request = string.Format(RequestConfig.BaseGetLogo, user.ID, user.SessionID);
                string response = g_Client.BaseGetLogo(request);
                XmlDocument xmlDoc = XmlFun.newDoc(response);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.BaseGetLogo)：" + response;
                    ret.data = null;
                    return ret;
                }
                string err_code = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (err_code == "0")
                {

                    // The logo is returned as the text read from the Logo element, a single string
                    // despite the variable name lst.
                    String lst = XmlFun.selectNodeValue(xmlDoc, "//Logo");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = lst;
                }
                else
                {
                    ret.code = err_code;
                    ret.msg = TalteVo.Core.XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到机构 LOGO失败(OrgService.BaseGetLogo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置机构LOGO
        /// </summary>
        /// <param name="query">{"FileType","Logo"}</param>
        /// <returns>{"code","msg"="","data"=""}</returns>
        public Ret BaseSetLogo(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The null check matches OrgGetInfo: no request is sent without a query.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }


                OrgWebS.OrgWebS g_Client = new OrgWebS.OrgWebS();
                // The placeholder order is FileType, Logo, user ID, SessionID, so the logo content
                // travels inside the request string itself.
                string request = string.Format(RequestConfig.BaseSetLogo, EscapeXmlValue((object)query.FileType), EscapeXmlValue((object)query.Logo), user.ID, user.SessionID);
                string response = g_Client.BaseSetLogo(request);
                XmlDocument xmlDoc = XmlFun.newDoc(response);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.BaseSetLogo)：" + response;
                    ret.data = null;
                    return ret;
                }
                string err_code = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (err_code == "0")
                {

                    // Success sets data to an empty string, while every failure path sets it to
                    // null.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "";
                }
                else
                {
                    ret.code = err_code;
                    ret.msg = TalteVo.Core.XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置机构 LOGO失败(OrgService.BaseSetLogo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到系统管理员
        /// </summary>
        /// <returns>{"code","msg"="","data"=系统管理员}</returns>
        public Ret BaseGetSysAdmin()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;


                OrgWebS.OrgWebS g_Client = new OrgWebS.OrgWebS();

                // Like BaseGetLogo, this request carries only the user's ID and SessionID.
                string request = string.Format(RequestConfig.BaseGetSysAdmin, user.ID, user.SessionID);
                string response = g_Client.BaseGetSysAdmin(request);
                XmlDocument xmlDoc = XmlFun.newDoc(response);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.BaseGetSysAdmin)：" + response;
                    ret.data = null;
                    return ret;
                }
                string err_code = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (err_code == "0")
                {
                    // On success, data is the text of the Admin element as one string, not a
                    // parsed list.
                    String lst = XmlFun.selectNodeValue(xmlDoc, "//Admin");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = lst;
                }
                else
                {
                    ret.code = err_code;
                    ret.msg = TalteVo.Core.XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到系统管理员失败(OrgService.BaseGetSysAdmin())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 增加系统管理员
        /// </summary>
        /// <param name="query">{"Admin"="用户账号"}</param>
        /// <returns>{"code","msg"="","data"=""}</returns>
        public Ret BaseAddSysAdmin(dynamic query = null)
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


                OrgWebS.OrgWebS g_Client = new OrgWebS.OrgWebS();
                // Admin is the only query value, so the template order is Admin, user ID,
                // SessionID.
                string request = string.Format(RequestConfig.BaseAddSysAdmin, EscapeXmlValue((object)query.Admin), user.ID, user.SessionID);
                string response = g_Client.BaseAddSysAdmin(request);
                XmlDocument xmlDoc = XmlFun.newDoc(response);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.BaseAddSysAdmin)：" + response;
                    ret.data = null;
                    return ret;
                }
                string err_code = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (err_code == "0")
                {
                    // As in BaseSetLogo, success returns an empty string as data and errors return
                    // null.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "";
                }
                else
                {
                    ret.code = err_code;
                    ret.msg = TalteVo.Core.XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while reading query.Admin, is reported here
                // as UNKNOWN with its message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加系统管理员失败(OrgService.BaseAddSysAdmin())：" + ex.Message;
                ret.data = null;
            }
            return ret;

        }

    }
}
