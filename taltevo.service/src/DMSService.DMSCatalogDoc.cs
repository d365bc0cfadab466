/*
 * Fetches one page of a cabinet catalog's contents from the NetDisk web service and turns the XML
 * reply into a Ret. It first checks the required arguments. It then fills the
 * RequestConfig.DMSDocGetList template with the escaped arguments and the current session user's
 * identity, and sends it through DMSDocGetList. When the reply's ErrCode is "0", it builds a
 * ResultInfo holding the paging fields and a Body dictionary with a "catalog" list and a "doc"
 * list. Failures to load the XML, non-zero error codes and exceptions each come back as a Ret with
 * a matching ResultCode and no data.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Xml;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {

        /**
             * 获取目录文档内容
             * 
             * @param cabinet_id
             * @param catalog_id
             * @param pindex
             * @param psize
             * @param order
             * @return
             */
        public Ret DMSCatalogDoc(string cabinet_id, string catalog_id, String pindex, String psize, String order)
        {
            // A single result object; each exit path sets code, msg and data on it before it is
            // returned.
            Ret r = new Ret();
            try
            {
                // Read from app settings on every call and later put in front of relative
                // thumbnail paths; if the key is missing, the null value concatenates as an empty
                // string, so ThumbURL stays as the service sent it.
                String ThumbImgHost = System.Configuration.ConfigurationManager.AppSettings["ThumbImgHost"];
                //参数检查
                UserInfo user = UserSession.CurrentInfo.User;
                // Only cabinet_id, pindex and psize are required; catalog_id and order are passed
                // on without any check.
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到目录文档列表失败，原因：参数错误：cabinet_id空";
                    r.data = null;
                    return r;
                }
                if (String.IsNullOrEmpty(pindex))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到目录文档列表失败，原因：参数错误：pindex空";
                    r.data = null;
                    return r;
                }
                if (String.IsNullOrEmpty(psize))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到目录文档列表失败，原因：参数错误：psize空";
                    r.data = null;
                    return r;
                }

                taltevo.service.NetDiskWebS.NetDiskWebS ser = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // Each value goes through SecurityElement.Escape, so a name such as "A&B" enters
                // the template as "A&amp;B". The ID, Name and SessionID come from the session
                // user; if there is no user, dereferencing it throws and the catch below reports
                // UNKNOWN.
                String parm = String.Format(RequestConfig.DMSDocGetList, SecurityElement.Escape(cabinet_id),
                        SecurityElement.Escape(catalog_id), "1", SecurityElement.Escape(pindex),
                        SecurityElement.Escape(psize), SecurityElement.Escape(order),
                        SecurityElement.Escape(user.ID), SecurityElement.Escape(user.Name),
                        SecurityElement.Escape(user.SessionID));

                String ret = ser.DMSDocGetList(parm);
                // newDoc signals a parse failure by returning null; the raw reply is put in msg so
                // the bad payload can be seen.
                XmlDocument doc = XmlFun.newDoc(ret);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到目录文档列表失败，原因：装载xml失败，" + ret;
                    r.data = null;
                    return r;
                }
                // ErrCode is compared as the string "0"; any other value goes to the else branch
                // and is reported with ErrInfo.
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    //body
                    ResultInfo resultInfo = new ResultInfo();
                    // The paging fields are copied as strings, unparsed, just as the service
                    // returned them.
                    resultInfo.Records = XmlFun.selectNodeValue(doc, "//Records");
                    resultInfo.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    resultInfo.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    resultInfo.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    // Both lists are added to Body before they are filled and are then filled
                    // through the same references, so the "catalog" and "doc" keys are present
                    // even when a page has no entries.
                    resultInfo.Body = new Dictionary<string, IEnumerable<object>>();
                    List<DMSCatalogInfo> DMSCatalogInfolist = new List<DMSCatalogInfo>();
                    List<DMSDocInfo> DMSDocInfolist = new List<DMSDocInfo>();
                    resultInfo.Body.Add("catalog", DMSCatalogInfolist);
                    resultInfo.Body.Add("doc", DMSDocInfolist);
                    //目录
                    XmlNodeList catList = doc.SelectNodes("//Body/Catalog");
                    if (catList != null)
                    {
                        foreach (XmlNode node in catList)
                        {
                            // Catalog fields come from attributes on the element, except Name,
                            // which is read from a child element.
                            XmlElement catNode = node as XmlElement;
                            DMSCatalogInfo catInfo = new DMSCatalogInfo();
                            catInfo.ID = XmlFun.selectAttributValue(catNode, "ID");
                            catInfo.Name = XmlFun.selectNodeValue(catNode, "Name");
                            catInfo.ListType = XmlFun.selectAttributValue(catNode, "ListType");
                            catInfo.SubCount = XmlFun.selectAttributValue(catNode, "SubCount");
                            catInfo.FileCount = XmlFun.selectAttributValue(catNode, "FileCount");
                            catInfo.MasterID = XmlFun.selectAttributValue(catNode, "MasterID");
                            catInfo.MasterName = XmlFun.selectAttributValue(catNode, "MasterName");
                            catInfo.HasAce = XmlFun.selectAttributValue(catNode, "HasAce");
                            catInfo.Permit = XmlFun.selectAttributValue(catNode, "Permit");
                            DMSCatalogInfolist.Add(catInfo);
                        }
                    }
                    //文档
                    XmlNodeList docList = doc.SelectNodes("//Body/Doc");
                    if (docList != null)
                    {
                        foreach (XmlNode node in docList)
                        {
                            XmlElement docNode = node as XmlElement;
                            //文档的编码和描述从标签ExAttr中取得，这个标签是文档目录分配任务时生成的
                            //当文档为传统文档时(由资料库完全迁移过来)，需要从ExtAttr中获取
                            DMSDocInfo docInfo = new DMSDocInfo();
                            // Code is first read from the Code attribute of an ExAttr child. If
                            // that is empty, it is read from the Code attribute of the element's
                            // last child node. Any exception there, such as no child or no Code
                            // attribute, leaves it as "".
                            docInfo.Code = XmlFun.selectNodeValue(docNode, "ExAttr/@Code");
                            if (String.IsNullOrEmpty(docInfo.Code))
                            {
                                try
                                {
                                    docInfo.Code = docNode.LastChild.Attributes["Code"].Value;
                                }
                                catch
                                {
                                    docInfo.Code = "";
                                }
                            }
                            // Desc is first read as an attribute of ExtAttr, then as the text of
                            // an ExtAttr/Desc child element.
                            docInfo.Desc = XmlFun.selectNodeValue(docNode, "ExtAttr/@Desc");
                            if (String.IsNullOrEmpty(docInfo.Desc))
                            {
                                docInfo.Desc = XmlFun.selectNodeValue(docNode, "ExtAttr/Desc");
                            }
                            //公共属性
                            docInfo.ID = XmlFun.selectAttributValue(docNode, "ID");
                            docInfo.FileType = XmlFun.selectAttributValue(docNode, "FileType");
                            docInfo.DTCreate = XmlFun.selectAttributValue(docNode, "DTCreate");
                            docInfo.CreatorID = XmlFun.selectAttributValue(docNode, "CreatorID");
                            docInfo.CreatorName = XmlFun.selectAttributValue(docNode, "CreatorName");
                            docInfo.Version = XmlFun.selectAttributValue(docNode, "Version");
                            docInfo.TaskCode = XmlFun.selectAttributValue(docNode, "TaskCode");
                            docInfo.FileTime = XmlFun.selectAttributValue(docNode, "FileTime");
                            docInfo.Name = XmlFun.selectNodeValue(docNode, "Name");
                            docInfo.Tags = XmlFun.selectNodeValue(docNode, "Tags");
                            docInfo.FileType = XmlFun.selectAttributValue(docNode, "FileType");
                            docInfo.FileSize = XmlFun.selectAttributValue(docNode, "FileSize");
                            docInfo.Status = XmlFun.selectAttributValue(docNode, "Status");
                            // The host is added only when a path is present, with no separator, so
                            // a host "H" and a path "p.png" give "Hp.png"; any slash must be in
                            // the setting.
                            docInfo.ThumbURL = XmlFun.selectNodeValue(docNode, "ThumbURL");
                            if (!String.IsNullOrEmpty(docInfo.ThumbURL)) {
                                docInfo.ThumbURL = ThumbImgHost + docInfo.ThumbURL; 
                            }
                            // Taken from the request argument, not from the XML, so every document
                            // in the page carries the requested catalog_id, even an empty one.
                            docInfo.CatalogID = catalog_id;
                            DMSDocInfolist.Add(docInfo);
                        }
                    }

                    // On success msg is empty and data holds the ResultInfo.
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = resultInfo;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The error text is prefixed with the service method name so the caller can
                    // tell a remote error from a local one.
                    r.msg = "NetDiskWebS.DMSDocGetList:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the proxy call, the template formatting or the XML reading all
                // end here as UNKNOWN, carrying only ex.Message.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到目录文档列表失败，原因：DMSService.GetCatDocList()异常，" + ex.Message;
                r.data = null;
            }

            // Reached after the success, remote-error and exception paths; the earlier returns
            // handle the parameter and XML-load failures.
            return r;
        }
    }
    }
