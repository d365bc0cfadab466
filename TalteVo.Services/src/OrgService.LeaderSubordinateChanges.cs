/*
 * Forwards changes to a user's leaders and subordinates to the OrgWebS service and turns its XML
 * reply into a Ret. Each public method follows the same path: read the session user, reject a null
 * query, fill a RequestConfig template with the query values plus the caller's ID and SessionID,
 * call the matching OrgWebS operation, load the reply with XmlFun, and map ErrCode and ErrInfo
 * into ret. Nothing is shared between calls, and each call makes its own OrgWebS client. NewGuid
 * is a standalone helper that returns a GUID string wrapped in braces.
 */
using System;
using System.Xml;


using Newtonsoft.Json.Linq;

using TalteVo.Core;
using FluentData;
using System.Data.SqlClient;
using TalteVo.Services.OrgWebS;




namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        #region //人员接口服务


        /// <summary>
        /// 移除用户的领导(OrgService.UserRemoveLeader())
        /// </summary>
        /// <param name="query=new {
        ///     login,
        ///     leaders
        ///   }"></param>
        /// <returns>TalteVo.Collections.Ret</returns>
        public Ret UserRemoveLeader(dynamic query=null)
        {
            // ret is created before the try, so the catch block fills and returns the same object
            // whichever step failed.
            Ret ret = new Ret();
            try
            {
                // The session user is read inside the try and before the null check, so if reading
                // it throws, the call ends as UNKNOWN rather than PARAM_ERROR.
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // query is dynamic, so login and leaders are resolved only at run time. A query
                // that lacks either member throws a binder exception, which the catch reports as
                // UNKNOWN.
                if (query==null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // The template arguments are positional, 0 to 3: login, leaders, user ID, session
                // ID. Both query values pass through XmlEscape before they go into the request
                // text.
                string xmlDoc = string.Format(RequestConfig.UserRemoveLeader, XmlEscape(query.login), XmlEscape(query.leaders), userInfo.ID, userInfo.SessionID);

                string returnXml = ws.UserRemoveLeader(xmlDoc);
                // A null document means the reply could not be loaded as XML, so the raw reply
                // text is appended to msg.
                XmlDocument xml = XmlFun.newDoc(returnXml);
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserRemoveLeader)：" + returnXml;
                    ret.data = null;
                    return ret;
                }
                // ErrCode is compared as text. Only "0" counts as success; any other value is
                // copied into ret.code unchanged, with ErrInfo as msg.
                string ErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已移除";
                    // Success returns an empty string as data, while every failure path returns
                    // null data.
                    ret.data = "";
                }
                else
                {
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(xml, "//ErrInfo");
                    ret.data = null;
                }
                return ret;

            }
            catch (Exception ex)
            {
                // Any exception, whether from the SOAP call, the dynamic binding or the session
                // lookup, is reported as UNKNOWN with its message appended.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移除用户的领导失败(OrgService.UserRemoveLeader())：" + ex.Message;
                ret.data = null;
                return ret;
            }
        }


        /// <summary>
        /// 用户增加下属(OrgService.UserAddSubordinate())
        /// </summary>
        /// <param name="query=new {
        ///     login,
        ///     userXml,
        ///     orgXml
        ///   }"></param>
        /// <returns>TalteVo.Collections.Ret</returns>
        public Ret UserAddSubordinate(dynamic query = null)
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

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // Only login goes through XmlEscape. userXml and orgXml go into the template as
                // given, so any markup they hold becomes part of the request document. Arguments 3
                // and 4 are the user ID and session ID.
                string xmlDoc = string.Format(RequestConfig.UserAddSubordinate, XmlEscape(query.login), query.userXml, query.orgXml, userInfo.ID, userInfo.SessionID);

                string returnXml = ws.UserAddSubordinate(xmlDoc);
                XmlDocument xml = XmlFun.newDoc(returnXml);
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserAddSubordinate)：" + returnXml;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已添加";
                    ret.data = "";
                }
                else
                {
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(xml, "//ErrInfo");
                    ret.data = null;
                }
                return ret;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加用户下属失败(OrgService.UserAddSubordinate())：" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        /// 用户移除下属(OrgService.UserRemoveSubordinate())
        /// </summary>
        /// <param name="query=new {
        ///     login,
        ///     userXml,
        ///     orgXml
        ///   }"></param>
        /// <returns>TalteVo.Collections.Ret</returns>
        public Ret UserRemoveSubordinate(dynamic query = null)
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

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // Builds the same five-argument request as UserAddSubordinate, but with the
                // UserRemoveSubordinate template and operation.
                string xmlDoc = string.Format(RequestConfig.UserRemoveSubordinate, XmlEscape(query.login), query.userXml, query.orgXml, userInfo.ID, userInfo.SessionID);

                string returnXml = ws.UserRemoveSubordinate(xmlDoc);
                XmlDocument xml = XmlFun.newDoc(returnXml);
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserRemoveSubordinate)：" + returnXml;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已移除";
                    ret.data = "";
                }
                else
                {
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(xml, "//ErrInfo");
                    ret.data = null;
                }
                return ret;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加用户下属失败(OrgService.UserRemoveSubordinate())：" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

        #endregion

        #region//补充方法



        /// <summary>
        /// 生成GUID
        /// </summary>
        /// <returns>“{”+system.guid+“}”</returns>
        public string NewGuid()
        {
            // For example, the 36-character hyphenated GUID text becomes a 38-character string
            // that starts with { and ends with }.
            string guid = "{";
            guid += System.Guid.NewGuid().ToString();
            guid += "}";
            return guid;
        }



        #endregion
    }
}
