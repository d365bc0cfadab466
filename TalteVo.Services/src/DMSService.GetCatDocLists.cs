/*
 * Fetches one page of a cabinet's catalog and document listing and maps it into a Ret. It builds a
 * parameter string from the query and the session user, sends it through the NetDiskWebS
 * DMSDocGetList call, and parses the XML reply. Empty required query values end the call early
 * with PARAM_ERROR. The reply is mapped only when ErrCode is "0": Catalog elements become
 * CatalogInfo and Doc elements become DocInfo, stored under "cat" and "doc". Exceptions inside the
 * try are caught and returned as an UNKNOWN result instead of being thrown.
 */
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace TalteVo.Services
{
    /// <summary>
    /// 目录存储管理系统服务
    /// </summary>
	public partial class DMSService : DataService<CabinetInfo>
	{
        #region 文档目录管理
        /// <summary>
        /// 得到目录文档列表
        /// </summary>
        /// <param name="query">参数
        /// 必选
        /// cabinet_id：分类ID
        /// pindex：页码
        /// psize：页面行数
        /// 可选
        /// include_catalog：是否包括文档目录
        /// </param>
        public Ret GetCatDocLists(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // This host prefix is read once per call and prepended to each non-empty ThumbURL
                // below; if the setting is absent it is null, and the concatenation leaves the
                // relative URL unchanged.
                string imgHost = ConfigurationManager.AppSettings["ThumbImgHost"];
                // The user's ID, Name and SessionID travel with every request inside the formatted
                // parameter string.
                UserInfo user = UserSession.CurrentInfo.User;
                string includeCatalog = "1";

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Because query is dynamic, the member lookup and this string check are bound at
                // runtime; a value that is not a string raises a binder exception, which the outer
                // catch turns into an UNKNOWN result.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // include_catalog is optional, so null or empty falls back to "1" instead of being
                // rejected like the required fields.
                if (string.IsNullOrEmpty(query.include_catalog))
                {
                    includeCatalog = "1";
                }
                else
                {
                    includeCatalog = query.include_catalog;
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
                // catalog_id and order are not checked; a null value is formatted by string.Format
                // as empty text.
                NetDiskWebS.NetDiskWebS s = new NetDiskWebS.NetDiskWebS();
                // Each argument's position in this list must match its placeholder in the
                // RequestConfig.DMSDocGetList template, so reordering either side sends values
                // under the wrong keys.
                string parames = string.Format(RequestConfig.DMSDocGetList, query.cabinet_id,
                    query.catalog_id, includeCatalog, query.pindex, query.psize, user.ID, user.Name, user.SessionID, query.order);
                string ret1 = s.DMSDocGetList(parames);
                // A null document means the reply could not be loaded as XML; the raw reply is
                // appended to the message to show what came back.
                XmlDocument xml = XmlFun.newDoc(ret1);
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：装载xml失败，" + ret1;
                    ret.data = null;
                    return ret;
                }
                // Only the exact text "0" counts as success; every other ErrCode value goes to the
                // error branch.
                string retErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                if (retErrCode == "0")
                {
                    ResultInfo rd = new ResultInfo();
                    // Paging figures are copied as strings from the reply, so they reflect what
                    // the service returned rather than the requested pindex and psize.
                    rd.Records = XmlFun.selectNodeValue(xml, "//Records");
                    rd.TotalPages = XmlFun.selectNodeValue(xml, "//TotalPages");
                    rd.CurPage = XmlFun.selectNodeValue(xml, "//CurPage");
                    rd.PageSize = XmlFun.selectNodeValue(xml, "//PageSize");
                    rd.Body = new Dictionary<string, IEnumerable<dynamic>>();
                    List<CatalogInfo> lc = new List<CatalogInfo>();
                    List<DocInfo> ld = new List<DocInfo>();
                    // The path matches Catalog children of any Body element in the reply; with no
                    // matches the list stays empty and "cat" is still added.
                    XmlNodeList nodes = xml.SelectNodes("//Body/Catalog");
                    if (nodes != null)
                    {
                        foreach (XmlNode xn in nodes)
                        {
                            XmlElement ele = xn as XmlElement;
                            CatalogInfo ci = new CatalogInfo();
                            ci.ID = XmlFun.selectAttributValue(ele, "ID");
                            ci.Name = XmlFun.selectNodeValue(ele, "Name");
                            ci.ListType = XmlFun.selectAttributValue(ele, "ListType");
                            ci.SubCount = XmlFun.selectAttributValue(ele, "SubCount");
                            ci.FileCount = XmlFun.selectAttributValue(ele, "FileCount");
                            ci.MasterID = XmlFun.selectAttributValue(ele, "MasterID");
                            ci.MasterName = XmlFun.selectAttributValue(ele, "MasterName");
                            ci.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            ci.Permit = XmlFun.selectAttributValue(ele, "Permit");
                            lc.Add(ci);
                        }
                    }
                    nodes = xml.SelectNodes("//Body/Doc");
                    if (nodes != null)
                    {
                        foreach (XmlNode xn in nodes)
                        {
                            XmlElement ele = xn as XmlElement;
                            DocInfo di = new DocInfo();

                            // Code is first read from ExAttr/@Code; if that is empty, the Code
                            // attribute of the element's last child is used, and a missing child
                            // or attribute throws inside the inner try, leaving Code as an empty
                            // string.
                            di.Code = XmlFun.selectNodeValue(ele, "ExAttr/@Code");
                            if (string.IsNullOrEmpty(di.Code))
                            {
                                try
                                {
                                    di.Code = ele.LastChild.Attributes["Code"].Value;
                                }
                                catch
                                {
                                    di.Code = "";
                                }
                            }
                            // Desc is tried as an ExtAttr attribute first and then as an ExtAttr
                            // child element, so either reply shape fills it.
                            di.Desc = XmlFun.selectNodeValue(ele, "ExtAttr/@Desc");
                            if (string.IsNullOrEmpty(di.Desc))
                            {
                                di.Desc = XmlFun.selectNodeValue(ele, "ExtAttr/Desc");
                            }
                            di.ID = XmlFun.selectAttributValue(ele, "ID");
                            di.FileType = XmlFun.selectAttributValue(ele, "FileType");
                            di.DTCreate = XmlFun.selectAttributValue(ele, "DTCreate");
                            di.CreatorID = XmlFun.selectAttributValue(ele, "CreatorID");
                            di.FileTime = XmlFun.selectAttributValue(ele, "FileTime");
                            di.Name = XmlFun.selectNodeValue(ele, "Name");
                            di.Tags = XmlFun.selectNodeValue(ele, "Tags");
                            di.FileSize = XmlFun.selectNodeValue(ele, "ExtAttr/@FileSize");
                            di.Ver = XmlFun.selectNodeValue(ele, "ExtAttr/@Ver");
                            di.Status = XmlFun.selectNodeValue(ele, "ExtAttr/@Status");
                            di.Creator = XmlFun.selectNodeValue(ele, "ExtAttr/@Creator");
                            // Creator and CreatorName are both filled from the same
                            // ExtAttr/@Creator attribute.
                            di.CreatorName = XmlFun.selectNodeValue(ele, "ExtAttr/@Creator");
                            di.SecretLvl = XmlFun.selectAttributValue(ele, "SecretLvl");
                            di.SecretName = XmlFun.selectNodeValue(ele, "ExtAttr/@SecretName");

                            // Only a non-empty thumbnail path gets the host prefix, so documents
                            // without thumbnails keep an empty value instead of a bare host.
                            di.ThumbURL = XmlFun.selectNodeValue(ele, "ThumbURL");
                            if (!string.IsNullOrEmpty(di.ThumbURL))
                            {
                                di.ThumbURL = imgHost + di.ThumbURL;
                            }
                            // downaudio comes from the caller's query rather than the XML, and the
                            // same value is copied onto every document.
                            di.CabinetDownAudio = query.downaudio;
                            ld.Add(di);
                        }
                    }
                    // Both keys are added on every successful call, even when a list is empty, so
                    // readers of Body can rely on "cat" and "doc" being present.
                    rd.Body.Add("cat", lc);
                    rd.Body.Add("doc", ld);

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rd;
                }
                else
                {
                    // A non-zero ErrCode is reported with the service's ErrInfo text and the code
                    // itself, and no data is returned.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到目录文档列表失败，原因：" + XmlFun.selectNodeValue(xml, "//ErrInfo") + "，错误码：" + retErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // The exception message is appended to the text, and data is cleared so callers
                // never get a partial result.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录文档列表失败，原因：DMSService.GetCatDocList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
    }
}
