/*
 * Two service calls read a catalog's administrator and its access-control entries from the
 * NetDiskWebS web service on behalf of the session user. Each one checks the dynamic query, fills
 * an XML request template from RequestConfig with escaped values, sends it, loads the reply, and
 * branches on its ErrCode. Every outcome, including exceptions, comes back as a Ret holding a
 * code, a message and data, and no exception is rethrown. EscapeXml is the shared helper that
 * makes query values and the user name safe to place inside the XML template.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Xml;
using FluentData;
using taltevo.service.NetDiskWebS;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 得到目录管理员
        /// </summary>
        [CPrivDesc(AuthCodes.ArchiveCatalogView, ModuleCN = AuthCodeDesc.ArchiveCatalogView)]
        [ClientService("DMS")]
        [PrivateOpen(IsPrivateOpen = false)]
        public Ret GetCatalogAdmin(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The user is read inside the try, so a failing session lookup is reported as
                // ResultCode.UNKNOWN rather than thrown.
                UserInfo user = UserSession.CurrentInfo.User;

                //参数检查
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录管理员失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Because query is dynamic, a query with no cabinet_id member fails at runtime
                // binding and ends in the catch block, not in this PARAM_ERROR branch.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录管理员失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录管理员失败，原因：参数错误：query.catalog_id空";
                    ret.data = null;
                    return ret;
                }
                
                NetDiskWebS.NetDiskWebS dws = new NetDiskWebS.NetDiskWebS();

                // The template arguments are filled in this order: cabinet, catalog, user ID, user
                // name, session ID. Only the text values go through EscapeXml.
                string req = string.Format(RequestConfig.DMSCatalogGetAdmin,
                    EscapeXml(query.cabinet_id), EscapeXml(query.catalog_id), 
                    user.ID, EscapeXml(user.Name), user.SessionID);
                string resp = dws.DMSCatalogGetAdmin(req);
                XmlDocument xml = XmlFun.newDoc(resp);
                // A null document means the reply could not be loaded. The raw reply is appended
                // to the message to aid diagnosis.
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录管理员失败，原因：装载xml失败，" + resp;
                    ret.data = null;
                    return ret;
                }
                String errcode = XmlFun.selectNodeValue(xml, "//ErrCode");
                // Only the exact string "0" counts as success. Any other value, including a
                // missing node, takes the failure branch, which copies ErrInfo into the message.
                if (errcode == "0")//0:成功;非0:失败
                {
                    String emid = XmlFun.selectNodeValue(xml, "//Result/MasterID");
                    String emname = XmlFun.selectNodeValue(xml, "//Result/MasterName");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Callers receive a two-element array: index 0 holds the master ID and index 1
                    // holds the master name.
                    ret.data = new String[] { emid , emname};
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogGetAdmin:"+XmlFun.selectNodeValue(xml, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录管理员失败，原因：DMSService.GetCatalogAdmin()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到目录权限ACE
        /// </summary>
        [CPrivDesc(AuthCodes.ArchiveCatalogView, ModuleCN = AuthCodeDesc.ArchiveCatalogView)]
        [ClientService("DMS")]
        [PrivateOpen(IsPrivateOpen = false)]
        public Ret GetCatalogAce(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                //参数检查
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录权限失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Unlike GetCatalogAdmin, catalog_id is not checked here. A null value becomes
                // null through EscapeXml, and string.Format writes it as empty text.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录权限失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                
                NetDiskWebS.NetDiskWebS dws = new NetDiskWebS.NetDiskWebS();

                string req = string.Format(RequestConfig.DMSCatalogGetAce,
                    EscapeXml(query.cabinet_id), EscapeXml(query.catalog_id), 
                    user.ID, EscapeXml(user.Name), user.SessionID);
                string resp = dws.DMSCatalogGetAce(req);
                XmlDocument xml = XmlFun.newDoc(resp);
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录权限失败，原因：装载xml失败，" + resp;
                    ret.data = null;
                    return ret;
                }
                String errcode = XmlFun.selectNodeValue(xml, "//ErrCode");
                if (errcode == "0")//0:成功;非0:失败
                {
                    List<DMSAceInfo> aceList = new List<DMSAceInfo>();
                    // Each Ace element under Body becomes one DMSAceInfo, in document order. If
                    // the reply has no Ace elements, the result is an empty list that is still
                    // returned with SUCCESS.
                    XmlNodeList nodelist = xml.SelectNodes("//Body/Ace");
                    foreach(XmlNode node in nodelist)
                    {
                        DMSAceInfo info = new DMSAceInfo();
                        XmlElement element = node as XmlElement;
                        // EmType, EmID, EmName and Permit are copied as raw attribute strings and
                        // are not parsed or validated.
                        info.EmType = XmlFun.selectAttributValue(element, "EmType");
                        info.EmID = XmlFun.selectAttributValue(element, "EmID");
                        info.EmName = XmlFun.selectAttributValue(element, "EmName");
                        info.Permit = XmlFun.selectAttributValue(element, "Permit");
                        aceList.Add(info);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = aceList;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogGetAce:"+XmlFun.selectNodeValue(xml, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // This catch covers binding errors, web-service failures and XML selection errors
                // alike, so callers cannot tell them apart except by the message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录权限失败，原因：DMSService.GetCatalogAce()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        private static string EscapeXml(object value)
        {
            // SecurityElement.Escape replaces the characters <, >, &, " and ' with entities, so
            // "a&b" becomes "a&amp;b". Non-string values are converted with ToString first, and
            // null stays null.
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
