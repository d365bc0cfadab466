/*
 * Fetches the catalog list for a cabinet from the NetDisk web service and turns the reply into a
 * Ret. GetCatalogList checks the query, fills the RequestConfig.DMSCatalogGetList template with
 * XML-escaped values from the query and the session user, and calls the service. It then parses
 * the XML reply: ErrCode "0" yields a list of DMSCatalogInfo, and any other code yields the
 * service's ErrInfo text. Each failure path, exceptions included, returns a Ret with data null and
 * its own ResultCode instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using taltevo.service.NetDiskWebS;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        #region 目录查看列表
        /// <summary>
        /// 得到目录列表
        /// </summary>
        public Ret GetCatalogList(dynamic query=null)
        {
            Ret ret = new Ret();
            try
            {
                // Read inside the try, so a missing session ends in the catch as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;
                //参数判断
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录列表失败，原因："
                        + "参数错误：" + "query空";
                    ret.data = null; 
                    return ret;
                }
                // query is dynamic, so a query object without cabinet_id fails at runtime binding
                // and also lands in the catch; pid is not checked.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录列表失败，原因："
                        + "参数错误：" + "query.cabinet_id空";
                    ret.data = null; 
                    return ret;
                }
                //调用webservice
                var server = new NetDiskWebS.NetDiskWebS();
                // Argument order must match the template's placeholders {0} to {4}. A null value,
                // such as an absent pid, is formatted as an empty string.
                string request = string.Format(RequestConfig.DMSCatalogGetList,
                    EscapeRequestValue(query.cabinet_id), EscapeRequestValue(query.pid),
                    EscapeRequestValue(user.ID), EscapeRequestValue(user.Name),
                    EscapeRequestValue(user.SessionID));
                string result = server.DMSCatalogGetList(request);
                //解析结果
                XmlDocument doc = XmlFun.newDoc(result);
                // The raw reply is kept in msg so a malformed response can be inspected.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录列表失败，原因："
                        + "装载xml失败" + "，" + result;
                    ret.data = null; 
                    return ret;
                }
                // Compared as text: anything other than exactly "0" goes to the error branch.
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                //errcode==0成功
                List<DMSCatalogInfo> catalogs;
                if (errcode == "0")
                {
                    catalogs = new List<DMSCatalogInfo>();
                    // With no Catalog nodes the call still succeeds, returning an empty list
                    // rather than null.
                    XmlNodeList nodes = doc.SelectNodes("//Body/Catalog");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // The XPath selects only elements, so this cast does not yield null.
                            XmlElement ele = node as XmlElement;
                            DMSCatalogInfo catalog = new DMSCatalogInfo();
                            // Name is read from a child node, the other fields from attributes.
                            // Counts and flags stay strings and are not parsed.
                            catalog.ID = XmlFun.selectAttributValue(ele, "ID");
                            catalog.Name = XmlFun.selectNodeValue(ele, "Name");
                            catalog.ListType = XmlFun.selectAttributValue(ele, "ListType");
                            catalog.SubCount = XmlFun.selectAttributValue(ele, "SubCount");
                            catalog.FileCount = XmlFun.selectAttributValue(ele, "FileCount");
                            catalog.MasterID = XmlFun.selectAttributValue(ele, "MasterID");
                            catalog.MasterName = XmlFun.selectAttributValue(ele, "MasterName");
                            catalog.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            catalog.Permit = XmlFun.selectAttributValue(ele, "Permit");
                            catalog.GlobalEdit = XmlFun.selectAttributValue(ele, "GlobalEdit");
                            catalog.Order = XmlFun.selectAttributValue(ele, "Order");

                            catalogs.Add(catalog);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = catalogs; 
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogGetList:"
                        + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null; 
                }
            
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录列表失败，原因："
                        + "DMSService.GetCatalogList()异常，" + ex.Message;
                ret.data = null; 
            }
            return ret;
        }

        /// <summary>
        /// Null passes through unchanged. Any other value is converted with ToString and has its
        /// XML special characters escaped, so "A&amp;B" becomes "A&amp;amp;B" and cannot break the
        /// request document.
        /// </summary>
        private static string EscapeRequestValue(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
        #endregion
    }
}
