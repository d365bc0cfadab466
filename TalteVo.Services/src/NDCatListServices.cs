/*
 * Wraps the net-disk and document web service for folder listing, document search, favorites and
 * the recycle bin, and turns each XML reply into Ret objects for the caller. Each method follows
 * the same path: build a request URL from a RequestConfig format string, filling it with caller
 * values (escaped with SecurityElement.Escape where they come from parameters) and the current
 * session user's ID, name and session ID. It then calls one NetDiskWebS method, loads the reply
 * with XmlFun.newDoc, checks the error code and maps the reply's nodes to info objects in
 * ret.data. Nothing is kept between calls, so the methods can run in any order, but all of them
 * need UserSession.CurrentInfo to hold a user. NDCatRightList and FavoDocList also append folders
 * to a list the caller passes by ref.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security;
using System.Xml;
using TalteVo.Core;
using System.Web;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// Has no fields. Every method makes its own service proxy and Ret, so one instance can serve
    /// any number of calls. Failures never throw out of these methods: they come back as a Ret
    /// whose code is XML_LOAD_ERROR, WEBSERVICE_UNKNOWN_ERROR, UNKNOWN or, in NDCatRightList, the
    /// service's own code.
    /// </summary>
    public class NDCatListServices
    {
        /// <summary>
        /// Lists the child folders of query.parentid for the current session user; returns a
        /// List&lt;NetDiskInfo&gt; in data on success, which is empty rather than null when the
        /// reply has no Catalog nodes.
        /// </summary>
        public Ret NDCatList(dynamic query = null)
        {
            //返回值
            Ret ret = new Ret();
            // Everything from reading query to parsing the reply sits inside this try, so a null
            // query, a missing session user or a network failure all come back as
            // ResultCode.UNKNOWN rather than as an exception.
            try
            {

                // Stays null when no share owner is given, and string.Format then puts an empty
                // string in that slot of the request URL.
                string shareonwid = null;
                // query must not be null, since any member access on a null dynamic throws and
                // lands in the catch below.
                if (!string.IsNullOrEmpty(query.shareownid))
                {
                    //共享给用户ID
                    shareonwid = query.shareownid;
                }
                //SessionID
                string uid = UserSession.CurrentInfo.User.ID;
                // The user's ID, name and session ID are read from the current session on each
                // call, so the listing always runs as whoever is logged in now. If there is no
                // current user info, this member access throws and ends in the catch.
                string username = UserSession.CurrentInfo.User.Name;
                string sessionId = UserSession.CurrentInfo.User.SessionID;
                //url参数设置
                string requestUrl = string.Format(
                    RequestConfig.ND_CatGetLists,
                    SecurityElement.Escape((string)query.parentid),
                    shareonwid, uid, username, sessionId);
                // A new proxy is made for each call; no connection or state is kept between calls.
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                // The whole request travels as the formatted URL string, and the reply comes back
                // as raw XML text.
                string nDCatListStr = wb.NDCatalogGetList(requestUrl);
                XmlDocument nDCatListDoc = XmlFun.newDoc(nDCatListStr);
                // A null document means the reply could not be loaded as XML, so the raw reply
                // text is put in the message to show what came back.
                if (nDCatListDoc == null)
                {
                    // Only this failure returns early. The service-error and exception paths fall
                    // through to the single return at the end.
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取网盘目录失败，原因：装载xml失败，" + nDCatListStr;
                    ret.data = null;
                    return ret;
                }
                // The leading // finds ErrCode anywhere in the reply, not just under a fixed
                // parent.
                string sErrCode = XmlFun.selectNodeValue(nDCatListDoc, "//ErrCode");
                // Only the exact string "0" counts as success; a missing ErrCode node also goes to
                // the error branch.
                if ("0" == sErrCode)
                {
                    // The list is made before the nodes are read, so a successful call always
                    // hands back a list object, even if it has no items.
                    List<NetDiskInfo> items = new List<NetDiskInfo>();
                    //获取节点Catalog
                    XmlNodeList nodes = nDCatListDoc.SelectNodes("//Body//Catalog");
                    // The XPath //Body//Catalog matches Catalog elements at any depth under Body,
                    // so nested catalogs are returned in one flat list. NDCatRightList, by
                    // contrast, takes only the direct children of Body.
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            NetDiskInfo item = new NetDiskInfo();
                            // The XPath selects only elements, so the cast gives the Catalog
                            // element that the attribute and node lookups below read from.
                            XmlElement xn = node as XmlElement;
                            //获取目录属性
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.Name = XmlFun.selectNodeValue(xn, "Name");
                            item.ListType = XmlFun.selectAttributValue(xn, "ListType");
                            item.SubCount = XmlFun.selectAttributValue(xn, "SubCount");
                            item.FileCount = XmlFun.selectAttributValue(xn, "FileCount");
                            items.Add(item);
                        }
                    }
                    // The code is SUCCESS even when items is empty, so an empty folder and a
                    // folder with children differ only in the list's count.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = items;
                }
                else
                {
                    // Any non-zero or missing ErrCode ends up here under one generic code. The
                    // service's own code is kept only inside the message text.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // ErrInfo is looked up anywhere in the reply. If it is missing, the message
                    // simply has nothing between the reason prefix and the error code.
                    ret.msg = "获取网盘目录失败，原因：" + XmlFun.selectNodeValue(nDCatListDoc, "//ErrInfo") + "，错误码：" + sErrCode;
                    ret.data = null;
                }



            }
            catch (Exception e)
            {
                // e.ToString() puts the exception type, message and stack trace in msg, so the
                // caller gets the full trace text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取网盘目录失败，原因：NetDisk.NDCatList()异常，" + e.ToString();
                ret.data = null;
            }
            // Success, service errors and exceptions all leave through this one return. Only the
            // XML load failure returns earlier.
            return ret;


        }

        //;获取网盘目录列表
        public Ret NDCatRightList(string treeid, string pagecount, string t, string size, string order, ref List<NetDiskInfo> catarrys)
        {


            //缩略图url
            string thumbimgp = System.Configuration.ConfigurationManager.AppSettings["ThumbImgHost"];

            // ThumbImgHost is read before the try. AppSettings gives null for a missing key, and
            // the string concatenation further down then treats it as empty, so thumbnail paths
            // stay relative.
            Ret ret = new Ret();
            // The t parameter is never sent to the service. It only chooses the icon size for each
            // document below.
            try
            {
                // treeid names the catalog whose direct subfolders and documents are listed.
                string req_CatID = treeid;
                // Always asks for page 1; pagecount is sent as the number of rows per page, not as
                // a page number.
                string req_CurPage = "1", req_PageRows = pagecount, req_Size = size;
               
                //SessionID
                string uid = UserSession.CurrentInfo.User.ID;
                // username is also written as CreatorName on every document in this reply.
                string username = UserSession.CurrentInfo.User.Name;
                string sessionId = UserSession.CurrentInfo.User.SessionID;
                //url参数设置
                string requestUrl = string.Format(
                    RequestConfig.ND_Doc_GetList,
                    SecurityElement.Escape(req_CatID), req_CurPage, SecurityElement.Escape(req_PageRows),
                    SecurityElement.Escape(req_Size), uid, username,
                    sessionId, SecurityElement.Escape(order));
                // Uses NDDocGetList rather than NDCatalogGetList, because this reply holds both
                // subfolders and documents.
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                string nDCatListStr = wb.NDDocGetList(requestUrl);
                // The reply is parsed for two kinds of nodes: Catalog entries go to the caller's
                // ref list and Doc entries go to ret.data.
                XmlDocument nDCatListDoc = XmlFun.newDoc(nDCatListStr);
                // On a load failure catarrys is left untouched, and the raw reply text goes into
                // msg.
                if (nDCatListDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取网盘目录下层列表失败，原因：装载xml失败，" + nDCatListStr;
                    ret.data = null;
                    return ret;
                }
                string sErrCode = XmlFun.selectNodeValue(nDCatListDoc, "//ErrCode");
                // Only the exact string "0" counts as success, so a missing ErrCode node takes the
                // error branch and its code comes from the null value.
                if ("0" == sErrCode)
                {
                    // TotalPages and CurPage are handed back as the reply's text, not parsed, so
                    // they may be null or empty if the nodes are missing.
                    string totalPages = XmlFun.selectNodeValue(nDCatListDoc, "//Result/TotalPages");
                    //当前页码
                    string curPage = XmlFun.selectNodeValue(nDCatListDoc, "//Result/CurPage");
                    //获取节点Catalog
                    XmlNodeList nodesCat = nDCatListDoc.SelectNodes("//Body/Catalog");
                    // //Body/Catalog takes only Catalog elements directly under Body, so deeper
                    // catalogs in the reply are not listed.
                    if (nodesCat != null)
                    {
                        // ListType is not read here, unlike NDCatList, so these items leave it
                        // unset.
                        foreach (XmlNode node in nodesCat)
                        {
                            NetDiskInfo item = new NetDiskInfo();
                            XmlElement xn = node as XmlElement;
                            //获取目录属性
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.Name = XmlFun.selectNodeValue(xn, "Name");
                            item.SubCount = XmlFun.selectAttributValue(xn, "SubCount");
                            item.FileCount = XmlFun.selectAttributValue(xn, "FileCount");
                            // Items are appended to the caller's list, which is never cleared, so
                            // entries already in it stay. A null list makes Add throw into the
                            // catch, and an exception later in parsing leaves the folders added so
                            // far in the list while ret reports UNKNOWN.
                            catarrys.Add(item);
                        }
                    }

                    // Documents are collected in their own list, separate from the folders passed
                    // back through catarrys.
                    List<NDViewDoc> docarrys = new List<NDViewDoc>();
                   
                    XmlNodeList nodesDoc = nDCatListDoc.SelectNodes("//Body/Doc");
                    if (nodesDoc != null)
                    {
                        foreach (XmlNode node in nodesDoc)
                        {
                            // Each Doc element maps to one NDViewDoc; ID, FileType, FileTime and
                            // Ver are attributes, while Name, Tags and ThumbURL are child nodes.
                            NDViewDoc item = new NDViewDoc();
                            XmlElement xn = node as XmlElement;
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.FileType = XmlFun.selectAttributValue(xn, "FileType");
                            // t picks the icon size: "1" gives 16, "2" gives 48, and any other
                            // value, null included, gives 32.
                            if (t == "1")
                            {
                                // SixteenFileTypeImg takes the file type and the icon size as a
                                // string; the name does not limit it to 16, since "48" and "32"
                                // are passed below.
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType,"16");
                            }
                            else if (t == "2")
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "48");
                            }
                            else
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "32");
                            }
                            // FileTime is kept as the service's text; no date parsing is done.
                            item.FileTime = XmlFun.selectAttributValue(xn, "FileTime");
                            // FileSize is read as an attribute of ExtAttr through an XPath, while
                            // the other fields are attributes or child nodes of Doc itself.
                            item.FileSize = XmlFun.selectNodeValue(xn, "ExtAttr/@FileSize");
                            item.Desc = XmlFun.selectNodeValue(xn, "ExtAttr/Desc");
                            item.Name = XmlFun.selectNodeValue(xn, "Name");
                            item.Tags = XmlFun.selectNodeValue(xn, "Tags");
                            // The creator is always set to the current user's name, not read from
                            // the reply.
                            item.CreatorName = username;
                            // Ver is kept as text, so version ordering or comparison is left to
                            // the caller.
                            item.Ver = XmlFun.selectAttributValue(xn, "Ver");
                            // The raw thumbnail path from the reply is stored first and given the
                            // host prefix just below.
                            item.ThumbURL = XmlFun.selectNodeValue(xn, "ThumbURL");
                            // Only non-empty thumbnail paths get the ThumbImgHost prefix, so a
                            // document with no thumbnail keeps an empty or null ThumbURL instead
                            // of a bare host.
                            if (!string.IsNullOrEmpty(item.ThumbURL)) {
                                // For example, a host setting of a base URL and a ThumbURL of a
                                // relative path are joined by plain concatenation, so any slash
                                // between them has to come from one of the two values.
                                item.ThumbURL = thumbimgp + item.ThumbURL;
                            }
                            docarrys.Add(item);
                        }
                    }


                    // Success is reported even when there are no subfolders and no documents.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The anonymous object is returned as data, so callers reach TotalPage,
                    // CurPage and docarrys by these exact names.
                    ret.data = new
                    {
                        //当前目录中文档总页数
                        TotalPage = totalPages,
                        //当前页码
                        CurPage = curPage,

                        docarrys = docarrys.Count > 0 ? docarrys : null
                    };
                }
                else
                {
                    // Unlike the other methods, the service's own error code is passed on as the
                    // result code instead of WEBSERVICE_UNKNOWN_ERROR.
                    ret.code = sErrCode;                    
                    // The same ErrInfo and error-code text as the other methods goes into msg,
                    // while code carries the raw ErrCode string.
                    ret.msg = "获取网盘目录下层列表失败，原因：" + XmlFun.selectNodeValue(nDCatListDoc, "//ErrInfo") + "，错误码：" + sErrCode;
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                // Folders appended to catarrys before the exception are not removed.
                ret.code = ResultCode.UNKNOWN;
                // The message names NDCatList although this is NDCatRightList, so the method name
                // in the text cannot be relied on.
                ret.msg = "获取网盘目录下层列表失败，原因：NetDisk.NDCatList()异常，" + e.ToString();
                ret.data = null;
            }
            // The caller reads folders from catarrys and documents from ret.data, and must check
            // ret.code before trusting either.
            return ret;
        }


        //;查询网盘中的一批目录及其文档列表
        public Ret QueryCatDoc(string name, string id, string count, string sessionid, string size, string order,string type)
        {
            // Lists documents matching a name within a catalog, a page at a time, for the current
            // user.
            Ret ret = new Ret();
            try
            {
                // The user is read once and its ID, name and session ID are all placed in the URL.
                UserInfo userinfo = UserSession.CurrentInfo.User;
                // Argument order matters: the format string takes the caller's sessionid, count,
                // size, id and name, then the user's ID, name and session ID, then order. The
                // caller's sessionid is separate from the user's session ID, which is also sent.
                string url = string.Format(RequestConfig.ND_Query_CatalogDoc, SecurityElement.Escape(sessionid), SecurityElement.Escape(count), SecurityElement.Escape(size), SecurityElement.Escape(id), SecurityElement.Escape(name), userinfo.ID, userinfo.Name, userinfo.SessionID, SecurityElement.Escape(order));
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                // The query goes through NDQueryCatalogDoc and comes back as XML text, like the
                // other list calls.
                string docquerystr = wb.NDQueryCatalogDoc(url);
                XmlDocument docdoc = XmlFun.newDoc(docquerystr);
                // A reply that will not load as XML comes back with its raw text in msg.
                if (docdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取查询的文档失败，原因：装载xml失败，" + docquerystr;
                    ret.data = null;
                    return ret;
                }
                // ErrCode is read anywhere in the reply.
                string sErrCode = XmlFun.selectNodeValue(docdoc, "//ErrCode");
                // Equals is called on the ErrCode string, so a reply without ErrCode throws here
                // and is reported through the outer catch as UNKNOWN, not as a service error.
                if (sErrCode.Equals("0"))
                {
                    //会话 ID
                    string docsessionID = XmlFun.selectNodeValue(docdoc, "//SessionID");
                    //总页数
                    string doctotalPages = XmlFun.selectNodeValue(docdoc, "//Result/TotalPages");
                    //当前页码
                    string doccurPage = XmlFun.selectNodeValue(docdoc, "//Result/CurPage");
                    // Documents are gathered here. Unlike NDCatRightList, catalog entries in this
                    // reply are not read.
                    List<NDViewDoc> docarrys = new List<NDViewDoc>();
                    //获取节点Doc
                    XmlNodeList nodes = docdoc.SelectNodes("//Body/Doc");
                    // Each Doc directly under Body becomes one NDViewDoc.
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            NDViewDoc item = new NDViewDoc();
                            XmlElement xn = node as XmlElement;
                            // ID, FileType, CatalogID and DTCreate are attributes of Doc, while
                            // CatalogName, ExtAttr, Name and Tags are child nodes.
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.FileType = XmlFun.selectAttributValue(xn, "FileType");
                            // type picks the icon size: "0" gives 32, "1" gives 16, and anything
                            // else gives 48, a different mapping from the t parameter in the other
                            // methods.
                            item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, type=="0"?"32":type=="1"?"16":"48");
                            // CatalogID and CatalogName tell the caller which folder each found
                            // document sits in, since one query can span several.
                            item.CatalogID = XmlFun.selectAttributValue(xn, "CatalogID");
                            item.CatalogName = XmlFun.selectNodeValue(xn, "CatalogName");
                            // DTCreate is kept as the service's text without date parsing.
                            item.DTCreate = XmlFun.selectAttributValue(xn, "DTCreate");
                            // ExtAttr comes back as an XML string and is loaded as its own
                            // document to read the size and description.
                            item.ExtAttr = XmlFun.selectNodeValue(xn, "ExtAttr");
                            // A document with no ExtAttr skips both lookups, so FileSize and Desc
                            // stay unset instead of being set to an empty string.
                            if (!string.IsNullOrEmpty(item.ExtAttr))
                            {
                                // If ExtAttr is not valid XML, edoc is null and every lookup below
                                // throws into its catch, leaving FileSize and Desc empty.
                                var edoc = XmlFun.newDoc(item.ExtAttr);
                                //文件大小
                                try
                                {
                                    // FileSize comes from an attribute on the root ExtAttr element
                                    // of the inner document, unlike NDCatRightList, which reads it
                                    // by XPath from the outer reply.
                                    item.FileSize = edoc.SelectSingleNode("//ExtAttr").Attributes["FileSize"].Value;
                                }
                                catch {
                                    // A missing element or attribute throws a
                                    // NullReferenceException inside the try, and this catch turns
                                    // it into an empty size.
                                    item.FileSize = "";
                                }
                                //文件描述
                                try
                                {
                                    // The description is read first from a Desc child element and
                                    // then from a Desc attribute, as both forms are accepted.
                                    item.Desc = edoc.SelectSingleNode("//ExtAttr/Desc").InnerText;
                                }
                                catch {
                                    try
                                    {
                                        // This fallback runs only when the Desc child is missing
                                        // or the lookup throws.
                                        item.Desc = edoc.SelectSingleNode("//ExtAttr").Attributes["Desc"].Value;
                                    }
                                    catch {
                                        // An empty description is used when neither form is found
                                        // or the inner document did not load.
                                        item.Desc = "";
                                    }
                                }
                            }
                            // Name and Tags are read after ExtAttr, so a failure in the ExtAttr
                            // lookups never skips them.
                            item.Name = XmlFun.selectNodeValue(xn, "Name");
                            item.Tags = XmlFun.selectNodeValue(xn, "Tags");
                            docarrys.Add(item);
                        }
                    }
                    // Success holds even with no matching documents; docarrys is then null.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The data field is spelled SessioniD here and in QueryTagdoc, but SessionID
                    // in RecycleBinDocList, so callers must use the spelling for each method.
                    ret.data = new
                    {
                        //会话 ID
                        SessioniD = docsessionID,
                        //文档总页数
                        TotalPage = doctotalPages,
                        //当前文档页码
                        CurPage = doccurPage,
                        //文档列表
                        docarrys = docarrys.Count > 0 ? docarrys : null
                    };
                }
                else
                {
                    // Only the success branch needs ErrCode to be present, because a null value
                    // has already thrown on the Equals call.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取查询的文档失败，原因：" + XmlFun.selectNodeValue(docdoc, "//ErrInfo") + "，错误码：" + sErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Covers a missing ErrCode as well, since that throws on the Equals call above.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取查询的文档失败，原因：NetDisk.QueryCatDoc()异常，" + e.ToString();
                ret.data = null;
            }
            // The only exit apart from the XML load failure.
            return ret;
        }



        //按文档标签查询文档
        public Ret QueryTagdoc(string p,string session, string lab,string s,string t)
        {
            // Finds documents by tag for the current user and returns them in the same shape as
            // QueryCatDoc.
            Ret ret = new Ret();
            try
            {
                // The user's ID, name and session ID go at the end of the URL, after the caller's
                // values.
                UserInfo user = UserSession.CurrentInfo.User;
                // The format string takes session, p, s, lab, then the user's three values. No
                // sort order is sent, unlike QueryCatDoc.
                string url = string.Format(RequestConfig.ND_ByTagGetDoc, SecurityElement.Escape(session), SecurityElement.Escape(p), SecurityElement.Escape(s), SecurityElement.Escape(lab), user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                // The tag search has its own service method, NDTagQueryDoc, but the reply is
                // parsed just like the catalog query.
                string docquerystr = wb.NDTagQueryDoc(url);
                XmlDocument docdoc = XmlFun.newDoc(docquerystr);
                // The raw reply text goes into msg when it cannot be loaded as XML.
                if (docdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取标签查询的文档失败，原因：装载xml失败，" + docquerystr;
                    ret.data = null;
                    return ret;
                }
                string sErrCode = XmlFun.selectNodeValue(docdoc, "//ErrCode");
                // As in QueryCatDoc, a reply with no ErrCode throws on this call and ends as
                // UNKNOWN.
                if (sErrCode.Equals("0"))
                {
                    //会话 ID
                    string docsessionID = XmlFun.selectNodeValue(docdoc, "//SessionID");
                    //总页数
                    string doctotalPages = XmlFun.selectNodeValue(docdoc, "//Result/TotalPages");
                    //当前页码
                    string doccurPage = XmlFun.selectNodeValue(docdoc, "//Result/CurPage");
                    List<NDViewDoc> docarrys = new List<NDViewDoc>();
                    //获取节点Doc
                    XmlNodeList nodes = docdoc.SelectNodes("//Body/Doc");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // Each Doc directly under Body becomes one NDViewDoc.
                            NDViewDoc item = new NDViewDoc();
                            XmlElement xn = node as XmlElement;
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.FileType = XmlFun.selectAttributValue(xn, "FileType");
                            //选择文件图标大小
                            item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, t == "0" ? "32" : t == "1" ? "16" : "48");
                            item.CatalogID = XmlFun.selectAttributValue(xn, "CatalogID");
                            // CatalogName is read as an attribute here, while QueryCatDoc reads it
                            // as a child node, so the two replies are parsed differently.
                            item.CatalogName = XmlFun.selectAttributValue(xn, "CatalogName");
                            item.DTCreate = XmlFun.selectAttributValue(xn, "DTCreate");
                            item.ExtAttr = XmlFun.selectNodeValue(xn, "ExtAttr");
                            if (!string.IsNullOrEmpty(item.ExtAttr))
                            {
                                // The ExtAttr text is loaded as its own document. If it is not
                                // XML, edoc is null and both lookups below fall back to empty
                                // strings.
                                var edoc = XmlFun.newDoc(item.ExtAttr);
                                //文件大小
                                try
                                {
                                    // FileSize is the attribute on the inner ExtAttr root.
                                    item.FileSize = edoc.SelectSingleNode("//ExtAttr").Attributes["FileSize"].Value;
                                }
                                catch
                                {
                                    item.FileSize = "";
                                }
                                //文件描述
                                try
                                {
                                    // The Desc child element is tried first, then the Desc
                                    // attribute of ExtAttr.
                                    item.Desc = edoc.SelectSingleNode("//ExtAttr/Desc").InnerText;
                                }
                                catch
                                {
                                    try
                                    {
                                        item.Desc = edoc.SelectSingleNode("//ExtAttr").Attributes["Desc"].Value;
                                    }
                                    catch
                                    {
                                        // Empty when neither description form is present.
                                        item.Desc = "";
                                    }
                                }
                            }
                            item.Name = XmlFun.selectNodeValue(xn, "Name");
                            item.Tags = XmlFun.selectNodeValue(xn, "Tags");
                            // Name and Tags come from child nodes of Doc, after the ExtAttr
                            // handling.
                            docarrys.Add(item);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Same field names as QueryCatDoc, including the SessioniD spelling, so one
                    // caller-side handler can read both replies.
                    ret.data = new
                    {
                        //会话 ID
                        SessioniD = docsessionID,
                        //文档总页数
                        TotalPage = doctotalPages,
                        //当前文档页码
                        CurPage = doccurPage,
                        //文档列表
                        docarrys = docarrys.Count > 0 ? docarrys : null
                    };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取标签查询的文档失败，原因：" + XmlFun.selectNodeValue(docdoc, "//ErrInfo") + "，错误码：" + sErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取标签查询的文档失败，原因：NetDisk.QueryTagdoc()异常，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }



        //查询用户收藏目录列表
        public Ret FavoGetList(dynamic query = null)
        {
            //返回值
            Ret ret = new Ret();
            // A null query or a missing parentid member throws inside this try and is reported as
            // UNKNOWN.
            try
            {
                //SessionID
                UserInfo user = UserSession.CurrentInfo.User;
                //url参数设置
                string requestUrl = string.Format(
                    RequestConfig.DMS_Favorite_GetList,
                    SecurityElement.Escape((string)query.parentid), user.ID, user.Name, user.SessionID);
                // Favorite folders come from the DMS favorite service, not from the net-disk
                // catalog calls.
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                string listStr = wb.DMSFavoriteGetList(requestUrl);
                // Same load-or-report handling as the other list methods.
                XmlDocument listDoc = XmlFun.newDoc(listStr);
                if (listDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取收藏的目录失败，原因：装载xml失败，" + listStr;
                    ret.data = null;
                    return ret;
                }
                string sErrCode = XmlFun.selectNodeValue(listDoc, "//ErrCode");
                // Only ErrCode "0" counts as success; a missing node goes to the error branch.
                if ("0" == sErrCode)
                {
                    // As in NDCatList, a successful call always returns a list, even an empty one.
                    List<NetDiskInfo> items = new List<NetDiskInfo>();
                    //获取节点Favorite
                    XmlNodeList nodes = listDoc.SelectNodes("//Body/Favorite ");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            NetDiskInfo item = new NetDiskInfo();
                            // Each Favorite element under Body becomes a NetDiskInfo, the same
                            // type used for catalogs, so callers can show favorites like folders.
                            XmlElement xn = node as XmlElement;
                            //获取目录属性
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            // Name is read as an attribute of Favorite, unlike the folder list,
                            // where it is a child node.
                            item.Name = XmlFun.selectAttributValue(xn, "Name");
                            // SubCount and FileCount are attributes kept as text.
                            item.SubCount = XmlFun.selectAttributValue(xn, "SubCount");
                            item.FileCount = XmlFun.selectAttributValue(xn, "FileCount");
                            items.Add(item);
                        }
                    }
                    // An empty favorite list still reports SUCCESS, with an empty list as data.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = items;
                }
                else
                {
                    // The service's code appears only in the message.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取收藏的目录失败，原因：" + XmlFun.selectNodeValue(listDoc, "//ErrInfo") + "，错误码：" + sErrCode;
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                // Includes the full exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取收藏的目录失败，原因：NetDisk.FavoGetList()异常，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        //获取用户收藏文档列表
        public Ret FavoDocList(string id, string count, string tp, string pz, ref List<CatalogInfo> catarrys)
        {
            // Lists the contents of one favorite folder: its subfolders go into the caller's
            // catarrys and its documents go into ret.data.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The page number is fixed at 1 and count is the rows per page. tp is never sent;
                // it only sets the icon size below.
                string url = string.Format(RequestConfig.DMS_Favorite_GetDocList, SecurityElement.Escape(id), 1, SecurityElement.Escape(count), SecurityElement.Escape(pz), user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                string listStr = wb.DMSFavoriteGetDocList(url);
                // The reply text is loaded as XML; a load failure returns it raw in msg.
                XmlDocument listDoc = XmlFun.newDoc(listStr);
                if (listDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取收藏的文档失败，原因：装载xml失败，" + listStr;
                    ret.data = null;
                    return ret;
                }
                string sErrCode = XmlFun.selectNodeValue(listDoc, "//ErrCode");
                // Only the exact "0" is success.
                if ("0" == sErrCode)
                {
                    //当前目录中文档总页数
                    string totalPages = XmlFun.selectNodeValue(listDoc, "//Result/TotalPages");
                    //当前页码
                    string curPage = XmlFun.selectNodeValue(listDoc, "//Result/CurPage");
                    //文档收藏夹
                    XmlNodeList catenodes = listDoc.SelectNodes("//Body/Catalog");
                    // Catalog elements directly under Body are the subfolders of this favorite
                    // folder.
                    if (catenodes != null)
                    {
                        foreach (XmlNode node in catenodes)
                        {
                            CatalogInfo item = new CatalogInfo();
                            XmlElement xn = node as XmlElement;
                            // ID, LinkTime, CabinetID and CabinetName are attributes, while Name
                            // is a child node.
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.Name = XmlFun.selectNodeValue(xn, "Name");
                            item.LinkTime = XmlFun.selectAttributValue(xn, "LinkTime");
                            item.CabinetID = XmlFun.selectAttributValue(xn, "CabinetID");
                            item.CabinetName = XmlFun.selectAttributValue(xn, "CabinetName");
                            // Appended to the caller's list, which is not cleared first and must
                            // not be null.
                            catarrys.Add(item);
                        }
                    }
                    // FavoDoc is a separate type from NDViewDoc and carries the owner, cabinet,
                    // note and download link fields.
                    List<FavoDoc> docarrys = new List<FavoDoc>();
                    //获取节点Doc
                    XmlNodeList nodes = listDoc.SelectNodes("//Body/Doc");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // Each Doc element becomes one FavoDoc.
                            FavoDoc item = new FavoDoc();
                            XmlElement xn = node as XmlElement;
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.FileType = XmlFun.selectAttributValue(xn, "FileType");
                            //Durl  
                            try
                            {
                                // Builds a download link for each document in three steps:
                                // GetDocInfo gives the document's FileServer and FileID,
                                // GetServerInfo resolves that server, and FileUrl joins the two.
                                // Each document therefore costs two extra service calls.
                                FileService fileserver = new FileService();
                                DMSService dmsserver = new DMSService();
                                var req_DocID = new { DocID = item.ID };
                                Ret docinfo = new Ret();
                                Ret serverinfo = new Ret();
                                // The document ID is passed as an anonymous object with a DocID
                                // member, and the second argument is an empty string.
                                docinfo = dmsserver.GetDocInfo(req_DocID, "");
                                // If GetDocInfo failed and its data is null, reading FileServer
                                // throws, and the catch below supplies the fallback link.
                                serverinfo = fileserver.GetServerInfo(docinfo.data.FileServer);
                                item.Durl = fileserver.FileUrl(serverinfo.data, docinfo.data.FileID);
                            }
                            catch (Exception e1) {
                                // A failure in any of the three steps gives a "#" link, so one
                                // unreachable document does not stop the rest of the list.
                                item.Durl = "#";
                            }
                            // This 32-pixel icon is always replaced by the branch below, which
                            // also gives 32 for values other than "1" and "2".
                            item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "32");
                            if (tp == "1")
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "16");
                            }
                            else if (tp == "2")
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "48");
                            }
                            else
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "32");
                            }
                            // The owner name is a child node called OwnerName, stored in
                            // OwnerUserName.
                            item.OwnerUserName = XmlFun.selectNodeValue(xn, "OwnerName");
                            // LinkTime, CabinetID and CabinetName are attributes, matching the
                            // fields read for the catalogs above.
                            item.LinkTime = XmlFun.selectAttributValue(xn, "LinkTime");
                            item.CabinetID = XmlFun.selectAttributValue(xn, "CabinetID");
                            item.CabinetName = XmlFun.selectAttributValue(xn, "CabinetName");
                            item.Name = XmlFun.selectNodeValue(xn, "Name");
                            item.Tags = XmlFun.selectNodeValue(xn, "Tags");
                            // Note is read as an attribute here, while RecycleBinDocList reads
                            // Note as a child node.
                            item.Note = XmlFun.selectAttributValue(xn, "Note");
                            docarrys.Add(item);
                        }
                    }
                    // Success with no documents gives a null docarrys, not an empty list.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    //获取状态为已收藏的文档列表
                    ret.data = new
                    {
                        //当前目录中文档总页数
                        TotalPage = totalPages,
                        //当前页码
                        CurPage = curPage,
                        docarrys = docarrys.Count > 0 ? docarrys : null
                    };
                }
                else
                {
                    // The service's error code appears only inside the message text.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取收藏的文档失败，原因：" + XmlFun.selectNodeValue(listDoc, "//ErrInfo") + "，错误码：" + sErrCode;
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                // Folders already appended to catarrys stay there even though the result is
                // UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取收藏的文档失败，原因：NetDisk.FavoDocList()异常，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        //创建用户收藏目录
        public Ret FavoCre(string id, string name)
        {
            // Creates one favorite folder and returns its new ID as data.
            Ret ret = new Ret();
            try
            {
                // The current user's ID, name and session ID go after the two escaped caller
                // values.
                UserInfo user = UserSession.CurrentInfo.User;
                // id and name are escaped and placed first in the format string, ahead of the user
                // values.
                string url = string.Format(
                    RequestConfig.DMS_Favorite_Create,
                    SecurityElement.Escape(id), SecurityElement.Escape(name), user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                // DMSFavoriteCreate returns XML text, which is loaded just below.
                string creString = wb.DMSFavoriteCreate(url);
                XmlDocument creDoc = XmlFun.newDoc(creString);
                // An unreadable reply is reported with its raw text and no ID.
                if (creDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "创建收藏夹失败，原因：装载xml失败，" + creString;
                    ret.data = null;
                    return ret;
                }
                string sErrCode = XmlFun.selectNodeValue(creDoc, "//ErrCode");
                // String equality with ==, so a missing ErrCode goes to the error branch rather
                // than throwing.
                if (sErrCode == "0")
                {

                    //收藏夹ID
                    string fvID = XmlFun.selectNodeValue(creDoc, "//Result/FavoriteID");
                    // data is the FavoriteID text from Result. The caller gets the string as-is,
                    // with no check that it is present.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = fvID;
                }
                else
                {
                    // Creation failures report the service's ErrInfo and code in msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "创建收藏夹失败，原因：" + XmlFun.selectNodeValue(creDoc, "//ErrInfo") + "，错误码：" + sErrCode;
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                // e.ToString() is included, with the stack trace.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建收藏夹失败，原因：NetDisk.FavoCre()异常，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        //查询回收站文档数
        public Ret RecycleBinDocCount()
        {
            // Counts the user's recycle-bin documents by sending the same list request as
            // RecycleBinDocList and reading only the record total.
            Ret ret = new Ret();
            try
            {
                // The recycle-bin request still needs the user's ID, name and session ID at the
                // end.
                UserInfo user = UserSession.CurrentInfo.User;
                // The literals match RecycleBinDocList's slots: empty sessionid, count 1, empty
                // name, start, end and order, size 100, then the fixed 0. Only Records is read, so
                // the rows returned do not matter.
                string url = string.Format(RequestConfig.ND_RecycleBin_GetList,
                    "", 1, "", "", "", "", 100, 0, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                // This service method returns a COIResponse with a numeric nErrCode and the reply
                // text in pszResult, not a bare XML string.
                COIResponse res = wb.NDRecycleBinGetList(url);
                // Here 0 means success, compared as a number rather than as the string "0" used by
                // the XML replies.
                if (res.nErrCode == 0)
                {
                    // No result text, or text that is not XML, is reported as success with a count
                    // of 0, so a caller cannot tell an empty bin from an unreadable reply.
                    if (res.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        // This fallback's data holds only count, while the one below also holds
                        // sessionID, so the shape of data depends on which case was hit.
                        ret.data = new
                        {
                            //表达式构造器返回的结果记录数
                            count = 0,
                        };
                        return ret;
                    }
                    var binDocdoc = XmlFun.newDoc(res.pszResult);
                    if (binDocdoc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        // count is the int 0 here, but the normal path below gives the Records
                        // text, so callers see a number in one case and a string in the other.
                        ret.data = new
                        {
                            //会话 ID
                            sessionID = "",
                            //表达式构造器返回的结果记录数
                            count = 0,
                        };
                        return ret;
                    }
                    //表达式构造器返回的结果记录数
                    string binDoccount = XmlFun.selectNodeValue(binDocdoc, "//Body/Records");
                    // Records is taken from directly under Body and may be null if the node is
                    // missing.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = new
                    {
                        //表达式构造器返回的结果记录数
                        count = binDoccount
                    };
                }
                else
                {
                    // pszResult is used as the error text, and nErrCode is given as the code in
                    // msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure, pszResult holds the error text and is put in the message with
                    // the numeric code.
                    ret.msg = "获取回收站文档数失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // An exception in any step, from the session read to XML parsing, is reported as
                // UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取回收站文档数失败，原因：NetDisk.RecycleBinDocCount()异常，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        //获取回收站文档列表
        public Ret RecycleBinDocList(string name, string count, string t, string sessionid, string size, string order, string start, string end)
        {
            // Lists one page of the user's recycle bin, with optional name and date-range filters.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The slot order is sessionid, count, name, start, end, order, size, the fixed 0,
                // then the user's ID, name and session ID. RecycleBinDocCount relies on the same
                // order.
                string url = string.Format(RequestConfig.ND_RecycleBin_GetList,
                    SecurityElement.Escape(sessionid), SecurityElement.Escape(count), SecurityElement.Escape(name), SecurityElement.Escape(start), SecurityElement.Escape(end), SecurityElement.Escape(order), SecurityElement.Escape(size), 0, user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                // Returns a COIResponse, like the count call.
                COIResponse res = wb.NDRecycleBinGetList(url);
                // Any non-zero nErrCode goes to the error branch with the raw result text.
                if (res.nErrCode == 0)
                {
                    // A null or non-XML result is success with null data, the same as an empty
                    // bin, so callers must treat null data as no documents.
                    if (res.pszResult == null)
                    {
                        // Success with null data, the same result as an unreadable reply below.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    var binDocdoc = XmlFun.newDoc(res.pszResult);
                    if (binDocdoc == null)
                    {
                        // An unreadable reply is also success with null data.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    //会话 ID
                    string binDocsessionID = XmlFun.selectNodeValue(binDocdoc, "//SessionID");
                    //表达式构造器返回的结果记录总页数
                    string binDoctotalPages = XmlFun.selectNodeValue(binDocdoc, "//Body/TotalPages");
                    //表达式构造器返回的结果记录当前页码
                    string binDoccurPage = XmlFun.selectNodeValue(binDocdoc, "//Body/CurPage");
                    //表达式构造器返回的结果记录数
                    string binDoccount = XmlFun.selectNodeValue(binDocdoc, "//Body/Records");
                    //页面容量/回收站每页的记录数
                    string binDocpageSize = XmlFun.selectNodeValue(binDocdoc, "//Body/PageSize");

                    // The recycle-bin paging values, unlike the other lists, are read from Body
                    // rather than from Result.
                    List<RBDocInfo> bindocarrys = new List<RBDocInfo>();
                    //回收文档列表
                    XmlNodeList rbnodes = binDocdoc.SelectNodes("//DocList/Doc");
                    // Documents are matched by //DocList/Doc, so the DocList element may sit
                    // anywhere in the reply.
                    if (rbnodes != null)
                    {
                        foreach (XmlNode node in rbnodes)
                        {
                            // Each Doc becomes an RBDocInfo, which also carries who deleted it and
                            // when.
                            RBDocInfo item = new RBDocInfo();
                            XmlElement xn = node as XmlElement;
                            item.ID = XmlFun.selectAttributValue(xn, "ID");
                            item.FileType = XmlFun.selectAttributValue(xn, "FileType");
                            // The same icon mapping as NDCatRightList: "1" gives 16, "2" gives 48,
                            // and anything else gives 32.
                            if (t == "1")
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType,"16");
                            }
                            else if (t == "2")
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "48");
                            }
                            else
                            {
                                item.FileTypeimg = NetDiskInfo.SixteenFileTypeImg(item.FileType, "32");
                            }
                            // Code, DTCreate, FileTime and FileID are attributes kept as text.
                            item.Code = XmlFun.selectAttributValue(xn, "Code");
                            item.DTCreate = XmlFun.selectAttributValue(xn, "DTCreate");
                            item.FileTime = XmlFun.selectAttributValue(xn, "FileTime");
                            item.FileID = XmlFun.selectAttributValue(xn, "FileID");
                            // FileName is a child node, not an attribute.
                            item.FileName = XmlFun.selectNodeValue(xn, "FileName");
                            // Name is copied from FileName so pages that read Name on other
                            // document types can show recycled documents the same way.
                            item.Name = item.FileName;
                            item.FileSize = XmlFun.selectAttributValue(xn, "FileSize");
                            // FileSize is parsed with Convert.ToInt64, so a missing or non-numeric
                            // attribute throws here and the whole list call falls into the outer
                            // catch and returns UNKNOWN; the integer division also means a size of
                            // 1024 to 2047 bytes stays in raw bytes, because 1024 / 1024 = 1 is
                            // not greater than 1.
                            if (Convert.ToInt64(item.FileSize) / 1024 > 1){
                                // Size is scaled to hundredths of a kilobyte in integer maths so
                                // the division below gives two decimal places, e.g. 5000 bytes
                                // gives 5000 * 100 / 1024 = 488, shown as 4.88 KB.
                                var scaled = Convert.ToInt64(item.FileSize) * 100 / 1024;
                                // kb is the scaled value divided back by 100, e.g. 488 becomes
                                // 4.88. Because scaled was truncated, no more than two decimals
                                // appear.
                                var kb = scaled / 100d;
                                // double.ToString() uses the current culture, so the decimal mark
                                // may be a comma on some servers.
                                item.FileSize = kb.ToString()+" KB";
                                // Switches to megabytes only above 1024 KB. A value of exactly
                                // 1024.00 KB stays in KB.
                                if (kb / 1024d > 1d)
                                {
                                    // Divides the already-scaled hundredths by 1024 again so the
                                    // megabyte value keeps two decimals, e.g. 3,000,000 bytes
                                    // gives 292968 hundredths of a KB, then 286, shown as 2.86 MB;
                                    // both steps truncate rather than round.
                                    scaled = scaled / 1024;
                                    // The megabyte value also has at most two decimals, taken from
                                    // the truncated hundredths.
                                    var mb = scaled / 100d;
                                    // This overwrites the KB text set above, so each size ends in
                                    // exactly one unit.
                                    item.FileSize = mb.ToString() + " MB";
                                }
                            }
                            // FileServer and FileID are kept so a recycled document's file can be
                            // found later.
                            item.FileServer = XmlFun.selectAttributValue(xn, "FileServer");
                            item.Note = XmlFun.selectNodeValue(xn, "Note");
                            // DeleteBy, DeleteByName and DeleteTime are all attributes of Doc.
                            item.DeleteBy = XmlFun.selectAttributValue(xn, "DeleteBy");
                            item.DeleteByName = XmlFun.selectAttributValue(xn, "DeleteByName");
                            item.DeleteTime = XmlFun.selectAttributValue(xn, "DeleteTime");
                            bindocarrys.Add(item);
                        }
                    }
                    // A successful page with no documents still reports SUCCESS, with null
                    // docarrys.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Unlike the other lists, this data also carries Records and PageSize, so
                    // callers can show totals without a second call.
                    ret.data = new
                    {
                        //会话 ID
                        SessionID = binDocsessionID,
                        //表达式构造器返回的结果记录总页数
                        TotalPage = binDoctotalPages,
                        //表达式构造器返回的结果记录当前页码
                        CurPage = binDoccurPage,
                        //表达式构造器返回的结果记录数
                        Records = binDoccount,
                        //页面容量/回收站每页的记录数
                        PageSize = binDocpageSize,
                        //回收文档列表
                        docarrys = bindocarrys.Count > 0 ? bindocarrys : null
                    };
                }
                else
                {
                    // The raw result text and the numeric code go into msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取回收站文档列表失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // An unparsable FileSize on any document ends the whole call here, so no partial
                // list is returned.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取回收站文档列表失败，原因：NetDisk.RecycleBinDocList()异常，" + e.ToString();
                ret.data = null;
            }
            // The one exit for the service-error, success-with-data and exception paths.
            return ret;
        }
    }
}
