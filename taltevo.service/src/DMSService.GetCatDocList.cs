/*
 * Lists one page of the folders and documents in a document cabinet by calling the NetDiskWebS web
 * service and reshaping its XML reply into a Ret result. GetCatDocList checks the dynamic query,
 * builds a request string from RequestConfig.DMSDocGetList with escaped query and session values,
 * and sends it through DMSDocGetList. It then loads the reply with XmlFun and, only when ErrCode
 * is "0", builds a ResultInfo holding paging fields and a Body with a "cat" list and a "doc" list.
 * Every failure, including any thrown exception, ends as a Ret with a ResultCode and a message,
 * never as an exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Xml;
using taltevo.service.NetDiskWebS;
using System.Configuration;
using System.Security;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        #region 受控文档

        /// <summary>
        /// The query must supply cabinet_id, pindex and psize as non-empty values. include_catalog,
        /// catalog_id, order and downaudio are optional and are passed on as given.
        /// </summary>
        public Ret GetCatDocList(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                // This value is joined to the front of each non-empty ThumbURL. If the setting is
                // absent it is null, and C# string concatenation then leaves the relative URL
                // unchanged.
                string imgHost = System.Configuration.ConfigurationManager.AppSettings["ThumbImgHost"];

                // This is read before the query is checked, so an exception here lands in the
                // general catch as ResultCode.UNKNOWN.
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // If include_catalog is null or empty, "1" is sent to the service.
                string isInCab = "1";
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query空";
                    ret.data = null;

                    return ret;
                }

                // Each required field is checked in turn and the first missing one returns
                // PARAM_ERROR. Because query is dynamic, a field the object does not have may
                // throw at run time, and that exception is caught below.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.include_catalog))
                {
                    isInCab = "1";
                }
                else
                {
                    isInCab = query.include_catalog;
                }

                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query.pindex空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query.psize空";
                    ret.data = null;

                    return ret;
                }

                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // The nine values fill the format placeholders in this fixed order: cabinet,
                // catalog, include flag, page index, page size, order, then the user's ID, name
                // and session ID. Each one passes through EscapeRequestValue before it goes into
                // the request string.
                string queryS = string.Format(RequestConfig.DMSDocGetList,
                    EscapeRequestValue(query.cabinet_id), EscapeRequestValue(query.catalog_id), EscapeRequestValue(isInCab),
                    EscapeRequestValue(query.pindex), EscapeRequestValue(query.psize), EscapeRequestValue(query.order),
                    EscapeRequestValue(userInfo.ID), EscapeRequestValue(userInfo.Name), EscapeRequestValue(userInfo.SessionID));
                string result = wss.DMSDocGetList(queryS);

                XmlDocument xdoc = XmlFun.newDoc(result);
                // A null document means the reply could not be loaded. The raw reply is added to
                // the message so the caller can see it.
                if (xdoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：装载xml失败，" + result;
                    ret.data = null;

                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(xdoc, "//ErrCode");
                // Only the exact string "0" counts as success. Any other value goes to the else
                // branch and reports the service's ErrInfo text.
                if (errCode == "0")
                {
                    ResultInfo dat = new ResultInfo();
                    // The paging values are copied from the XML as strings, with no parsing.
                    dat.Records = XmlFun.selectNodeValue(xdoc, "//Records");
                    dat.TotalPages = XmlFun.selectNodeValue(xdoc, "//TotalPages");
                    dat.CurPage = XmlFun.selectNodeValue(xdoc, "//CurPage");
                    dat.PageSize = XmlFun.selectNodeValue(xdoc, "//PageSize");
                    dat.Body = new Dictionary<string, IEnumerable<dynamic>>();

                    List<DMSCatalogInfo> catList = new List<DMSCatalogInfo>();
                    List<DMSDocInfo> docList = new List<DMSDocInfo>();

                    // Catalog entries come first. Each element's attributes and its Name child
                    // fill one DMSCatalogInfo, and the list keeps document order.
                    XmlNodeList nodes = xdoc.SelectNodes("//Body/Catalog");
                    if (nodes != null)
                    {
                        foreach (XmlNode nd in nodes)
                        {
                            XmlElement elm = nd as XmlElement;
                            DMSCatalogInfo catInf = new DMSCatalogInfo();

                            catInf.ID = XmlFun.selectAttributValue(elm, "ID");
                            catInf.Name = XmlFun.selectNodeValue(elm, "Name");
                            catInf.ListType = XmlFun.selectAttributValue(elm, "ListType");
                            catInf.SubCount = XmlFun.selectAttributValue(elm, "SubCount");
                            catInf.FileCount = XmlFun.selectAttributValue(elm, "FileCount");
                            catInf.MasterID = XmlFun.selectAttributValue(elm, "MasterID");
                            catInf.MasterName = XmlFun.selectAttributValue(elm, "MasterName");
                            catInf.HasAce = XmlFun.selectAttributValue(elm, "HasAce");
                            catInf.Permit = XmlFun.selectAttributValue(elm, "Permit");
                            catList.Add(catInf);
                        }
                    }

                    nodes = xdoc.SelectNodes("//Body/Doc");
                    if (nodes != null)
                    {
                        foreach (XmlNode nd in nodes)
                        {
                            XmlElement elm = nd as XmlElement;
                            DMSDocInfo docInf = new DMSDocInfo();

                            #region 属性

                            #region 档号/主题

                            //ExAttr/@Code或最后一层的Code
                            docInf.Code = XmlFun.selectNodeValue(elm, "ExAttr/@Code");
                            // If the ExAttr path gives nothing, Code is taken from the last child
                            // element instead. If that child or its Code attribute is missing, an
                            // exception is thrown and caught, and Code is set to an empty string.
                            if (string.IsNullOrEmpty(docInf.Code))
                            {
                                try
                                {
                                    docInf.Code = elm.LastChild.Attributes["Code"].Value;
                                }
                                catch
                                {
                                    docInf.Code = "";
                                }
                            }

                            //ExtAttr/@Desc或ExtAttr/Desc
                            docInf.Desc = XmlFun.selectNodeValue(elm, "ExtAttr/@Desc");
                            // Desc is read from the ExtAttr attribute first, and the ExtAttr/Desc
                            // child element is used only if that is empty.
                            if (string.IsNullOrEmpty(docInf.Desc))
                            {
                                docInf.Desc = XmlFun.selectNodeValue(elm, "ExtAttr/Desc");
                            }

                            #endregion

                            #region 文档ID

                            docInf.ID = XmlFun.selectAttributValue(elm, "ID");

                            #endregion

                            #region 版本

                            docInf.Version = XmlFun.selectAttributValue(elm, "Version");

                            #endregion

                            #region 项目编号

                            docInf.TaskCode = XmlFun.selectAttributValue(elm, "TaskCode");

                            #endregion

                            #region Status

                            docInf.Status = XmlFun.selectAttributValue(elm, "Status");

                            #endregion

                            #region 文件类型

                            docInf.FileType = XmlFun.selectAttributValue(elm, "FileType");

                            #endregion

                            #region 创建时间

                            docInf.DTCreate = XmlFun.selectAttributValue(elm, "DTCreate");

                            #endregion

                            #region 创建人ID

                            docInf.CreatorID = XmlFun.selectAttributValue(elm, "CreatorID");

                            #endregion

                            #region 文件日期

                            docInf.FileTime = XmlFun.selectAttributValue(elm, "FileTime");

                            #endregion

                            #region IsLock

                            docInf.IsLock = XmlFun.selectAttributValue(elm, "IsLock");

                            #endregion

                            #region 文档名

                            docInf.Name = XmlFun.selectNodeValue(elm, "Name");

                            #endregion

                            #region Tags

                            docInf.Tags = XmlFun.selectNodeValue(elm, "Tags");

                            #endregion

                            #region ExtAttr/@FileSize

                            // FileSize is assigned again further down from the element's own
                            // FileSize attribute, so the value set here does not last.
                            docInf.FileSize = XmlFun.selectNodeValue(elm, "ExtAttr/@FileSize");

                            #endregion

                            #region Ver

                            docInf.Ver = XmlFun.selectNodeValue(elm, "ExtAttr/@Ver");

                            #endregion

                            #region Status

                            // This replaces the Status set from the element's own attribute above,
                            // so ExtAttr/@Status is the one returned, even when it is empty.
                            docInf.Status = XmlFun.selectNodeValue(elm, "ExtAttr/@Status");

                            #endregion

                            #region ExtAttr/@Creator

                            //原始的creator是creatorName
                            docInf.Creator = XmlFun.selectNodeValue(elm, "ExtAttr/@Creator");
                            // Creator and CreatorName both get the same ExtAttr/@Creator value.
                            docInf.CreatorName = XmlFun.selectNodeValue(elm, "ExtAttr/@Creator");

                            #endregion

                            #region 密级

                            docInf.SecretName = XmlFun.selectNodeValue(elm, "ExtAttr/@SecretName");

                            #endregion

                            #region 文件ID

                            docInf.FileID = XmlFun.selectAttributValue(elm, "FileID");

                            #endregion

                            #region 文件大小

                            docInf.FileSize = XmlFun.selectAttributValue(elm, "FileSize");
                            // The raw FileSize attribute is replaced by whatever FileSizeStr
                            // returns.
                            docInf.FileSize = docInf.FileSizeStr();

                            #endregion

                            #region 创建人ID

                            docInf.CreatorID = XmlFun.selectAttributValue(elm, "CreatorID");

                            #endregion

                            #endregion

                            #region 缩略图

                            docInf.ThumbURL = XmlFun.selectNodeValue(elm, "ThumbURL");
                            // A missing or empty ThumbURL stays as it is, so imgHost is never
                            // returned on its own.
                            if (!string.IsNullOrEmpty(docInf.ThumbURL))
                            {
                                docInf.ThumbURL = imgHost + docInf.ThumbURL;
                            }

                            #endregion

                            #region 专用柜音频

                            // Every document in this reply gets the same downaudio value from the
                            // query. If the query has no such value, this may be null or may
                            // throw, depending on the query object.
                            docInf.CabinetDownAudio = query.downaudio;

                            #endregion

                            docList.Add(docInf);
                        }
                    }

                    // Both keys are always added, even when a list is empty, so callers can count
                    // on "cat" and "doc" being present.
                    dat.Body.Add("cat", catList);
                    dat.Body.Add("doc", docList);

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dat;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The ErrInfo text from the reply is prefixed with the service method name to
                    // show where the error came from.
                    ret.msg = "NetDiskWebS.DMSDocGetList:" + XmlFun.selectNodeValue(xdoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dynamic query access, the web service call or the XML
                // handling ends up here as UNKNOWN, with its message attached.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录文档列表失败，原因：DMSService.GetCatDocList()异常，" + ex.Message;
                ret.data = null;
            }

            // Every path returns a filled-in Ret. Data is non-null only when the result is
            // SUCCESS.
            return ret;
        }

        #endregion


    }
}
