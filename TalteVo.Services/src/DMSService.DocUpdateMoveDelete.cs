/*
 * Sends document property updates, version upgrades, moves and deletes, plus a version-history
 * query, to the NetDiskWebS web service for the user of the current session. Each method escapes
 * its inputs with XmlValue, fills a RequestConfig template with string.Format, calls the service
 * and turns the reply into a Ret. The four write operations read ErrCode and ErrInfo from an XML
 * reply string. The history query instead gets a COIResponse with a numeric error code and builds
 * a list of DocInfo records with a readable file size. The user ID, name and session ID from
 * UserSession.CurrentInfo.User go into every request, and any exception becomes ResultCode.UNKNOWN
 * with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalteVo.Core;
using System.Xml;
using System.Security;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// Prepares a value for a slot in an XML request template. Strings are escaped with
        /// SecurityElement.Escape, which replaces &lt;, &gt;, &amp;, " and ' with entities, so a
        /// name like "A&amp;B" is sent as "A&amp;amp;B". Any other value, including null, is
        /// returned unchanged, and string.Format then writes it with its own ToString or as an
        /// empty string.
        /// </summary>
        private static object XmlValue(object value)
        {
            string s = value as string;
            // The as-cast yields null for non-strings, so numbers and dates pass through
            // unescaped; dynamic arguments from the query objects are dispatched here at run time.
            return s != null ? SecurityElement.Escape(s) : value;
        }
        /// <summary>
        /// 更新文档属性
        /// </summary>
        /// <param name="docinfo"></param>
        /// <returns></returns>
        public Ret UpdateDoc(DocInfo docinfo)
        {
            Ret ret = new Ret();
            try
            {
                //-----参数准备------
                UserInfo user = UserSession.CurrentInfo.User;
                //文档扩展属性
                string sExtAttr = "";
                // Each extended attribute becomes one fragment from the DMSDocUpdateInfo_ExtAttr
                // template, and the fragments are concatenated in list order. An empty ExtAttr
                // list leaves sExtAttr as "". The joined string goes into the main template
                // without further escaping, because its name and value parts were escaped here.
                foreach (AttrInfo attrinfo in docinfo.ExtAttr)
                {
                    sExtAttr += string.Format(RequestConfig.DMSDocUpdateInfo_ExtAttr, XmlValue(attrinfo.Name), XmlValue(attrinfo.Value));
                }
                //-------业务逻辑开始------
                //调用web service方法
                NetDiskWebS.NetDiskWebS netdiskws = new NetDiskWebS.NetDiskWebS();
                // The argument order must match the numbered placeholders in
                // RequestConfig.DMSDocUpdateInfo. sExtAttr sits in the twelfth slot, between Desc
                // and the user fields, so adding or reordering an argument shifts every later
                // field.
                string param = string.Format(RequestConfig.DMSDocUpdateInfo, XmlValue(docinfo.ID), XmlValue(docinfo.ClassID), XmlValue(docinfo.FileServer), XmlValue(docinfo.FileID),
                    XmlValue(docinfo.FileSize), XmlValue(docinfo.FilePsw), XmlValue(docinfo.FileMD5), XmlValue(docinfo.FileTime), XmlValue(docinfo.Name), XmlValue(docinfo.FileName), XmlValue(docinfo.Desc), sExtAttr,
                    XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID), XmlValue(docinfo.Phase), XmlValue(docinfo.ExpDate), XmlValue(docinfo.Ver), XmlValue(docinfo.Author), XmlValue(docinfo.AuthorDepart), XmlValue(docinfo.Code),
                    XmlValue(docinfo.SecretLvl),XmlValue(docinfo.SecretName),XmlValue(docinfo.Note));
                string result = netdiskws.DMSDocUpdateInfo(param);
                // A null document is taken as a reply that could not be loaded as XML. It is
                // reported as XML_LOAD_ERROR with the raw reply appended to the message.
                XmlDocument doc = XmlFun.newDoc(result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "更新文档属性失败，原因：装载xml失败，" + result;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the exact string "0" counts as success. Any other ErrCode text is reported
                // with ErrInfo from the same reply.
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "更新文档属性失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Exceptions from building the request, calling the service or reading the reply
                // all end here, so callers receive a Ret rather than an exception.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新文档属性失败，原因：DMSService.UpdateDoc()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 升级文档版本
        /// </summary>
        /// <param name="docinfo"></param>
        /// <returns></returns>
        public Ret UpdateDocVer(string cabinet_id, string catalog_id, DocInfo docinfo)
        {
            Ret ret = new Ret();
            try
            {
                //-----参数准备------
                UserInfo user = UserSession.CurrentInfo.User;
                //校验
                if (docinfo.VID == "")
                {
                    // Only an empty-string VID stops the upgrade here, and no service call is
                    // made. A null VID passes this check and is sent as an empty slot.
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "升级文档版本失败，原因：该版本太老无法进行版本升级";
                    ret.data = null;
                    return ret;
                }
                //附件
                string sAttach = "";
                // Each attachment becomes one DMSDocAttach fragment built from its server, file
                // ID, size and name. The fragments are joined in list order and placed in the
                // request as sAttach.
                foreach (AttachInfo attach in docinfo.Attach)
                {
                    sAttach += string.Format(RequestConfig.DMSDocAttach, XmlValue(attach.FileServer), XmlValue(attach.FileID), XmlValue(attach.FileSize), XmlValue(attach.FileName));
                }
                //文档扩展属性
                string sExtAttr = "";
                // This method uses the DMSDocExtAttr template rather than the
                // DMSDocUpdateInfo_ExtAttr template that UpdateDoc uses.
                foreach (AttrInfo attrinfo in docinfo.ExtAttr)
                {
                    sExtAttr += string.Format(RequestConfig.DMSDocExtAttr, XmlValue(attrinfo.Name), XmlValue(attrinfo.Value));
                }
                //插入到编目
                if(string.IsNullOrEmpty(catalog_id) && !string.IsNullOrEmpty(docinfo.CatalogID))
                {
                    // An explicit catalog_id argument takes priority. The document's own CatalogID
                    // is used only when the argument is null or empty.
                    catalog_id = docinfo.CatalogID;
                }
                //-------业务逻辑开始------
                //调用web service方法
                NetDiskWebS.NetDiskWebS netdiskws = new NetDiskWebS.NetDiskWebS();
                // The positions must match RequestConfig.DMSUpdateDocVer. The version-specific
                // fields VID, ECN and ChgReason follow SecretName near the end.
                string param = string.Format(RequestConfig.DMSUpdateDocVer, XmlValue(cabinet_id), XmlValue(catalog_id), XmlValue(docinfo.ClassID), XmlValue(docinfo.FileServer), XmlValue(docinfo.FileID),
                    XmlValue(docinfo.FileSize), XmlValue(docinfo.Name), XmlValue(docinfo.FileName), XmlValue(docinfo.Tags), XmlValue(docinfo.Note), sAttach, sExtAttr, XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID),
                    XmlValue(docinfo.FileMD5), XmlValue(docinfo.FileTime), XmlValue(docinfo.Code), XmlValue(docinfo.Phase), XmlValue(docinfo.ExpDate), XmlValue(docinfo.Author), XmlValue(docinfo.AuthorDepart), XmlValue(docinfo.Ver),
                    XmlValue(docinfo.SecretLvl), XmlValue(docinfo.SecretName), XmlValue(docinfo.VID), XmlValue(docinfo.ECN), XmlValue(docinfo.ChgReason), XmlValue(docinfo.Note));
                // The upgrade request goes through DMSDocCreate. On success the reply carries the
                // ID of the resulting document.
                string result = netdiskws.DMSDocCreate(param);
                XmlDocument doc = XmlFun.newDoc(result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "升级文档版本失败，原因：装载xml失败，" + result;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    // That ID is read from //Result/DocID and returned as ret.data, so callers can
                    // switch to the upgraded document.
                    string newDocID = XmlFun.selectNodeValue(doc, "//Result/DocID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = newDocID;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "升级文档版本失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "升级文档版本失败，原因：DMSService.AddDoc()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 移动文档
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret RemoveDoc(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //-----参数准备------
                UserInfo user = UserSession.CurrentInfo.User;
                // query.doc_id is bound at run time. If query is null or lacks doc_id, the access
                // throws, and the catch block returns UNKNOWN instead of PARAM_ERROR.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "移动文档失败，原因：参数错误：query.doc_id空";
                    ret.data = null;
                    return ret;
                }
                //-------业务逻辑开始------
                //调用web service方法
                NetDiskWebS.NetDiskWebS netdiskws = new NetDiskWebS.NetDiskWebS();
                // The target catalog and cabinet are passed as given, with no emptiness check.
                // Only doc_id is required before the call.
                string param = string.Format(RequestConfig.DMSDocMove, XmlValue(query.doc_id), XmlValue(query.to_catalog_id), XmlValue(query.to_cabinet_id),
                    XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string result = netdiskws.DMSDocMove(param);
                XmlDocument doc = XmlFun.newDoc(result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "移动文档失败，原因：装载xml失败，" + result;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "移动文档失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移动文档失败，原因：DMSService.RemoveDoc()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除文档
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret DeleteDoc(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //-----参数准备------
                UserInfo user = UserSession.CurrentInfo.User;
                // As in RemoveDoc, only doc_id is checked. An empty value returns PARAM_ERROR
                // before any service call is made.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档失败，原因：参数错误：query.doc_id空";
                    ret.data = null;
                    return ret;
                }
                //-------业务逻辑开始------
                //调用web service方法
                NetDiskWebS.NetDiskWebS netdiskws = new NetDiskWebS.NetDiskWebS();
                // The delete request carries only the document ID and the user's identity fields.
                string param = string.Format(RequestConfig.DMSDocDelete, XmlValue(query.doc_id), XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string result = netdiskws.DMSDocDelete(param);
                XmlDocument doc = XmlFun.newDoc(result);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除文档失败，原因：装载xml失败，" + result;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除文档失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除文档失败，原因：DMSService.DeleteDoc()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 文档版本历史记录
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret GetDocHistoryList(string doc_id)
        {
            Ret ret = new Ret();
            try
            {
                //-----参数准备------
                UserInfo user = UserSession.CurrentInfo.User;
                // Both null and "" are rejected before the service is contacted.
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取文档的版本列表失败，原因：参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                //-------业务逻辑开始------
                //调用web service方法
                NetDiskWebS.NetDiskWebS netdiskws = new NetDiskWebS.NetDiskWebS();
                string param = string.Format(RequestConfig.DMSDocHistoryGetList, XmlValue(doc_id), XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                // Unlike the other methods, this call returns a COIResponse object. The error code
                // is a number in nErrCode and the payload is in pszResult, rather than an XML
                // string holding ErrCode.
                NetDiskWebS.COIResponse result = netdiskws.DMSDocHistoryGetList(param);
                if (result.nErrCode == 0)//调用成功
                {
                    // A null payload or one that cannot be parsed is still reported as SUCCESS,
                    // with null data and no message.
                    if (result.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    XmlDocument doc = XmlFun.newDoc(result.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    List<DocInfo> docInfo = new List<DocInfo>();
                    // Each //Body/Doc element is one historical version. Scalar fields come from
                    // its attributes, while Name, Note, Tags and ChgReason come from child nodes.
                    XmlNodeList docList = doc.SelectNodes("//Body/Doc");
                    if (docList != null)
                    {
                        foreach (XmlNode node in docList)
                        {
                            XmlElement item = node as XmlElement;
                            DocInfo info = new DocInfo();
                            info.ID = XmlFun.selectAttributValue(item, "ID");
                            info.Ver = XmlFun.selectAttributValue(item, "Ver");
                            info.FileType = XmlFun.selectAttributValue(item, "FileType");
                            info.FileTime = XmlFun.selectAttributValue(item, "FileTime");
                            // FileSize starts as the raw attribute text. The next check uses
                            // integer division, so it converts only sizes of at least 2048 bytes;
                            // 2047 bytes gives 2047/1024 = 1, which fails "> 1" and leaves the raw
                            // number unchanged. Convert.ToInt64 turns a null attribute into 0.
                            // Non-numeric text throws FormatException, which is caught and
                            // returned as UNKNOWN.
                            info.FileSize = XmlFun.selectAttributValue(item, "FileSize");
                            //格式化大小
                            if (Convert.ToInt64(info.FileSize) / 1024 > 1)
                            {
                                // Size is kept in hundredths of a KB as an integer, so the result
                                // truncates to two decimals: 5000 bytes gives 5000*100/1024 = 488,
                                // shown as "4.88 KB". A 64-bit value is used so large files
                                // do not overflow.
                                long length = Convert.ToInt64(info.FileSize) * 100 / 1024;

                                // Dividing by 100.00 gives a double, and its ToString drops
                                // trailing zeros, so 1500*100/1024 = 146 is shown as "1.46 KB" and
                                // 204800 bytes as "200 KB".
                                double xiaoshu = length / 100.00;
                                info.FileSize = xiaoshu.ToString() + " KB";
                                //小于1024KB时以KB为单位，大于1024KB时以M为单位。
                                if (xiaoshu / 1024 > 1)
                                {
                                    // The MB branch divides the hundredths-of-KB value by 1024
                                    // again, truncating once more. For example, 2,000,000 bytes
                                    // gives length 195312 (1953.12 KB, which exceeds 1024). Then
                                    // 195312/1024 = 190, shown as "1.9 MB".
                                    length = length / 1024;

                                    double xiaoshu1 = length / 100.00;
                                    info.FileSize = xiaoshu1.ToString() + " MB";
                                }
                            }
                            // FileTotalSize is copied as raw text and is not formatted like
                            // FileSize.
                            info.FileTotalSize = XmlFun.selectAttributValue(item, "FileTotalSize");
                            info.CreatorID = XmlFun.selectAttributValue(item, "CreatorID");
                            info.CreatorName = XmlFun.selectAttributValue(item, "CreatorName");
                            info.DTCreate = XmlFun.selectAttributValue(item, "DTCreate");
                            info.CreateDepartID = XmlFun.selectAttributValue(item, "CreateDepartID");
                            info.CreateDepartName = XmlFun.selectAttributValue(item, "CreateDepartName");
                            info.CabinetID = XmlFun.selectAttributValue(item, "CabinetID");
                            info.CabinetName = XmlFun.selectAttributValue(item, "CabinetName");
                            info.FileID = XmlFun.selectAttributValue(item, "FileID");
                            info.FileServer = XmlFun.selectAttributValue(item, "FileServer");
                        
                            info.Name = XmlFun.selectNodeValue(item, "Name");
                            info.Note = XmlFun.selectNodeValue(item, "Note");
                            info.Tags = XmlFun.selectNodeValue(item, "Tags");
                            info.ChgReason = XmlFun.selectNodeValue(item, "ChgReason");

                            // Inserting at index 0 reverses the element order, so the last Doc in
                            // the reply becomes the first entry in the returned list.
                            docInfo.Insert(0, info);
                        }
                    }
                    //最终结果放回给调用方
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // An empty history, including one where no Body/Doc nodes matched, is returned
                    // as null data rather than an empty list.
                    if (docInfo.Count() > 0)
                    {
                        ret.data = docInfo;
                    }
                    else
                    {
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure pszResult holds the service's error text, and it is placed in the
                    // message next to the numeric code.
                    ret.msg = "获取文档的版本列表失败，原因：" + result.pszResult + "，错误码：" + result.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // This catch also covers size-conversion errors from any history entry, so one bad
                // FileSize fails the whole list.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取文档的版本列表失败，原因：DMSService.GetDocHistoryList()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
