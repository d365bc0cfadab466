/*
 * Validates a dynamic tag-document query and fills an XML request from the
 * RequestConfig.DMSTagQueryDoc template. The template gets the escaped query values plus the
 * current user's ID, name and session ID. The request goes through the NetDiskWebS client, and the
 * reply XML is turned into a ResultInfo with one DocInfo per returned Doc element. Each exit
 * returns a Ret carrying a code and a message, and data is set only on success.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 档案门户接口服务
    /// </summary>
    public partial class DMSService:DataService<CabinetInfo>
    {
        #region public Ret GetTagDocList(dynamic query = null) 标签文档查询

        /// <summary>
        /// 请求参数：
        /// {
        ///     cabinet_id:全宗号,
        ///     taglist:标签字符串
        ///     pindex:当前页码,
        ///     psize:每页大小,
        ///     downaudio:下载审核
        /// }
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetTagDocList(dynamic query = null)
        {
            // One Ret is filled and returned on every exit path.
            Ret result = new Ret();

            // Exceptions here, from runtime binding on the dynamic query or from the web call,
            // become ResultCode.UNKNOWN in the catch instead of propagating.
            try
            {
                // 当前用户
                UserInfo cuser = UserSession.CurrentInfo.User;

                // 验证参数
                if (query == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "标签文档查询失败，原因：参数错误：query空";
                    result.data = null;
                    return result;
                }

                // Because query is dynamic, this overload is chosen at runtime, so a non-string
                // cabinet_id makes binding throw and ends in the catch.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "标签文档查询失败，原因：参数错误：query.cabinet_id空";
                    result.data = null;
                    return result;
                }

                // pindex and psize are only checked for emptiness, not parsed, and are sent to the
                // service as text.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "标签文档查询失败，原因：参数错误：query.pindex空";
                    result.data = null;
                    return result;
                }

                if (string.IsNullOrEmpty(query.psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "标签文档查询失败，原因：参数错误：query.psize空";
                    result.data = null;
                    return result;
                }

                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();

                // The four query values are passed through SecurityElement.Escape so characters
                // such as < or & cannot alter the template's XML. Placeholders 0 to 3 take
                // cabinet_id, taglist, pindex and psize, and 4 to 6 take the user's ID, name and
                // session ID.
                string xml = string.Format(RequestConfig.DMSTagQueryDoc,
                    SecurityElement.Escape((string)query.cabinet_id),
                    SecurityElement.Escape((string)query.taglist),
                    SecurityElement.Escape((string)query.pindex),
                    SecurityElement.Escape((string)query.psize),
                    cuser.ID, cuser.Name, cuser.SessionID);
                // The raw reply string is kept so it can be shown if it fails to load as XML.
                string i = webs.DMSTagQueryDoc(xml);

                XmlDocument doc = XmlFun.newDoc(i);
                // A null from XmlFun.newDoc is treated as an unloadable reply, and the raw text is
                // appended to the message.
                if (doc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "标签文档查询失败，原因：装载xml失败，" + i;
                    result.data = null;
                    return result;
                }

                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the exact text "0" counts as success, and any other code goes to the error
                // branch.
                if (ErrCode == "0")
                {
                    ResultInfo rtn = new ResultInfo();
                    // Paging values are copied as strings with no numeric conversion.
                    rtn.Records = XmlFun.selectNodeValue(doc, "//Records");
                    rtn.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    rtn.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    rtn.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    rtn.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    rtn.Body = new List<DocInfo>();

                    // The path selects Doc children of any Body element in the reply.
                    XmlNodeList Doc = doc.SelectNodes("//Body/Doc");
                    if (Doc != null)
                    {
                        foreach (XmlNode node in Doc)
                        {
                            XmlElement el = node as XmlElement;
                            DocInfo info = new DocInfo();
                            info.ID = XmlFun.selectAttributValue(el, "ID");
                            info.FileType = XmlFun.selectAttributValue(el, "FileType");
                            info.DTCreate = XmlFun.selectAttributValue(el, "DTCreate");
                            info.CreatorID = XmlFun.selectAttributValue(el, "CreatorID");
                            info.CreatorName = XmlFun.selectAttributValue(el, "CreatorName");
                            info.CatalogID = XmlFun.selectAttributValue(el, "CatalogID");
                            info.CatalogName = XmlFun.selectAttributValue(el, "CatalogName");
                            info.Name = XmlFun.selectNodeValue(el, "Name");
                            info.Tags = XmlFun.selectNodeValue(el, "Tags");
                            // downaudio comes from the request, not the reply, and the same value
                            // is stamped onto every document.
                            info.CabinetDownAudio = query.downaudio;
                            rtn.Body.Add(info);
                        }
                    }

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = rtn;
                    return result;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's ErrInfo and ErrCode are folded into the message, and data
                    // stays null.
                    result.msg = "标签文档查询失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + ErrCode;
                    result.data = null;
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // Only ex.Message is kept, so the stack trace is not returned.
                result.msg = "标签文档查询失败，原因：DMSService.GetTagDocList()异常，" + ex.Message;
                result.data = null;
                return result;
            }
        }

        #endregion
    }
}
