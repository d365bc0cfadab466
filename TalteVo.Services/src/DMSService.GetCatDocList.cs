/*
 * Fetches one page of a document cabinet's catalog listing for the current session user. It does
 * this through the NetDiskWebS SOAP service and reshapes the XML reply into a Ret result.
 * Parameters are checked in order: query, then cabinet_id, then pindex, then psize. Each failed
 * check returns PARAM_ERROR at once. Valid parameters are XML-escaped into the
 * RequestConfig.DMSDocGetList template and sent with the user's ID, name and session ID. On
 * ErrCode 0 the reply's Catalog and Doc elements become CatalogInfo and DocInfo lists with paging
 * counters; any other code or exception yields an error Ret.
 */
using System;
using System.Collections.Generic;
using System.Web;
using TalteVo.Core;
using TalteVo.Services;
using Newtonsoft.Json;
using System.Dynamic;
using System.Configuration;
using System.Collections;
using System.Xml;
using System.Security;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        

        /// <summary>
        ///  获取目录文档列表
        /// </summary>
        /// <param name="query">{
        ///         cabinet_id:"文档柜ID，不可空",
        ///         include_catalog:"是否包含目录，可空，默认1",
        ///         pindex:"页码，不可空",
        ///         psize:"每页数量，不可空",
        ///         order:"排序规则，可空",
        ///         where:"全文检索，可空"
        ///     }</param>
        public Ret GetCatDocList(dynamic query = null)
        {
            // Every exit, including validation failures and the catch block, reports through this
            // one Ret object.
            Ret ret = new Ret();
            try
            {
                // Read once per call and later prefixed to each non-empty ThumbURL.
                string ThumbImgHost = ConfigurationManager.AppSettings["ThumbImgHost"];
                // Identity sent to the service comes from the session, not from query, so callers
                // cannot choose which user the listing is for.
                UserInfo ui = UserSession.CurrentInfo.User;
                // f is only changed to "1" after cabinet_id passes, and every path that leaves it
                // "0" returns early. So the value formatted into the request is always "1".
                string f = "0";

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // cabinet_id is the only identifier validated; catalog_id, order and where are
                // passed on even when empty.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                f = "1";
                // include_catalog defaults to "1" when absent or empty; any other supplied string
                // is forwarded unchanged, with no check that it is 0 or 1.
                string include_cat = "1";
                if (string.IsNullOrEmpty(query.include_catalog))
                {
                    include_cat = "1";
                }
                else
                {
                    include_cat = query.include_catalog;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS nd = new NetDiskWebS.NetDiskWebS();
                // The eleven arguments fill placeholders {0} to {10} of the template in this
                // order. Each query and user value goes through XmlText, but f does not.
                string soapData = string.Format(RequestConfig.DMSDocGetList,
                    XmlText(query.cabinet_id),
                    XmlText(query.catalog_id),
                    XmlText(include_cat),
                    XmlText(query.pindex),
                    XmlText(query.psize),
                    XmlText(ui.ID),
                    XmlText(ui.Name),
                    XmlText(ui.SessionID),
                    XmlText(query.order),
                    XmlText(query.where), f
                );
                // A failure in this remote call is not handled here and falls through to the outer
                // catch as UNKNOWN.
                string xmlString = nd.DMSDocGetList(soapData);
                XmlDocument doc = XmlFun.newDoc(xmlString);
                // A null document is treated as an unparsable reply, and the raw reply text is
                // appended to the message for diagnosis.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：装载xml失败，" + xmlString;
                    ret.data = null;
                    return ret;
                }
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");
                
                // Only the exact string "0" counts as success; anything else goes to the error
                // branch with ErrInfo.
                if (code == "0")
                {
                    // Paging values are copied as the strings the service returned, without
                    // parsing, so a missing node is not detected here.
                    ResultInfo resultInfo = new ResultInfo();
                    resultInfo.Records = XmlFun.selectNodeValue(doc, "//Records");
                    resultInfo.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    resultInfo.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    resultInfo.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    resultInfo.Body = new Dictionary<string, IEnumerable<dynamic>>();
                    List<CatalogInfo> cList = new List<CatalogInfo>();
                    List<DocInfo> dList = new List<DocInfo>();
                    // Catalog entries carry their fields mainly as attributes, except Name, which
                    // is read as a child node value.
                    XmlNodeList nodeList = doc.SelectNodes("//Body/Catalog");
                    if (nodeList != null)
                    {
                        foreach (XmlNode n in nodeList)
                        {
                            XmlElement e = n as XmlElement;
                            CatalogInfo cat = new CatalogInfo();
                            cat.ID = XmlFun.selectAttributValue(e, "ID");
                            cat.Name = XmlFun.selectNodeValue(e, "Name");
                            cat.ListType = XmlFun.selectAttributValue(e, "ListType");
                            cat.SubCount = XmlFun.selectAttributValue(e, "SubCount");
                            cat.FileCount = XmlFun.selectAttributValue(e, "FileCount");
                            cat.MasterID = XmlFun.selectAttributValue(e, "MasterID");
                            cat.MasterName = XmlFun.selectAttributValue(e, "MasterName");
                            cat.HasAce = XmlFun.selectAttributValue(e, "HasAce");
                            cat.Permit = XmlFun.selectAttributValue(e, "Permit");
                            cList.Add(cat);
                        }
                    }
                    nodeList = doc.SelectNodes("//Body/Doc");
                    if (nodeList != null)
                    {
                        foreach (XmlNode n in nodeList)
                        {
                            XmlElement e = n as XmlElement;
                            DocInfo doc1 = new DocInfo();
                            // Code is read from the Code attribute of the element's last child. If
                            // that child or attribute is missing, the exception is swallowed and
                            // Code becomes an empty string, so one odd Doc does not fail the whole
                            // page.
                            if (string.IsNullOrEmpty(doc1.Code))
                            {
                                try
                                {
                                    doc1.Code = e.LastChild.Attributes["Code"].Value;
                                }
                                catch
                                {
                                    doc1.Code = "";
                                }
                            }
                            doc1.ID = XmlFun.selectAttributValue(e, "ID");
                            doc1.FileType = XmlFun.selectAttributValue(e, "FileType");
                            doc1.DTCreate = XmlFun.selectAttributValue(e, "DTCreate");
                            doc1.Version = XmlFun.selectAttributValue(e, "Version");
                            doc1.CreatorID = XmlFun.selectAttributValue(e, "CreatorID");
                            doc1.CreatorName = XmlFun.selectAttributValue(e, "CreatorName");
                            doc1.FileTime = XmlFun.selectAttributValue(e, "FileTime");
                            doc1.FileSize = XmlFun.selectAttributValue(e, "FileSize");
                            doc1.Name = XmlFun.selectNodeValue(e, "Name");
                            doc1.Tags = XmlFun.selectNodeValue(e, "Tags");
                            doc1.Status = XmlFun.selectAttributValue(e, "Status");
                            doc1.TotalSize = XmlFun.selectAttributValue(e, "TotalSize");
                            doc1.FileID = XmlFun.selectAttributValue(e, "FileID");
                            // Only the first ExtAttr child is used; any further ExtAttr elements
                            // are ignored.
                            XmlNodeList exAttr = n.SelectNodes("ExtAttr");
                            if (exAttr != null && exAttr.Count != 0)
                            {
                                XmlNodeList nds = exAttr[0].ChildNodes;
                                if (nds != null)
                                {
                                    // Each child of ExtAttr becomes a property keyed by its
                                    // element name, with its inner XML as the value. For example,
                                    // ExtAttr with children A holding x and B holding y gives A =
                                    // "x" and B = "y". A repeated name overwrites the earlier
                                    // value.
                                    dynamic exob = new ExpandoObject();
                                    for (int q = 0; q < nds.Count; q++)
                                    {
                                        var dic = (IDictionary<string, Object>)exob;
                                        dic[nds[q].Name] = nds[q].InnerXml;
                                    }
                                    doc1.Hlinkexattr = exob;
                                }

                            }
                            doc1.SecretLvl = XmlFun.selectAttributValue(e, "SecretLvl");
                            doc1.ThumbURL = XmlFun.selectNodeValue(e, "ThumbURL");
                            // The host is joined by plain concatenation, so ThumbImgHost must
                            // already end in whatever separator the stored path lacks. Empty paths
                            // stay empty rather than becoming the bare host.
                            if (!string.IsNullOrEmpty(doc1.ThumbURL))
                            {
                                doc1.ThumbURL = ThumbImgHost + doc1.ThumbURL;
                            }
                            // downaudio is not validated and is copied unchanged onto every
                            // document in the page.
                            doc1.CabinetDownAudio = query.downaudio;
                            dList.Add(doc1);
                        }
                    }
                    // Callers read the lists under the keys "doc" and "cat"; both are always
                    // present on success, possibly empty.
                    resultInfo.Body.Add("doc", dList);
                    resultInfo.Body.Add("cat", cList);
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = resultInfo;
                }
                else
                {
                    // The service's ErrInfo text and its error code are both placed in the message
                    // so the remote cause is visible to the caller.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + code;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including dynamic member access on query and the SOAP call, is
                // turned into an UNKNOWN result instead of being rethrown.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录文档列表失败，原因：DMSService.GetCatDocList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }



    }
}
