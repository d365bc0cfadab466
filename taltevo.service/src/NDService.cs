/*
 * Wraps a remote net-disk web service on behalf of the signed-in user. Each public method reads
 * the current user from UserSession, fills a RequestConfig XML template with string.Format, sends
 * it through a new NetDiskWebS proxy, and maps the reply to a Ret. Caller-supplied values pass
 * through Esc before formatting, so markup characters in them arrive as entities. A reply that
 * XmlFun.newDoc returns as null becomes XML_LOAD_ERROR. An ErrCode of "0" becomes SUCCESS with the
 * parsed payload in data, another code carries ErrInfo in msg, and any exception is caught as
 * UNKNOWN. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Configuration;
using System.Security;
using taltevo.service;

namespace taltevo.service
{
    /// <summary>
    /// Has no fields. Every method builds its own proxy and reads the session user itself, so an
    /// instance carries nothing from one call to the next.
    /// </summary>
    public class NDService
    {
        /// <summary>
        /// Escapes a value for use in XML text or attribute content with SecurityElement.Escape,
        /// which turns &amp;, &lt;, &gt;, " and ' into entities. For example, "R&amp;D &lt;v2&gt;"
        /// becomes "R&amp;amp;D &amp;lt;v2&amp;gt;". Non-strings go through ToString first, so the
        /// number 1024 becomes "1024". Null stays null, and string.Format renders a null argument
        /// as an empty string, so a missing field leaves its template slot empty.
        /// </summary>
        private static string Esc(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        #region 已有

        /// <summary>
        /// 网盘上传文件
        /// </summary>
        /// <param name="nddocinfo"></param>
        /// <returns></returns>
        public Ret AddDoc(NDDocInfo nddocinfo)
        {
            Ret ret = new Ret();

            try
            {
                // The session is read inside the try. If the lookup throws, or CurrentInfo is null
                // so that .User throws, the catch below returns UNKNOWN instead of letting the
                // exception escape.
                UserInfo userInfo = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webs = new taltevo.service.NetDiskWebS.NetDiskWebS();

                // Thirteen format arguments in template order: ten escaped document fields from
                // CatalogID to Note, then the user's ID, name and session ID as they come from the
                // session. Moving or dropping one shifts every later value into the wrong
                // placeholder of RequestConfig.NDDocCreate.
                string xml = string.Format(RequestConfig.NDDocCreate,
                    Esc(nddocinfo.CatalogID),
                    Esc(nddocinfo.Ver),
                    Esc(nddocinfo.FileServer),
                    Esc(nddocinfo.FileID),
                    Esc(nddocinfo.FileSize),
                    Esc(nddocinfo.FileMD5),
                    Esc(nddocinfo.FileTime),
                    Esc(nddocinfo.FileName),
                    Esc(nddocinfo.Tags),
                    Esc(nddocinfo.Note),
                    userInfo.ID, userInfo.Name, userInfo.SessionID);
                // The proxy call blocks until the service answers and returns the reply as XML
                // text, which is parsed on the next step.
                string rlt = webs.NDDocCreate(xml);

                XmlDocument xmld = XmlFun.newDoc(rlt);

                // A null document is treated as a reply that could not be parsed. The raw reply
                // text is appended to msg so the caller can see what actually came back.
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.NDDocCreate)" + rlt;
                    ret.data = null;
                    return ret;
                }
                // Success is decided only by the ErrCode text being exactly "0". Any other value,
                // including an empty or missing node, goes to the else branch with ErrInfo as the
                // message.
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    // On success, data holds only the new document's ID string, not its full info.
                    // Pass that ID to GetDocInfo to read the rest.
                    string fileId = XmlFun.selectNodeValue(xmld, "//Result/DocID");    //fileId 为 DocID
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = fileId;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDDocCreate:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() includes the exception type and stack trace, so this message can
                // be much longer than the ex.Message form used by most later methods.
                ret.msg = "新增文档失败(NDService.AddDoc)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到文件信息
        /// 6.1.	得到文档信息
        /// NDDocGetInfo
        /// </summary>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret GetDocInfo(string doc_id)
        {
            Ret ret = new Ret();

            try
            {
                // This check runs before the session is read. An empty or null doc_id therefore
                // returns PARAM_ERROR even when no user is signed in.
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo userInfo = UserSession.CurrentInfo.User;

                NetDiskWebS.NetDiskWebS webs = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // NDDocGetInfo has no share id slot. Use the dynamic overload to read a
                // document through a share.
                string xml = string.Format(RequestConfig.NDDocGetInfo,
                    Esc(doc_id),
                    userInfo.ID, userInfo.Name, userInfo.SessionID);
                // The template takes the escaped document ID followed by the three user values.
                // The reply is checked the same way as in AddDoc.
                string rlt = webs.NDDocGetInfo(xml);

                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load error " + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    // The Doc element's attributes fill the scalar fields. Its child elements
                    // supply the free-text fields (FileName, ThumbURL, Note, Tags) further down.
                    XmlNode doc = xmld.SelectSingleNode("//Result/Doc");
                    NDDocInfo docinfo = new NDDocInfo();
                    docinfo.ID = XmlFun.selectAttributValue(doc, "ID");
                    docinfo.Ver = XmlFun.selectAttributValue(doc, "Ver");
                    docinfo.DTCreate = XmlFun.selectAttributValue(doc, "DTCreate");
                    docinfo.FileServer = XmlFun.selectAttributValue(doc, "FileServer");
                    docinfo.FileID = XmlFun.selectAttributValue(doc, "FileID");
                    docinfo.FileSize = XmlFun.selectAttributValue(doc, "FileSize");
                    docinfo.FileMD5 = XmlFun.selectAttributValue(doc, "FileMD5");
                    docinfo.FileTime = XmlFun.selectAttributValue(doc, "FileTime");
                    docinfo.PdfFileID = XmlFun.selectAttributValue(doc, "PdfFileID");
                    docinfo.SwfFileID = XmlFun.selectAttributValue(doc, "SwfFileID");
                    docinfo.ThumbFileID = XmlFun.selectAttributValue(doc, "ThumbFileID");
                    docinfo.Share = XmlFun.selectAttributValue(doc, "Share");

                    // These four are read from child element text, not attributes, so they are
                    // found with selectNodeValue on the Doc node.
                    docinfo.FileName = XmlFun.selectNodeValue(doc, "FileName");
                    docinfo.ThumbURL = XmlFun.selectNodeValue(doc, "ThumbURL");
                    docinfo.Note = XmlFun.selectNodeValue(doc, "Note");
                    docinfo.Tags = XmlFun.selectNodeValue(doc, "Tags");

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is an NDDocInfo. ThumbURL is returned as the service sent it, without
                    // the ThumbImgHost prefix that NDCatRightList adds.
                    ret.data = docinfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDDocGetInfo:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档信息失败(NDService.GetDocInfo)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 获取网盘目录下层列表并显示在JQGrid上
        /// </summary>
        /// <param name="treeid"></param>
        /// <param name="pagecount"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="order"></param>
        /// <param name="catarrys"></param>
        /// <returns></returns>
        public Ret NDCatRightList(string treeid, string pagecount, string page, string size,string order, ref List<NetDiskInfo> catarrys)
        {
            // Read from AppSettings on each call. If the key is absent the value is null, and
            // string concatenation treats null as empty, so thumbnail paths then stay as the
            // service sent them.
            var thshost = System.Configuration.ConfigurationManager.AppSettings["ThumbImgHost"];
            Ret ret = new Ret();
            try
            {
                string id = treeid;           //treeid为当前目录id
                string uid = UserSession.CurrentInfo.User.ID;
                string uname = UserSession.CurrentInfo.User.Name;
                string sessionid = UserSession.CurrentInfo.User.SessionID;
                // Argument order: escaped folder ID, the literal 1, pagecount, size, the three
                // user values, and last the escaped sort order. The RequestConfig.ND_Doc_GetList
                // template decides which slot each value fills, so this order has to match it.
                string catsoapbyid = string.Format(RequestConfig.ND_Doc_GetList, Esc(id), 1, Esc(pagecount), Esc(size), uid, uname, sessionid, Esc(order));
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                // The folder listing comes back in one reply that holds both subfolders (Catalog)
                // and documents (Doc) under Body.
                string rlt = webs.NDDocGetList(catsoapbyid);

                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取网盘目录下层列表失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }

                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    string totalpages = XmlFun.selectNodeValue(xmld, "//Result/TotalPages");
                    string curpage = XmlFun.selectNodeValue(xmld, "//Result/CurPage");
                    XmlNodeList catalognodes;
                    // Subfolders go into the caller's catarrys through the ref parameter, not into
                    // ret.data. The list is appended to and never cleared, so it must be non-null,
                    // and a list reused across calls keeps its earlier entries.
                    catalognodes = xmld.SelectNodes("//Body/Catalog");
                    if (catalognodes != null)
                    {
                        foreach (XmlNode catnode in catalognodes)
                        {
                            NetDiskInfo net = new NetDiskInfo();
                            // The XPath step selects only elements, so the as-cast does not yield
                            // null for these nodes.
                            XmlElement elem = catnode as XmlElement;
                            net.ID = XmlFun.selectAttributValue(elem, "ID");
                            net.Name = XmlFun.selectNodeValue(elem, "Name");
                            // SubCount and FileCount are kept as the raw attribute strings and are
                            // not parsed into numbers.
                            net.SubCount = XmlFun.selectAttributValue(elem, "SubCount");
                            net.FileCount = XmlFun.selectAttributValue(elem, "FileCount");
                            catarrys.Add(net);
                        }
                    }
                    List<NDViewDoc> docs = new List<NDViewDoc>();
                    XmlNodeList docNodes;
                    docNodes = xmld.SelectNodes("//Body/Doc");
                    if (docNodes != null)
                    {
                        foreach (XmlNode docnode in docNodes)
                        {
                            NDViewDoc doc = new NDViewDoc();
                            XmlElement elem = docnode as XmlElement;
                            doc.ID = XmlFun.selectAttributValue(elem, "ID");
                            doc.FileType = XmlFun.selectAttributValue(elem, "FileType");
                            doc.FileTime = XmlFun.selectAttributValue(elem, "FileTime");
                            // FileSize comes from an attribute on the ExtAttr child
                            // (ExtAttr/@FileSize) and Desc from the ExtAttr/Desc element. The
                            // other fields sit directly on Doc.
                            doc.FileSize = XmlFun.selectNodeValue(elem, "ExtAttr/@FileSize");
                            doc.Desc = XmlFun.selectNodeValue(elem, "ExtAttr/Desc");
                            doc.Name = XmlFun.selectNodeValue(elem, "Name");
                            doc.Tags = XmlFun.selectNodeValue(elem, "Tags");
                            // CreatorName is set to the current user's name, not read from the
                            // reply, so every row shows the caller as creator.
                            doc.CreatorName = uname;
                            doc.Ver = XmlFun.selectAttributValue(elem, "Ver");
                            doc.ThumbURL = XmlFun.selectNodeValue(elem, "ThumbURL");
                            // Only non-empty paths get the host prefix. For example, host "H/" and
                            // ThumbURL "t/1.png" give "H/t/1.png". The two are joined as-is, so
                            // any separator has to come from one of them.
                            if (!string.IsNullOrEmpty(doc.ThumbURL))
                            {
                                doc.ThumbURL = thshost + doc.ThumbURL;
                            };
                            docs.Add(doc);
                        }
                    }

                    // data is an anonymous object with TotalPage, CurPage and docarrys. The paging
                    // values are the service's strings, passed through unchanged.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // docarrys is null rather than an empty list when the folder has no documents.
                    ret.data = new { TotalPage = totalpages, CurPage = curpage, docarrys = docs.Count > 0 ? docs : null };
                }
                else
                {
                    // Here, unlike the other methods, the service's own ErrCode becomes ret.code.
                    // A reply with ErrCode "12" is reported as "12" rather than
                    // WEBSERVICE_UNKNOWN_ERROR.
                    ret.code = err;
                    ret.msg = "NetDiskWebS.NetDiskServices:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any folders appended to catarrys before the exception stay in the caller's list,
                // even though ret.data is null.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取网盘目录下层列表失败，原因：NetDisk.NDCatList()异常，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 取消共享
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ch"></param>
        /// <returns></returns>
        public Ret UnShare(string id, string ch)
        {
            Ret ret = new Ret();
            try
            {
                var d = UserSession.CurrentInfo.User;
                // ch fills the first template slot and id the second, both escaped, followed by
                // the user's ID, name and session ID.
                var catsoapbyid = string.Format(RequestConfig.ND_Share_Unshared, Esc(ch), Esc(id), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDShareUnshared(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "取消共享失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                // Equals is called on err itself. A null ErrCode value would therefore throw and
                // end in the catch with UNKNOWN, not in the service-error branch.
                if (err.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDShareUnshared:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Only ex.Message is kept, without the stack trace that AddDoc and the GetDocInfo
                // overloads include.
                ret.msg = "取消共享失败，原因：NDoperation.UnShare()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 需添加

        /// <summary>
        /// 得到文件信息
        /// 6.1.	得到文档信息
        /// NDDocGetInfo
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetDocInfo(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                // The session is read before the query checks. If that read throws, even a null
                // query ends in UNKNOWN rather than PARAM_ERROR.
                var userInfo = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档信息失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // query is dynamic, so doc_id is bound at run time. If binding fails, for example
                // because the member is missing on the query's type or doc_id is not a string, the
                // exception is caught and returned as UNKNOWN.
                if (String.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档信息失败，原因：参数错误：query.doc_id空";
                    ret.data = null;
                    return ret;
                }


                NetDiskWebS.NetDiskWebS webs = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // The plain request is built first and replaced below when a share ID is present,
                // so only one of the two templates is sent.
                string xml = string.Format(RequestConfig.NDDocGetInfo,
                    Esc(query.doc_id),
                    userInfo.ID, userInfo.Name, userInfo.SessionID);

                // With a non-empty shareid, NDDocGetInfo_s is used, taking doc_id and then shareid
                // before the user values. For example, doc_id "D1" with shareid "S9" sends both
                // IDs, while an empty or null shareid keeps the plain request. This check also
                // binds at run time, so the query must expose a shareid member.
                if (!String.IsNullOrEmpty(query.shareid))
                {
                    xml = string.Format(RequestConfig.NDDocGetInfo_s,
                        Esc(query.doc_id),
                        Esc(query.shareid),     //shareid
                        userInfo.ID, userInfo.Name, userInfo.SessionID);
                }

                // Both templates go to the same NDDocGetInfo service call, and the reply is
                // handled the same way either way.
                string rlt = webs.NDDocGetInfo(xml);

                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档信息失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    // If the reply has no Result/Doc element, doc is null. doc.SelectNodes further
                    // down then throws at the latest, and the method returns UNKNOWN.
                    XmlElement doc = xmld.SelectSingleNode("//Result/Doc") as XmlElement;
                    // Fills a DMSDocInfo, a wider shape than the string overload's NDDocInfo. It
                    // adds ClassID/ClassName, CanDownload/CanEdit, creator and modifier fields,
                    // and evaluation, view and download counts.
                    DMSDocInfo docinfo = new DMSDocInfo();

                    docinfo.ID = XmlFun.selectAttributValue(doc, "ID");
                    docinfo.ClassID = XmlFun.selectAttributValue(doc, "ClassID");
                    docinfo.ClassName = XmlFun.selectAttributValue(doc, "ClassName");
                    docinfo.Ver = XmlFun.selectAttributValue(doc, "Ver");
                    docinfo.FileServer = XmlFun.selectAttributValue(doc, "FileServer");
                    docinfo.FileID = XmlFun.selectAttributValue(doc, "FileID");
                    docinfo.FileSize = XmlFun.selectAttributValue(doc, "FileSize");
                    docinfo.FileTotalSize = XmlFun.selectAttributValue(doc, "FileTotalSize");
                    docinfo.FilePsw = XmlFun.selectAttributValue(doc, "FilePsw");
                    docinfo.FileMD5 = XmlFun.selectAttributValue(doc, "FileMD5");
                    docinfo.FileTime = XmlFun.selectAttributValue(doc, "FileTime");
                    docinfo.PdfFileID = XmlFun.selectAttributValue(doc, "PdfFileID");
                    docinfo.SwfFileID = XmlFun.selectAttributValue(doc, "SwfFileID");
                    docinfo.ThumbFileID = XmlFun.selectAttributValue(doc, "ThumbFileID");
                    docinfo.CanDownload = XmlFun.selectAttributValue(doc, "CanDownload");
                    docinfo.CanEdit = XmlFun.selectAttributValue(doc, "CanEdit");
                    docinfo.Creator = XmlFun.selectAttributValue(doc, "Creator");
                    docinfo.CreatorName = XmlFun.selectAttributValue(doc, "CreatorName");
                    docinfo.DTCreate = XmlFun.selectAttributValue(doc, "DTCreate");
                    docinfo.Modifier = XmlFun.selectAttributValue(doc, "Modifier");
                    docinfo.ModifierName = XmlFun.selectAttributValue(doc, "ModifierName");
                    docinfo.DTModify = XmlFun.selectAttributValue(doc, "DTModify");
                    docinfo.EvalValue = XmlFun.selectAttributValue(doc, "EvalValue");
                    docinfo.EvalNum = XmlFun.selectAttributValue(doc, "EvalNum");
                    docinfo.ViewNum = XmlFun.selectAttributValue(doc, "ViewNum");
                    docinfo.DownloadNum = XmlFun.selectAttributValue(doc, "DownloadNum");

                    // Name, FileName, KeyWord, Title, Note and Tags come from child element text.
                    // Code, read after them, is an attribute like the fields above.
                    docinfo.Name = XmlFun.selectNodeValue(doc, "Name");
                    docinfo.FileName = XmlFun.selectNodeValue(doc, "FileName");
                    docinfo.KeyWord = XmlFun.selectNodeValue(doc, "KeyWord");
                    docinfo.Title = XmlFun.selectNodeValue(doc, "Title");
                    docinfo.Note = XmlFun.selectNodeValue(doc, "Note");
                    docinfo.Tags = XmlFun.selectNodeValue(doc, "Tags");
                    docinfo.Code = XmlFun.selectAttributValue(doc, "Code");

                    // Name falls back to FileName when the service sends no Name. For example,
                    // Name "" with FileName "plan.docx" gives Name "plan.docx". If both are empty,
                    // Name stays as read.
                    if (String.IsNullOrEmpty(docinfo.Name) && !String.IsNullOrEmpty(docinfo.FileName))
                    {
                        docinfo.Name = docinfo.FileName;
                    }
                    //附件
                    docinfo.Attach = new List<DMSAttachInfo>();
                    // The relative path "Attach" selects only this Doc's direct Attach children.
                    // When there are none, docinfo.Attach stays an empty list rather than null.
                    XmlNodeList attachNodes = doc.SelectNodes("Attach");
                    if (attachNodes != null)
                    {
                        foreach (XmlNode node in attachNodes)
                        {
                            DMSAttachInfo attach = new DMSAttachInfo();
                            XmlElement elem = node as XmlElement;
                            attach.ID = XmlFun.selectAttributValue(elem, "ID");
                            attach.FileServer = XmlFun.selectAttributValue(elem, "FileServer");
                            attach.FileID = XmlFun.selectAttributValue(elem, "FileID");
                            attach.FileSize = XmlFun.selectAttributValue(elem, "FileSize");
                            // As on the Doc itself, the attachment's file name is child element
                            // text while its other fields are attributes.
                            attach.FileName = XmlFun.selectNodeValue(elem, "FileName");
                            docinfo.Attach.Add(attach);
                        }
                    }
                    //扩展属性
                    docinfo.ExtAttr = new List<DMSAttrInfo>();

                    // On this path both Attach and ExtAttr are non-null lists in the returned
                    // DMSDocInfo.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = docinfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDDocGetInfo:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档信息失败，原因：NDoperation.GetDocInfo()异常，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 创建文档
        /// </summary>
        /// <param name="catalogid"></param>
        /// <param name="docinfo"></param>
        /// <returns></returns>
        public Ret UploadDoc(string catalogid, DMSDocInfo docinfo)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // Attachment fragments are concatenated in the order of docinfo.Attach and
                // inserted into the main template as-is, since each fragment is already XML built
                // from escaped values. A null Attach list throws in the foreach and returns
                // UNKNOWN. An empty list gives an empty fragment.
                string attach = "";
                foreach (DMSAttachInfo info in docinfo.Attach)
                {
                    // FileID is escaped and then wrapped in literal braces, so "A1B2" is sent as
                    // "{A1B2}". As a format argument the braces are copied verbatim; string.Format
                    // parses braces only in the template itself.
                    attach += string.Format(RequestConfig.ND_Doc_Attach, Esc(info.FileServer), "{" + Esc(info.FileID) + "}", Esc(info.FileSize), Esc(info.FileName));
                }
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                // Sixteen arguments: catalogid, eleven escaped document fields (FileID braced the
                // same way as the attachments'), the attachment fragment, then the three user
                // values. The order must match the placeholders in ND_Doc_Create.
                string xml = string.Format(RequestConfig.ND_Doc_Create, Esc(catalogid),
                    Esc(docinfo.ClassID), Esc(docinfo.FileServer), "{" + Esc(docinfo.FileID) + "}",
                    Esc(docinfo.FileSize), Esc(docinfo.FilePsw), Esc(docinfo.FileMD5), Esc(docinfo.FileTime),
                    Esc(docinfo.Name), Esc(docinfo.FileName), Esc(docinfo.Tags), Esc(docinfo.Note), attach,
                    userInfo.ID, userInfo.Name, userInfo.SessionID);
                // Same NDDocCreate service call as AddDoc, but with the ND_Doc_Create template,
                // which carries ClassID, FilePsw and attachments.
                string rlt = webs.NDDocCreate(xml);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "创建文档失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    // Success returns the new document's DocID string in data.
                    string resid = XmlFun.selectNodeValue(xmld, "//Result/DocID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = resid;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDDocCreate:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建文档失败，原因：NDoperation.UploadDoc()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取当前用户共享出去的文档列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="row"></param>
        /// <param name="ind"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        public Ret ShareOut(string page, string row,string ind,string desc)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // page and row fill the first two slots. The sort argument joins ind and desc with
                // a space, so ind "Name" and desc "desc" give "Name desc". An empty ind sends an
                // empty sort whatever desc is. A null ind does not equal "", so it yields a space
                // followed by desc.
                var catsoapbyid = string.Format(RequestConfig.ND_Share_GetOutList, Esc(page), Esc(row), Esc(ind==""?"":(ind+" "+desc)), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDShareGetOutList(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取共享出去的文档失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err.Equals("0"))
                {
                    // Paging values and the record count are passed through as strings. Empty
                    // values are not defaulted here, unlike in ShareIn.
                    string totalpages = XmlFun.selectNodeValue(xmld, "//Result/TotalPages");
                    string curpage = XmlFun.selectNodeValue(xmld, "//Result/CurPage");
                    string records = XmlFun.selectNodeValue(xmld, "//Result/Records");
                    List<NDViewDoc> docs = new List<NDViewDoc>();
                    XmlNodeList docNodes;
                    docNodes = xmld.SelectNodes("//Body/Doc");
                    if (docNodes != null)
                    {
                        foreach (XmlNode docnode in docNodes)
                        {
                            NDViewDoc doc = new NDViewDoc();
                            XmlElement elem = docnode as XmlElement;
                            doc.ID = XmlFun.selectAttributValue(elem, "ID");
                            doc.FileType = XmlFun.selectAttributValue(elem, "FileType");
                            // A document's SharedTime is parsed with the current culture and
                            // reformatted as "yy-MM-dd HH:mm " with a two-digit year and a
                            // trailing space. A missing or unparseable value makes DateTime.Parse
                            // throw, which drops the whole list and returns UNKNOWN.
                            doc.SharedTime = DateTime.Parse(XmlFun.selectAttributValue(elem, "SharedTime")).ToString("yy-MM-dd HH:mm ");
                            doc.InvalidDate = XmlFun.selectAttributValue(elem, "InvalidDate");
                            doc.Name = XmlFun.selectNodeValue(elem, "Name");
                            doc.Tags = XmlFun.selectNodeValue(elem, "Tags");
                            doc.Sharers = XmlFun.selectNodeValue(elem, "Sharers");
                            docs.Add(doc);
                        }
                    }

                    XmlNodeList catalognodes;
                    catalognodes = xmld.SelectNodes("//Body/Catalog");
                    if (catalognodes != null)
                    {
                        foreach (XmlNode catnode in catalognodes)
                        {
                            // Shared folders reuse NDViewDoc and are appended after the documents,
                            // so rows lists every document first and then every folder. A folder's
                            // SharedTime is kept as the raw attribute, not reformatted.
                            NDViewDoc doc = new NDViewDoc();
                            XmlElement elem = catnode as XmlElement;
                            doc.ID = XmlFun.selectAttributValue(elem, "ID");
                            doc.FileType = XmlFun.selectAttributValue(elem, "FileType");
                            doc.SharedTime = XmlFun.selectAttributValue(elem, "SharedTime");
                            doc.InvalidDate = XmlFun.selectAttributValue(elem, "InvalidDate");
                            doc.Name = XmlFun.selectNodeValue(elem, "Name");
                            doc.Tags = XmlFun.selectNodeValue(elem, "Tags");
                            doc.Sharers = XmlFun.selectNodeValue(elem, "Sharers");
                            docs.Add(doc);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The property names records, total, page and rows form the shape callers
                    // receive. Renaming them changes what the client reads.
                    ret.data = new { records = records,total = totalpages, page = curpage, rows = docs };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDShareGetOutList:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取共享出去的文档失败，原因：NDoperation.ShareOut()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取共享给当前用户的文档列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="row"></param>
        /// <param name="ind"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        public Ret ShareIn(string page, string row, string ind,string desc)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // Built exactly like ShareOut's request, including the ind/desc sort rule, but
                // sent to NDShareGetInList.
                var catsoapbyid = string.Format(RequestConfig.ND_Share_GetInList, Esc(page), Esc(row), Esc(ind == "" ? "" : (ind + " " + desc)), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDShareGetInList(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取共享给我的文档失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err.Equals("0"))
                {
                    string totalpages = XmlFun.selectNodeValue(xmld, "//Result/TotalPages");
                    // An empty TotalPages or CurPage becomes "1", so a reply without paging data
                    // still reports page 1 of 1.
                    totalpages = totalpages == "" ? "1" : totalpages;
                    string curpage = XmlFun.selectNodeValue(xmld, "//Result/CurPage");
                    curpage = curpage == "" ? "1" : curpage;
                    string  records = XmlFun.selectNodeValue(xmld, "//Result/Records");
              
                    List<CatDoc> docs = new List<CatDoc>();
                    XmlNode docsNode;
                    docsNode = xmld.SelectSingleNode("//Body");
                    // Every child of Body is read in reply order, documents and folders alike,
                    // instead of selecting Doc and Catalog separately as ShareOut does.
                    if (docsNode != null && docsNode.ChildNodes != null)
                    {
                        XmlNodeList docNodes = docsNode.ChildNodes;
                        foreach (XmlNode docnode in docNodes)
                        {
                            CatDoc doc = new CatDoc();
                            XmlElement elem = docnode as XmlElement;
                            doc.ID = XmlFun.selectAttributValue(elem,"ID");
                            doc.CName = XmlFun.selectAttributValue(elem, "Name");
                            doc.DName = XmlFun.selectNodeValue(elem, "Name");
                            // Name prefers the Name attribute and otherwise uses the Name child
                            // element's text. A folder with Name="A" gives "A", while an entry
                            // with no Name attribute and a <Name>B</Name> child gives "B".
                            doc.Name = (doc.CName != "" ? doc.CName : doc.DName);
                            doc.FileType = XmlFun.selectAttributValue(elem, "FileType");
                            doc.OwnerUserID = XmlFun.selectAttributValue(elem, "OwnerUserID");
                            doc.OwnerUserName = XmlFun.selectAttributValue(elem, "OwnerUserName");
                            doc.SharedTime = XmlFun.selectAttributValue(elem, "SharedTime");
                            doc.LastViewTime = XmlFun.selectAttributValue(elem, "LastViewTime");
                            doc.LastModify = XmlFun.selectAttributValue(elem, "LastModify");
                            doc.IsNew = XmlFun.selectAttributValue(elem, "IsNew");
                            doc.InvalidDate = XmlFun.selectAttributValue(elem, "InvalidDate");
                            doc.Tags = XmlFun.selectNodeValue(elem, "Tags");
                            docs.Add(doc);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Same result shape as ShareOut, but rows holds CatDoc items that also carry
                    // owner, last-view, last-modify and IsNew fields.
                    ret.data = new { records = records,total = totalpages, page = curpage, rows = docs };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDShareGetInList:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取共享给我的文档失败，原因：NDoperation.ShareIn()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        } 

        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret CatDelete(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // The escaped id fills the first slot, followed by the user values. On success,
                // data is null.
                var catsoapbyid = string.Format(RequestConfig.ND_Catalog_Delete, Esc(id), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDCatalogDelete(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除目录失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDCatalogDelete:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除目录失败，原因：NDoperation.CatDelete()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        } 

        /// <summary>
        /// 删除文档
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret DocDelete(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // Same flow as CatDelete, but using the ND_Doc_Delete template and the NDDocDelete
                // call.
                var catsoapbyid = string.Format(RequestConfig.ND_Doc_Delete, Esc(id), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDDocDelete(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除文档失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDDocDelete:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除文档失败，原因：NDoperation.DocDelete()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        } 

        /// <summary>
        /// 目录重命名
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret Catchange(string id, string name)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // id and then the new name, both escaped, so a name "A&B" goes into the request as
                // "A&amp;B".
                var catsoapbyid = string.Format(RequestConfig.ND_Catalog_Rename, Esc(id), Esc(name), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDCatalogRename(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "目录重命名失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err=="0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDCatalogRename:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "目录重命名失败，原因：NDoperation.Catchange()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 创建新目录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret Catcre(string id, string name)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // Same argument layout as Catchange, id then name, but sent with the
                // ND_Catalogcreate template to NDCatalogCreate.
                var catsoapbyid = string.Format(RequestConfig.ND_Catalogcreate, Esc(id), Esc(name), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDCatalogCreate(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "创建目录失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err == "0")
                {
                    // Success returns the CatalogID string from the reply in data.
                    string resid = XmlFun.selectNodeValue(xmld, "//Result/CatalogID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = resid;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDCatalogCreate:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建目录失败，原因：NDoperation.Catcre()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        } 

        /// <summary>
        /// 获取文档的共享人列表信息。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Ret GetShareUser(string id, string type)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // type comes before id in the template arguments, the reverse of the parameter
                // order.
                var catsoapbyid = string.Format(RequestConfig.ND_Share_GetShareUser, Esc(type), Esc(id), d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDShareGetSharerUser(catsoapbyid);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取文档的共享用户信息失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err.Equals("0"))
                {
                    List<UserInfo> userinfos = new List<UserInfo>();
                    XmlNodeList userlist = xmld.SelectNodes("//Body/User");
                    if (userlist != null)
                    {
                        foreach (XmlNode usernode in userlist)
                        {
                            UserInfo u = new UserInfo();
                            XmlElement elem = usernode as XmlElement;
                            // The Login attribute, not an ID attribute, becomes UserInfo.ID, and
                            // only ID and Name are filled. When no User nodes come back, data is
                            // an empty list rather than null.
                            u.ID = XmlFun.selectAttributValue(elem, "Login");
                            u.Name = XmlFun.selectAttributValue(elem, "Name");
                            userinfos.Add(u);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = userinfos;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDShareGetSharerUser:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取文档的共享用户信息失败，原因：NDoperation.GetShareUser()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        } 

        /// <summary>
        /// 共享文件
        /// </summary>
        /// <param name="invaliddate"></param>
        /// <param name="catarry"></param>
        /// <param name="docarry"></param>
        /// <param name="userarry"></param>
        /// <returns></returns>
        public Ret Share_share(string invaliddate,List<NetDiskInfo> catarry,List<NDViewDoc> docarry,List<UserInfo> userarry)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo d = UserSession.CurrentInfo.User;
                // Three fragments are built, one per list, each by concatenating one template
                // instance per item in list order. An empty list gives an empty fragment. A null
                // list throws in its foreach and ends in UNKNOWN.
                string doccontent = string.Empty;
                foreach (NDViewDoc rownode in docarry)
                {
                    // Each document contributes its escaped ID, FileType, Name and Tags.
                    doccontent += string.Format(RequestConfig.ND_Share_Doc, Esc(rownode.ID), Esc(rownode.FileType), Esc(rownode.Name), Esc(rownode.Tags));
                }
                string catcontent = string.Empty;
                foreach (NetDiskInfo rownode in catarry)
                {
                    // Each folder contributes only its escaped ID and Name.
                    catcontent += string.Format(RequestConfig.ND_Share_Cat, Esc(rownode.ID), Esc(rownode.Name));
                }
                string usercontent = string.Empty;
                foreach (UserInfo rownode in userarry)
                {
                    // Recipients are identified by UserInfo.ID, the same field GetShareUser fills
                    // from the Login attribute, so users from that result can be passed straight
                    // back here.
                    usercontent += string.Format(RequestConfig.ND_Share_User, Esc(rownode.ID), Esc(rownode.Name));
                }
                // invaliddate is escaped, and the fragments are inserted as-is because their
                // values were escaped when built. Order: invaliddate, documents, folders,
                // recipients, then the user's ID, name and session ID.
                string soap = string.Format(RequestConfig.ND_Share_Share, Esc(invaliddate),  doccontent, catcontent, usercontent, d.ID, d.Name, d.SessionID);
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string rlt = webs.NDShareShare(soap);
                XmlDocument xmld = XmlFun.newDoc(rlt);
                if (xmld == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文件共享失败，原因：装载xml失败，" + rlt;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(xmld, "//ErrCode");
                if (err.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.NDShareShare:" + XmlFun.selectNodeValue(xmld, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件共享失败，原因：NDoperation.Share_share()异常，" + ex.Message;
                ret.data = null;
            }

            // On success, data is null. A failure reports a single code for the whole request,
            // with no per-item result.
            return ret;
        } 

        #endregion
    }
}
