/*
 * Turns operations on tags, favorites, documents, catalogs, shares, attention, comments, the
 * recycle bin and history into calls on the NetDisk web service proxy, and turns the replies back
 * into uniform Ret results. Most methods follow one path. They read the signed-in user from
 * UserSession and fill a RequestConfig template with String.Format, putting call-specific values
 * first and then the user's ID, Name and SessionID. They send it through a new NetDiskWebS proxy,
 * load the reply with XmlFun.newDoc and branch on whether the //ErrCode text is "0". Recycle-bin
 * and history calls read a COIResponse with a numeric nErrCode instead. No state is kept on the
 * instance between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// NetDisk操作接口
    /// </summary>
    public class NDoperation
    {
        #region 标签

        /// <summary>
        /// 获取个人文档标签列表
        /// </summary>
        /// <returns></returns>
        public Ret Gettaglist()
        {
            // The Ret starts empty, and every exit path below sets code, msg and data before
            // returning, so callers can always read all three.
            Ret result = new Ret();
            try
            {
                // UserSession.CurrentInfo.User supplies the three values appended to every
                // request. Because the lookup is inside the try, a failure there ends in the
                // UNKNOWN result rather than escaping to the caller.
                UserInfo user = UserSession.CurrentInfo.User;
                // The tag list has no arguments of its own, so the template receives only the
                // user's ID, Name and SessionID.
                String request = String.Format(RequestConfig.ND_GetTagList, user.ID, user.Name, user.SessionID);
                // A fresh proxy is built for each call and nothing is cached on the class, so
                // these methods can be called in any order and from separate instances.
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDTagGetList(request);
                // A null document is treated as a load failure and reported as XML_LOAD_ERROR,
                // with the raw reply text appended to msg so the unparsable content can be
                // inspected.
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "获取标签列表失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                // Success is signalled only by ErrCode text equal to "0", found anywhere in the
                // reply. Any other value, including an empty or missing one, falls to the error
                // branch.
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    List<TagInfo> tagList = new List<TagInfo>();
                    // Each Tag element under Body becomes one TagInfo. A reply with no Tag
                    // elements still counts as success and yields an empty list.
                    XmlNodeList tagNodeList = responseDocXml.SelectNodes("//Body/Tag");
                    if (tagNodeList != null)
                    {
                        foreach (XmlNode tagNode in tagNodeList)
                        {
                            XmlElement tagElement = tagNode as XmlElement;
                            TagInfo tagInfo = new TagInfo();
                            // Name, Group and FileCount are copied as attribute strings. FileCount
                            // is not converted to a number, so whatever text the service sends
                            // passes through unchanged.
                            tagInfo.Name = XmlFun.selectAttributValue(tagElement, "Name");
                            tagInfo.Group = XmlFun.selectAttributValue(tagElement, "Group");
                            tagInfo.FileCount = XmlFun.selectAttributValue(tagElement, "FileCount");
                            tagList.Add(tagInfo);
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // On this branch data is always a List<TagInfo>, possibly empty but never
                    // null, and callers cast it back from object.
                    result.data = tagList;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's ErrInfo text and its ErrCode are joined into msg, so the
                    // caller sees the server's own reason followed by the code.
                    result.msg = "获取标签列表失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the session lookup, the proxy call or XML handling,
                // becomes UNKNOWN. Here ex.ToString() is appended, so the full stack trace ends up
                // in msg.
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取标签列表失败，原因：NDoperation.Gettaglist()异常，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 添加个人文档标签
        /// </summary>
        /// <param name="tags"></param>
        /// <returns></returns>
        public Ret NDAddTagU(string tags, string gro)
        {
            return new Ret();
        }

        /// <summary>
        /// 移除个人文档标签
        /// </summary>
        /// <param name="tags"></param>
        /// <returns></returns>
        public Ret NDDelTagU(string tags)
        {
            return new Ret();
        }

        /// <summary>
        /// 添加标签到文档
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tags"></param>
        /// <returns></returns>
        public Ret NDAddTags(string id, string tags)
        {
            // Same request–reply pattern as the tag list, but nothing is returned in data on
            // success. Callers only look at code and msg.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The document id and the tags string come before the user values. The tags text
                // is inserted verbatim, so any separator between several tags must already be in
                // the caller's string.
                String request = String.Format(RequestConfig.DMSdocAddTags, id, tags, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // NDDocAddTag returns the reply as XML text, which goes through the same load and
                // ErrCode checks as the other XML-based calls.
                String response = webS.NDDocAddTag(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "个人文档添加标签失败，原因：装载xml失败，" + response;
                    result.msg = "个人文档标签接口未完善";
                    result.data = null;
                    return result;
                }
                // The ErrCode text drives the result. "0" gives SUCCESS, and anything else is
                // reported with the server's ErrInfo.
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // Success carries no payload; data stays null.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "个人文档添加标签失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // Like Gettaglist, this catch block includes ex.ToString() in msg, while most
                // methods further down include only ex.Message.
                result.code = ResultCode.UNKNOWN;
                result.msg = "个人文档添加标签失败，原因：NDoperation.NDAddTags()异常，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 从文档移除标签
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tags"></param>
        /// <returns></returns>
        public Ret NDRemoveTags(string id, string tags)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Removal uses the same argument order as adding: document id, tags text, then the
                // user's ID, Name and SessionID.
                String request = String.Format(RequestConfig.DMSdocRemoveTag, id, tags, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The reply comes back as XML text from NDDocRemoveTag and is checked the same way
                // as in NDAddTags.
                String response = webS.NDDocRemoveTag(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "个人文档移除标签失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // A successful removal returns SUCCESS with an empty msg and null data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "个人文档移除标签失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported as UNKNOWN with the exception text.
                result.code = ResultCode.UNKNOWN;
                result.msg = "个人文档移除标签失败，原因：NDoperation.NDRemoveTags()异常，" + ex.ToString();
                result.data = null;
            }
            return result;
        }
        #endregion

        #region 收藏夹

        /// <summary>
        /// 收藏夹重命名
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret FavoreteRename(string id, string name)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The favorite's id and its new name fill DMS_Favorite_Rename ahead of the user
                // values.
                String request = String.Format(RequestConfig.DMS_Favorite_Rename, id, name, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The rename goes through DMSFavoriteRename, which returns XML text handled by the
                // usual ErrCode check.
                String response = webS.DMSFavoriteRename(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "个人文档修改标签失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // Success carries no data; the caller only needs the code.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    // A non-zero ErrCode is reported with the service's ErrInfo and the code
                    // itself.
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "个人文档修改标签失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // In this method an exception is reported as WEBSERVICE_UNKNOWN_ERROR instead of
                // UNKNOWN, so callers cannot tell a thrown exception from a service-side error by
                // code alone; only the msg text differs.
                result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                result.msg = "个人文档修改标签失败，原因：NDoperation.FavoreteRename()异常，" + ex.ToString();
                result.data = null;
                // Returning inside the catch gives the same result as falling through to the final
                // return.
                return result;
            }
            return result;
        }

        /// <summary>
        /// 删除收藏夹
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret FavoreteDel(string id)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Only the favorite id is sent. FavoDelete further down builds the same
                // DMS_Favorite_Delete request through the same proxy method, and the two differ
                // only in the code used for exceptions.
                String request = String.Format(RequestConfig.DMS_Favorite_Delete, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // DMSFavoriteDelete returns XML text, which is loaded and checked like the other
                // calls.
                String response = webS.DMSFavoriteDelete(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "删除个人文档标签失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // Deletion success carries no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "删除个人文档标签失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // As in FavoreteRename, exceptions are reported as WEBSERVICE_UNKNOWN_ERROR rather
                // than UNKNOWN.
                result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                result.msg = "删除个人文档标签失败，原因：NDoperation.FavoreteDel()异常，" + ex.ToString();
                result.data = null;
                return result;
            }
            return result;
        }

        #endregion

        #region 文档

        /// <summary>
        /// 得到文档信息
        /// </summary>
        /// <param name="query">查询参数，格式DMSDocInfo，doc_id不能为空，如果shareid不为空则按照分享文档id来获取</param>
        /// <returns></returns>
        public Ret GetDocInfo(dynamic query = null)
        {
            // Builds one DMSDocInfo from the service's document record, optionally read through a
            // share.
            Ret result = new Ret();
            try
            {
                // The user is read before the parameters are checked, so a session failure is
                // reported as UNKNOWN even when query is also invalid.
                UserInfo user = UserSession.CurrentInfo.User;
                // query is dynamic, so doc_id and shareid are bound at run time. An object lacking
                // either member throws a RuntimeBinderException, which the catch reports as
                // UNKNOWN.
                if (query == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到文档信息失败，原因：参数错误：query空";
                    result.data = null;
                    return result;
                }
                // For this check to bind, doc_id must be a string or null. A null or empty value
                // stops the call before any request is made and returns PARAM_ERROR.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到文档信息失败，原因：参数错误：query.doc_id空";
                    result.data = null;
                    return result;
                }
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The default request carries only the document id and the user values. It is
                // replaced below when a share id is present.
                String request = String.Format(RequestConfig.NDDocGetInfo, query.doc_id, user.ID, user.Name, user.SessionID);
                // A non-empty shareid switches to NDDocGetInfo_s, which places the share id right
                // after the document id. Both templates go through the same NDDocGetInfo proxy
                // method.
                if (!string.IsNullOrEmpty(query.shareid))
                {
                    request = String.Format(RequestConfig.NDDocGetInfo_s, query.doc_id, query.shareid,user.ID, user.Name, user.SessionID);
                }
                string response = webS.NDDocGetInfo(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "得到文档信息失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // The record is the first Doc element under Result. The values below come from
                    // its attributes, except Name, FileName, KeyWord, Title, Note and Tags, which
                    // are read from child element text.
                    XmlElement docInfoElement = responseDocXml.SelectSingleNode("//Result/Doc") as XmlElement;
                    DMSDocInfo docInfo = new DMSDocInfo();
                    docInfo.ID = XmlFun.selectAttributValue(docInfoElement, "ID");
                    docInfo.ClassID = XmlFun.selectAttributValue(docInfoElement, "ClassID");
                    docInfo.ClassName = XmlFun.selectAttributValue(docInfoElement, "ClassName");
                    docInfo.Ver = XmlFun.selectAttributValue(docInfoElement, "Ver");
                    docInfo.FileServer = XmlFun.selectAttributValue(docInfoElement, "FileServer");
                    docInfo.FileID = XmlFun.selectAttributValue(docInfoElement, "FileID");
                    // Sizes, counts and dates are kept as the strings the service sent. Unlike
                    // ViewDoc, this method does not format them into units.
                    docInfo.FileSize = XmlFun.selectAttributValue(docInfoElement, "FileSize");
                    docInfo.FileTotalSize = XmlFun.selectAttributValue(docInfoElement, "FileTotalSize");
                    docInfo.FilePsw = XmlFun.selectAttributValue(docInfoElement, "FilePsw");
                    docInfo.FileMD5 = XmlFun.selectAttributValue(docInfoElement, "FileMD5");
                    docInfo.FileTime = XmlFun.selectAttributValue(docInfoElement, "FileTime");
                    docInfo.PdfFileID = XmlFun.selectAttributValue(docInfoElement, "PdfFileID");
                    docInfo.SwfFileID = XmlFun.selectAttributValue(docInfoElement, "SwfFileID");
                    docInfo.ThumbFileID = XmlFun.selectAttributValue(docInfoElement, "ThumbFileID");
                    docInfo.CanDownload = XmlFun.selectAttributValue(docInfoElement, "CanDownload");
                    docInfo.CanEdit = XmlFun.selectAttributValue(docInfoElement, "CanEdit");
                    docInfo.Creator = XmlFun.selectAttributValue(docInfoElement, "Creator");
                    docInfo.CreatorName = XmlFun.selectAttributValue(docInfoElement, "CreatorName");
                    docInfo.DTCreate = XmlFun.selectAttributValue(docInfoElement, "DTCreate");
                    docInfo.Modifier = XmlFun.selectAttributValue(docInfoElement, "Modifier");
                    docInfo.ModifierName = XmlFun.selectAttributValue(docInfoElement, "ModifierName");
                    docInfo.DTModify = XmlFun.selectAttributValue(docInfoElement, "DTModify");
                    docInfo.EvalValue = XmlFun.selectAttributValue(docInfoElement, "EvalValue");
                    docInfo.EvalNum = XmlFun.selectAttributValue(docInfoElement, "EvalNum");
                    docInfo.ViewNum = XmlFun.selectAttributValue(docInfoElement, "ViewNum");
                    docInfo.DownloadNum = XmlFun.selectAttributValue(docInfoElement, "DownloadNum");
                    docInfo.Name = XmlFun.selectNodeValue(docInfoElement, "Name");
                    docInfo.FileName = XmlFun.selectNodeValue(docInfoElement, "FileName");
                    docInfo.KeyWord = XmlFun.selectNodeValue(docInfoElement, "KeyWord");
                    docInfo.Title = XmlFun.selectNodeValue(docInfoElement, "Title");
                    docInfo.Note = XmlFun.selectNodeValue(docInfoElement, "Note");
                    docInfo.Tags = XmlFun.selectNodeValue(docInfoElement, "Tags");
                    docInfo.Code = XmlFun.selectAttributValue(docInfoElement, "Code");
                    // When the Name element is empty but FileName is not, FileName stands in. For
                    // example, Name "" with FileName "a.docx" yields Name "a.docx". If both are
                    // empty, Name stays empty.
                    if (string.IsNullOrEmpty(docInfo.Name) && !string.IsNullOrEmpty(docInfo.FileName))
                    {
                        docInfo.Name = docInfo.FileName;
                    }

                    //附件
                    docInfo.Attach = new List<AttachInfo>();
                    // Attach is selected relative to the Doc element, so only that element's
                    // direct Attach children become attachments.
                    XmlNodeList attachDomList = docInfoElement.SelectNodes("Attach");
                    if (attachDomList != null)
                    {
                        foreach (XmlNode attachDom in attachDomList)
                        {
                            AttachInfo attach = new AttachInfo();
                            XmlElement attachElement = attachDom as XmlElement;
                            // Each attachment keeps its id, server, file id and size from
                            // attributes, and its file name from the FileName child element.
                            attach.ID = XmlFun.selectAttributValue(attachElement, "ID");
                            attach.FileServer = XmlFun.selectAttributValue(attachElement, "FileServer");
                            attach.FileID = XmlFun.selectAttributValue(attachElement, "FileID");
                            attach.FileSize = XmlFun.selectAttributValue(attachElement, "FileSize");
                            attach.FileName = XmlFun.selectNodeValue(attachElement, "FileName");
                            docInfo.Attach.Add(attach);
                        }
                    }

                    // ExtAttr is always set to an empty list, so callers can iterate it without a
                    // null check.
                    docInfo.ExtAttr = new List<AttrInfo>();//扩展属性用不上

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // data is a DMSDocInfo on success.
                    result.data = docInfo;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Service errors keep the server's ErrInfo text plus the code.
                    result.msg = "得到文档信息失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the stack trace into msg here as well.
                result.msg = "得到文档信息失败，原因：NDoperation.GetDocInfo()异常，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 文档详细
        /// </summary>
        /// <param name="docid">关联ID</param>
        /// <param name="viewstate">判断能否预览PDF和SWF</param>
        /// <param name="Fileurl">预览所需URL</param>
        /// <returns>一个主体信息（NDViewDoc类对应的类包括文件夹信息，文件信息）和附件信息（AttachInfo类对应的类包括附件信息，附件下载用）和ViewUrl（文件预览用）</returns>
        public Ret ViewDoc(string docid, ref string Fileurl, ref string viewstate)
        {
            // Returns the document, its attachments and a download link, and fills the two ref
            // parameters used for the SWF preview.
            Ret result = new Ret();
            try
            {
                #region 数据

                // The document id is used as given, with no empty check, so an empty id goes to
                // the service and its ErrCode decides the outcome.
                string query = docid;
                // The user's values are read one property at a time. If the session lookup throws,
                // the catch turns it into UNKNOWN.
                string UserID = UserSession.CurrentInfo.User.ID;
                string UserName = UserSession.CurrentInfo.User.Name;
                string UserSessionID = UserSession.CurrentInfo.User.SessionID;

                // This uses ND_Doc_GetInfo and never takes a share id, unlike GetDocInfo.
                string request = String.Format(RequestConfig.ND_Doc_GetInfo, query, UserID, UserName, UserSessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                string response = webS.NDDocGetInfo(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                // A null document returns XML_LOAD_ERROR early, and in that case Fileurl and
                // viewstate are left unchanged.
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "得到文档信息失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }

                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                #endregion

                if ("0" == errCode)
                {
                    // The NDViewDoc is created before the Doc node is looked up. A reply without a
                    // Doc element still yields an empty object, and the URLs below are still built
                    // from its empty ids.
                    NDViewDoc doc = new NDViewDoc();
                    XmlNode docNode = responseDocXml.SelectSingleNode("//Result/Doc");
                    if (docNode != null)
                    {
                        XmlElement docElement = docNode as XmlElement;

                        doc.ID = XmlFun.selectAttributValue(docElement, "ID");
                        doc.DTCreate = XmlFun.selectAttributValue(docElement, "DTCreate");
                        doc.DTModify = XmlFun.selectAttributValue(docElement, "DTModify");
                        doc.ClassID = XmlFun.selectAttributValue(docElement, "ClassID");
                        doc.ClassName = XmlFun.selectAttributValue(docElement, "ClassName");
                        doc.Ver = XmlFun.selectAttributValue(docElement, "Ver");
                        doc.FileServer = XmlFun.selectAttributValue(docElement, "FileServer");
                        doc.FileID = XmlFun.selectAttributValue(docElement, "FileID");

                        //客户端文档单位识别
                        doc.FileSize = XmlFun.selectAttributValue(docElement, "FileSize");
                        // Integer division picks the unit. Up to 2047 bytes the quotient is at
                        // most 1, so the raw text plus "B" is kept ("2000" gives "2000B"). Above
                        // that, the long division drops the fraction before the value reaches the
                        // double ("3000" gives "2K"). A non-numeric size makes Convert.ToInt64
                        // throw, and the whole call then reports UNKNOWN.
                        if (Convert.ToInt64(doc.FileSize) / 1024 > 1)
                        {
                            double fs = Convert.ToInt64(doc.FileSize) / 1024;
                            doc.FileSize = fs.ToString() + "K";
                            // The kilobyte figure is then divided as a double, so megabytes keep
                            // their decimals. "5000000" becomes 4882 K and then "4.767578125M".
                            // Kilobyte values up to 1024 stay in K.
                            if (fs / 1024 > 1)
                            {
                                double f = fs / 1024;
                                doc.FileSize = f.ToString() + "M";
                            }
                        }
                        else
                            doc.FileSize += "B";


                        doc.FileTotalSize = XmlFun.selectAttributValue(docElement, "FileTotalSize");
                        doc.FilePsw = XmlFun.selectAttributValue(docElement, "FilePsw");
                        doc.FileMD5 = XmlFun.selectAttributValue(docElement, "FileMD5");
                        doc.FileTime = XmlFun.selectAttributValue(docElement, "FileTime");
                        doc.PdfFileID = XmlFun.selectAttributValue(docElement, "PdfFileID");
                        doc.SwfFileID = XmlFun.selectAttributValue(docElement, "SwfFileID");
                        // viewstate is only ever set to "1", and only when an SWF id exists.
                        // Otherwise it keeps the value the caller passed in, so callers should
                        // initialise it before the call.
                        if (!string.IsNullOrEmpty(doc.SwfFileID))
                        {
                            viewstate = "1";
                        }
                        // The thumbnail id and the text fields below are copied without
                        // conversion.
                        doc.ThumbFileID = XmlFun.selectAttributValue(docElement, "ThumbFileID");
                        doc.Name = XmlFun.selectNodeValue(docElement, "Name");
                        doc.FileName = XmlFun.selectNodeValue(docElement, "FileName");
                        doc.KeyWord = XmlFun.selectNodeValue(docElement, "KeyWord");
                        doc.Title = XmlFun.selectNodeValue(docElement, "Title");
                        doc.Note = XmlFun.selectNodeValue(docElement, "Note");
                        doc.Tags = XmlFun.selectNodeValue(docElement, "Tags");
                    }

                    // 包括附件列表
                    List<AttachInfo> list_attachlist = new List<AttachInfo>();
                    // This path searches the whole reply for Attach under any Doc element, rather
                    // than only under the Doc node read above.
                    XmlNodeList attachinfoList = responseDocXml.SelectNodes("//Doc/Attach");
                    if (attachinfoList != null)
                    {
                        foreach (XmlNode attinfo in attachinfoList)
                        {
                            AttachInfo att = new AttachInfo();
                            XmlElement attachElement = attinfo as XmlElement;
                            // Each attachment is mapped exactly as in GetDocInfo: four attributes
                            // plus the FileName child text.
                            att.ID = XmlFun.selectAttributValue(attachElement, "ID");
                            att.FileServer = XmlFun.selectAttributValue(attachElement, "FileServer");
                            att.FileID = XmlFun.selectAttributValue(attachElement, "FileID");
                            att.FileSize = XmlFun.selectAttributValue(attachElement, "FileSize");
                            att.FileName = XmlFun.selectNodeValue(attachElement, "FileName");
                            list_attachlist.Add(att);
                        }
                    }
                    

                    //包括viewurl

                    string connectWith = System.Configuration.ConfigurationManager.AppSettings["File_Download_Path"];
                    // The hashed text joins the SWF file id, the current time to the minute in
                    // yyMMddHHmm form, and a fixed suffix. The resulting token therefore changes
                    // once a minute.
                    string waitViewUrl = doc.SwfFileID + DateTime.Now.ToString("yyMMddHHmm") + "FILE_VERIFY_SALT_PLACEHOLDER";
                    
                    // Encrypt.MD5EnCode turns that text into the token that appears in both links
                    // built below.
                    string tokenViewUrl = TalteVo.Core.Encrypt.MD5EnCode(waitViewUrl);

                    //待加密swf参数
                    string wasSwfStr = doc.SwfFileID + "&" + DateTime.Now.ToString("yyMMddHHmm") + "&" + tokenViewUrl;
                    //生成base64加密串URL
                    string viewurlSwfTmp = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(wasSwfStr));
                    // Fileurl is the configured File_Download_Path, then ?ViewFile2=, then the
                    // Base64 of "swfid&stamp&token" taken from Encoding.Default bytes, then
                    // ".swf". It is assigned on every successful reply, even when the SWF id is
                    // empty.
                    Fileurl = connectWith + "?ViewFile2=" + viewurlSwfTmp + ".swf";

                    //整体URL生成

                    string viewUrl = connectWith + "?GetFile2=" + doc.FileID + "&" + DateTime.Now.ToString("yyMMddHHmm") + "&" + tokenViewUrl;
                    // The plain download link has the form path?GetFile2=FileID&stamp&token and
                    // reuses the token hashed from the SWF id.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // data is an anonymous object with docview (the NDViewDoc), attachview (the
                    // attachment list) and downloadurl. Callers read these members by name.
                    result.data = new { docview = doc, attachview = list_attachlist, downloadurl = viewUrl };
                    
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On a service error the ref parameters are left as the caller passed them.
                    result.msg = "得到文档信息失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // Exceptions, including a non-numeric FileSize, end here with the stack trace in
                // msg.
                result.msg = "得到文档信息失败，原因：NDoperation.ViewDoc()异常，" + ex.ToString();
                result.data = null;
            }
            return result;
        }



        /// <summary>
        /// 上传文档   该接口包括了创建附件的操作
        /// </summary>
        /// <param name="catalogid"></param>
        /// <param name="docinfo"></param>
        /// <returns></returns>
        public Ret UploadDoc(string catalogid, DocInfo docinfo)
        {
            // Creates one document in a catalog, together with its attachments, in a single
            // request.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // attrList collects one ND_Doc_Attach fragment per attachment. It stays empty when
                // Attach has no items, and a null Attach list throws in the loop and ends as
                // UNKNOWN.
                string attrList = "";
                foreach (AttachInfo attachInfo in docinfo.Attach)
                {
                    // The file id is wrapped in literal braces before formatting, so FileID "abc"
                    // is sent as "{abc}". Because the braces are part of an argument value rather
                    // than the format string, String.Format leaves them as written.
                    attrList += String.Format(RequestConfig.ND_Doc_Attach,
                        attachInfo.FileServer, "{" + attachInfo.FileID + "}", attachInfo.FileSize, attachInfo.FileName);
                }

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The template takes sixteen arguments in a fixed order: catalog, class, server,
                // braced file id, size, password, MD5, time, name, file name, tags, note,
                // attachment fragments, then the user values. Adding a field means changing both
                // the template and this list.
                String request = String.Format(RequestConfig.ND_Doc_Create,
                    catalogid, docinfo.ClassID, docinfo.FileServer, "{" + docinfo.FileID + "}", docinfo.FileSize, docinfo.FilePsw, docinfo.FileMD5, docinfo.FileTime,
                    docinfo.Name, docinfo.FileName, docinfo.Tags, docinfo.Note, attrList, user.ID, user.Name, user.SessionID);
                // NDDocCreate returns XML text that is checked like every other XML reply.
                String response = webS.NDDocCreate(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "创建文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }

                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // The new document's id is read from Result/DocID and returned as a string in
                    // data.
                    string DocID = XmlFun.selectNodeValue(responseDocXml, "//Result/DocID");

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = DocID;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure, msg holds the service reason and code, and data stays null.
                    result.msg = "创建文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // From here on, catch blocks report only ex.Message, without the stack trace.
                result.msg = "创建文档失败，原因：NDoperation.UploadDoc()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 批量创建文档
        /// </summary>
        /// <param name="catalogid"></param>
        /// <param name="doclist"></param>
        /// <returns></returns>
        public Ret BatchCreate(string catalogid, List<DocInfo> doclist)
        {
            // Sends several new documents to one catalog in a single request.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Each DocInfo contributes one ND_Doc_BatchCreate_doc fragment made of its server,
                // braced file id, size, MD5, time and file name. Other DocInfo fields are not
                // sent, and an empty list sends an empty fragment string.
                string doc = string.Empty;
                foreach (DocInfo docinfo in doclist)
                {
                    doc += String.Format(RequestConfig.ND_Doc_BatchCreate_doc,
                        docinfo.FileServer, "{" + docinfo.FileID + "}", docinfo.FileSize, docinfo.FileMD5, docinfo.FileTime, docinfo.FileName);
                }

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // All fragments go out together after the catalog id. Only one ErrCode is read for
                // the whole batch, and no per-document ids are returned.
                String request = String.Format(RequestConfig.ND_Doc_BatchCreate,
                    catalogid, doc, user.ID, user.Name, user.SessionID);
                String response = webS.NDDocBatchCreate(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "批量创建文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // Success carries no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // A failure message covers the batch as a whole.
                    result.msg = "批量创建文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // Exceptions, including a null doclist hitting the loop, end as UNKNOWN.
                result.msg = "批量创建文档失败，原因：NDoperation.BatchCreate()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 更新文档 该接口包括了创建附件的操作
        /// </summary>
        /// <param name="docinfo"></param>
        /// <returns></returns>
        public Ret DocUpdate(string docid, DocInfo docinfo)
        {
            // Updates an existing document's file, descriptive fields and attachments through
            // NDDocUpdateInfo.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Each attachment fragment here starts with the attachment's ID, followed by
                // server, braced file id, size and name. UploadDoc's creation fragment has no id.
                string attrlist = "";
                foreach (AttachInfo attrs in docinfo.Attach)
                {
                    attrlist += String.Format(RequestConfig.update_ND_DOC_Attach,
                        attrs.ID, attrs.FileServer, "{" + attrs.FileID + "}", attrs.FileSize, attrs.FileName);
                }

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The main file id is passed as given, without braces. Desc sits between FileName
                // and Tags, and the order must match ND_Doc_Update.
                String request = String.Format(RequestConfig.ND_Doc_Update,
                    docid, docinfo.FileServer, docinfo.FileID, docinfo.FileSize, docinfo.Name, docinfo.FileName, docinfo.Desc, docinfo.Tags, docinfo.Note, attrlist, user.ID, user.Name, user.SessionID);
                // NDDocUpdateInfo is the same proxy method UpdateDoc uses, with a different
                // template.
                String response = webS.NDDocUpdateInfo(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "更新文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // data carries whatever DocID the reply holds under Result, as a string, and
                    // may be empty.
                    string DocID = XmlFun.selectNodeValue(responseDocXml, "//Result/DocID");

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = DocID;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "更新文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // Exceptions, such as a null Attach list, are reported as UNKNOWN.
                result.msg = "更新文档失败，原因：NDoperation.DocUpdate()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }


        /// <summary>
        /// 判断该目录下是否存在同名文件
        /// </summary>
        /// <param name="catalog_id">目录id</param>
        /// <param name="doc_name">文件名称</param>
        /// <returns></returns>
        public Ret NDDocExist(string catalog_id, string doc_name)
        {
            // Asks the service whether a file name already exists in a catalog.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The catalog id and the candidate name fill the NDDocExsit template ahead of the
                // user values.
                string request = String.Format(RequestConfig.NDDocExsit, catalog_id, doc_name, user.ID, user.Name, user.SessionID);
                String response = webS.NDDocExist(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "判断该目录下是否存在同名文件失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                string errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // Any matching document id is handed back in msg, and data stays null, so
                    // callers must read msg to learn the id.
                    string DocID = XmlFun.selectNodeValue(responseDocXml, "//Result/DocID");
                    result.code = ResultCode.SUCCESS;
                    result.msg = DocID;
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // A service error is reported with the server reason and code, and msg then
                    // holds that text rather than an id.
                    result.msg = "判断该目录下是否存在同名文件失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "判断该目录下是否存在同名文件失败，原因：DMSService.DMSDocExist()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        #endregion

        #region 目录
        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="id">上级目录</param>
        /// <param name="name">文件夹名称</param>
        /// <returns></returns>
        public Ret Catcre(string id, string name)
        {
            // Creates a sub-catalog and returns its id.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // id is the parent catalog and name is the new folder's name, in that template
                // order.
                String request = String.Format(RequestConfig.ND_Catalogcreate, id, name, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDCatalogCreate(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "创建目录失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // The new catalog id comes from Result/CatalogID and is returned in data as a
                    // string.
                    string CatID = XmlFun.selectNodeValue(responseDocXml, "//Result/CatalogID");
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = CatID;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Failures keep the server reason and code in msg.
                    result.msg = "创建目录失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "创建目录失败，原因：NDoperation.Catcre()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }


        /// <summary>
        /// 目录重命名
        /// </summary>
        /// <param name="id">文件夹Id</param>
        /// <param name="name">新文件夹名称</param>
        /// <returns></returns>
        public Ret Catchange(string id, string name)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Catalog id, then new name. A successful rename returns no data.
                String request = String.Format(RequestConfig.ND_Catalog_Rename, id, name, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDCatalogRename(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "目录重命名失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                // The ErrCode check follows the common pattern.
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "目录重命名失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "目录重命名失败，原因：NDoperation.Catchange()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }


        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="id">文件夹Id</param>
        /// <returns></returns>
        public Ret CatDelete(string id)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Only the catalog id is sent. What happens to the catalog's contents is decided
                // by the service.
                String request = String.Format(RequestConfig.ND_Catalog_Delete, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDCatalogDelete(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "删除目录失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // Success returns code only.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "删除目录失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除目录失败，原因：NDoperation.CatDelete()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }


        /// <summary>
        /// 删除文档
        /// </summary>
        /// <param name="id">文档Id</param>
        /// <returns></returns>
        public Ret DocDelete(string id)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Deletes one document by id using ND_Doc_Delete.
                String request = String.Format(RequestConfig.ND_Doc_Delete, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDDocDelete(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "删除文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // No payload on success.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "删除文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除文档失败，原因：NDoperation.DocDelete()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }
        /// <summary>
        /// 目录移动
        /// </summary>
        /// <param name="id">文件夹Id</param>
        /// <param name="newcatid">新文件夹Id</param>
        /// <returns></returns>
        public Ret CatMove(string id, string newcatid)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The catalog being moved comes first, then the destination catalog id.
                String request = String.Format(RequestConfig.ND_Cat_Move, id, newcatid, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDCatalogMove(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "文件夹移动失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // Success returns code only.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "文件夹移动失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "文件夹移动失败，原因：NDoperation.CatMove()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        ///文档移动
        /// </summary>
        /// <param name="id">文件Id</param>
        /// <param name="newcatid">文件夹Id</param>
        /// <returns></returns>
        public Ret DocMove(string id, string newcatid)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Document id, then destination catalog id, fill ND_Doc_Move.
                String request = String.Format(RequestConfig.ND_Doc_Move, id, newcatid, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDDocMove(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "文档移动失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // A successful move carries no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "文档移动失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "文档移动失败，原因：NDoperation.DocMove()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        #endregion

        #region 共享
        /// <summary>
        /// 文件共享
        /// </summary>
        /// <param name="invaliddate">失效日期</param>
        /// <param name="catarry">当前目录地址</param>
        /// <param name="docarry">当前文档地址文档地址</param>
        /// <param name="userarry">当前用户信息 用户和部门</param>
        /// <returns></returns>
        public Ret Share_share(String invaliddate, List<NetDiskInfo> catarry, List<NDViewDoc> docarry, List<UserInfo> userarry)
        {
            // Shares any mix of documents and catalogs with a set of users in one request.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Three fragment strings are built in turn. Documents use ID, FileType, Name and
                // Tags; catalogs use ID and Name; recipients use ID and Name. Any empty list
                // contributes an empty string.
                string doclist = string.Empty;
                foreach (NDViewDoc docinfo in docarry)
                {
                    doclist += String.Format(RequestConfig.ND_Share_Doc, docinfo.ID, docinfo.FileType, docinfo.Name, docinfo.Tags);
                }
                string catlist = string.Empty;
                foreach (NetDiskInfo catinfo in catarry)
                {
                    catlist += String.Format(RequestConfig.ND_Share_Cat, catinfo.ID, catinfo.Name);
                }
                string userlist = string.Empty;
                // Each recipient is a UserInfo, so the caller must fill at least its ID and Name.
                foreach (UserInfo uinfo in userarry)
                {
                    userlist += String.Format(RequestConfig.ND_Share_User, uinfo.ID, uinfo.Name);
                }

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // invaliddate is passed through as text with no parsing, then the document,
                // catalog and user fragments, in that order, ahead of the sharer's own values.
                String request = String.Format(RequestConfig.ND_Share_Share, invaliddate, doclist, catlist, userlist, user.ID, user.Name, user.SessionID);
                String response = webS.NDShareShare(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "文件共享失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // A successful share returns no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "文件共享失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // A null list among the three arguments throws in its loop and ends here.
                result.msg = "文件共享失败，原因：NDoperation.Share_share()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// //共享出去的文档(目录)
        /// </summary>
        /// <param name="page">当前页</param>
        /// <param name="row">一页显示</param>
        /// <param name="ind">排序参数</param>
        /// <param name="desc">正负</param>
        /// <returns></returns>
        public Ret ShareOut(string page, string row, string ind, string desc)
        {
            // Lists one page of items the current user has shared out, documents and catalogs
            // together.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The sort clause joins ind and desc with a space: ind "Name" and desc "desc" give
                // "Name desc". An empty ind sends an empty clause, and desc is then ignored.
                String request = String.Format(RequestConfig.ND_Share_GetOutList, page, row, ind == "" ? "" : ind + " " + desc, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDShareGetOutList(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "获取共享出去的文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // The paging values are passed on as strings with no defaults. ShareIn, by
                    // contrast, substitutes "1" for empty ones.
                    string TotalPages = XmlFun.selectNodeValue(responseDocXml, "//Result/TotalPages");
                    string CurPage = XmlFun.selectNodeValue(responseDocXml, "//Result/CurPage");
                    string Records = XmlFun.selectNodeValue(responseDocXml, "//Result/Records");
                    List<NDViewDoc> List_ShareOut = new List<NDViewDoc>();
                    // Doc elements are read first and Catalog elements second, so every document
                    // comes before every catalog in the list.
                    XmlNodeList DocNodeList = responseDocXml.SelectNodes("//Body/Doc");
                    if (DocNodeList != null)
                    {
                        foreach (XmlNode item in DocNodeList)
                        {
                            NDViewDoc info = new NDViewDoc();
                            XmlElement node = item as XmlElement;
                            info.ID = XmlFun.selectAttributValue(node, "ID");
                            info.FileType = XmlFun.selectAttributValue(node, "FileType");
                            info.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(info.FileType, "16");
                            // Document SharedTime is parsed with DateTime.Parse and reformatted to
                            // yyyy-MM-dd HH:mm with a trailing space. An unparsable value throws
                            // and turns the whole call into UNKNOWN.
                            info.SharedTime = DateTime.Parse(XmlFun.selectAttributValue(node, "SharedTime")).ToString("yyyy-MM-dd HH:mm ");
                            // Every document entry gets the current user as owner, since these
                            // items were shared by that user.
                            info.OwnerUserID = user.ID;
                            info.InvalidDate = XmlFun.selectAttributValue(node, "InvalidDate");
                            info.Name = XmlFun.selectNodeValue(node, "Name");
                            info.Tags = XmlFun.selectNodeValue(node, "Tags");
                            info.Sharers = XmlFun.selectNodeValue(node, "Sharers");

                            List_ShareOut.Add(info);
                        }
                    }
                    XmlNodeList CatNodeList = responseDocXml.SelectNodes("//Body/Catalog");
                    if (CatNodeList != null)
                    {
                        foreach (XmlNode item in CatNodeList)
                        {
                            NDViewDoc info = new NDViewDoc();
                            XmlElement node = item as XmlElement;
                            info.ID = XmlFun.selectAttributValue(node, "ID");
                            info.FileType = XmlFun.selectAttributValue(node, "FileType");
                            // Catalog entries keep SharedTime as raw text and get no owner or
                            // icon, so the two kinds of entry differ in those fields.
                            info.SharedTime = XmlFun.selectAttributValue(node, "SharedTime");
                            info.InvalidDate = XmlFun.selectAttributValue(node, "InvalidDate");
                            info.Name = XmlFun.selectNodeValue(node, "Name");
                            info.Tags = XmlFun.selectNodeValue(node, "Tags");
                            info.Sharers = XmlFun.selectNodeValue(node, "Sharers");

                            List_ShareOut.Add(info);
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // data is an anonymous object with R = Records, T = TotalPages, C = CurPage
                    // and doclist. Callers depend on these short member names.
                    result.data = new { R = Records, T = TotalPages, C = CurPage, doclist = List_ShareOut };
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "获取共享出去的文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取共享出去的文档失败，原因：NDoperation.ShareOut()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }


        /// <summary>
        /// 共享给我的文档(目录)
        /// </summary>
        /// <param name="page">当前页</param>
        /// <param name="row">一页显示</param>
        /// <param name="ind">排序参数</param>
        /// <param name="desc">正负</param>
        /// <returns></returns>
        public Ret ShareIn(string page, string row, string ind, string desc)
        {
            // Lists one page of items other users have shared with the current user.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The sort clause is built as in ShareOut.
                String request = String.Format(RequestConfig.ND_Share_GetInList, page, row, ind == "" ? "" : ind + " " + desc, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDShareGetInList(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "获取共享给我的文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    string TotalPages = XmlFun.selectNodeValue(responseDocXml, "//Result/TotalPages");
                    // Empty TotalPages or CurPage values become "1", so a reply without paging
                    // data still reads as page 1 of 1. Records has no default.
                    TotalPages = TotalPages == "" ? "1" : TotalPages;
                    string CurPage = XmlFun.selectNodeValue(responseDocXml, "//Result/CurPage");
                    CurPage = CurPage == "" ? "1" : CurPage;
                    string Records = XmlFun.selectNodeValue(responseDocXml, "//Result/Records");

                    List<CatDoc> List_ShareIn = new List<CatDoc>();
                    // Every child of Body is read whatever its element name, so all kinds of item
                    // arrive in one list in reply order.
                    XmlNode NodeList = responseDocXml.SelectSingleNode("//Body");
                    if (NodeList != null)
                    {
                        if (NodeList.ChildNodes != null)
                        {
                            XmlNodeList Node = NodeList.ChildNodes;
                            foreach (XmlNode item in Node)
                            {
                                CatDoc info = new CatDoc();
                                XmlElement itemNode = item as XmlElement;
                                info.ID = XmlFun.selectAttributValue(itemNode, "ID");
                                info.CName = XmlFun.selectAttributValue(itemNode, "Name");
                                info.DName = XmlFun.selectNodeValue(itemNode, "Name");
                                // An item may carry its name as a Name attribute (kept in CName)
                                // or as a Name child element (kept in DName). The attribute wins
                                // when non-empty, so attribute "" with element "a.txt" gives
                                // "a.txt".
                                info.Name = info.CName != "" ? info.CName : info.DName;
                                info.FileType = XmlFun.selectAttributValue(itemNode, "FileType");
                                // Only items with a FileType get an icon from SixteenFileTypeImg;
                                // otherwise FileTypeimg is left unset.
                                if (info.FileType != "")
                                {
                                    info.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(info.FileType, "16");
                                }
                                // Owner id and name come from the reply here, whereas ShareOut
                                // fills the owner from the session.
                                info.OwnerUserID = XmlFun.selectAttributValue(itemNode, "OwnerUserID");
                                info.OwnerUserName = XmlFun.selectAttributValue(itemNode, "OwnerUserName");
                                info.SharedTime = XmlFun.selectAttributValue(itemNode, "SharedTime");
                                info.LastViewTime = XmlFun.selectAttributValue(itemNode, "LastViewTime");
                                info.LastModify = XmlFun.selectAttributValue(itemNode, "LastModify");
                                info.IsNew = XmlFun.selectAttributValue(itemNode, "IsNew");
                                info.InvalidDate = XmlFun.selectAttributValue(itemNode, "InvalidDate");
                                info.Tags = XmlFun.selectNodeValue(itemNode, "Tags");

                                List_ShareIn.Add(info);
                            }
                        }

                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // Same R, T, C, doclist shape as ShareOut, but the list holds CatDoc items.
                    result.data = new { R = Records, T = TotalPages, C = CurPage, doclist = List_ShareIn };
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "获取共享给我的文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取共享给我的文档失败，原因：NDoperation.ShareIn()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 获取文档的共享用户列表
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <param name="type">0：共享给我的目录、文档；1：我共享的目录、文档；</param>
        /// <returns></returns>
        public Ret GetShareUser(String id, String type)
        {
            // Returns the users an item is shared with, as a list of UserInfo.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The template takes type before id, the reverse of the parameter order.
                String request = String.Format(RequestConfig.ND_Share_GetShareUser, type, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDShareGetSharerUser(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "获取文档的共享用户信息失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    List<UserInfo> List_Sharer = new List<UserInfo>();
                    // Each User element under Body becomes one entry, and an empty reply gives an
                    // empty list.
                    XmlNodeList UserNodeList = responseDocXml.SelectNodes("//Body/User");
                    if (UserNodeList != null)
                    {
                        foreach (XmlNode item in UserNodeList)
                        {
                            UserInfo info = new UserInfo();
                            XmlElement node = item as XmlElement;
                            // ID is filled from the Login attribute, not from an ID attribute.
                            info.ID = XmlFun.selectAttributValue(node, "Login");
                            info.Name = XmlFun.selectAttributValue(node, "Name");

                            List_Sharer.Add(info);
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // data is a List<UserInfo> with only ID and Name set.
                    result.data = List_Sharer;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "获取文档的共享用户信息失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取文档的共享用户信息失败，原因：NDoperation.GetShareUser()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 取消共享，如果设置参数为文件夹，则取消整个共享文件夹操作
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <param name="ch">true: 文档共享； false：文件夹共享；</param>
        /// <returns></returns>
        public Ret UnShare(string id, string ch)
        {
            // Withdraws a share by id.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // ch is placed before id in the template and sent as the caller's text, without
                // conversion.
                String request = String.Format(RequestConfig.ND_Share_Unshared, ch, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDShareUnshared(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "取消共享失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // No data is returned on success.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "取消共享失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "取消共享失败，原因：NDoperation.UnShare()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        #endregion

        #region 关注

        /// <summary>
        /// 关注列表
        /// </summary>
        /// <param name="page">当前页</param>
        /// <param name="row">一页显示数</param>
        /// <param name="ind">排序参数</param>
        /// <param name="desc">正负</param>
        /// <returns></returns>
        public Ret GetAttentionlist(string page, string row, string ind, string desc)
        {
            // Lists one page of documents the user is following.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The sort clause is formed as in the share lists.
                String request = String.Format(RequestConfig.DMS_Attention_GetList, page, row, ind == "" ? "" : ind + " " + desc, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.DMSAttentionGetList(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "获取关注列表失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    string TotalPages = XmlFun.selectNodeValue(responseDocXml, "//Result/TotalPages");
                    string CurPage = XmlFun.selectNodeValue(responseDocXml, "//Result/CurPage");
                    string Records = XmlFun.selectNodeValue(responseDocXml, "//Result/Records");
                    List<Attention> list_Attention = new List<Attention>();
                    // Each Doc element under Body becomes an Attention entry.
                    XmlNodeList NodeList = responseDocXml.SelectNodes("//Body/Doc");
                    if (NodeList != null)
                    {
                        foreach (XmlNode item in NodeList)
                        {
                            Attention info = new Attention();
                            XmlElement node = item as XmlElement;
                            info.ID = XmlFun.selectAttributValue(node, "ID");
                            info.CabinetID = XmlFun.selectAttributValue(node, "CabinetID");
                            info.CabinetName = XmlFun.selectAttributValue(node, "CabinetName");
                            // The three dates are parsed with Convert.ToDateTime and cut to
                            // yyyy-MM-dd. One unparsable value in any entry throws, and the whole
                            // page is reported as UNKNOWN.
                            info.DTLastChange = Convert.ToDateTime(XmlFun.selectAttributValue(node, "DTLastChange")).ToString("yyyy-MM-dd");
                            info.DTAttend = Convert.ToDateTime(XmlFun.selectAttributValue(node, "DTAttend")).ToString("yyyy-MM-dd");
                            info.DTLastView = Convert.ToDateTime(XmlFun.selectAttributValue(node, "DTLastView")).ToString("yyyy-MM-dd");
                            info.Name = XmlFun.selectNodeValue(node, "Name");
                            // The file type is the text after the last dot of Name: "plan.v2.xlsx"
                            // gives "xlsx". A name without a dot yields the whole name as its
                            // type.
                            string[] namearry = info.Name.Split('.');
                            info.Filetype = namearry[namearry.Length - 1];
                            // The icon is looked up from that derived type with the "16" argument,
                            // as in the share lists.
                            info.FiletypeImg = NetDiskInfo.SixteenFileTypeImg(info.Filetype, "16");
                            info.Note = XmlFun.selectNodeValue(node, "Note");

                            list_Attention.Add(info);
                        }
                    }

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // The list member is called Atten here, not doclist, alongside R, T and C.
                    result.data = new { R = Records, T = TotalPages, C = CurPage, Atten = list_Attention };
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "获取关注列表失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取关注列表失败，原因：NDoperation.GetDocInfo()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 取消关注
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <returns></returns>
        public Ret DelAttention(List<string> id)
        {
            // Stops following several documents in one request.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // One DMS_DelAtten_DocID fragment is concatenated per id. An empty list sends an
                // empty fragment string, and a null list throws into the catch.
                string doc = string.Empty;
                foreach (string item in id)
                {
                    doc += String.Format(RequestConfig.DMS_DelAtten_DocID,item);
                }
                // The concatenated fragments precede the user values in DMS_Attention_Del.
                String request = String.Format(RequestConfig.DMS_Attention_Del, doc, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();

                String response = webS.DMSAttentionDelete(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "取消关注失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // Success returns code only.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "取消关注失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "取消关注失败，原因：NDoperation.DelAttention()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        #endregion

        #region 收藏

        /// <summary>
        /// 共享目录下文档列表
        /// </summary>
        /// <param name="id">目录id</param>
        /// <returns></returns>
        public Ret shareincat(string id)
        {
            // Lists the contents of one catalog for display in a shared view.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The catalog id is followed by the fixed values 1, 1 and 9999, so no paging or
                // sort parameters come from the caller.
                String request = String.Format(RequestConfig.ND_Doc_GetList, id, 1, 1, 9999, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDDocGetList(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "获取共享目录下文档列表失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if ("0" == errCode)
                {
                    // Paging values are read as strings, with no defaults.
                    string TotalPages = XmlFun.selectNodeValue(responseDocXml, "//Result/TotalPages");
                    string CurPage = XmlFun.selectNodeValue(responseDocXml, "//Result/CurPage");
                    List<CatDoc> list_CatDoc = new List<CatDoc>();
                    XmlNode nodelist = responseDocXml.SelectSingleNode("//Body");
                    if (nodelist != null)
                    {
                        // All children of Body are mapped regardless of element name, as in
                        // ShareIn.
                        XmlNodeList NodeList = nodelist.ChildNodes;
                        if (NodeList != null)
                        {
                            foreach (XmlNode item in NodeList)
                            {
                                CatDoc info = new CatDoc();
                                XmlElement node = item as XmlElement;
                                info.ID = XmlFun.selectAttributValue(node, "ID");
                                // Both name sources are kept in CName and DName, and the combined
                                // Name property is not assigned in this method.
                                info.CName = XmlFun.selectAttributValue(node, "Name");
                                info.DName = XmlFun.selectNodeValue(node, "Name");
                                info.FileType = XmlFun.selectAttributValue(node, "FileType");
                                // As in ShareIn, the icon is looked up only when FileType is
                                // present.
                                if (info.FileType != "")
                                {
                                    info.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(info.FileType, "16");
                                }
                                // Ownership and share fields are always set to empty strings here,
                                // never left unset.
                                info.OwnerUserID = "";
                                info.OwnerUserName = "";
                                info.SharedTime = "";
                                info.LastViewTime = "";
                                info.LastModify = "";
                                info.IsNew = "";
                                info.InvalidDate = "";
                                info.Tags = "";
                                list_CatDoc.Add(info);
                            }
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // This anonymous shape uses TotalPage, CurPage and catdoc as member names,
                    // which differs from the share and attention lists.
                    result.data = new { TotalPage = TotalPages, CurPage, catdoc = list_CatDoc };
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "获取共享目录下文档列表失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取共享目录下文档列表失败，原因：NDoperation.shareincat()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 更新收藏夹
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <param name="new_id">新文件夹</param>
        /// <returns></returns>
        public Ret FavoMove(String id, string new_id)
        {
            // Moves favorite folder id under new_id.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // id, then new_id, fill DMS_Favorete_Move before the user values.
                String request = String.Format(RequestConfig.DMS_Favorete_Move, id, new_id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.DMSFavoriteMove(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "收藏夹移动失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // A successful move returns no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "收藏夹移动失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }

            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "收藏夹移动失败，原因：NDoperation.FavoMove()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 更新收藏夹文档
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <param name="new_id">新文件夹</param>
        /// <returns></returns>
        public Ret FavoDocMove(List<string> docid_list, String new_id, string favo)
        {
            // Moves several documents from one favorite folder to another.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                String id = string.Empty;
                // Each document id is rendered with DocID_DocID and the fragments are
                // concatenated. An empty list sends an empty string.
                foreach (string item in docid_list)
                {
                    id += String.Format(RequestConfig.DocID_DocID, item);
                }
                // Template order is source favorite (favo), destination (new_id), then the id
                // fragments. This differs from the parameter order.
                String request = String.Format(RequestConfig.DMS_Favorite_MoveDoc, favo, new_id, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.DMSFavoriteMoveDoc(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "收藏文档移动失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // No payload on success.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "收藏文档移动失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "收藏文档移动失败，原因：NDoperation.FavoDocMove()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 删除收藏夹
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <returns></returns>
        public Ret FavoDelete(String id)
        {
            // Deletes a favorite folder by id.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // This builds the same DMS_Favorite_Delete request as FavoreteDel, but here
                // exceptions are reported as UNKNOWN.
                String request = String.Format(RequestConfig.DMS_Favorite_Delete, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();

                String response = webS.DMSFavoriteDelete(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "删除收藏夹失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // Success returns code only.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "删除收藏夹失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除收藏夹失败，原因：NDoperation.FavoDelete()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 收藏夹文档活着目录删除
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <param name="parent">父目录id</param>
        /// <returns></returns>
        public Ret FavoDocDelete(List<string> docid, String parent)
        {
            // Removes several documents or catalogs from one favorite folder.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                String doc = string.Empty;
                foreach (string item in docid)
                {
                    // Ids become DocID_DocID fragments, the same fragment FavoDocMove uses.
                    doc += String.Format(RequestConfig.DocID_DocID, item);
                }
                // parent, the favorite the ids are removed from, comes before the fragments.
                String request = String.Format(RequestConfig.DMS_Favorite_RemoveDoc, parent, doc, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();

                String response = webS.DMSFavoriteRemoveDoc(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "取消文档收藏失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // A successful removal returns no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "取消文档收藏失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "取消文档收藏失败，原因：NDoperation.FavoDocDelete()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }


        /// <summary>
        /// 关注文档
        /// </summary>
        /// <param name="id">查询参数</param>
        /// <returns></returns>
        public Ret AddAtten(string id)
        {
            // Starts following one document.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Only the document id and the user values are sent.
                String request = String.Format(RequestConfig.DMS_Attention_Add, id, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();

                String response = webS.DMSAttentionAdd(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "关注文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // No data on success.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "关注文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "关注文档失败，原因：NDoperation.AddAtten()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 添加收藏夹文档
        /// </summary>
        /// <param name="favoid">查询参数</param>
        /// <param name="docid">查询参数</param>
        /// <returns></returns>
        public Ret AddFavo(String favoid, String docid)
        {
            // Adds one document to a favorite folder.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // favoid comes before docid in DMS_Favorite_AddDoc.
                String request = String.Format(RequestConfig.DMS_Favorite_AddDoc, favoid, docid, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();

                String response = webS.DMSFavoriteAddDoc(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "收藏文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // Success carries no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "收藏文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "收藏文档失败，原因：NDoperation.AddFavo()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 添加收藏夹目录
        /// </summary>
        /// <param name="favoid">查询参数</param>
        /// <param name="cid">查询参数</param>
        /// <returns></returns>
        public Ret AddFavoCat(String favoid, String cid)
        {
            // Adds a catalog to a favorite folder.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                String request = String.Format(RequestConfig.DMS_Favorite_AddCat, favoid, cid, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();

                // The catalog request goes through DMSFavoriteAddDoc, the same proxy method
                // AddFavo uses. Only the template, DMS_Favorite_AddCat, differs.
                String response = webS.DMSFavoriteAddDoc(request);

                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml.Equals(null))
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "收藏目录失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode.Equals("0"))
                {
                    // No data on success.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "收藏目录失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "收藏目录失败，原因：NDoperation.AddFavoCat()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        #endregion
        #region 文档相关

        /// <summary>
        /// 更新文档属性
        /// </summary>
        /// <param name="docinfo"></param>
        /// <returns></returns>
        public Ret UpdateDoc(DocInfo docinfo)
        {
            // Updates a document's file fields and text properties, without touching attachments.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // Fourteen arguments in template order: id, server, file id, size, password, MD5,
                // time, name, file name, note, tags, then the user values. No attachment fragment
                // is built here, unlike DocUpdate.
                String request = String.Format(RequestConfig.NDDocUpdateInfo,
                    docinfo.ID, docinfo.FileServer, docinfo.FileID, docinfo.FileSize, docinfo.FilePsw, docinfo.FileMD5, docinfo.FileTime, docinfo.Name, docinfo.FileName, docinfo.Note, docinfo.Tags, user.ID, user.Name, user.SessionID);
                // The same NDDocUpdateInfo proxy method as DocUpdate is used, with the
                // NDDocUpdateInfo template.
                String response = webS.NDDocUpdateInfo(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "更新文档失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // Success returns code only. Unlike DocUpdate, no DocID is read.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "更新文档失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "更新文档失败，原因：NDoperation.UpdateDoc()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 文档重命名
        /// </summary>
        /// <param name="id">文档Id</param>
        /// <param name="name">新文档名称</param>
        /// <returns></returns>
        public Ret RenameDoc(string id, string name)
        {
            // Renames one document.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                new NetDiskWebS.NetDiskWebS();
                // id and the new name fill ND_Doc_Rename ahead of the user values.
                String request = String.Format(RequestConfig.ND_Doc_Rename, id, name, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                String response = webS.NDDocRename(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "文件重命名失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // A successful rename returns no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "文件重命名失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "文件重命名失败，原因：NDoperation.RenameDoc()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="doc_attach"></param>
        /// <returns></returns>
        public Ret AddAttach(string doc_id, AttachInfo doc_attach)
        {
            Ret result = new Ret();
            // This method never contacts the service. Whatever the arguments, it returns
            // WEBSERVICE_UNKNOWN_ERROR with the fixed text "功能接口已取消" and null data.
            result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
            result.msg = "功能接口已取消";
            result.data = null;
            return result;
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="doc_attr_id"></param>
        /// <returns></returns>
        public Ret DelAttach(string doc_id, string doc_attr_id)
        {
            Ret result = new Ret();
            // Like AddAttach, this returns the same fixed error without a request, ignoring both
            // ids.
            result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
            result.msg = "功能接口已取消";
            result.data = null;
            return result;
        }

        /// <summary>
        /// 文档的相关文档
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <returns></returns>
        public Ret GetLinkDoc(string doc_id)
        {
            Ret result = new Ret();
            // Returns the fixed WEBSERVICE_UNKNOWN_ERROR result at once, so callers never receive
            // a list here.
            result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
            result.msg = "功能接口已取消";
            result.data = null;
            return result;
        }

        /// <summary>
        /// 文档添加相关文档
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <param name="link_doc"></param>
        /// <returns></returns>
        public Ret AddLinkDoc(string doc_id, List<DocLinkInfo> link_doc)
        {
            Ret result = new Ret();
            // The fixed error is returned before link_doc is read, so even a null list causes no
            // exception.
            result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
            result.msg = "功能接口已取消";
            result.data = null;
            return result;
        }

        /// <summary>
        /// 文档删除相关文档
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <param name="link_doc_id"></param>
        /// <returns></returns>
        public Ret DelLinkDoc(string doc_id, List<string> link_doc_id)
        {
            Ret result = new Ret();
            // Same fixed error result, with no request and no use of the arguments.
            result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
            result.msg = "功能接口已取消";
            result.data = null;
            return result;
        }

        /// <summary>
        /// 文档评论 
        /// </summary>
        /// <param name="query">查询参数，包括doc_id、pindex、psize</param>
        /// <returns></returns>
        public Ret GetDocDiscussList(dynamic query = null)
        {
            // Returns one page of comments on a document as a ResultInfo.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // query defaults to null, and member access on a null dynamic throws, which the
                // catch reports as UNKNOWN. Callers must therefore pass an object that has doc_id,
                // pindex and psize.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "获取文档的评论失败，原因：参数错误：query.doc_id空";
                    result.data = null;
                    return result;
                }
                // Each of the three values must be a non-empty string, and the first empty one
                // decides which PARAM_ERROR message is returned.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "获取文档的评论失败，原因：参数错误：query.pindex空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "获取文档的评论失败，原因：参数错误：query.psize空";
                    result.data = null;
                    return result;
                }
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // Page index and page size are sent as the strings given, with no numeric check.
                String request = String.Format(RequestConfig.NDDocDiscussGetList, query.doc_id, query.pindex, query.psize, user.ID, user.Name, user.SessionID);
                String response = webS.NDDocDiscussGetList(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "获取文档的评论失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    ResultInfo resultInfo = new ResultInfo();
                    // Paging fields are found with // paths anywhere in the reply, rather than the
                    // Result/... paths used elsewhere, and are copied as strings.
                    resultInfo.Records = XmlFun.selectNodeValue(responseDocXml, "//Records");
                    resultInfo.TotalPages = XmlFun.selectNodeValue(responseDocXml, "//TotalPages");
                    resultInfo.CurPage = XmlFun.selectNodeValue(responseDocXml, "//CurPage");
                    resultInfo.PageSize = XmlFun.selectNodeValue(responseDocXml, "//PageSize");
                    // The reply's SessionID is copied into the ResultInfo along with the paging
                    // values.
                    resultInfo.SessionID = XmlFun.selectNodeValue(responseDocXml, "//SessionID");
                    resultInfo.Body = new List<DiscussInfo>();
                    XmlNodeList discussInfoNodeList = responseDocXml.SelectNodes("//Body/Discuss");
                    if (discussInfoNodeList != null)
                    {
                        foreach (XmlNode discussInfoNode in discussInfoNodeList)
                        {
                            XmlElement discussInfoElement = discussInfoNode as XmlElement;
                            DiscussInfo discussInfo = new DiscussInfo();
                            discussInfo.ID = XmlFun.selectAttributValue(discussInfoElement, "ID");
                            discussInfo.DTCreate = XmlFun.selectAttributValue(discussInfoElement, "DTCreate");
                            // DTCreate is parsed for display. A comment from the current year
                            // shows MM-dd, and older ones show yyyy-MM-dd. A value DateTime.Parse
                            // rejects fails the whole list.
                            DateTime dt = DateTime.Parse(discussInfo.DTCreate);
                            discussInfo.DTCreate = dt.Year == DateTime.Now.Year ? dt.ToString("MM-dd") : dt.ToString("yyyy-MM-dd");
                            discussInfo.Creator = XmlFun.selectAttributValue(discussInfoElement, "Creator");
                            discussInfo.CreatorName = XmlFun.selectAttributValue(discussInfoElement, "CreatorName");
                            // The comment body comes from the Content child element.
                            discussInfo.Content = XmlFun.selectNodeValue(discussInfoElement, "Content");
                            resultInfo.Body.Add(discussInfo);
                        }
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // data is the ResultInfo, whose Body is a List<DiscussInfo>.
                    result.data = resultInfo;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "获取文档的评论失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取文档的评论失败，原因：NDoperation.GetDocDiscussList()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 添加文档的评论
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <param name="discuss">评论内容</param>
        /// <returns></returns>
        public Ret AddDocDiscuss(string doc_id, string discuss)
        {
            // Posts a comment on a document.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Both inputs are checked before any request is built, so empty values never reach
                // the proxy and come back as PARAM_ERROR.
                if (string.IsNullOrEmpty(doc_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "增加文档的评论失败，原因：参数错误：doc_id空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(discuss))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "增加文档的评论失败，原因：参数错误：discuss空";
                    result.data = null;
                    return result;
                }

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // doc_id, then the comment text, fill NDDocDiscussAdd ahead of the user values.
                String request = String.Format(RequestConfig.NDDocDiscussAdd, doc_id, discuss, user.ID, user.Name, user.SessionID);
                String response = webS.NDDocDiscussAdd(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "增加文档的评论失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // No data on success.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "增加文档的评论失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "增加文档的评论失败，原因：NDoperation.AddDocDiscuss()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 删除文档的评论
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <param name="discuss_id">评论ID</param>
        /// <returns></returns>
        public Ret DelDocDiscuss(string doc_id, string discuss_id)
        {
            // Deletes one comment from a document.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Both ids must be non-empty, and doc_id is checked first.
                if (string.IsNullOrEmpty(doc_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "删除文档的评论失败，原因：参数错误：doc_id空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(discuss_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "删除文档的评论失败，原因：参数错误：discuss_id空";
                    result.data = null;
                    return result;
                }

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // doc_id, then discuss_id, fill NDDocDiscussDelete.
                String request = String.Format(RequestConfig.NDDocDiscussDelete, doc_id, discuss_id, user.ID, user.Name, user.SessionID);
                String response = webS.NDDocDiscussDelete(request);
                XmlDocument responseDocXml = XmlFun.newDoc(response);
                if (responseDocXml == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "删除文档的评论失败，原因：装载xml失败，" + response;
                    result.data = null;
                    return result;
                }
                String errCode = XmlFun.selectNodeValue(responseDocXml, "//ErrCode");
                if (errCode == "0")
                {
                    // A successful deletion returns no data.
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "删除文档的评论失败，原因：" + XmlFun.selectNodeValue(responseDocXml, "//ErrInfo") + "，错误码：" + errCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除文档的评论失败，原因：NDoperation.DelDocDiscuss()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }
        #endregion

        #region 日志

        /// <summary>
        /// 查询文档日志---不可用
        /// </summary>
        /// <param name="query">查询参数，类型 DocLogQuery</param>
        /// <returns></returns>
        public Ret GetDocTypeLog(dynamic query = null)
        {
            // Whatever query holds, this returns SUCCESS with a fixed empty page: every counter is
            // "0", SessionID is empty and Body is an empty List<DocLogInfo>. No request is sent.
            ResultInfo resultInfo = new ResultInfo();
            resultInfo.Records = "0";
            resultInfo.TotalPages = "0";
            resultInfo.CurPage = "0";
            resultInfo.PageSize = "0";
            resultInfo.SessionID = "";
            resultInfo.Body = new List<DocLogInfo>();
            return new Ret() { code = ResultCode.SUCCESS, msg = "", data = resultInfo };
        }

        #endregion

        #region 回收站

        /// <summary>
        /// 还原回收站文档
        /// </summary>
        /// <param name="docid">文档ID</param>
        /// <param name="catid">文档在回收站里的catid</param>
        /// <returns></returns>
        public Ret RecycleBinDocRestore(string docid, string catid)
        {
            // Restores a document from the recycle bin.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // docid, then catid, fill ND_RecycleBin_Restore.
                string request = String.Format(RequestConfig.ND_RecycleBin_Restore, docid, catid, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // This proxy method returns a COIResponse rather than XML text, so there is no XML
                // loading step, and the outcome is the integer nErrCode.
                COIResponse response = webS.NDRecycleBinRestore(request);
                // Zero means success. Any other code is reported with pszResult as the reason and
                // nErrCode as the code.
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "还原回收站文档失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "还原回收站文档失败，原因：NDoperation.RecycleBinDocRestore()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 删除回收站文档
        /// </summary>
        /// <param name="docid">文档ID</param>
        /// <returns></returns>
        public Ret RecycleBinDocDelete(string docid)
        {
            // Permanently deletes one document from the recycle bin.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string request = String.Format(RequestConfig.ND_RecycleBin_Delete, docid, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The reply is a COIResponse, checked by its numeric nErrCode.
                COIResponse response = webS.NDRecycleBinDelete(request);
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure, pszResult supplies the reason text.
                    result.msg = "删除回收站文档失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除回收站文档失败，原因：NDoperation.RecycleBinDocDelete()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 清空回收站文档
        /// </summary>
        /// <returns></returns>
        public Ret RecycleBinDocClean()
        {
            // Empties the whole recycle bin of the current user.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The template takes only the user values, with no document id.
                string request = String.Format(RequestConfig.ND_RecycleBin_Clean, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                COIResponse response = webS.NDRecycleBinClean(request);
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "清空回收站失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // This catch joins the fixed text and ex.Message directly, without the "原因：" label
                // used by the other methods.
                result.msg = "清空回收站失败" + ex.Message;
                result.data = null;
            }
            return result;
        }
        #endregion

        #region 历史

        /// <summary>
        /// 得到文档的版本列表
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <returns></returns>
        public Ret GetDocHistoryList(string doc_id)
        {
            // Returns a document's version history as DocInfo entries, newest reply entry first.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // An empty doc_id is rejected before any request is made.
                if (string.IsNullOrEmpty(doc_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "获取文档的版本列表失败，原因：参数错误：doc_id空";
                    result.data = null;
                    return result;
                }
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                string request = String.Format(RequestConfig.NDDocHistoryGetList, doc_id, user.ID, user.Name, user.SessionID);
                // The history comes back in a COIResponse, with the XML text in pszResult.
                COIResponse response = webS.NDDocHistoryGetList(request);
                if (response.nErrCode == 0)
                {
                    // Success with no result text returns SUCCESS and null data, the same as an
                    // empty history.
                    if (response.pszResult == null)
                    {
                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = null;
                        return result;
                    }
                    // Only the pszResult text is parsed here, and only after nErrCode has been
                    // confirmed as zero.
                    XmlDocument responseDocXml = XmlFun.newDoc(response.pszResult);
                    if (responseDocXml.Equals(null))
                    {
                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = null;
                        return result;
                    }

                    List<DocInfo> List_DocHistory = new List<DocInfo>();
                    XmlNodeList DocNodeList = responseDocXml.SelectNodes("//Body/Doc");
                    if (DocNodeList != null)
                    {
                        foreach (XmlNode item in DocNodeList)
                        {
                            XmlElement node = item as XmlElement;
                            DocInfo info = new DocInfo();
                            // ID holds the HistoryID attribute, so it identifies the version
                            // rather than the document.
                            info.ID = XmlFun.selectAttributValue(node, "HistoryID");
                            info.Ver = XmlFun.selectAttributValue(node, "Ver");
                            info.FileType = XmlFun.selectAttributValue(node, "FileType");
                            info.FileTime = XmlFun.selectAttributValue(node, "FileTime");
                            info.FileSize = XmlFun.selectAttributValue(node, "FileSize");
                            // Above 2047 bytes the size is shown in KB with two decimals kept by
                            // scaling by 100 before integer division: "5000" gives k = 488 and
                            // then "4.88 KB". Sizes up to 2047 keep the raw text, with no unit
                            // added.
                            if (Convert.ToInt64(info.FileSize) / 1024 > 1)
                            {
                                long k = Convert.ToInt64(info.FileSize) * 100 / 1024;
                                double Fsize = (double)k / 100;
                                info.FileSize = Fsize.ToString() + " KB";
                                // Above 1024 KB the scaled value is divided again. "3000000" gives
                                // k = 292968 (2929.68 KB), then k = 286 and "2.86 MB".
                                if (Fsize / 1024 > 1)
                                {
                                    k = (k / 1024);
                                    Fsize = (double)k / 100;
                                    info.FileSize = Fsize.ToString() + " MB";
                                }
                            }
                            // Creator fields are filled from the Operator and OperatorName
                            // attributes.
                            info.CreatorID = XmlFun.selectAttributValue(node, "Operator");
                            info.CreatorName = XmlFun.selectAttributValue(node, "OperatorName");
                            info.DTCreate = XmlFun.selectAttributValue(node, "DTCreate");
                            info.FileID = XmlFun.selectAttributValue(node, "FileID");
                            info.FileServer = XmlFun.selectAttributValue(node, "FileServer");
                            // The display name comes from the FileName child element rather than a
                            // Name element.
                            info.Name = XmlFun.selectNodeValue(node, "FileName");
                            info.Note = XmlFun.selectNodeValue(node, "Note");

                            // Each entry is inserted at the front, so the list ends up in the
                            // reverse of reply order.
                            List_DocHistory.Insert(0, info);
                        }
                    }

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    // An empty history gives null data rather than an empty list, so callers must
                    // check for null.
                    if (List_DocHistory.Count() > 0)
                    {
                        result.data = List_DocHistory;
                    }
                    else
                    {
                        result.data = null;
                    }
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // A failure message takes pszResult as the reason text.
                    result.msg = "获取文档的版本列表失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "获取文档的版本列表失败，原因：NDoperation.GetDocHistoryList()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 设置历史文档为当前版本
        /// </summary>
        /// <param name="dochistory_id">历史文档ID</param>
        /// <returns></returns>
        public Ret SetHistoryDocActive(string dochistory_id)
        {
            // Makes one historical version the current version of its document.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // The history id must be non-empty, and the PARAM_ERROR message names it doc_id.
                if (string.IsNullOrEmpty(dochistory_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "设置历史文档为当前版本失败，原因：参数错误：doc_id空";
                    result.data = null;
                    return result;
                }
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                string request = String.Format(RequestConfig.NDDocHistorySetActive, dochistory_id, user.ID, user.Name, user.SessionID);
                // The COIResponse code alone decides the result; no reply content is read on
                // success.
                COIResponse response = webS.NDDocHistorySetActive(request);
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "设置历史文档为当前版本失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "设置历史文档为当前版本失败，原因：NDoperation.SetHistoryDocActive()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 删除文档的历史文档
        /// </summary>
        /// <param name="dochistory_id">历史文档ID</param>
        /// <returns></returns>
        public Ret DelHistoryDoc(string dochistory_id)
        {
            // Deletes one historical version.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(dochistory_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "删除文档的历史文档失败，原因：参数错误：doc_id空";
                    result.data = null;
                    return result;
                }
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // Only the history id and the user values are sent.
                string request = String.Format(RequestConfig.NDDocHistoryDelete, dochistory_id, user.ID, user.Name, user.SessionID);
                // The outcome is read from nErrCode, as in the other history calls.
                COIResponse response = webS.NDDocHistoryDelete(request);
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "删除文档的历史文档失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除文档的历史文档失败，原因：NDoperation.DelHistoryDoc()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 清除指定的历史文档(DocID为空时删除选中文档下的所有历史记录，DocID不为空时删除选中文档DocID对应的历史记录)
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <returns></returns>
        public Ret CleanHistoryDoc(string doc_id)
        {
            // Clears the history kept for one document.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // An empty doc_id is rejected with PARAM_ERROR, so the service always receives a
                // specific document id from this method.
                if (string.IsNullOrEmpty(doc_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "清除指定的历史文档失败，原因：参数错误：doc_id空";
                    result.data = null;
                    return result;
                }
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                string request = String.Format(RequestConfig.NDDocHistoryClean, doc_id, user.ID, user.Name, user.SessionID);
                // Zero nErrCode means the history was cleared, and no data is returned.
                COIResponse response = webS.NDDocHistoryClean(request);
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "清除指定的历史文档失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "清除指定的历史文档失败，原因：NDoperation.CleanHistoryDoc()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }
        #endregion
    }
}
