/*
 * Deletes a catalog or a document by forwarding the request to the NetDiskWebS web service and
 * turning its XML reply into a Ret. Each method checks the required ids on the dynamic query,
 * fills a RequestConfig template with the XML-escaped ids and the current user's ID, Name and
 * SessionID, calls the service, and parses the reply. An ErrCode of exactly "0" means success; any
 * other value becomes WEBSERVICE_UNKNOWN_ERROR with the service's ErrInfo text. Exceptions are
 * caught and returned as UNKNOWN, so callers always get a Ret back rather than an exception.
 */
using System;
using System.Xml;
using System.Security;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {

        /// <summary>
        /// 删除目录，权限校验：当前用户具有指定目录的“删除目录”权限
        /// </summary>
        /// <param name="query">.cabinet_id必须,.catalog_id必须</param>
        public Ret DeleteCatalog(dynamic query = null)
        {
            // Every exit path sets data to null, so callers only need code and msg.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // If query itself is null, this member access throws a runtime binder exception,
                // which the catch below reports as UNKNOWN rather than PARAM_ERROR. A non-string
                // id also throws at the cast.
                if (string.IsNullOrEmpty((string)query.cabinet_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "删除目录失败，原因：参数错误：query.cabinet_id空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty((string)query.catalog_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "删除目录失败，原因：参数错误：query.catalog_id空";
                    result.data = null;
                    return result;
                }
                taltevo.service.NetDiskWebS.NetDiskWebS service = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // SecurityElement.Escape turns <, >, &, " and ' into XML entities, so an id such
                // as a&b is inserted as a&amp;b and stays inside its element. The template's
                // placeholder order must match the argument order: cabinet, catalog, user ID,
                // name, session.
                var parameters = string.Format(RequestConfig.DMSCatalogDelete, SecurityElement.Escape((string)query.cabinet_id), SecurityElement.Escape((string)query.catalog_id), user.ID, user.Name, user.SessionID);
                string xml = service.DMSCatalogDelete(parameters);
                // A null document marks a reply that could not be loaded, and the raw reply text
                // is kept in msg.
                XmlDocument xdoc = XmlFun.newDoc(xml);
                if (xdoc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "删除目录失败，原因：装载xml失败，" + xml;
                    result.data = null;
                    return result;
                }
                string code = XmlFun.selectNodeValue(xdoc, "//ErrCode");
                // Only the exact string "0" counts as success, so "00", " 0" or an absent node are
                // treated as failures.
                if (code == "0")
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The failure message is prefixed with the service operation name, so callers
                    // can tell which remote call failed.
                    result.msg = "NetDiskWebS.DMSCatalogDelete:" + XmlFun.selectNodeValue(xdoc, "//ErrInfo");
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // This also catches failures from the session lookup, the service call and the
                // string format.
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除目录失败，原因：DMSService.DeleteCatalog()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 删除文档，权限校验：当前用户具有指定文档的“删除文档”权限
        /// </summary>
        /// <param name="query">.doc_id必须</param>
        public Ret DeleteDoc(dynamic query = null)
        {
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Only doc_id is required here, because the document template takes no cabinet id.
                if (string.IsNullOrEmpty((string)query.doc_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "删除文档失败，原因：参数错误：query.doc_id空";
                    result.data = null;
                    return result;
                }

                taltevo.service.NetDiskWebS.NetDiskWebS service = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // The placeholders are doc id, user ID, name and session, matching the order of
                // the RequestConfig.DMSDocDelete template.
                var parameters = string.Format(RequestConfig.DMSDocDelete, SecurityElement.Escape((string)query.doc_id), user.ID, user.Name, user.SessionID);
                string xml = service.DMSDocDelete(parameters);
                XmlDocument xdoc = XmlFun.newDoc(xml);
                if (xdoc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "删除文档失败，原因：装载xml失败，" + xml;
                    result.data = null;
                    return result;
                }
                string code = XmlFun.selectNodeValue(xdoc, "//ErrCode");
                // The reply is handled the same way as in DeleteCatalog: success only when ErrCode
                // is "0".
                if (code == "0")
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "NetDiskWebS.DMSDocDelete:" + XmlFun.selectNodeValue(xdoc, "//ErrInfo");
                    result.data = null;
                }

            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "删除文档失败，原因：DMSService.DeleteDoc()异常，" + ex.Message;
                result.data = null;
            }
            return result;
        }

    }
}
