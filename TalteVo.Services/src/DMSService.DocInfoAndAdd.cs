/*
 * Wraps the storage web services so callers can read a document's details, read a stored file's
 * details, create one document, create several at once, and check for a same-named document in a
 * catalog. Each method reads the signed-in user from UserSession and fills a RequestConfig
 * template with the call's values plus user ID, Name and SessionID. It then calls NetDiskWebS or
 * FileWebS and loads the reply with XmlFun.newDoc. ErrCode "0" maps to SUCCESS, any other value to
 * WEBSERVICE_UNKNOWN_ERROR with the remote ErrInfo, and exceptions raised inside the try become
 * UNKNOWN. The methods share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using System.Xml;
using System.Drawing.Imaging;
using System.Drawing;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Services.FileWebS;
/*添加文档*/
namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        // 获取文档信息
        public Ret GetDocInfo(dynamic query = null, string proc = "")
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // 参数检查
                if (query == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到文档信息失败，原因：参数错误：query空";
                    r.data = null;
                    return r;
                }
                // query is dynamic, so doc_id is resolved at run time. Both null and "" are
                // rejected here, before any web call is made.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到文档信息失败，原因：参数错误：query.doc_id空";
                    r.data = null;
                    return r;
                }

                // 调用服务
                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();

                // Placeholders 0 to 4 are doc_id, user ID, Name, SessionID and proc, in that
                // order. proc defaults to "", so an empty value still fills slot 4.
                string send_xml = string.Format(RequestConfig.DMSDocGetInfo, query.doc_id, user.ID, user.Name, user.SessionID, proc);
                string ret_xml = service.DMSDocGetInfo(send_xml);
                // A null document means the reply could not be loaded as XML. The raw reply is
                // appended to the message so the caller sees what came back.
                XmlDocument doc = XmlFun.newDoc(ret_xml);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到文档信息失败，原因：装载xml失败，" + ret_xml;
                    r.data = null;
                    return r;
                }
                string retcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // The check uses == rather than Equals, so a missing ErrCode compares unequal and
                // takes the error branch instead of throwing.
                if (retcode == "0")
                {
                    // If Result/Doc is absent, doc_node is null and the doc_node.SelectNodes call
                    // below throws. The catch then reports UNKNOWN.
                    XmlElement doc_node = doc.SelectSingleNode("//Result/Doc") as XmlElement;

                    // Fields come from two places: XML attributes on the Doc element, read with
                    // selectAttributValue, and text of child elements, read with selectNodeValue.
                    // Each field must be read the same way the reply encodes it.
                    DMSDocInfo o = new DMSDocInfo();
                    // attribute
                    o.CabinetID = XmlFun.selectAttributValue(doc_node, "CabinetID");
                    o.CabinetName = XmlFun.selectAttributValue(doc_node, "CabinetName");
                    o.ID = XmlFun.selectAttributValue(doc_node, "ID");
                    o.ClassID = XmlFun.selectAttributValue(doc_node, "ClassID");
                    o.ClassName = XmlFun.selectAttributValue(doc_node, "ClassName");
                    o.Ver = XmlFun.selectAttributValue(doc_node, "Ver");
                    o.FileServer = XmlFun.selectAttributValue(doc_node, "FileServer");
                    o.FileID = XmlFun.selectAttributValue(doc_node, "FileID");
                    o.FileSize = XmlFun.selectAttributValue(doc_node, "FileSize");
                    o.FileTotalSize = XmlFun.selectAttributValue(doc_node, "FileTotalSize");
                    o.FilePsw = XmlFun.selectAttributValue(doc_node, "FilePsw");
                    o.FileMD5 = XmlFun.selectAttributValue(doc_node, "FileMD5");
                    o.FileTime = XmlFun.selectAttributValue(doc_node, "FileTime");
                    o.PdfFileID = XmlFun.selectAttributValue(doc_node, "PdfFileID");
                    o.SwfFileID = XmlFun.selectAttributValue(doc_node, "SwfFileID");
                    o.ThumbFileID = XmlFun.selectAttributValue(doc_node, "ThumbFileID");
                    o.CanDownload = XmlFun.selectAttributValue(doc_node, "CanDownload");
                    o.CanEdit = XmlFun.selectAttributValue(doc_node, "CanEdit");
                    o.Creator = XmlFun.selectAttributValue(doc_node, "Creator");
                    o.CreatorName = XmlFun.selectAttributValue(doc_node, "CreatorName");
                    o.DTCreate = XmlFun.selectAttributValue(doc_node, "DTCreate");
                    o.Modifier = XmlFun.selectAttributValue(doc_node, "Modifier");
                    o.ModifierName = XmlFun.selectAttributValue(doc_node, "ModifierName");
                    o.DTModify = XmlFun.selectAttributValue(doc_node, "DTModify");
                    o.EvalValue = XmlFun.selectAttributValue(doc_node, "EvalValue");
                    o.EvalNum = XmlFun.selectAttributValue(doc_node, "EvalNum");
                    o.ViewNum = XmlFun.selectAttributValue(doc_node, "ViewNum");
                    o.DownloadNum = XmlFun.selectAttributValue(doc_node, "DownloadNum");
                    // node
                    o.Name = XmlFun.selectNodeValue(doc_node, "Name");
                    o.FileName = XmlFun.selectNodeValue(doc_node, "FileName");
                    o.KeyWord = XmlFun.selectNodeValue(doc_node, "KeyWord");
                    o.Title = XmlFun.selectNodeValue(doc_node, "Title");
                    o.Note = XmlFun.selectNodeValue(doc_node, "Note");
                    o.ECN = XmlFun.selectNodeValue(doc_node, "ECN");
                    o.ChgReason = XmlFun.selectNodeValue(doc_node, "ChgReason");
                    o.Tags = XmlFun.selectNodeValue(doc_node, "Tags");
                    // From Code through AuthorDepart and CatalogID, the fields are read as
                    // attributes even though they sit under the node heading. Only Desc and
                    // CatalogPath here are child text.
                    o.Code = XmlFun.selectAttributValue(doc_node, "Code");
                    o.VID = XmlFun.selectAttributValue(doc_node, "VID");
                    o.SecretLvl = XmlFun.selectAttributValue(doc_node, "SecretLvl");
                    o.SecretName = XmlFun.selectAttributValue(doc_node, "SecretName");
                    o.Status = XmlFun.selectAttributValue(doc_node, "Status");
                    // Phase joins level and name with a pipe. For example, SecretLvl "3" and
                    // SecretName "X" give "3|X", and two empty values give "|". This is the same
                    // level|name shape that AddDoc splits out of miji.
                    o.Phase = o.SecretLvl + "|" + o.SecretName;
                    o.ExpDate = XmlFun.selectAttributValue(doc_node, "ExpDate");
                    o.Desc = XmlFun.selectNodeValue(doc_node, "Desc");
                    o.Author = XmlFun.selectAttributValue(doc_node, "Author");
                    o.AuthorDepart = XmlFun.selectAttributValue(doc_node, "AuthorDepart");
                    o.CatalogID = XmlFun.selectAttributValue(doc_node, "CatalogID");
                    o.CatalogPath = XmlFun.selectNodeValue(doc_node, "CatalogPath");


                    // 附件
                    o.Attach = new List<AttachInfo>();
                    // Each Attach child of Doc becomes one AttachInfo, and FileName is its child
                    // text. With no Attach elements, o.Attach stays an empty list, not null.
                    XmlNodeList nodelist_attach = doc_node.SelectNodes("Attach");
                    if (nodelist_attach != null)
                    {
                        foreach (XmlNode node in nodelist_attach)
                        {
                            AttachInfo a = new AttachInfo();
                            XmlElement node_element = node as XmlElement;
                            a.ID = XmlFun.selectAttributValue(node_element, "ID");
                            a.FileServer = XmlFun.selectAttributValue(node_element, "FileServer");
                            a.FileID = XmlFun.selectAttributValue(node_element, "FileID");
                            a.FileSize = XmlFun.selectAttributValue(node_element, "FileSize");
                            a.FileName = XmlFun.selectNodeValue(node_element, "FileName");
                            a.SwfFileID = XmlFun.selectAttributValue(node_element, "SwfFileID");
                            a.PdfFileID = XmlFun.selectAttributValue(node_element, "PdfFileID");
                            o.Attach.Add(a);
                        }
                    }
                    // 扩展属性
                    o.ExtAttr = new List<AttrInfo>();
                    // Extended attributes arrive grouped, and this loop flattens them. For
                    // example, Group Name="G" holding <A>1</A><B>2</B> yields (G, A, 1) and (G, B,
                    // 2). The group name is copied onto every entry.
                    XmlNodeList nodelist_extattr = doc_node.SelectNodes("ExtAttr/Group");
                    if (nodelist_extattr != null)
                    {
                        foreach (XmlNode node_group in nodelist_extattr)
                        {
                            foreach (XmlNode node in node_group.ChildNodes)
                            {
                                AttrInfo a = new AttrInfo();
                                XmlElement node_element = node as XmlElement;
                                a.GroupName = XmlFun.selectAttributValue(node_group as XmlElement, "Name");
                                // Each child of a Group is cast to XmlElement. The attribute name
                                // is the element's own tag name and the value is its inner text.
                                a.Name = node_element.Name;
                                a.Value = node_element.InnerText;
                                o.ExtAttr.Add(a);
                            }
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = o;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到文档信息失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + retcode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed session read or web call, becomes an UNKNOWN
                // result. The method name is included in the message.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到文档信息失败，原因：DMSService.GetDocInfo()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }
        // 获取文件信息
        public Ret FileGetInfo(string fileID, string fileserverurl = "")
        {
            Ret r = new Ret();
            try
            {
                // 参数检查
                UserInfo user = UserSession.CurrentInfo.User;
                // Only null is rejected here. An empty fileID is still sent to the service.
                if (fileID == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到文档信息失败，原因：参数错误：文件FileID空";
                    r.data = null;
                    return r;
                }
                // 调用服务
                //设置dfs文件服务器地址
                FileWebS.FileWebS service = new FileWebS.FileWebS();
                // A non-empty fileserverurl replaces the proxy's endpoint. For example, base "X"
                // becomes "X/FileWebS.cgi". An empty value keeps the proxy's default Url.
                if (!string.IsNullOrEmpty(fileserverurl))
                {
                    service.Url = fileserverurl + "/FileWebS.cgi";
                }

                // Placeholders are fileID, then user ID, Name and SessionID.
                string send_xml = string.Format(RequestConfig.FileGetInfo, fileID, user.ID, user.Name, user.SessionID);
                string ret_xml = service.FileGetInfo(send_xml);
                XmlDocument doc = XmlFun.newDoc(ret_xml);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到文档信息失败，原因：装载xml失败，" + ret_xml;
                    r.data = null;
                    return r;
                }
                string retcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (retcode == "0")
                {
                    XmlElement doc_node = doc.SelectSingleNode("//Result/Body") as XmlElement;
                    string Name = XmlFun.selectNodeValue(doc_node, "Name");
                    string Size = XmlFun.selectNodeValue(doc_node, "Size");
                    string SavePath = XmlFun.selectNodeValue(doc_node, "SavePath");
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    // On success, data is an anonymous object whose filename, size and savepath
                    // strings come from Result/Body child text.
                    r.data = new { filename = Name, size = Size, savepath = SavePath };
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到文档信息失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + retcode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到文档信息失败，原因：DMSService.FileGetInfo()异常，" + ex.Message;
                r.data = null;
            }
            return r;
        }
        /**********************创建单个文档(附件) begin*************************/
        /*
         * 创建文档
         */
        public Ret AddDoc(string cabinet_id, string catalog_id, DocInfo docinfo, string miji = "", string qixian = "")
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // 附件
                string str_attach = "";
                // Each attachment is rendered through DMSDocAttach and the fragments are
                // concatenated in list order. A null Attach or ExtAttr list throws here and ends
                // as UNKNOWN.
                foreach (AttachInfo attach in docinfo.Attach)
                {
                    // The FileID is wrapped in braces as an argument value, so string.Format emits
                    // them literally. For example, FileID "abc" is sent as "{abc}". The main
                    // FileID below is wrapped the same way.
                    str_attach += string.Format(RequestConfig.DMSDocAttach, attach.FileServer, "{" + attach.FileID + "}", attach.FileSize, attach.FileName);
                }
                // 扩展属性
                string str_extattr = "";
                foreach (AttrInfo attr in docinfo.ExtAttr)
                {
                    str_extattr += string.Format(RequestConfig.DMSDocExtAttr, attr.Name, attr.Value);
                }

                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();

                // This template takes 26 arguments, and positions matter. Slot 9 is Desc and slot
                // 25 is Note. miji goes whole into slot 18 and split into slots 23 and 24: "2|Y"
                // gives "2" and "Y", "2" gives "2" and "", and "" gives "" and "". A null miji
                // throws on Split.
                string send_xml = string.Format(RequestConfig.DMSDocCreate, cabinet_id, catalog_id, docinfo.ClassID, docinfo.FileServer, "{" + docinfo.FileID + "}", docinfo.FileSize, docinfo.Name, docinfo.FileName, docinfo.Tags, docinfo.Desc, str_attach, str_extattr, user.ID, user.Name, user.SessionID, docinfo.FileMD5, docinfo.FileTime, docinfo.Code, miji, qixian,docinfo.Author,docinfo.AuthorDepart,docinfo.Ver,miji.Split('|')[0],miji.Split('|').Length > 1 ? miji.Split('|')[1] : "", docinfo.Note);
                
                string ret_xml = service.DMSDocCreate(send_xml);
                XmlDocument doc = XmlFun.newDoc(ret_xml);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "创建文档失败，原因：装载xml失败，" + ret_xml;
                    r.data = null;
                    return r;
                }
                string retcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (retcode == "0")
                {
                    // On success, data is the new document's id string taken from Result/DocID.
                    string doc_id = XmlFun.selectNodeValue(doc, "//Result/DocID");
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = doc_id;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "创建文档失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + retcode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "创建文档失败，原因：DMSService.AddDoc()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /**********************创建单个文档(附件)End*************************/
        // 创建文档***带创建时间***
        public Ret AddDocc(string cabinet_id, string catalog_id, DocInfo docinfo, string miji = "", string qixian = "")
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // 附件
                string str_attach = "";
                foreach (AttachInfo attach in docinfo.Attach)
                {
                    str_attach += string.Format(RequestConfig.DMSDocAttach, attach.FileServer, "{" + attach.FileID + "}", attach.FileSize, attach.FileName);
                }
                // 扩展属性
                string str_extattr = "";
                foreach (AttrInfo attr in docinfo.ExtAttr)
                {
                    str_extattr += string.Format(RequestConfig.DMSDocExtAttr, attr.Name, attr.Value);
                }

                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();

                // The arguments match AddDoc except slot 9, which receives docinfo.Note instead of
                // Desc. Note is therefore sent in both slot 9 and slot 25.
                string send_xml = string.Format(RequestConfig.DMSDocCreate, cabinet_id, catalog_id, docinfo.ClassID, docinfo.FileServer, "{" + docinfo.FileID + "}", docinfo.FileSize, docinfo.Name, docinfo.FileName, docinfo.Tags, docinfo.Note, str_attach, str_extattr, user.ID, user.Name, user.SessionID, docinfo.FileMD5, docinfo.FileTime, docinfo.Code, miji, qixian, docinfo.Author, docinfo.AuthorDepart, docinfo.Ver, miji.Split('|')[0], miji.Split('|').Length > 1 ? miji.Split('|')[1] : "", docinfo.Note);

                string ret_xml = service.DMSDocCreate(send_xml);
                XmlDocument doc = XmlFun.newDoc(ret_xml);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "创建文档失败，原因：装载xml失败，" + ret_xml;
                    r.data = null;
                    return r;
                }
                string retcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (retcode == "0")
                {
                    string doc_id = XmlFun.selectNodeValue(doc, "//Result/DocID");
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = doc_id;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "创建文档失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + retcode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "创建文档失败，原因：DMSService.AddDocc()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }
        // 批量添加文档
        public Ret BatchAddDoc(string cabinet_id, string catalog_id, List<DocInfo> doc_all)
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();

                // 文档
                string str_doc = "";
                foreach (DocInfo d in doc_all)
                {
                    // Each document is rendered with nine fields, including FilePsw, and the
                    // fragments are concatenated. Attachments and extended attributes are not sent
                    // on this path, and an empty list sends an empty fragment string.
                    str_doc += string.Format(RequestConfig.DMSDocBatchCreate_Doc, d.ClassID, d.FileServer, "{" + d.FileID + "}", d.FileSize, d.FilePsw, d.FileMD5, d.FileTime, d.Name, d.FileName);
                }


                // The concatenated fragments fill slot 2, between the cabinet and catalog ids and
                // the three user fields.
                string send_xml = string.Format(RequestConfig.DMSDocBatchCreate, cabinet_id, catalog_id, str_doc, user.ID, user.Name, user.SessionID);
                string ret_xml = service.DMSDocBatchCreate(send_xml);
                XmlDocument doc = XmlFun.newDoc(ret_xml);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "批量创建文档失败，原因：装载xml失败，" + ret_xml;
                    r.data = null;
                    return r;
                }
                string retcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (retcode == "0")
                {
                    // Success carries no data, so the ids of the created documents are not
                    // returned to the caller.
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "批量创建文档失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + retcode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "批量创建文档失败，原因：DMSService.BatchAddDoc()异常，" + ex.Message;
                r.data = null;
            }
            return r;
        }
        //判断文档是否重复
        public Ret DMSDocExist(string cabinet_id, string catalog_id, string doc_name)
        {
            Ret r = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();
                // Placeholders are cabinet_id, catalog_id and doc_name, then user ID, Name and
                // SessionID.
                string send_xml = string.Format(RequestConfig.DMSDocExsit, cabinet_id, catalog_id, doc_name, user.ID, user.Name, user.SessionID);
                string ret_xml = service.DMSDocExist(send_xml);
                XmlDocument doc = XmlFun.newDoc(ret_xml);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "判断该目录下是否存在同名文件失败，原因：装载xml失败，" + ret_xml;
                    r.data = null;
                    return r;
                }
                string retcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (retcode == "0")
                {
                    string doc_id = XmlFun.selectNodeValue(doc, "//Result/DocID");
                    r.code = ResultCode.SUCCESS;
                    // The found DocID is returned in msg, not data, and data stays null. A caller
                    // must read r.msg to learn the id.
                    r.msg = doc_id;
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "判断该目录下是否存在同名文件失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + retcode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                // As elsewhere, an exception inside the try becomes UNKNOWN, and the method name
                // is included in the message.
                r.code = ResultCode.UNKNOWN;
                r.msg = "判断该目录下是否存在同名文件失败，原因：DMSService.DMSDocExist()异常，" + ex.Message;
                r.data = null;
            }
            return r;
        }
    }
}
