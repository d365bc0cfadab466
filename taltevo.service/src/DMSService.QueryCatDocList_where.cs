/*
 * Queries one page of documents in a file cabinet by sending an XML request to the NetDiskWebS
 * DMSQueryDoc operation and turning its XML reply into a Ret. The method checks the dynamic query
 * and rewrites a display-name sort into a name sort. It escapes every value with XmlText before
 * placing it in the RequestConfig.DMSQueryDoc_where template. It then reads the paging fields and
 * one DMSDocInfo per Body/Doc element. Every failure path returns a Ret carrying a ResultCode and
 * message instead of throwing, and the current user's ID, name and session ID travel in the
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml;
using System.Security;

namespace taltevo.service
{
    //档案柜服务
    public partial class DMSService : DataService
    {
        #region 档案文件访问接口

        #region 查询档案柜目录下文档===================================================again
        public Ret QueryCatDocList_where(dynamic query = null)
        {
            Ret rt = new Ret();
            try
            {
                // The user is read inside the try, so any exception from the session lookup ends
                // in the catch below as ResultCode.UNKNOWN.
                UserInfo ui = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "查询档案柜目录下文档失败，原因：参数错误：query空";
                    rt.data = null;
                    return rt;
                }

                // cabinet_id, pindex and psize must be present and non-empty, but they are passed
                // on as text and not parsed here, so their numeric range is left to the web
                // service.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "查询档案柜目录下文档失败，原因：参数错误：query.cabinet_id空";
                    rt.data = null;
                    return rt;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "查询档案柜目录下文档失败，原因：参数错误：query.pindex空";
                    rt.data = null;
                    return rt;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "查询档案柜目录下文档失败，原因：参数错误：query.psize空";
                    rt.data = null;
                    return rt;
                }

                // orderstr stays empty when no order is given, and the template then receives an
                // empty sort value.
                string orderstr = "";
                if (!string.IsNullOrEmpty(query.order))
                {
                    orderstr = query.order;
                    // The check needs a trailing space but the replacement does not, so
                    // "CN_S_DISPLAY_NAME desc" becomes "CN_S_NAME desc" while a bare
                    // "CN_S_DISPLAY_NAME" with nothing after it passes through unchanged.
                    if (query.order.Contains("CN_S_DISPLAY_NAME "))
                        orderstr = query.order.Replace("CN_S_DISPLAY_NAME", "CN_S_NAME");
                }

                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();
                // The argument order must match the template's placeholders, and the first two
                // slots are always empty strings. A null from XmlText is rendered by string.Format
                // as empty text.
                string xmlreq = string.Format(RequestConfig.DMSQueryDoc_where,
                    "", "", XmlText(query.session_id), XmlText(query.pindex), XmlText(query.psize), XmlText(query.cabinet_id), XmlText(query.where), XmlText(orderstr), XmlText(ui.ID), XmlText(ui.Name), XmlText(ui.SessionID));//web服务接口xml格式查询

                // This is a synchronous SOAP call, and its reply is the raw XML text that is
                // parsed next.
                string xmlret = service.DMSQueryDoc(xmlreq);
                XmlDocument doc = XmlFun.newDoc(xmlret);
                // A null document means the reply could not be loaded, so the raw reply is
                // appended to the message for diagnosis.
                if (doc == null)
                {
                    rt.code = ResultCode.XML_LOAD_ERROR;
                    rt.msg = "查询档案柜目录下文档失败，原因：装载xml失败，" + xmlret;
                    rt.data = null;
                    return rt;
                }

                // Only the exact text "0" counts as success, and any other value takes the failure
                // branch.
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode == "0")
                {//成功
                    ResultInfo ret = new ResultInfo();
                    // The paging values are copied through as strings, exactly as the service sent
                    // them.
                    ret.Records = XmlFun.selectNodeValue(doc, "//Records");
                    ret.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    ret.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    ret.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    ret.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    ret.Body = new List<DMSDocInfo>();
                    XmlNodeList xnlDoc = doc.SelectNodes("//Body/Doc");
                    if (xnlDoc != null)
                    {
                        foreach (XmlNode xn in xnlDoc)
                        {
                            // The XPath selects Doc elements by name, so each node casts to a
                            // non-null XmlElement.
                            XmlElement xeDoc = xn as XmlElement;
                            DMSDocInfo docinfo = new DMSDocInfo();
                            // ID, FileType, DTCreate, CreatorID, CreatorName and CatalogID come
                            // from attributes of Doc, whereas CatalogPath, Name and Tags come from
                            // child nodes; CatalogName is filled from CatalogPath.
                            docinfo.ID = XmlFun.selectAttributValue(xeDoc, "ID");
                            docinfo.FileType = XmlFun.selectAttributValue(xeDoc, "FileType");
                            docinfo.DTCreate = XmlFun.selectAttributValue(xeDoc, "DTCreate");
                            docinfo.CreatorID = XmlFun.selectAttributValue(xeDoc, "CreatorID");
                            docinfo.CreatorName = XmlFun.selectAttributValue(xeDoc, "CreatorName");
                            docinfo.CatalogID = XmlFun.selectAttributValue(xeDoc, "CatalogID");
                            docinfo.CatalogName = XmlFun.selectNodeValue(xeDoc, "CatalogPath");
                            docinfo.Name = XmlFun.selectNodeValue(xeDoc, "Name");

                            docinfo.Tags = XmlFun.selectNodeValue(xeDoc, "Tags");
                            // This value comes from the caller's query, not the reply, so every
                            // document in the page gets the same value.
                            docinfo.CabinetDownAudio = query.downaudio;

                            ret.Body.Add(docinfo);
                        }
                    }

                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = ret;
                }
                else
                {//失败
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's ErrInfo text is forwarded so the caller sees why DMSQueryDoc
                    // refused.
                    rt.msg = "NetDiskWebS.DMSQueryDoc:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    rt.data = null;
                    return rt;
                }
            }
            catch (Exception ex)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "查询档案柜目录下文档失败，原因：DMSService.QueryCatDocList_where()异常，" + ex.Message;
                rt.data = null;
            }
            return rt;
        }
        #endregion              

        /// <summary>
        /// Builds XML-safe text: SecurityElement.Escape replaces &amp;, &lt;, &gt;, " and ' with
        /// entities, so "a&amp;b" becomes "a&amp;amp;b". Non-string values are converted with
        /// ToString first, and null stays null.
        /// </summary>
        private static string XmlText(object value)
        {
            if (value == null)
                return null;
            return SecurityElement.Escape(value.ToString());
        }
        #endregion
    }
}
