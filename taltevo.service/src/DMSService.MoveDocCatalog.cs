/*
 * Wraps the remote document-management and file web services so callers get one Ret result per
 * operation: code, msg and data. Every method follows the same path. It reads the current session
 * user, checks the required ids, formats a RequestConfig template with those ids plus the user's
 * ID, name and session ID, and sends it through a generated web-service proxy. It then loads the
 * XML reply and maps its ErrCode to a ResultCode. MoveDoc and RemoveDoc send the same DMSDocMove
 * request and differ only in how their arguments arrive. FileGetInfo is the only method that
 * returns data.
 */
using System;
using System.Web;
using System.Xml;
using taltevo.service;
using FluentData;
using Newtonsoft.Json;

namespace taltevo.service
{
    /// <summary>
    /// 文档管理服务
    /// </summary>
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 移动文档。
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <param name="catalog_id"></param>
        /// <param name="doc_id"></param>
        /// <returns></returns>
        public Ret MoveDoc(string cabinet_id, string catalog_id, string doc_id)
        {
            // Every exit path (early return, success, service error, catch) sets code, msg and
            // data together, so callers always see all three assigned.
            Ret ret = new Ret();

            try
            {
                // This is read inside the try, so any failure to obtain the session user is
                // reported as ResultCode.UNKNOWN instead of propagating to the caller.
                UserInfo user = UserSession.CurrentInfo.User;

                // Only doc_id is required. catalog_id and cabinet_id pass through unchecked, and a
                // null one formats as an empty string in string.Format.
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "移动文档失败，原因：参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }

                taltevo.service.NetDiskWebS.NetDiskWebS ws = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // Arguments fill the template positionally: doc_id is {0}, catalog_id {1},
                // cabinet_id {2}, then user ID, name and session ID as {3} to {5}.
                string request = string.Format(
                    RequestConfig.DMSDocMove,
                    doc_id, catalog_id, cabinet_id,
                    user.ID, user.Name, user.SessionID
                );
                string response = ws.DMSDocMove(request);
                // A null document means the reply could not be loaded as XML. The raw reply is
                // appended to msg so the cause stays visible.
                XmlDocument xmlresult = XmlFun.newDoc(response);
                if (xmlresult == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "移动文档失败，原因：装载xml失败，" + response;
                    ret.data = null;
                    return ret;
                }

                // Success is an exact string match on "0". Any other value, including one read
                // from a missing node, takes the error branch, which surfaces the service's
                // ErrInfo text.
                string errcode = XmlFun.selectNodeValue(xmlresult, "//ErrCode");
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSDocMove:" + XmlFun.selectNodeValue(xmlresult, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Proxy, network and parsing exceptions all end here, and only ex.Message is kept
                // in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移动文档失败，原因：DMSService.MoveDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到文件信息。
        /// </summary>
        /// <param name="fileID">fileID</param>
        /// <param name="fileserverurl">FileServer的地址</param>
        /// <returns>（文件名,文件大小,文件存储地址）</returns>
        public Ret FileGetInfo(string fileID, string fileserverurl = "")
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Only null is rejected. An empty fileID is still sent to the service.
                if (fileID == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档信息失败，原因：参数错误：文件FileID空";
                    ret.data = null;
                    return ret;
                }

                taltevo.service.FileWebS.FileWebS ws = new taltevo.service.FileWebS.FileWebS();
                if (!string.IsNullOrEmpty(fileserverurl))
                {
                    ws.Url = fileserverurl + "/FileWebS.cgi";
                }
                // Placeholders are fileID as {0}, then user ID, name and session ID as {1} to {3}.
                string request = string.Format(
                    RequestConfig.FileGetInfo,
                    fileID, user.ID, user.Name, user.SessionID
                );
                string response = ws.FileGetInfo(request);
                XmlDocument xmlresult = XmlFun.newDoc(response);
                if (xmlresult == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档信息失败，原因：装载xml失败，" + response;
                    ret.data = null;
                    return ret;
                }

                string errcode = XmlFun.selectNodeValue(xmlresult, "//ErrCode");
                if (errcode == "0")
                {
                    // Name, Size and SavePath are read relative to the Result/Body element, not
                    // the document root.
                    XmlElement body = xmlresult.SelectSingleNode("//Result/Body") as XmlElement;
                    string name = XmlFun.selectNodeValue(body, "Name");
                    string size = XmlFun.selectNodeValue(body, "Size");
                    string save_path = XmlFun.selectNodeValue(body, "SavePath");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Callers read the keys filename, size and savepath. Size stays the text from
                    // the XML and is not converted to a number.
                    ret.data = new { filename = name, size = size, savepath = save_path };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.FileGetInfo:" + XmlFun.selectNodeValue(xmlresult, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档信息失败，原因：DMSService.FileGetInfo()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 移动目录。
        /// </summary>
        /// <param name="query">参数="cabinet_id", "catalog_id", "to_catalog_id"</param>
        /// <returns></returns>
        public Ret RemoveCatalog(dynamic query = null)
        {
            // The result follows the same code/msg/data pattern as MoveDoc, with catalog wording
            // in the messages.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // query defaults to null. Member access on a null dynamic throws a
                // RuntimeBinderException, which the catch turns into UNKNOWN. The same happens if
                // query lacks cabinet_id or the value cannot bind to string.IsNullOrEmpty.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "移动目录失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }

                // The source catalog is required. to_catalog_id is not checked and is formatted as
                // given.
                if (string.IsNullOrEmpty(query.catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "移动目录失败，原因：参数错误：query.catalog_id空";
                    ret.data = null;
                    return ret;
                }

                taltevo.service.NetDiskWebS.NetDiskWebS ws = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // The order is cabinet_id {0}, catalog_id {1}, to_catalog_id {2}, then user ID,
                // name and session ID as {3} to {5}.
                string request = string.Format(
                    RequestConfig.DMSCatalogMove,
                    query.cabinet_id, query.catalog_id, query.to_catalog_id,
                    user.ID, user.Name, user.SessionID
                );
                string response = ws.DMSCatalogMove(request);
                XmlDocument xmlresult = XmlFun.newDoc(response);
                if (xmlresult == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "移动目录失败，原因：装载xml失败，" + response;
                    ret.data = null;
                    return ret;
                }

                // The reply is interpreted exactly as in MoveDoc. No data is returned on success.
                string errcode = XmlFun.selectNodeValue(xmlresult, "//ErrCode");
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogMove:" + XmlFun.selectNodeValue(xmlresult, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移动目录失败，原因：DMSService.RemoveCatalog()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 移动文档。
        /// </summary>
        /// <param name="query">参数="doc_id", "to_catalog_id", "to_cabinet_id"</param>
        /// <returns></returns>
        public Ret RemoveDoc(dynamic query = null)
        {
            // RemoveDoc accepts its ids as members of a dynamic object rather than as separate
            // arguments.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Only doc_id is validated. As in RemoveCatalog, a null query or a missing member
                // throws and is reported as UNKNOWN through the catch.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "移动文档失败，原因：参数错误：query.doc_id空";
                    ret.data = null;
                    return ret;
                }

                taltevo.service.NetDiskWebS.NetDiskWebS ws = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // The template and argument positions match MoveDoc. RemoveDoc(new { doc_id = d,
                // to_catalog_id = c, to_cabinet_id = k }) sends the same request as MoveDoc(k, c,
                // d).
                string request = string.Format(
                    RequestConfig.DMSDocMove,
                    query.doc_id, query.to_catalog_id, query.to_cabinet_id,
                    user.ID, user.Name, user.SessionID
                );
                string response = ws.DMSDocMove(request);
                XmlDocument xmlresult = XmlFun.newDoc(response);
                if (xmlresult == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "移动文档失败，原因：装载xml失败，" + response;
                    ret.data = null;
                    return ret;
                }

                // The ErrCode check is the same as MoveDoc's. Only "0" counts as success.
                string errcode = XmlFun.selectNodeValue(xmlresult, "//ErrCode");
                if (errcode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSDocMove:" + XmlFun.selectNodeValue(xmlresult, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // The message names RemoveDoc so its failures can be told apart from MoveDoc's,
                // since both call DMSDocMove.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移动文档失败，原因：DMSService.RemoveDoc()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
