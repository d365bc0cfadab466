/*
 * Fetches one page of comments on a document from the NetDiskWebS web service and turns the XML
 * reply into a Ret. GetDocDiscussList checks the query fields and fills the
 * RequestConfig.DMSDocDiscussGetList template with escaped query values and session-user values.
 * It then reads the reply's ErrCode, paging fields and Body/Discuss elements into a ResultInfo
 * holding DiscussInfo items. When the reply's current page is behind the requested one, it
 * re-sends the request once, using the SessionID the service returned. Failures, including thrown
 * exceptions, come back as a Ret with an error code, a message and null data.
 */
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Security;
using System.Web.Services.Protocols;

namespace TalteVo.Services
{
    public partial class DMSService:TalteVo.Core.DataService<CabinetInfo>
    {

        /// <summary>
        /// 获取文档空间的评论
        /// </summary>
        public Ret GetDocDiscussList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The current session's user supplies the last three template arguments.
                UserInfo user = UserSession.CurrentInfo.User;
                // Members are read from a dynamic object, so a null query throws here and is
                // reported through the catch as ResultCode.UNKNOWN rather than PARAM_ERROR.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取文档的评论失败，原因：参数错误：query.doc_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取文档的评论失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取文档的评论失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }
               
                TalteVo.Services.NetDiskWebS.NetDiskWebS DMSService = new NetDiskWebS.NetDiskWebS ();
                // Argument order must match the template's placeholders: query sessionid, doc_id,
                // pindex, psize, then the user's ID, name and session ID. Only sessionid is passed
                // without an emptiness check.
                string strXML = string.Format(RequestConfig.DMSDocDiscussGetList, EscapeXmlValue(query.sessionid), EscapeXmlValue(query.doc_id), EscapeXmlValue(query.pindex), EscapeXmlValue(query.psize), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string resXml = DMSService.DMSDocDiscussGetList(strXML);

                XmlDocument doc = XmlFun.newDoc(resXml);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取文档的评论失败，原因：装载xml失败，" + resXml;
                    ret.data = null;
                    return ret;
                }
                // Only the exact string "0" counts as success; any other value goes to the else
                // branch.
                string iret = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (iret == "0")
                {
                    ResultInfo result = new ResultInfo();
                    result.Records = XmlFun.selectNodeValue(doc, "//Records");
                    result.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    result.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    result.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    result.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    // Empty counts default to "0" so the int.Parse calls below can read them;
                    // PageSize and SessionID get no default.
                    if (string.IsNullOrEmpty(result.Records))
                    {
                        result.Records = "0";
                    }
                    if (string.IsNullOrEmpty(result.CurPage))
                    {
                        result.CurPage = "0";
                    }
                    if (string.IsNullOrEmpty(result.TotalPages))
                    {
                        result.TotalPages = "0";
                    }

                    // Example: CurPage "1", pindex "3" and TotalPages "5" give 1<3 and 3<5, so the
                    // request is re-sent. With pindex "5", 5<5 is false and the first reply is
                    // used. A non-numeric pindex throws here and ends in the catch.
                    if (int.Parse(result.CurPage) < int.Parse(query.pindex) && int.Parse(query.pindex) < int.Parse(result.TotalPages))
                    {
                        TalteVo.Services.NetDiskWebS.NetDiskWebS NDservice = new NetDiskWebS.NetDiskWebS();
                        // Same template as the first request, but the first slot carries the
                        // SessionID from the first reply instead of query.sessionid.
                        strXML = string.Format(RequestConfig.DMSDocDiscussGetList, EscapeXmlValue(result.SessionID), EscapeXmlValue(query.doc_id), EscapeXmlValue(query.pindex), EscapeXmlValue(query.psize), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                        resXml = NDservice.DMSDocDiscussGetList(strXML);
                        doc = XmlFun.newDoc(resXml);
                        if (doc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "xml load失败(NetDiskWebS.DMSDocDiscussGetList)：" + resXml;
                            ret.data = null;
                            return ret;
                        }
                        // If this ErrCode is not "0", result keeps the first reply's paging
                        // values, while doc now holds the second reply, so the comments below are
                        // read from it.
                        iret = XmlFun.selectNodeValue(doc, "//ErrCode");
                        if (iret == "0")
                        {
                            result.Records = XmlFun.selectNodeValue(doc, "//Records");
                            result.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                            result.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                            result.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                            result.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                        }
                    }
                    // Body is set on every successful path and stays empty when the reply has no
                    // Discuss elements.
                    result.Body = new List<DiscussInfo>();
                    XmlNodeList nodes = doc.SelectNodes("//Body/Discuss");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement e = node as System.Xml.XmlElement;
                            DiscussInfo di = new DiscussInfo();
                            di.ID = XmlFun.selectAttributValue(e, "ID");
                            di.DTCreate = XmlFun.selectAttributValue(e, "DTCreate");
                            // DTCreate must parse as a date; otherwise Convert throws and the
                            // whole call returns UNKNOWN with no comments.
                            DateTime dt = System.Convert.ToDateTime(di.DTCreate);
                            // Timestamps from the current year drop the year (MM-dd HH:mm); any
                            // other year keeps it (yyyy-MM-dd HH:mm).
                            di.DTCreate = dt.Year==DateTime.Now.Year?dt.ToString("MM-dd HH:mm"):dt.ToString("yyyy-MM-dd HH:mm");     
                            di.Creator = XmlFun.selectAttributValue(e, "Creator");
                            di.CreatorName = XmlFun.selectAttributValue(e, "CreatorName");
                            di.Content = XmlFun.selectNodeValue(e, "Content");
                            result.Body.Add(di);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's ErrInfo text and its raw error code both go into the message.
                    ret.msg = "获取文档的评论失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + iret;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Catches parse failures, dynamic binding errors and web service exceptions alike,
                // keeping only ex.Message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取文档的评论失败，原因：DMSService.GetDocDiscussList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;

           
        }

    }
}
