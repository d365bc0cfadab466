/*
 * Fetches one page of folders and documents from the remote document store and turns the XML reply
 * into a Ret. DMSQueryDoc checks the required query members and validates the sort column and
 * direction with IsSafeSortToken and IsSafeSortDir. It then fills the
 * RequestConfig.DMSQueryDoc_where template, escaping the query values, and calls the web service.
 * Finally it reads paging values and rows from the reply. Failures come back as a Ret code and
 * message, and the catch block turns any exception into UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using FluentData;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using System.Xml;
using System.Web;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// type, pindex and psize must be non-empty strings, or PARAM_ERROR is returned before any
        /// remote call. If one of them is not a string, the dynamic IsNullOrEmpty call throws and
        /// the catch reports UNKNOWN.
        /// </summary>
        public Ret DMSQueryDoc(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The user's ID, Name and SessionID go into the request below without XmlEscape,
                // unlike the query values.
                UserInfo user = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.type空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS nWebS = new NetDiskWebS.NetDiskWebS();

                string sorder = "";
                // The sort values are placed into the request as raw text, so they are checked
                // here. For example, sindex "CN_S_NAME" with sord "DESC" passes, but sindex "name
                // desc" fails on the space.
                if (!IsSafeSortToken((string)query.sindex) || !IsSafeSortDir((string)query.sord))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.sindex/query.sord";
                    ret.data = null;
                    return ret;
                }
                // An empty sindex sorts by creation time, so sord "asc" gives "CN_T_CREATE asc". A
                // null sindex is not equal to "" and takes the second branch.
                if (query.sindex == "") sorder = string.Format("CN_T_CREATE {0}", query.sord);
                else sorder = string.Format("{0} {1}", query.sindex, query.sord);
                // The template's numbered placeholders follow this argument order, so reordering
                // the arguments moves values into different request fields. The active-version
                // filter is passed as fixed text.
                string strIn = string.Format(
                    RequestConfig.DMSQueryDoc_where,
                    XmlEscape(query.kw),
                    XmlEscape(query.type),
                    XmlEscape(query.sessionid),
                    XmlEscape(query.pindex),
                    XmlEscape(query.psize),
                    XmlEscape(query.cabinet_id),
                    "CN_C_ACTIVE_VER = 'Y'",
                    sorder,
                    user.ID,
                    user.Name,
                    user.SessionID,
                    XmlEscape(query.in_cat)
                    );
                String strOut = nWebS.DMSQueryDoc(strIn);
                XmlDocument xDoc = XmlFun.newDoc(strOut);
                // A null document means the reply could not be loaded as XML. The raw reply is
                // appended to the message.
                if (xDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文档查询失败，原因：装载xml失败，"+ strOut;
                    ret.data = null;
                    return ret;
                }

                string sErrCodeVal = XmlFun.selectNodeValue(xDoc, "//ErrCode");
                // Only the exact string "0" counts as success. Any other value, or a missing
                // ErrCode node, goes to the else branch with the store's ErrInfo text.
                if (sErrCodeVal == "0")
                {
                    ResultInfo data = new ResultInfo();

                    // Paging values are copied as the strings the store returned, with no numeric
                    // parsing.
                    data.Records = XmlFun.selectNodeValue(xDoc, "//Records");
                    data.TotalPages = XmlFun.selectNodeValue(xDoc, "//TotalPages");
                    data.CurPage = XmlFun.selectNodeValue(xDoc, "//CurPage");
                    data.PageSize = XmlFun.selectNodeValue(xDoc, "//PageSize");
                    data.SessionID = XmlFun.selectNodeValue(xDoc, "//SessionID");

                    // All Catalog rows are added before all Doc rows, so folders always come first
                    // in Body.
                    data.Body = new List<DocInfo>();
                    XmlNodeList xBodyCataNode = xDoc.SelectNodes("//Body/Catalog");
                    if (xBodyCataNode != null)
                    {
                        foreach (XmlNode xNoe in xBodyCataNode)
                        {
                            XmlElement xRoot = xNoe as XmlElement;
                            DocInfo info = new DocInfo();

                            info.isfolder = true;
                            info.ID = XmlFun.selectAttributValue(xRoot, "ID");
                            info.Name = XmlFun.selectNodeValue(xRoot, "Name");
                            info.CabinetID = XmlFun.selectAttributValue(xRoot, "CabinetID");
                            info.CabinetName = XmlFun.selectAttributValue(xRoot, "CabinetName");
                            info.CatalogID = XmlFun.selectAttributValue(xRoot, "CatalogID");
                            info.CatalogPath = XmlFun.selectNodeValue(xRoot, "CatalogPath");
                            // Folder rows get their document fields set to "" so callers can read
                            // every row the same way.
                            info.FileType = "";
                            info.FileTime = "";
                            info.FileSize = "";
                            info.FileTotalSize = "";
                            info.CreatorID = "";
                            info.CreatorName = "";
                            info.DTCreate = "";
                            info.CreateDepartID = "";
                            info.CreateDepartName = "";
                            info.Desc = "";
                            info.Tags = "";

                            data.Body.Add(info);
                        }
                    }
                    XmlNodeList xBodyDocNode = xDoc.SelectNodes("//Body/Doc");
                    if (xBodyDocNode != null)
                    {
                        foreach (XmlNode xNoe in xBodyDocNode)
                        {
                            XmlElement xRoot = xNoe as XmlElement;
                            DocInfo info = new DocInfo();

                            // Doc rows do not set CatalogID or CatalogPath, which keep DocInfo's
                            // defaults.
                            info.ID = XmlFun.selectAttributValue(xRoot, "ID");
                            info.isfolder = false;
                            info.FileType = XmlFun.selectAttributValue(xRoot, "FileType");
                            info.FileTime = XmlFun.selectAttributValue(xRoot, "FileTime");
                            info.FileSize = XmlFun.selectAttributValue(xRoot, "FileSize");
                            info.FileTotalSize = XmlFun.selectAttributValue(xRoot, "FileTotalSize");
                            info.CreatorID = XmlFun.selectAttributValue(xRoot, "CreatorID");
                            info.CreatorName = XmlFun.selectAttributValue(xRoot, "CreatorName");
                            info.DTCreate = XmlFun.selectAttributValue(xRoot, "DTCreate");
                            info.CreateDepartID = XmlFun.selectAttributValue(xRoot, "CreateDepartID");
                            info.CreateDepartName = XmlFun.selectAttributValue(xRoot, "CreateDepartName");
                            info.CabinetID = XmlFun.selectAttributValue(xRoot, "CabinetID");
                            info.CabinetName = XmlFun.selectAttributValue(xRoot, "CabinetName");
                            info.Name = XmlFun.selectNodeValue(xRoot, "Name");
                            info.Desc = XmlFun.selectNodeValue(xRoot, "Desc");
                            info.Tags = XmlFun.selectNodeValue(xRoot, "Tags");

                            data.Body.Add(info);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "文档查询失败，原因：" + XmlFun.selectNodeValue(xDoc, "//ErrInfo") + "，错误码：" + sErrCodeVal;
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // This also catches web service failures and dynamic binding errors on query, so
                // the caller gets a Ret rather than an exception.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文档查询失败，原因：DMSService.DMSQueryDoc()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        /// A null or empty token passes, because the loop has nothing to reject. Otherwise only
        /// ASCII letters, ASCII digits, '_' and '.' are allowed, so "T.CN_T_CREATE" passes while "a
        /// b" or a non-ASCII letter fails.
        /// </summary>
        private static bool IsSafeSortToken(string s)
        {
            if (s == null) return true;
            foreach (char c in s)
            {
                if (!(c == '_' || c == '.' || (c < 128 && char.IsLetterOrDigit(c)))) return false;
            }
            return true;
        }

        /// <summary>
        /// Only null, "", "asc" or "desc" pass, compared without regard to case, so "Desc" is
        /// accepted and "descending" is not.
        /// </summary>
        private static bool IsSafeSortDir(string s)
        {
            return string.IsNullOrEmpty(s)
                || string.Equals(s, "asc", StringComparison.OrdinalIgnoreCase)
                || string.Equals(s, "desc", StringComparison.OrdinalIgnoreCase);
        }
    }
}
