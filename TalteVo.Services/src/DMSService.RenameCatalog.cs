/*
 * Renames a catalog inside a cabinet through the NetDiskWebS web service and reports the outcome
 * as a Ret. The method checks the dynamic query's three fields, fills an XML request template with
 * escaped values and the current user's identity, and sends it. It then maps the reply's ErrCode
 * to a ResultCode, and turns any exception into ResultCode.UNKNOWN.
 */
using System;
using System.Web;
using System.Xml;
using System.Security;
using TalteVo.Core;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 重命名目录。
        /// </summary>
        public Ret RenameCatalog(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "目录重命名失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Each required field is checked in turn, and the first missing one returns
                // PARAM_ERROR naming that field; an empty string counts as missing just like null.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "目录重命名失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "目录重命名失败，原因：参数错误：query.catalog_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.catalog_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "目录重命名失败，原因：参数错误：query.catalog_name空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS tc = new NetDiskWebS.NetDiskWebS();
                // The template takes six arguments in order: cabinet, catalog, new name, then user
                // ID, user name and session ID. SecurityElement.Escape turns characters such as <
                // and & into XML entities, so a name like A&B cannot break the request markup.
                string ipStr = string.Format(RequestConfig.DMSCatalogRename,
                    SecurityElement.Escape((string)query.cabinet_id),
                    SecurityElement.Escape((string)query.catalog_id),
                    SecurityElement.Escape((string)query.catalog_name),
                    userInfo.ID, userInfo.Name, userInfo.SessionID);
                string result = tc.DMSCatalogRename(ipStr);
                XmlDocument xml = XmlFun.newDoc(result);
                // A null document means the reply could not be parsed, so the raw reply is
                // appended to the message for diagnosis.
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "目录重命名失败，原因：装载xml失败，" + result;
                    ret.data = null;
                    return ret;
                }
                string ret_code = XmlFun.selectNodeValue(xml, "//ErrCode");
                // Only the exact string "0" counts as success; a missing ErrCode node or any other
                // value falls to the error branch, which reports ErrInfo together with the code.
                if (ret_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "目录重命名失败，原因：" + XmlFun.selectNodeValue(xml, "//ErrInfo") + "，错误码：" + ret_code;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Exceptions from the session lookup, the service call or the dynamic member
                // access end here, so the caller gets a Ret instead of an exception.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "目录重命名失败，原因：DMSService.RenameCatalog()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
