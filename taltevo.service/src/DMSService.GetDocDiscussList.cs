/*
 * Fetches one page of a document's comments from the NetDiskWebS service and returns it as a paged
 * result in a Ret envelope. GetDocDiscussList checks the query, builds an XML request, and parses
 * the XML reply for ErrCode, paging fields and Discuss elements. If the reply shows the server is
 * behind the requested page, it sends a second request carrying the server's returned SessionID.
 * XmlAttr escapes caller-supplied values before they go into request attributes.
 */
using System;
using System.Web.Services;
using System.Security;
using System.Xml;
using FluentData;
using System.Collections.Generic;
using System.Web.Security;
using Newtonsoft.Json;
using ASENCRYPTLib;
using VeldaNo;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// Converts any value to text and escapes the XML special characters, so a value holding a
        /// quote or angle bracket stays inside its attribute; a null value becomes an empty string.
        /// </summary>
        private static string XmlAttr(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }
        


        /// <summary>
        /// 获取文档的评论
        /// </summary>
        /// <param name="query.doc_id">文档ID</param>
        /// <param name="query.pindex">当前查询第几页（从1开始）</param> 
        /// <param name="query.psize">每页数据量</param>
        /// <returns> data:类型(code == 0 时有效)
        ///					{ 
        ///						Records: 总记录条数,
        ///						TotalPages: 总页数,
        ///						CurPage：当前页数,
        ///						PageSize: 每页记录条数,
        ///						Body:
        ///						[
        ///							{
        ///								ID:评论ID,
        ///								DTCreate:创建时间,
        ///								Creator:创建人ID,
        ///								CreatorName:创建人,
        ///								Content:说明内容,
        ///							},...
        ///						],
        ///					}
        /// </returns>
        public Ret GetDocDiscussList(dynamic query = null)
        {
            Ret ret = new Ret();

            // Any exception below, including a failed int.Parse on a non-numeric pindex or a
            // malformed DTCreate, is caught and reported as ResultCode.UNKNOWN.
            try
            {
                UserInfo _UserInfoSession = UserSession.CurrentInfo.User;

                // The three paging inputs are checked in order, and the first empty one decides
                // the error message; all three stay strings and are parsed only later.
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

                NetDiskWebS.NetDiskWebS request = new NetDiskWebS.NetDiskWebS();
                // The outer SessionID attribute comes from query.sessionid, while UserID and
                // UserName come from the logged-in user and are inserted without XmlAttr.
                string reqXmlData = string.Format("<Request Operation=\"{0}\" SessionID=\"{1}\" doc_id=\"{2}\" Pindex=\"{3}\" Psize=\"{4}\"><Header UserID=\"{5}\" UserName=\"{6}\" COMID=\"\"  /><Body /></Request>", RequestConfig.DMSDocDiscussGetList, XmlAttr(query.sessionid), XmlAttr(query.doc_id), XmlAttr(query.pindex), XmlAttr(query.psize), _UserInfoSession.ID, _UserInfoSession.Name, _UserInfoSession.SessionID);
                string resXmlData = request.DMSDocDiscussGetList(reqXmlData);
                // A null document means the reply could not be loaded as XML; the raw reply text
                // is added to the message to help diagnosis.
                XmlDocument xmlDoc = XmlFun.newDoc(resXmlData);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取文档的评论失败，原因：装载xml失败，" + resXmlData;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ResultInfo dataResults = new ResultInfo();

                    dataResults.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                    dataResults.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                    dataResults.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                    dataResults.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
                    dataResults.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");

                    // Missing paging fields default to "0" so the int.Parse calls below do not
                    // throw; PageSize gets no default.
                    if (string.IsNullOrEmpty(dataResults.Records))
                    {
                        dataResults.Records = "0";
                    }
                    if (string.IsNullOrEmpty(dataResults.CurPage))
                    {
                        dataResults.CurPage = "0";
                    }
                    if (string.IsNullOrEmpty(dataResults.TotalPages))
                    {
                        dataResults.TotalPages = "0";
                    }


                    // The request is repeated only when the server's current page is below the
                    // requested one and the requested page is strictly below TotalPages. For
                    // example, pindex 3 with CurPage 1 and TotalPages 5 triggers a second request,
                    // but pindex 5 with TotalPages 5 does not.
                    if (int.Parse(dataResults.CurPage) < int.Parse(query.pindex) && int.Parse(query.pindex) < int.Parse(dataResults.TotalPages))
                    {
                        request = new NetDiskWebS.NetDiskWebS();
                        // The second request reuses the same inputs but takes its SessionID from
                        // the first reply rather than from the query.
                        reqXmlData = string.Format("<Request Operation=\"{0}\" SessionID=\"{1}\" doc_id=\"{2}\" Pindex=\"{3}\" Psize=\"{4}\"><Header UserID=\"{5}\" UserName=\"{6}\" COMID=\"\"  /><Body /></Request>", RequestConfig.DMSDocDiscussGetList, XmlAttr(dataResults.SessionID), XmlAttr(query.doc_id), XmlAttr(query.pindex), XmlAttr(query.psize), _UserInfoSession.ID, _UserInfoSession.Name, _UserInfoSession.SessionID);
                        resXmlData = request.DMSDocDiscussGetList(reqXmlData);
                        xmlDoc = XmlFun.newDoc(resXmlData);
                        if (xmlDoc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "xml load失败(NetDiskWebS.DMSDocDiscussGetList)：" + resXmlData;
                            ret.data = null;
                            return ret;
                        }
                        ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                        // If the retry reports an error, the server's ErrInfo is returned and
                        // neither response's paging fields or Body are used.
                        if (ErrCode != "0")
                        {
                            ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                            ret.msg = "NetDiskWebS.DMSDocDiscussGetList:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                            ret.data = null;
                            return ret;
                        }
                        if (ErrCode == "0")
                        {
                            // The second reply's values overwrite the paging fields without the
                            // "0" defaults applied to the first reply, so missing fields here stay
                            // empty.
                            dataResults.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                            dataResults.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                            dataResults.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                            dataResults.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
                            dataResults.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");
                        }
                    }

                    //XML解析Body
                    dataResults.Body = new List<DiscussInfo>();
                    // Comments are read from whichever reply is current, so after a second request
                    // only its Body is used.
                    XmlNodeList nl = xmlDoc.SelectNodes("//Body/Discuss");
                    if (nl != null)
                    {
                        foreach (XmlNode xmlnode in nl)
                        {

                            XmlElement xmle = xmlnode as XmlElement;

                            DiscussInfo oInfo = new DiscussInfo();

                            oInfo.ID = XmlFun.selectAttributValue(xmle, "ID");
                            oInfo.DTCreate = XmlFun.selectAttributValue(xmle, "DTCreate");
                            // An attribute that cannot be parsed as a date throws, which aborts
                            // the whole list through the outer catch.
                            DateTime tmpDTCreate = Convert.ToDateTime(oInfo.DTCreate);
                            // A timestamp in the current year is shortened to month-day and
                            // hour:minute, while an older one keeps its four-digit year so entries
                            // from different years can still be told apart.
                            oInfo.DTCreate = (tmpDTCreate.Year == DateTime.Now.Year) ? tmpDTCreate.ToString("MM-dd HH:mm") : tmpDTCreate.ToString("yyyy-MM-dd HH:mm");
                            oInfo.Creator = XmlFun.selectAttributValue(xmle, "Creator");
                            oInfo.CreatorName = XmlFun.selectAttributValue(xmle, "CreatorName");
                            // Content is read as child-node text, unlike the other fields, which
                            // are attributes of the Discuss element.
                            oInfo.Content = XmlFun.selectNodeValue(xmle, "Content");

                            dataResults.Body.Add(oInfo);
                        }
                    }

                    // Success is returned even when no Discuss elements are found; Body is then an
                    // empty list.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataResults;
                }
                else
                {
                    // Any ErrCode other than "0", including a missing one, is reported with the
                    // server's ErrInfo text.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSDocDiscussGetList:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }


            }
            catch (Exception ex)
            {
                // The exception message is attached to ret.msg, and ret.data is cleared so callers
                // never receive a partly filled result.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取文档的评论失败，原因：DMSService.GetDocDiscussList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }

}
