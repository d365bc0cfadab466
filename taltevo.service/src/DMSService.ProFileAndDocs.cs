/*
 * Passes process-file and archive-document operations through to the NetDiskWebS web service. Most
 * methods first reject empty IDs. Each method then fills an XML request template from
 * RequestConfig with escaped caller values and the current session user's ID, name and session ID.
 * It calls one operation on a new proxy and turns the reply into a Ret whose code, msg and data
 * describe the outcome. The four process-file methods read a COIResponse and test nErrCode; the
 * seven document methods get XML text back, load it with XmlFun.newDoc and compare its ErrCode
 * node with "0". The methods share no fields and can be called in any order, and each one catches
 * every exception and returns it as a Ret instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using taltevo.service.NetDiskWebS;
using System.Web.Configuration;
using System.Xml;
using System.Security;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// Turns any field into text that can sit inside an XML value or attribute.
        /// Convert.ToString gives an empty string for a null argument, so unset fields go out as
        /// empty values. SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entities,
        /// so O'Neil becomes O&amp;apos;Neil. The null branch is reached only if a value's own
        /// ToString returns null.
        /// </summary>
        private static string EscapeXmlValue(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? null : SecurityElement.Escape(text);
        }

        /// <summary>
        /// Creates a process-file record from file's storage fields plus the optional note, which
        /// defaults to empty. On success data is the service's pszResult string as returned. On
        /// failure msg carries that same text after the operation name. A null file throws inside
        /// the try and comes back as UNKNOWN with the full exception text.
        /// </summary>
        public Ret AddProFile(ProFileInfo file, string note = "")
        {
            Ret ret = new Ret();
            // The Ret is built before the try so that the catch block can fill and return it;
            // callers get a Ret on every path.
            try
            {
                // The session user's ID, name and session ID fill the last three template slots of
                // this request, as they do in every method here.
                UserInfo user = UserSession.CurrentInfo.User;
                // A fresh proxy is created for each call, and none is kept between methods.
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // Every caller-supplied value goes through EscapeXmlValue because the template is
                // filled by plain string substitution. For example, a file name "a&b<1>" goes out
                // as "a&amp;b&lt;1&gt;".
                string req = string.Format(RequestConfig.ProFileCreate, EscapeXmlValue(file.FileServer), EscapeXmlValue(file.FileID), EscapeXmlValue(file.FileSize), EscapeXmlValue(file.FileMD5), EscapeXmlValue(file.FileTime), EscapeXmlValue(file.FileName), EscapeXmlValue(note), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                COIResponse res = wss.ProFileCreate(req);
                // Only nErrCode 0 counts as success; pszResult is then the payload, and otherwise
                // it is the service's error text.
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "NetDiskWebS.ProFileCreate:" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                // e.ToString() puts the exception type and stack trace into msg. DelProFile,
                // AddDoc, BatchAddDoc and UpdateDoc use only e.Message.
                ret.msg = "增加过程文档失败(DMSService.AddProFile)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// Looks up one process file by ID and maps the Doc element of the reply into a
        /// ProFileInfo. Identity, creator, storage and derived-file IDs are read with
        /// XmlFun.selectAttributValue. FileName, ThumbURL and Note are read with
        /// XmlFun.selectNodeValue.
        /// </summary>
        public Ret GetProFile(string doc_id)
        {
            Ret ret = new Ret();
            try
            {
                // An empty ID stops here, before the brace step below could turn it into "{}".
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are added only when the ID has neither one, because both checks must
                // fail. "abc" becomes "{abc}" and "{abc}" stays as it is. An ID with a single
                // brace, such as "{abc", is also sent unchanged.
                if (!doc_id.StartsWith("{") && !doc_id.EndsWith("}"))
                {
                    doc_id = "{" + doc_id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                string req = string.Format(RequestConfig.ProFileGetInfo, EscapeXmlValue(doc_id), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                COIResponse res = wss.ProFileGetInfo(req);
                if (res.nErrCode == 0)
                {
                    // The payload in pszResult is itself XML. A null document from XmlFun.newDoc
                    // is reported as XML_LOAD_ERROR with the raw text in msg, before any node
                    // lookup.
                    XmlDocument xmlDoc = XmlFun.newDoc(res.pszResult);
                    if (xmlDoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load error " + res.pszResult;
                        ret.data = null;
                        return ret;
                    }
                    // //Doc matches the first Doc element anywhere in the reply, so every field
                    // below is read from that one record.
                    XmlNode node = xmlDoc.SelectSingleNode("//Doc");
                    ProFileInfo info = new ProFileInfo();
                    info.ID = XmlFun.selectAttributValue(node,"ID");
                    info.DTCreate = XmlFun.selectAttributValue(node,"DTCreate");
                    info.Creator = XmlFun.selectAttributValue(node, "Creator");
                    info.CreatorName = XmlFun.selectAttributValue(node, "CreatorName");
                    info.FileServer = XmlFun.selectAttributValue(node, "FileServer");
                    info.FileID = XmlFun.selectAttributValue(node, "FileID");
                    info.FileSize = XmlFun.selectAttributValue(node, "FileSize");
                    info.FileMD5 = XmlFun.selectAttributValue(node, "FileMD5");
                    info.FileTime = XmlFun.selectAttributValue(node, "FileTime");
                    info.PdfFileID = XmlFun.selectAttributValue(node, "PdfFileID");
                    info.SwfFileID = XmlFun.selectAttributValue(node, "SwfFileID");
                    info.ThumbFileID = XmlFun.selectAttributValue(node, "ThumbFileID");
                    info.FileName = XmlFun.selectNodeValue(node,"FileName");
                    info.ThumbURL = XmlFun.selectNodeValue(node, "ThumbURL");
                    info.Note = XmlFun.selectNodeValue(node, "Note");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "NetDiskWebS.ProFileGetInfo:" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到过程文档失败(DMSService.GetProFile)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// Rewrites the stored fields of an existing process file. Note is taken from file itself
        /// rather than from a separate argument as in AddProFile. doc_id is sent exactly as given,
        /// with no brace handling, and success returns null data.
        /// </summary>
        public Ret UpdProFile(string doc_id, ProFileInfo file)
        {
            Ret ret = new Ret();
            try
            {
                    if (string.IsNullOrEmpty(doc_id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "参数错误：doc_id空";
                        ret.data = null;
                        return ret;
                    }
                    UserInfo user = UserSession.CurrentInfo.User;
                    NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                    string req = string.Format(RequestConfig.ProFileUpdateInfo, EscapeXmlValue(doc_id), EscapeXmlValue(file.FileServer), EscapeXmlValue(file.FileID), EscapeXmlValue(file.FileSize), EscapeXmlValue(file.FileMD5), EscapeXmlValue(file.FileTime), EscapeXmlValue(file.FileName), EscapeXmlValue(file.Note), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                    COIResponse res = wss.ProFileUpdateInfo(req);
                    if (res.nErrCode == 0)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                    else
                    {
                        // On failure code is the service's numeric error code as text, so nErrCode
                        // -3 gives code "-3". msg repeats that number, and pszResult is not
                        // included.
                        ret.code = res.nErrCode.ToString();
                        ret.msg = "NetDiskWebS.ProFileUpdateInfo:" + res.nErrCode;
                        ret.data = null;
                    }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新过程文档失败(DMSService.UpdProFile)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Deletes a process file by calling ProFileDelete with the DMSDocDelete request template.
        /// This method adds the braces around doc_id itself, so it expects the bare ID: "abc" goes
        /// out as "{abc}", while "{abc}" would go out as "{{abc}}". On failure code holds the
        /// numeric error code as text, as in UpdProFile.
        /// </summary>
        public Ret DelProFile(string doc_id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档失败，原因：参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                string req = string.Format(RequestConfig.DMSDocDelete, "{" + EscapeXmlValue(doc_id) + "}", EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                COIResponse res = wss.ProFileDelete(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = res.nErrCode.ToString();
                    ret.msg = "NetDiskWebS.DMSDocDelete:" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                // Only e.Message goes into msg here, so the stack trace is dropped.
                ret.msg = "删除过程文档失败，原因：DMSService.DelProFile()异常，" + e.Message;
                ret.data = null;
            }


            return ret;
        }

        /// <summary>
        /// 创建档案
        /// </summary>
        /// <param name="cabinet_id">柜ID</param>
        /// <param name="catalog_id">节ID</param>
        /// <param name="doc_info">档案信息</param>
        /// <returns>成功返回：档案ID</returns>
        public Ret AddDoc(string cabinet_id,string catalog_id, DMSDocInfo doc_info)
        {
            // Builds one create request from doc_info, its optional attachment list and its
            // optional custom attributes, and sends it to DMSDocCreate. On success data is the new
            // document's ID. Attach and ExtAttr may be null and then add nothing. A null
            // cabinet_id, catalog_id or doc_info throws inside the try and returns UNKNOWN with
            // e.Message.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                //附件列表
                string str_attach = "";
                // Each attachment is rendered through the DMSDocCreate_Attach fragment and
                // appended in list order. Two attachments give two fragments back to back, and
                // none leaves str_attach empty. Each attachment's FileID is wrapped in braces
                // here.
                if (doc_info.Attach != null)
                {
                    foreach (DMSAttachInfo attach in doc_info.Attach)
                    {
                        str_attach += string.Format(RequestConfig.DMSDocCreate_Attach,
                            EscapeXmlValue(attach.FileServer),
                            "{" + EscapeXmlValue(attach.FileID) + "}",
                            EscapeXmlValue(attach.FileSize),
                            EscapeXmlValue(attach.FileName));
                    }
                }
                //自定义属性
                string extattr = "";
                // Custom attributes follow the same pattern: one DMSDocCreate_ExtAttr fragment per
                // name and value pair, appended in list order.
                if (doc_info.ExtAttr != null)
                {
                    foreach (DMSAttrInfo attr in doc_info.ExtAttr)
                    {
                        extattr += string.Format(RequestConfig.DMSDocCreate_ExtAttr,
                            EscapeXmlValue(attr.Name),
                            EscapeXmlValue(attr.Value));
                    }

                }
                // Braces are stripped from both container IDs, so "{C1}" and "C1" produce the same
                // request. The main FileID below is wrapped in braces instead, so the two kinds of
                // ID reach the service in different forms.
                cabinet_id = cabinet_id.Replace("{", "").Replace("}","");
                catalog_id = catalog_id.Replace("{", "").Replace("}", "");
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // str_attach and extattr go in without EscapeXmlValue because their values were
                // escaped when each fragment was built; escaping them again would turn the
                // fragment markup into text. The braces around FileID are literal, because
                // string.Format parses only its format string and not its arguments. The argument
                // order must match the template's slots, with TaskCode last after the user fields.
                string req = string.Format(RequestConfig.DMSDocCreate,
                    EscapeXmlValue(cabinet_id),
                    EscapeXmlValue(catalog_id),
                    EscapeXmlValue(doc_info.ForcedPreArchive),
                    EscapeXmlValue(doc_info.ClassID),
                    EscapeXmlValue(doc_info.Code),
                    EscapeXmlValue(doc_info.Version),
                    EscapeXmlValue(doc_info.VID),
                    EscapeXmlValue(doc_info.FileServer),
                    "{" + EscapeXmlValue(doc_info.FileID) + "}",
                    EscapeXmlValue(doc_info.FileSize),
                    EscapeXmlValue(doc_info.FilePsw),
                    EscapeXmlValue(doc_info.FileMD5),
                    EscapeXmlValue(doc_info.FileTime),
                    EscapeXmlValue(doc_info.SecretLvl),
                    EscapeXmlValue(doc_info.SecretName),
                    EscapeXmlValue(doc_info.Phase),
                    EscapeXmlValue(doc_info.ExpDate),
                    EscapeXmlValue(doc_info.Author),
                    EscapeXmlValue(doc_info.AuthorDepart),
                    EscapeXmlValue(doc_info.Name),
                    EscapeXmlValue(doc_info.Desc),
                    EscapeXmlValue(doc_info.FileName),
                    EscapeXmlValue(doc_info.Note),
                    EscapeXmlValue(doc_info.Tags),
                    EscapeXmlValue(doc_info.ChgReason),
                    str_attach,
                    extattr,
                    EscapeXmlValue(user.ID),
                    EscapeXmlValue(user.Name),
                    EscapeXmlValue(user.SessionID), EscapeXmlValue(doc_info.TaskCode));
                // This operation returns plain XML text rather than a response object, so success
                // is read from the ErrCode node after loading.
                string res = wss.DMSDocCreate(req);
                XmlDocument xmlDoc = XmlFun.newDoc(res);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "创建文档失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                // The comparison is on text: only an ErrCode of exactly "0" is success, and "00"
                // or " 0" takes the failure branch.
                if (errcode == "0")
                {
                    // The new ID is taken from DocID under Result and is the only value handed
                    // back to the caller.
                    string docid = XmlFun.selectNodeValue(xmlDoc, "//Result/DocID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = docid;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The failure message puts the service's ErrInfo text first and then the whole
                    // request string, as UpdateDoc also does.
                    ret.msg = "NetDiskWebS.DMSDocCreate:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "，参数：" + req;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建文档失败，原因：DMSService.AddDoc()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 批量创建档案
        /// </summary>
        /// <param name="cabinet_id">柜ID</param>
        /// <param name="catalog_id">节ID</param>
        /// <param name="doc_all">档案信息列表</param>
        /// <returns>成功返回 null</returns>
        public Ret BatchAddDoc(string cabinet_id, string catalog_id, List<DMSDocInfo> doc_all)
        {
            // Creates several documents under one cabinet and catalog in a single service call.
            // Each entry adds one DMSDocBatchCreate_Doc fragment with a reduced field set: class,
            // file storage fields, name and file name. An empty list still sends a request with no
            // fragments, while a null list throws and returns UNKNOWN.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                string str_doc = "";
                foreach (DMSDocInfo doc in doc_all)
                {
                    str_doc += string.Format(RequestConfig.DMSDocBatchCreate_Doc,
                        EscapeXmlValue(doc.ClassID),
                        EscapeXmlValue(doc.FileServer),
                        "{" + EscapeXmlValue(doc.FileID) + "}",
                        EscapeXmlValue(doc.FileSize),
                        EscapeXmlValue(doc.FilePsw),
                        EscapeXmlValue(doc.FileMD5),
                        EscapeXmlValue(doc.FileTime),
                        EscapeXmlValue(doc.Name),
                        EscapeXmlValue(doc.FileName));
                }
                // Unlike AddDoc, cabinet_id and catalog_id are sent as given, braces included.
                // str_doc goes in unescaped because each fragment's values were already escaped.
                string req = string.Format(RequestConfig.DMSDocBatchCreate,
                    EscapeXmlValue(cabinet_id),
                    EscapeXmlValue(catalog_id),
                    str_doc,
                    EscapeXmlValue(user.ID), EscapeXmlValue(user.Name),
                    EscapeXmlValue(user.SessionID));
                string res = wss.DMSDocBatchCreate(req);
                XmlDocument xmlDoc = XmlFun.newDoc(res);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "批量创建文档失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (errcode == "0")
                {
                    // data stays null even on success, so no created document IDs reach the
                    // caller.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Failures in the batch come back as a single WEBSERVICE_UNKNOWN_ERROR
                    // carrying the service's ErrInfo text; the request is not appended here.
                    ret.msg = "NetDiskWebS.DMSDocBatchCreate:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "批量创建文档失败，原因：DMSService.BatchAddDoc()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到 文档 的信息
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <returns>DMSDocInfo类型</returns>
        public Ret GetDocInfo(string doc_id)
        {
            // Fetches one document's properties and maps the first Doc element of the reply into a
            // DMSDocInfo. Status, class, file, security, location, derived-file, audit and counter
            // fields are read with selectAttributValue. Name, FileName, CatalogPath, Note, Tags,
            // ECN and ChgReason are read with selectNodeValue. doc_id is sent as given, without
            // brace handling.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // The second template slot is filled with an empty string, so only the ID and the
                // three user fields carry values.
                string req = string.Format(RequestConfig.DMSDocGetInfo, EscapeXmlValue(doc_id), "", EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string res = wss.DMSDocGetInfo(req);
                XmlDocument xmlDoc = XmlFun.newDoc(res);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档信息失败(DMSService.GetDocInfo)，xml加载失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (errcode == "0")//Result
                {
                    XmlNode node = xmlDoc.SelectSingleNode("//Doc");
                    DMSDocInfo doc_info = new DMSDocInfo();
                    doc_info.ID = XmlFun.selectAttributValue(node, "ID");
                    doc_info.Status = XmlFun.selectAttributValue(node, "Status");
                    doc_info.ClassID = XmlFun.selectAttributValue(node, "ClassID");
                    doc_info.ClassName = XmlFun.selectAttributValue(node, "ClassName");
                    doc_info.FileServer = XmlFun.selectAttributValue(node, "FileServer");
                    doc_info.FileID = XmlFun.selectAttributValue(node, "FileID");
                    doc_info.FileSize = XmlFun.selectAttributValue(node, "FileSize");
                    doc_info.FileTotalSize = XmlFun.selectAttributValue(node, "FileTotalSize");
                    doc_info.FilePsw = XmlFun.selectAttributValue(node, "FilePsw");
                    doc_info.FileMD5 = XmlFun.selectAttributValue(node, "FileMD5");
                    doc_info.FileTime = XmlFun.selectAttributValue(node, "FileTime");
                    doc_info.SecretLvl = XmlFun.selectAttributValue(node, "SecretLvl");
                    doc_info.SecretName = XmlFun.selectAttributValue(node, "SecretName");
                    doc_info.Phase = XmlFun.selectAttributValue(node, "Phase");
                    doc_info.ExpDate = XmlFun.selectAttributValue(node, "ExpDate");
                    doc_info.Author = XmlFun.selectAttributValue(node, "Author");
                    doc_info.AuthorDepart = XmlFun.selectAttributValue(node, "AuthorDepart");
                    doc_info.CabinetID = XmlFun.selectAttributValue(node, "CabinetID");
                    doc_info.CabinetName = XmlFun.selectAttributValue(node, "CabinetName");
                    doc_info.CatalogID = XmlFun.selectAttributValue(node, "CatalogID");
                    doc_info.PdfFileID = XmlFun.selectAttributValue(node, "PdfFileID");
                    doc_info.SwfFileID = XmlFun.selectAttributValue(node, "SwfFileID");
                    doc_info.ThumbFileID = XmlFun.selectAttributValue(node, "ThumbFileID");
                    doc_info.CanDownload = XmlFun.selectAttributValue(node, "CanDownload");
                    doc_info.Creator = XmlFun.selectAttributValue(node, "Creator");
                    doc_info.CreatorName = XmlFun.selectAttributValue(node, "CreatorName");
                    doc_info.DTCreate = XmlFun.selectAttributValue(node, "DTCreate");
                    doc_info.Modifier = XmlFun.selectAttributValue(node, "Modifier");
                    doc_info.ModifierName = XmlFun.selectAttributValue(node, "ModifierName");
                    doc_info.DTModify = XmlFun.selectAttributValue(node, "DTModify");
                    doc_info.EvalValue = XmlFun.selectAttributValue(node, "EvalValue");
                    doc_info.EvalNum = XmlFun.selectAttributValue(node, "EvalNum");
                    doc_info.ViewNum = XmlFun.selectAttributValue(node, "ViewNum");
                    doc_info.DownloadNum = XmlFun.selectAttributValue(node, "DownloadNum");
                    doc_info.Name = XmlFun.selectNodeValue(node, "Name");
                    doc_info.FileName = XmlFun.selectNodeValue(node, "FileName");
                    doc_info.CatalogPath = XmlFun.selectNodeValue(node, "CatalogPath");
                    doc_info.Note = XmlFun.selectNodeValue(node, "Note");
                    doc_info.Tags = XmlFun.selectNodeValue(node, "Tags");
                    doc_info.ECN = XmlFun.selectNodeValue(node, "ECN");
                    doc_info.ChgReason = XmlFun.selectNodeValue(node, "ChgReason");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = doc_info;
                }
                else
                {
                    // A service error here returns ResultCode.UNKNOWN. The create, update and
                    // archive methods use WEBSERVICE_UNKNOWN_ERROR for the same case.
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "NetDiskWebS.DMSDocGetInfo:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档信息失败(DMSService.GetDocInfo)，" + e.ToString();
                ret.data = null;
            }

            

            return ret;
        }


        /// <summary>
        /// 更新文档属性
        /// </summary>
        /// <param name="doc_id">文档ID</param>
        /// <param name="doc_info">文档信息</param>
        /// <returns>成功：null</returns>
        public Ret UpdateDoc(string doc_id, DMSDocInfo doc_info)
        {
            // Rewrites a document's properties and custom attributes in one DMSDocUpdateInfo call,
            // and success returns null data. ExtAttr is iterated without a null check, so a null
            // list throws inside the try and returns UNKNOWN with e.Message. AddDoc skips a null
            // list instead.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                //自定义属性
                string extattr = "";
                foreach (DMSAttrInfo attr in doc_info.ExtAttr)
                {
                    extattr += string.Format(RequestConfig.DMSDocUpdateInfo_ExtAttr,
                        EscapeXmlValue(attr.Name),
                        EscapeXmlValue(attr.Value));
                }
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // The argument order must match the slots of RequestConfig.DMSDocUpdateInfo. The
                // user fields sit in the middle, after extattr and before Phase, ExpDate, Version
                // and the other trailing fields. Inserting a value anywhere therefore shifts every
                // later slot.
                string req = string.Format(RequestConfig.DMSDocUpdateInfo,
                    EscapeXmlValue(doc_id),
                    EscapeXmlValue(doc_info.ClassID),
                    EscapeXmlValue(doc_info.FileServer),
                    EscapeXmlValue(doc_info.FileID),
                    EscapeXmlValue(doc_info.FileSize),
                    EscapeXmlValue(doc_info.FilePsw),
                    EscapeXmlValue(doc_info.FileMD5),
                    EscapeXmlValue(doc_info.FileTime),
                    EscapeXmlValue(doc_info.Name),
                    EscapeXmlValue(doc_info.FileName),
                    EscapeXmlValue(doc_info.Desc),
                    extattr, EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID),
                    EscapeXmlValue(doc_info.Phase), EscapeXmlValue(doc_info.ExpDate), EscapeXmlValue(doc_info.Version), EscapeXmlValue(doc_info.Author),
                    EscapeXmlValue(doc_info.AuthorDepart), EscapeXmlValue(doc_info.Code), EscapeXmlValue(doc_info.SecretLvl),
                    EscapeXmlValue(doc_info.SecretName), EscapeXmlValue(doc_info.Note));
                string res = wss.DMSDocUpdateInfo(req);
                XmlDocument xmlDoc = XmlFun.newDoc(res);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "更新文档属性失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSDocUpdateInfo:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "，请求参数：" + req;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新文档属性失败，原因：DMSService.UpdateDoc()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 文档归档
        /// </summary>
        /// <param name="cabinet_id">柜ID</param>
        /// <param name="catalog_id">节ID</param>
        /// <param name="doc_id">文档ID</param>
        /// <returns>成功返回 null</returns>
        public Ret ArchiveDoc(string cabinet_id,string catalog_id,string doc_id)
        {
            // Moves a document into a cabinet and catalog through DMSDocArchive, and success
            // returns null data. cabinet_id and doc_id must be non-empty. catalog_id is optional:
            // a null value becomes an empty string through Convert.ToString and is sent empty.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "归档失败，参数错误，cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "归档失败，参数错误，doc_id";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // The request order differs from the parameter order: doc_id fills the first slot,
                // ahead of cabinet_id and catalog_id.
                string req = string.Format(RequestConfig.DMSDocArchive, EscapeXmlValue(doc_id), EscapeXmlValue(cabinet_id), EscapeXmlValue(catalog_id), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string res = wss.DMSDocArchive(req);
                XmlDocument xmlDoc = XmlFun.newDoc(res);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "归档失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg =  "NetDiskWebS.DMSDocArchive:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "归档失败(DMSService.ArchiveDoc)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 预归档文档处理
        /// </summary>
        /// <param name="cabinet_id">柜ID</param>
        /// <param name="catalog_id">节ID</param>
        /// <param name="doc_id">文档ID</param>
        /// <returns>成功返回 null</returns>
        public Ret ProcArchiveDoc(string proc_type,string cabinet_id, string catalog_id, string doc_id)
        {
            // Sends a handling request of kind proc_type for one document in a cabinet through
            // DMSCabinetProcArchiveDoc, and success returns null data. proc_type, cabinet_id and
            // doc_id must all be non-empty, and they are checked in that order, so the first empty
            // one decides the message. catalog_id is optional.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(proc_type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "预归档文档处理失败，参数错误，proc_type空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "预归档文档处理失败，参数错误，cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "预归档文档处理失败，参数错误，doc_id";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // Slot order is proc_type, cabinet_id, doc_id, catalog_id, then an empty fifth
                // slot before the three user fields.
                string req = string.Format(RequestConfig.DMSCabinetProcArchiveDoc, EscapeXmlValue(proc_type), EscapeXmlValue(cabinet_id), EscapeXmlValue(doc_id), EscapeXmlValue(catalog_id), "", EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string res = wss.DMSCabinetProcArchiveDoc(req);
                XmlDocument xmlDoc = XmlFun.newDoc(res);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "归档失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errcode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetProcArchiveDoc:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "预归档文档处理失败(DMSService.ProcArchiveDoc)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除归档
        /// </summary>
        /// <param name="doc_id">档案ID</param>
        public Ret UnArchiveDoc(string doc_id)
        {
            // Reverses archiving for one document through DMSDocUnarchive. Only doc_id is needed,
            // it is sent as given, and success returns null data. Each failure path sets its own
            // code: a failed XML load gives XML_LOAD_ERROR, an ErrCode other than "0" gives
            // WEBSERVICE_UNKNOWN_ERROR, and an exception gives UNKNOWN.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                string req = string.Format(RequestConfig.DMSDocUnarchive, EscapeXmlValue(doc_id), EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                string res = wss.DMSDocUnarchive(req);
                XmlDocument xmlDoc = XmlFun.newDoc(res);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除归档失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                // As in the other document methods, ErrCode is searched anywhere in the reply and
                // compared as text with "0".
                string errcode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSDocUnarchive:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除归档失败(DMSService.UnArchiveDoc)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }
    }
}
