/*
 * Wraps single calls to the external DMS web service for document comments, version history,
 * ratings, attachments, linked documents, operation logging and work group creation, plus a
 * dictionary lookup in the local database. Each web-service method reads the session user, rejects
 * empty arguments and fills a RequestConfig template whose last arguments are the user's ID, Name
 * and SessionID. It then sends the request through a new NetDiskWebS proxy. Some replies are XML
 * strings judged by an ErrCode node equal to "0". Others are objects judged by nErrCode == 0,
 * where pszResult carries either the payload or the error text.
 */
using FluentData;
using Newtonsoft.Json;
using taltevo.service.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Xml;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 添加文档的评论
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="discuss"></param>
        /// <returns></returns>
        public Ret AddDocDiscuss(string doc_id, string discuss)
        {
            Ret r = new Ret();
            try
            {
                // The session user is read inside the try, so a missing session is reported as
                // UNKNOWN by the catch rather than thrown to the caller.
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "添加文档的评论失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(discuss))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "添加文档的评论失败，原因：参数错误：discuss空";
                    r.data = null;
                    return r;
                }
                // A fresh proxy is created on every call; no proxy or state is shared between
                // these methods.
                var ws = new NetDiskWebS.NetDiskWebS();
                // Template arguments are the document ID and the comment text, followed by the
                // user's ID, Name and SessionID. The comment goes into the template as given.
                string request = string.Format(RequestConfig.DMSDocDiscussAdd,
                   doc_id, discuss, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocDiscussAdd(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "添加文档的评论失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                // Success carries no data. Only ErrCode "0" counts; any other value or a missing
                // node reports ErrInfo instead.
                if (errCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocDiscussAdd:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }

            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "添加文档的评论失败，原因：DMSService.AddDocDiscuss()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 得到文档历史
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret GetDocHistoryList(string doc_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "获取文档的版本列表失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                string request = string.Format(RequestConfig.DMSDocHistoryGetList,
                   doc_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                // This call returns a response object rather than an XML string. nErrCode 0 means
                // success, and pszResult then holds the history XML; on failure pszResult holds
                // the error text.
                var res = ws.DMSDocHistoryGetList(request);

                if (res.nErrCode == 0)
                {
                    // A successful call with no result text is treated as an empty history and
                    // returns SUCCESS with null data.
                    if (res.pszResult == null)
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = null;
                        return r;
                    }

                    // The Body/Doc elements of this XML become DMSDocInfo entries. Besides the
                    // common fields they also carry Ver, FileID, FileServer and Note.
                    var resXml = XmlFun.newDoc(res.pszResult);

                    if (resXml.Equals(null))
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = null;
                        return r;
                    }

                    List<DMSDocInfo> ret = new List<DMSDocInfo>();
                    XmlNodeList nodes = resXml.SelectNodes("//Body/Doc");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement elem = node as XmlElement;
                            DMSDocInfo doc = new DMSDocInfo();
                            doc.ID = XmlFun.selectAttributValue(elem, "ID");
                            doc.Ver = XmlFun.selectAttributValue(elem, "Ver");
                            doc.FileType = XmlFun.selectAttributValue(elem, "FileType");
                            doc.FileTime = XmlFun.selectAttributValue(elem, "FileTime");
                            doc.FileSize = XmlFun.selectAttributValue(elem, "FileSize");
                            // Sizes become display text only from 2048 bytes upward. Integer
                            // division turns 1024 to 2047 bytes into 1, which is not above 1, so
                            // smaller files keep the raw byte count. Example: 3145728 bytes gives
                            // tempsize 307200 and orgsize 3072, so the text is "3072 KB". Then
                            // 3072/1024 = 3 > 1, so tempsize becomes 300 and the text becomes "3
                            // MB". Multiplying by 100 before dividing keeps two decimals,
                            // truncated rather than rounded. A non-numeric FileSize throws, and
                            // the catch fails the whole list.
                            if (Convert.ToInt64(doc.FileSize) / 1024 > 1)
                            {
                                long tempsize = Convert.ToInt64(doc.FileSize) * 100 / 1024;
                                double orgsize = tempsize / 100d;
                                doc.FileSize = orgsize + " KB";
                                if (orgsize / 1024 > 1)
                                {
                                    tempsize = tempsize / 1024;
                                    double sizeInMB = tempsize / 100d;
                                    doc.FileSize = sizeInMB + " MB";
                                }
                            }
                            doc.FileTotalSize = XmlFun.selectAttributValue(elem, "FileTotalSize");
                            doc.CreatorID = XmlFun.selectAttributValue(elem, "CreatorID");
                            doc.CreatorName = XmlFun.selectAttributValue(elem, "CreatorName");
                            doc.DTCreate = XmlFun.selectAttributValue(elem, "DTCreate");
                            doc.CreateDepartID = XmlFun.selectAttributValue(elem, "CreateDepartID");
                            doc.CreateDepartName = XmlFun.selectAttributValue(elem, "CreateDepartName");
                            doc.CabinetID = XmlFun.selectAttributValue(elem, "CabinetID");
                            doc.CabinetName = XmlFun.selectAttributValue(elem, "CabinetName");
                            doc.FileID = XmlFun.selectAttributValue(elem, "FileID");
                            doc.FileServer = XmlFun.selectAttributValue(elem, "FileServer");
                            doc.Name = XmlFun.selectNodeValue(elem, "Name");
                            doc.Note = XmlFun.selectNodeValue(elem, "Note");
                            doc.Tags = XmlFun.selectNodeValue(elem, "Tags");

                            // Inserting at the front reverses the order of the Doc elements, so
                            // the last one in the reply comes first in the list.
                            ret.Insert(0, doc);
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    // An empty history is returned as null data rather than an empty list,
                    // matching the result when pszResult is null.
                    if (ret.Count() > 0)
                    {
                        r.data = ret;
                    }
                    else
                    {
                        r.data = null;
                    }
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure pszResult is the service's error text, not XML, so it is appended
                    // unparsed.
                    r.msg = "NetDiskWebS.DMSDocHistoryGetList:" + res.pszResult;
                    r.data = null;
                }

            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "获取文档的版本列表失败，原因：DMSService.GetDocHistoryList()异常，" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 设置历史文档为当前版本
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret SetHistoryDocActive(string doc_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "设置历史文档为当前版本失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                string request = string.Format(RequestConfig.DMSDocHistorySetActive,
                   doc_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                // Only nErrCode is checked. On success the result text is ignored and data stays
                // null.
                var res = ws.DMSDocHistorySetActive(request);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocHistorySetActive:" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "设置历史文档为当前版本失败，原因：DMSService.SetHistoryDocActive()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 删除文档的历史文档
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret DelHistoryDoc(string doc_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "删除文档的历史文档失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                string request = string.Format(RequestConfig.DMSDocHistoryDelete,
                   doc_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                // This follows the same response-object pattern as SetHistoryDocActive: nErrCode 0
                // is success, and anything else turns pszResult into the message.
                var res = ws.DMSDocHistoryDelete(request);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocHistoryDelete:" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "删除文档的历史文档失败，原因：DMSService.DelHistoryDoc()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 得到文档的评分
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret GetDocEvaluation(string doc_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到文档的评分失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                // Template arguments are the document ID followed by the user's ID, Name and
                // SessionID.
                string request = string.Format(RequestConfig.DMSDocGetEvaluation,
                  doc_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocGetEvaluation(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到文档的评分失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    // The rating is returned as the raw inner text of the first Result/Evaluation
                    // element, as a string with no numeric parsing.
                    XmlElement ret = resXml.SelectSingleNode("//Result/Evaluation") as XmlElement;
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = ret.InnerText;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocGetEvaluation:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }

            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到文档的评分失败，原因：DMSService.GetDocEvaluation()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 对文档进行评分
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="evaluation"></param>
        /// <returns></returns>
        public Ret AddDocEvaluation(string doc_id, string evaluation)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "对文档进行评分失败，参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(evaluation))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "对文档进行评分失败，参数错误：evaluation空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                // evaluation is only checked for being non-empty and goes into the template as a
                // string. Range or format problems can only come back from the service as a
                // nonzero ErrCode.
                string request = string.Format(RequestConfig.DMSDocAddEvaluation,
                  doc_id, evaluation, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocAddEvaluation(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "对文档进行评分失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocAddEvaluation:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "对文档进行评分失败，原因：DMSService.AddDocEvaluation()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 删除对文档的评分
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret DelDocEvaluation(string doc_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "删除对文档的评分失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                // The request carries only the document ID and the session user; no rating value
                // is sent.
                string request = string.Format(RequestConfig.DMSDocDelEvaluation,
                  doc_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocDelEvaluation(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "删除对文档的评分失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocDelEvaluation:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "删除对文档的评分失败，原因：DMSService.DelDocEvaluation()异常，" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 添加文档附件
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="doc_attach"></param>
        /// <returns>
        /// Result为添加成功的文档附件的ID
        /// </returns>
        public Ret AddAttach(string doc_id, DMSAttachInfo doc_attach)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "添加文档附件失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                if (doc_attach == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "添加文档附件失败，原因：参数错误：doc_attach空";
                    r.data = null;
                    return r;
                }

                // After the document ID, the attachment's file server, file ID, size and name must
                // follow the DMSDocAddAttach template order, then the user fields.
                var ws = new NetDiskWebS.NetDiskWebS();
                // 附件
                string request = string.Format(RequestConfig.DMSDocAddAttach,
                              doc_id, doc_attach.FileServer, doc_attach.FileID, doc_attach.FileSize, doc_attach.FileName,
                              userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocAddAttach(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "添加文档附件失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    // On success the AttachDocID node's value is returned as data.
                    var attachDocID = XmlFun.selectNodeValue(resXml, "//AttachDocID");
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = attachDocID;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocAddAttach:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "添加文档附件失败，原因：DMSService.AddAttach()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 删除文档的附件
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="doc_attr_id"></param>
        /// <returns></returns>
        public Ret DelAttach(string doc_id, string doc_attr_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "删除文档的附件失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(doc_attr_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "删除文档的附件失败，原因：参数错误：doc_attr_id空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                // Both IDs must be non-empty: the owning document and the attachment entry to
                // remove.
                string request = string.Format(RequestConfig.DMSDocRemoveAttach,
                              doc_id, doc_attr_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocRemoveAttach(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "删除文档的附件失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocRemoveAttach:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "删除文档的附件失败，原因：DMSService.DelAttach()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 获取文档的关联文档
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret GetLinkDoc(string doc_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "获取文档的关联文档失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                string request = string.Format(RequestConfig.DMSDocGetLink,
                              doc_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocGetLink(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "获取文档的关联文档失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    // Unlike the history list, links keep the reply's order, and an empty result
                    // stays an empty list rather than null.
                    List<DocLinkInfo> ret = new List<DocLinkInfo>();
                    XmlNodeList nodes = resXml.SelectNodes("//Body/Doc");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement elem = node as XmlElement;
                            DocLinkInfo doc = new DocLinkInfo();
                            doc.ID = XmlFun.selectAttributValue(elem, "ID");
                            doc.DTCreate = XmlFun.selectAttributValue(elem, "DTCreate");
                            // Link entries read a Creator attribute, not the CreatorID used by the
                            // history and search entries.
                            doc.Creator = XmlFun.selectAttributValue(elem, "Creator");
                            doc.CreatorName = XmlFun.selectAttributValue(elem, "CreatorName");
                            doc.Name = XmlFun.selectNodeValue(elem, "Name");

                            ret.Add(doc);
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = ret;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocGetLink:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "获取文档的关联文档失败，原因：DMSService.GetLinkDoc()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 添加文档的关联文档
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="link_doc"></param>
        /// <returns></returns>
        public Ret AddLinkDoc(string doc_id, List<DocLinkInfo> link_doc)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "添加文档的关联文档失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                if (link_doc == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "添加文档的关联文档失败，原因：参数错误：link_doc空";
                    r.data = null;
                    return r;
                }
                var ws = new NetDiskWebS.NetDiskWebS();
                // Each link is rendered through DMSDocAddLink_Doc with its ID and Name. The pieces
                // are concatenated in list order into one argument for the outer template. An
                // empty list gives an empty string, and the request is still sent.
                string linkDocs = "";
                foreach (var each in link_doc)
                {
                    linkDocs += string.Format(RequestConfig.DMSDocAddLink_Doc, each.ID, each.Name);
                }
                string request = string.Format(RequestConfig.DMSDocAddLink,
                              doc_id, linkDocs, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocAddLink(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "添加文档的关联文档失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocAddLink:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "添加文档的关联文档失败，原因：DMSService.AddLinkDoc()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 删除文档的关联文档
        /// </summary>
        /// <param name="doc_id"></param>
        /// <param name="link_doc_id"></param>
        /// <returns></returns>
        public Ret DelLinkDoc(string doc_id, List<string> link_doc_id)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "删除文档的关联文档失败，原因：参数错误：doc_id空";
                    r.data = null;
                    return r;
                }
                if (link_doc_id == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "删除文档的关联文档失败，原因：参数错误：link_doc_id空";
                    r.data = null;
                    return r;
                }

                var ws = new NetDiskWebS.NetDiskWebS();
                // This builds the block the same way as AddLinkDoc, but each fragment carries only
                // the linked document ID. Duplicates in the list are sent as repeated fragments.
                string linkDocs = "";
                foreach (var each in link_doc_id)
                {
                    linkDocs += string.Format(RequestConfig.DMSDocRemoveLink_Doc, each);
                }
                string request = string.Format(RequestConfig.DMSDocRemoveLink,
                              doc_id, linkDocs, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var res = ws.DMSDocRemoveLink(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "删除文档的关联文档失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocRemoveLink:" + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "删除文档的关联文档失败，原因：DMSService.DelLinkDoc()异常，" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 得到字典项目列表
        /// </summary>
        /// <param name="dic_id"></param>
        /// <returns></returns>
        public Ret GetDictItemList(string dic_id)
        {
            // Shortcut for top-level items. The empty parent ID selects rows whose parent is null
            // or empty, and the empty order picks the default sort.
            return GetDictItemList(dic_id, "", "");
        }

        /// <summary>
        /// 得到字典项目列表
        /// </summary>
        /// <param name="dic_id"></param>
        /// <param name="parent_item_id"></param>
        /// <param name="order">SQL语句的order by子语句</param>
        /// <returns></returns>
        public Ret GetDictItemList(string dic_id, string parent_item_id, string order = "")
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(dic_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：dic_id未指定";
                    r.data = null;
                    return r;
                }
                // Reads OI_SYS_DICT_ITEM from the local database through the inherited db context,
                // not through the web service, and uses no session user. The filter values are
                // bound as parameters.
                var query = db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM");
                query = query.Where("CN_G_DICT_ID=@dicid").Parameter("dicid", dic_id, DataTypes.Object);
                //父字典项目主键
                if (string.IsNullOrEmpty(parent_item_id))
                {
                    // Both a null and an empty parent_item_id land here. The OR matches rows that
                    // store either NULL or an empty string as their parent.
                    query = query.AndWhere("(CN_G_PARENT_ITEM_ID is null or CN_G_PARENT_ITEM_ID='')");
                }
                else
                {
                    query = query.AndWhere("CN_G_PARENT_ITEM_ID=@parentid").Parameter("parentid", parent_item_id, DataTypes.Object);
                }

                List<SysDictItemInfo> list = null;
                // Only the exact empty string selects the default sort, which puts rows with the
                // higher CN_C_IS_DEFAULT value first and then orders by CN_N_ORDER. Any other
                // order text replaces the whole clause and goes into OrderBy as written.
                if (order == "")
                {
                    list = query.OrderBy("CN_C_IS_DEFAULT desc,CN_N_ORDER").QueryMany(Reader_DictItemInfo);
                }
                else
                {
                    list = query.OrderBy(order).QueryMany(Reader_DictItemInfo);
                }
                r.code = ResultCode.SUCCESS;
                r.data = list;
                r.msg = "";
            }
            catch (Exception ex)
            {
                // Any failure here, including one while mapping rows in Reader_DictItemInfo, is
                // reported as DB_SELECT_ERROR.
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "获取字典项目列表失败(SysAdminService.GetDictItemList())" + ex.Message;
                r.data = null;
            }

            return r;
        }

        //设置字典实体值
        private void Reader_DictItemInfo(SysDictItemInfo dictItemInfo, FluentData.IDataReader row)
        {
            // QueryMany calls this once per row to fill a new SysDictItemInfo. CN_N_ORDER is read
            // as Int32 and CN_N_LVL as Int16, while the flag columns CN_C_HAS_SUB and
            // CN_C_IS_DEFAULT are kept as strings.
            dictItemInfo.CN_G_ID = row.GetString("CN_G_ID");
            dictItemInfo.CN_G_DICT_ID = row.GetString("CN_G_DICT_ID");
            dictItemInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            dictItemInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            dictItemInfo.CN_N_ORDER = row.GetInt32("CN_N_ORDER");
            dictItemInfo.CN_S_IMG_URL = row.GetString("CN_S_IMG_URL");
            dictItemInfo.CN_S_CODE = row.GetString("CN_S_CODE");
            dictItemInfo.CN_C_HAS_SUB = row.GetString("CN_C_HAS_SUB");
            dictItemInfo.CN_G_PARENT_ITEM_ID = row.GetString("CN_G_PARENT_ITEM_ID");
            dictItemInfo.CN_N_LVL = row.GetInt16("CN_N_LVL");
            dictItemInfo.CN_C_IS_DEFAULT = row.GetString("CN_C_IS_DEFAULT");
        }

        /// <summary>
        /// 生成操作日志
        /// </summary>
        /// <param name="id">唯一ID</param>
        /// <param name="type">操作类型 创建|编辑|删除</param>
        /// <param name="note">对象类型 文档|文件夹|文件柜</param>
        /// <returns></returns>
        public Ret OpRegister(string id, string type, string note)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                // The operation type 创建 is sent as 上传, and every other type passes through
                // unchanged. id and note are not checked, so empty values still produce a request.
                string request = string.Format(RequestConfig.DMSDocOpRegister,
                   id, type == "创建" ? "上传" : type, note, userinfo.ID, userinfo.Name, userinfo.SessionID);
                var ws = new NetDiskWebS.NetDiskWebS();
                var res = ws.DMSDocOpRegister(request);
                var resXml = XmlFun.newDoc(res);
                if (resXml == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "生成操作日志失败，原因：装载xml失败，" + res;
                    r.data = null;
                    return r;
                }
                var errCode = XmlFun.selectNodeValue(resXml, "//ErrCode");
                if (errCode == "0")
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSDocOpRegister:"
                            + XmlFun.selectNodeValue(resXml, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = "";
                r.msg = "生成操作日志失败，原因：DMSService.OpRegister()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// Builds the member block from group.Member, puts OwnerID into braced form, fills the
        /// GroupCreate template and sends it. On nErrCode 0, data is pszResult. A null group or
        /// Member list ends in the catch, whose message includes the full exception text from
        /// ToString.
        /// </summary>
        public Ret AddGroup(DMSGroupInfo group)
        {
            Ret r = new Ret();
            try
            {
                var userinfo = UserSession.CurrentInfo.User;
                //MemberLIst
                //<Member>:
                string members = "";
                foreach (var each in group.Member)
                {
                    // Each member becomes one GroupCreate_Member fragment of login, trimmed name
                    // and type, joined in list order. A null Name throws at Trim, and the whole
                    // call then fails through the catch.
                    members += string.Format(RequestConfig.GroupCreate_Member,
                        each.Login, each.Name.Trim(), each.Type);
                }
                //↑MemberLIst
                //OwnerID
                if (!group.OwnerID.StartsWith("{"))
                {
                    // Braces are added only when there is no leading one: "abc" becomes "{abc}",
                    // and "{abc}" is left alone. A value with a leading brace but no trailing one
                    // is not completed.
                    group.OwnerID = "{" + group.OwnerID + "}";
                }
                // Template order is owner type, owner ID, name, description, owner name, note and
                // member block, followed by the user's ID, Name and SessionID.
                string requestxml = string.Format(RequestConfig.GroupCreate,
                    group.OwnerType, group.OwnerID, group.Name, group.Desc, group.OwnerName, group.Note, members,
                    userinfo.ID, userinfo.Name, userinfo.SessionID);

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                COIResponse res = ws.GroupCreate(requestxml);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = res.pszResult;
                }
                else
                {
                    // The failure code is the service's own nErrCode as text, so 5 becomes "5"
                    // rather than one of the ResultCode constants.
                    r.code = res.nErrCode.ToString();
                    r.msg = "NetDiskWebS.GroupCreate:" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "创建工作组失败(DMSService.AddGroup)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

    }
}
