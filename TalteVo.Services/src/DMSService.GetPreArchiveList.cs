/*
 * Fetches one page of a cabinet's pre-archive document list from the NetDiskWebS web service and
 * returns it wrapped in a Ret. GetPreArchiveList checks the dynamic query, fills the request XML
 * template with escaped query values and the current session user, calls the service, and parses
 * the XML reply. A reply whose ErrCode is "0" is mapped into a ResultInfo with paging fields and
 * one DocInfo per Doc element. Every failure, including thrown exceptions, yields a Ret with an
 * error code, a message and null data.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        public Ret GetPreArchiveList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //得到当前用户
                UserInfo user = UserSession.CurrentInfo.User;
                //检查参数
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // The required fields are checked in this order, and only the first empty one is
                // reported. pindex and psize are passed on as text and are never parsed here.
                if (String.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }
                //调用服务 
                NetDiskWebS.NetDiskWebS nds = new NetDiskWebS.NetDiskWebS();
                // The argument order must match the placeholders {0} to {8} in the template.
                // sessionid, doc_name and order are not validated, so if they are null,
                // EscapeXmlValue returns null and String.Format writes an empty string in their
                // place.
                string requestXml = String.Format(RequestConfig.DMSCabinetGetPreArchiveList, EscapeXmlValue(query.sessionid), EscapeXmlValue(query.pindex), EscapeXmlValue(query.psize), EscapeXmlValue(query.cabinet_id), EscapeXmlValue(query.doc_name), EscapeXmlValue(query.order), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string returnXml = nds.DMSCabinetGetPreArchiveList(requestXml);
                //把返回xml转成XmlDocument类
                XmlDocument returnDoc = XmlFun.newDoc(returnXml);
                // A null document means the reply could not be loaded as XML. The raw reply is
                // appended to the message to help diagnosis.
                if (returnDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：装载xml失败，" + returnXml;
                    ret.data = null;
                    return ret;
                }
                // Only the exact text "0" counts as success. Any other value goes to the error
                // branch and is echoed in the message.
                string errCode = XmlFun.selectNodeValue(returnDoc, "//ErrCode");
                if (errCode == "0")
                {
                    ResultInfo info = new ResultInfo();
                    info.Records = XmlFun.selectNodeValue(returnDoc, "//Records");
                    info.TotalPages = XmlFun.selectNodeValue(returnDoc, "//TotalPages");
                    info.CurPage = XmlFun.selectNodeValue(returnDoc, "//CurPage");
                    info.PageSize = XmlFun.selectNodeValue(returnDoc, "//PageSize");
                    info.SessionID = XmlFun.selectNodeValue(returnDoc, "//SessionID");
                    info.Body = new List<DocInfo>();

                    // This XPath matches Doc children of any Body element anywhere in the reply.
                    // If it matches nothing, Body stays an empty list and the call still succeeds.
                    XmlNodeList docNodes = returnDoc.SelectNodes("//Body/Doc");
                    if (docNodes != null)
                    {
                        foreach (XmlNode docNode in docNodes)
                        {
                            XmlElement docElem = docNode as XmlElement;
                            DocInfo docInfo = new DocInfo();
                            // ID through CatalogPath are read from attributes of the Doc element.
                            // Name, Tags and Note are read from its child nodes.
                            docInfo.ID = XmlFun.selectAttributValue(docElem, "ID");
                            docInfo.FileType = XmlFun.selectAttributValue(docElem, "FileType");
                            docInfo.FileSize = XmlFun.selectAttributValue(docElem, "FileSize");
                            docInfo.CreatorID = XmlFun.selectAttributValue(docElem, "CreatorID");
                            docInfo.CreatorName = XmlFun.selectAttributValue(docElem, "CreatorName");
                            docInfo.DTCreate = XmlFun.selectAttributValue(docElem, "DTCreate");
                            docInfo.CatalogID = XmlFun.selectAttributValue(docElem, "CatalogID");
                            docInfo.CatalogPath = XmlFun.selectAttributValue(docElem, "CatalogPath");
                            docInfo.Name = XmlFun.selectNodeValue(docElem, "Name");
                            docInfo.Tags = XmlFun.selectNodeValue(docElem, "Tags");
                            docInfo.Note = XmlFun.selectNodeValue(docElem, "Note");
                            info.Body.Add(docInfo);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：" + XmlFun.selectNodeValue(returnDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Errors from the web service call, and runtime binding failures on the dynamic
                // query, are reported here as UNKNOWN along with the exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到档案柜预归档文件列表失败，原因：DMSService.GetPreArchiveList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Replaces the XML special characters &lt;, &gt;, &amp;, " and ' with their entities so a
        /// value cannot break the request template. For example, "a&amp;b" becomes "a&amp;amp;b".
        /// Non-string values are converted with Convert.ToString first, and null is passed through
        /// unchanged.
        /// </summary>
        private static string EscapeXmlValue(object value)
        {
            if (value == null)
            {
                return null;
            }
            return SecurityElement.Escape(Convert.ToString(value));
        }

    }
}
