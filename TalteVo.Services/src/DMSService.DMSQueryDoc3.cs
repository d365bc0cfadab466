/*
 * Runs a paged document search against a remote web service and turns its XML reply into a uniform
 * result. The caller's dynamic query and the current session user are formatted into an XML
 * request string, sent through the web service proxy, and the reply is loaded as XML. When the
 * reply's ErrCode is "0", folder (Catalog) entries and document (Doc) entries are read into one
 * list, folders first. Every exit path, including exceptions, returns a Ret whose code and Chinese
 * msg describe the outcome, with data set only on success.
 */
using FluentData;
using Newtonsoft.Json.Linq;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Xml;
namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 关于档案文件操作的方法
        /// <summary>
        /// 查询文档
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>Ret,data是ResultInfo类型，含Records，TotalPages，CurPage，PageSize，SessionID，Body</returns>
        public Ret DMSQueryDoc3(dynamic query = null)
        {
            // One Ret is filled in on every path and returned at the end, so callers always get a
            // code and message instead of an exception.
            Ret ret = new Ret();

            // Because query is dynamic, its members are resolved at runtime; a failing lookup, or
            // a failure reading the session user just below, throws and is caught by the catch
            // block.
            try
            {
                //得到当前用户信息
                UserInfo user = UserSession.CurrentInfo.User;

                //检查参数 
                if (query == null)
                {
                    // A null query stops here with PARAM_ERROR before any web service call is
                    // made.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                //检查参数 
                if (String.IsNullOrEmpty(query.fileds))
                {
                    // The fileds member is the only query value whose presence is checked; the
                    // others go into the request as given.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文档查询失败，原因：参数错误：query.fileds空";
                    ret.data = null;
                    return ret;
                }


                // The proxy is created per call and is not shared with other methods.
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();

                //格式化请求内容
                var xmlStr = String.Format(RequestConfig.DMSQueryDoc3,
                    XmlText(query.sessionid),
                    XmlText(query.pindex),
                    XmlText(query.psize),
                    XmlText(query.kw),
                    XmlText(query.type),
                    XmlText(query.status),
                    XmlText(query.fileds),
                    XmlText(query.where),
                    XmlText(query.sindex == "" ? "CN_T_CREATE " + query.sord : query.sindex + " " + query.sord),
                    XmlText(user.ID),
                    XmlText(user.Name),
                    XmlText(user.SessionID),
                    XmlText(query.in_cat)
                    );

                //发起WS请求
                var responseStr = proxy.DMSQueryDoc3(xmlStr);

                //装载xml
                XmlDocument xmlDoc = XmlFun.newDoc(responseStr);
                // A null document means the reply could not be loaded as XML; the raw reply text
                // is appended to the message to help diagnosis.
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文档查询失败，原因：装载xml失败，" + responseStr;
                    ret.data = null;
                    return ret;
                }

                //得到ErrCode
                string error = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");


                //查询成功
                if (error == "0")
                {
                    ResultInfo result = new ResultInfo();
                    // The paging values are copied from the reply as read, without being parsed or
                    // checked.
                    result.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                    result.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                    result.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                    result.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
                    result.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");
                    result.Body = new List<DocQueryInfo>();

                    // Catalog elements are read before Doc elements, so in Body all folder rows
                    // come before all document rows, each group in reply order.
                    XmlNodeList xnlCatalog = xmlDoc.SelectNodes("//Body/Catalog");
                    if (xnlCatalog != null)
                    {
                        foreach (XmlNode temp in xnlCatalog)
                        {
                            // The XPath step selects only element nodes, so this cast yields an
                            // element for every item in the list.
                            XmlElement xe = temp as XmlElement;

                            DocQueryInfo item = new DocQueryInfo();
                            // For folders, ID and the cabinet and catalog fields come from
                            // attributes, while Name and CatalogPath come from child elements.
                            item.isfolder = true;
                            item.ID = XmlFun.selectAttributValue(xe, "ID");
                            item.Name = XmlFun.selectNodeValue(xe, "Name");
                            item.CabinetID = XmlFun.selectAttributValue(xe, "CabinetID");
                            item.CabinetName = XmlFun.selectAttributValue(xe, "CabinetName");
                            item.CatalogID = XmlFun.selectAttributValue(xe, "CatalogID");
                            item.CatalogPath = XmlFun.selectNodeValue(xe, "CatalogPath");

                            // Folder rows copy Name into CN_S_NAME and set every other CN_ field
                            // to an empty string, so folders and documents expose the same fields
                            // and folder values are blank rather than unset.
                            item.CN_S_NAME = item.Name;
                            item.CN_C_ACTIVE_VER  = "";
                            item.CN_G_CATALOG_ID = "";
                            item.CN_N_DOWNLOAD = "";
                            item.CN_N_EVALUATION_VALUE = "";
                            item.CN_N_FILE_SIZE = "";
                            item.CN_N_VIEW = "";
                            item.CN_S_AUTHOR = "";
                            item.CN_S_AUTHOR_DEPART = "";
                            item.CN_S_CHG_REASON = "";
                            item.CN_S_CREATE_DEPART = "";
                            item.CN_S_CREATOR = "";
                            item.CN_S_DESC = "";
                            item.CN_S_DOC_CODE = "";
                            item.CN_S_ECN = "";
                            item.CN_S_EXP_DATE = "";
                            item.CN_S_FILE_NAME = "";
                            item.CN_S_FILE_TYPE = "";
                            item.CN_G_FILE_ID = "";
                            item.CN_S_LOCKER_NAME = "";
                            item.CN_S_MODIFIER = "";
                            item.CN_S_NOTE = "";
                            item.CN_S_PHASE = "";
                            item.CN_S_SECURITY = "";
                            item.CN_S_STATE = "";
                            item.CN_S_TAGS_NAME = "";
                            item.CN_S_TASKN = "";
                            item.CN_S_VERSION = "";
                            item.CN_T_CREATE = "";
                            item.CN_T_FILE_DATETIME = "";
                            item.CN_T_LOCK = "";
                            item.CN_T_MODIFY = "";
                            item.CN_T_RELEASE = "";
                            item.CN_T_REVISION = "";

                            // The folder has no VID; only document rows read that attribute.
                            result.Body.Add(item);
                        }
                    }

                    XmlNodeList xnlDoc = xmlDoc.SelectNodes("//Body/Doc");
                    if (xnlDoc != null)
                    {
                        foreach (XmlNode temp in xnlDoc)
                        {
                            XmlElement xe = temp as XmlElement;

                            DocQueryInfo item = new DocQueryInfo();
                            // Documents read ID, VID and the cabinet and catalog fields from
                            // attributes, matching the folder layout plus VID.
                            item.ID = XmlFun.selectAttributValue(xe, "ID");
                            item.isfolder = false;
                            item.VID = XmlFun.selectAttributValue(xe, "VID");
                            item.CabinetID = XmlFun.selectAttributValue(xe, "CabinetID");
                            item.CabinetName = XmlFun.selectAttributValue(xe, "CabinetName");
                            item.CatalogID = XmlFun.selectAttributValue(xe, "CatalogID");
                            item.CatalogPath = XmlFun.selectNodeValue(xe, "CatalogPath");

                            // CN_S_NAME prefers the CN_S_NAME child and falls back to the Name
                            // child when the first is null or empty; item.Name itself is not
                            // assigned for documents.
                            item.CN_S_NAME = XmlFun.selectNodeValue(xe, "CN_S_NAME");
                            if (string.IsNullOrEmpty(item.CN_S_NAME))
                            {
                                item.CN_S_NAME = XmlFun.selectNodeValue(xe, "Name");
                            }

                            // Each CN_ field is read from the child element of the same name, so a
                            // renamed column in the reply leaves the matching field at whatever
                            // selectNodeValue returns for a missing node.
                            item.CN_C_ACTIVE_VER = XmlFun.selectNodeValue(xe, "CN_C_ACTIVE_VER");
                            item.CN_G_CATALOG_ID = XmlFun.selectNodeValue(xe, "CN_G_CATALOG_ID");
                            item.CN_N_DOWNLOAD = XmlFun.selectNodeValue(xe, "CN_N_DOWNLOAD");
                            item.CN_N_EVALUATION_VALUE = XmlFun.selectNodeValue(xe, "CN_N_EVALUATION_VALUE");
                            item.CN_N_FILE_SIZE = XmlFun.selectNodeValue(xe, "CN_N_FILE_SIZE");
                            item.CN_N_VIEW = XmlFun.selectNodeValue(xe, "CN_N_VIEW");
                            item.CN_S_AUTHOR = XmlFun.selectNodeValue(xe, "CN_S_AUTHOR");
                            item.CN_S_AUTHOR_DEPART = XmlFun.selectNodeValue(xe, "CN_S_AUTHOR_DEPART");
                            item.CN_S_CHG_REASON = XmlFun.selectNodeValue(xe, "CN_S_CHG_REASON");
                            item.CN_S_CREATE_DEPART = XmlFun.selectNodeValue(xe, "CN_S_CREATE_DEPART");
                            item.CN_S_CREATOR = XmlFun.selectNodeValue(xe, "CN_S_CREATOR");
                            item.CN_S_DESC = XmlFun.selectNodeValue(xe, "CN_S_DESC");
                            item.CN_S_DOC_CODE = XmlFun.selectNodeValue(xe, "CN_S_DOC_CODE");
                            item.CN_S_ECN = XmlFun.selectNodeValue(xe, "CN_S_ECN");
                            item.CN_S_EXP_DATE = XmlFun.selectNodeValue(xe, "CN_S_EXP_DATE");
                            item.CN_S_FILE_NAME = XmlFun.selectNodeValue(xe, "CN_S_FILE_NAME");
                            item.CN_S_FILE_TYPE = XmlFun.selectNodeValue(xe, "CN_S_FILE_TYPE");
                            item.CN_G_FILE_ID = XmlFun.selectNodeValue(xe, "CN_G_FILE_ID");
                            item.CN_S_LOCKER_NAME = XmlFun.selectNodeValue(xe, "CN_S_LOCKER_NAME");
                            item.CN_S_MODIFIER = XmlFun.selectNodeValue(xe, "CN_S_MODIFIER");
                            item.CN_S_NOTE = XmlFun.selectNodeValue(xe, "CN_S_NOTE");
                            item.CN_S_PHASE = XmlFun.selectNodeValue(xe, "CN_S_PHASE");
                            item.CN_S_SECURITY = XmlFun.selectNodeValue(xe, "CN_S_SECURITY");
                            item.CN_S_STATE = XmlFun.selectNodeValue(xe, "CN_S_STATE");
                            item.CN_S_TAGS_NAME = XmlFun.selectNodeValue(xe, "CN_S_TAGS_NAME");
                            item.CN_S_TASKN = XmlFun.selectNodeValue(xe, "CN_S_TASKN");
                            item.CN_S_VERSION = XmlFun.selectNodeValue(xe, "CN_S_VERSION");
                            item.CN_T_CREATE = XmlFun.selectNodeValue(xe, "CN_T_CREATE");
                            item.CN_T_FILE_DATETIME = XmlFun.selectNodeValue(xe, "CN_T_FILE_DATETIME");
                            item.CN_T_LOCK = XmlFun.selectNodeValue(xe, "CN_T_LOCK");
                            item.CN_T_MODIFY = XmlFun.selectNodeValue(xe, "CN_T_MODIFY");
                            item.CN_T_RELEASE = XmlFun.selectNodeValue(xe, "CN_T_RELEASE");
                            item.CN_T_REVISION = XmlFun.selectNodeValue(xe, "CN_T_REVISION");

                            result.Body.Add(item);
                        }
                    }


                    // Success is reported even when both lists are empty, giving a ResultInfo with
                    // an empty Body.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result;
                }
                //查询失败
                else
                {
                    // Any non-"0" code from the service maps to WEBSERVICE_UNKNOWN_ERROR; the
                    // service's own code is kept only in the message text.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The message joins ErrInfo and the code, for example ErrInfo "会话过期" with
                    // ErrCode "5" gives "文档查询失败，原因：会话过期，错误码：5".
                    ret.msg = "文档查询失败，原因：" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "，错误码：" + error;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from query binding, the session, the web call or XML reading,
                // ends here as UNKNOWN, with only the exception message kept.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文档查询失败，原因：DMSService.DMSQueryDoc3()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        #endregion
    }
}
