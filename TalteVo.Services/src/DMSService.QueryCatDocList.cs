/*
 * Fetches one page of the documents under a catalog of a document cabinet from the NetDisk web
 * service. QueryCatDocList checks the parameters and builds a request XML from the query and the
 * current user's ID, name and session. It sends the request, then maps the reply's paging fields
 * and Doc elements into a ResultInfo inside a Ret. Failures, exceptions included, come back as a
 * Ret with a result code and a Chinese message.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Xml;
using FluentData;
using TalteVo.Core;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 查询档案柜目录下文档

        /// <summary>
        /// query is dynamic: cabinet_id, pindex and psize must be non-empty strings, while
        /// catalog_id, doc_name, session_id and downaudio pass through unchecked. If pindex or
        /// psize is a number, the string.IsNullOrEmpty call fails at runtime and the catch block
        /// reports UNKNOWN.
        /// </summary>
        public Ret QueryCatDocList(dynamic query = null)
        {
            var ret = new Ret();

            try
            {
                // This is read inside the try, so a failure getting the session user becomes an
                // UNKNOWN result.
                var curr = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query空";
                    ret.data = null;

                    return (ret);
                }

                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;

                    return (ret);
                }

                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.pindex空";
                    ret.data = null;

                    return (ret);
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：参数错误：query.psize空";
                    ret.data = null;

                    return (ret);
                }

                //调用webserver接口
                var webS = new NetDiskWebS.NetDiskWebS();
                // Nine values fill the template in this order: cabinet, catalog, document name,
                // paging session, page index, page size, user ID, user name, user session.
                // Reordering the arguments moves each value to a different placeholder.
                string xml = string.Format(RequestConfig.DMSQueryCatalogDoc, XmlText(query.cabinet_id), XmlText(query.catalog_id), XmlText(query.doc_name), XmlText(query.session_id), XmlText(query.pindex), XmlText(query.psize), XmlText(curr.ID), XmlText(curr.Name), XmlText(curr.SessionID));
                string strRet = webS.DMSQueryCatalogDoc(xml);
                XmlDocument doc = XmlFun.newDoc(strRet);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：装载xml失败，" + strRet;
                    ret.data = null;

                    return (ret);//解析失败
                }

                var errorNo = XmlFun.selectNodeValue(doc, "//ErrCode");

                // Success requires the exact text "0". Any other value takes the failure branch,
                // which reports ErrInfo and the code.
                if (errorNo == "0")
                {//成功

                    var result = new ResultInfo();

                    // Paging values are copied as strings without parsing.
                    result.Records = XmlFun.selectNodeValue(doc, "//Records");
                    result.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    result.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    result.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    result.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");

                    result.Body = new List<DocInfo>();
                    //docInfo信息列表
                    XmlNodeList nodeLst = doc.SelectNodes("//Body/Doc");
                    if (nodeLst != null)
                    {
                        foreach (XmlNode node in nodeLst)
                        {

                            XmlElement e = node as XmlElement;

                            var docInfo = new DocInfo();

                            // The fields from ID through CatalogID are attributes of the Doc
                            // element. CatalogName, Name and Tags below are read as child node
                            // values instead.
                            docInfo.ID = XmlFun.selectAttributValue(e, "ID");
                            docInfo.FileType = XmlFun.selectAttributValue(e, "FileType");
                            docInfo.DTCreate = XmlFun.selectAttributValue(e, "DTCreate");
                            docInfo.CreatorID = XmlFun.selectAttributValue(e, "CreatorID");
                            docInfo.CreatorName = XmlFun.selectAttributValue(e, "CreatorName");
                            docInfo.CatalogID = XmlFun.selectAttributValue(e, "CatalogID");

                            docInfo.CatalogName = XmlFun.selectNodeValue(e, "CatalogName");
                            docInfo.Name = XmlFun.selectNodeValue(e, "Name");
                            docInfo.Tags = XmlFun.selectNodeValue(e, "Tags");//多个标签以“|”分隔

                            // The caller's downaudio value is copied onto every document in the
                            // page.
                            docInfo.CabinetDownAudio = query.downaudio;
                            result.Body.Add(docInfo);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result;

                }
                else
                {//失败

                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "查询档案柜目录下文档失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errorNo;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询档案柜目录下文档失败，原因：DMSService.QueryCatDocList()异常，" + ex.Message;
                ret.data = null;
            }

            // This is reached after either ErrCode branch or the catch block. Parameter and XML
            // load failures have already returned above.
            return (ret);
        }

        #endregion




    }
}
