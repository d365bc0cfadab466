/*
 * Creates a folder in a network-disk cabinet through a remote web service and reports the outcome
 * as a Ret. AddCatalog checks the dynamic query, fills the configured DMSCatalogCreate XML
 * template with the query values and the current session user, and calls the service. It then
 * reads ErrCode from the XML reply to choose success or failure. Every outcome, including thrown
 * exceptions, comes back as a result code and message rather than an exception.
 */
using System;
using System.Security;
using System.Web;
using System.Xml;
using FluentData;
using TalteVo.Core;
using TalteVo.Services;

namespace TalteVo.Services
{
    /// <summary>
    /// 网盘管理服务
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 新建文件夹
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret AddCatalog(dynamic query = null)
        {
            Ret ret = new Ret();
            // The try also covers the session user lookup and the remote call, so a failure in
            // either reaches the catch below.
            try
            {
                //操作人
                UserInfo user = UserSession.CurrentInfo.User;

                //参数验证
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新建文件夹失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Only cabinet_id and catalog_name are required, and catalog_id is passed on
                // without a check.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新建文件夹失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.catalog_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新建文件夹失败，原因：参数错误：query.catalog_name空";
                    ret.data = null;
                    return ret;
                }

                //加载webservice对象
                TalteVo.Services.NetDiskWebS.NetDiskWebS netDiskWebS = new TalteVo.Services.NetDiskWebS.NetDiskWebS();

                //调用DMSCatalogCreate()方法参数xml字符串
                string strPara = string.Format(RequestConfig.DMSCatalogCreate, EscapeCatalogXmlValue(query.cabinet_id), EscapeCatalogXmlValue(query.catalog_id), EscapeCatalogXmlValue(query.catalog_name), user.ID, EscapeCatalogXmlValue(user.Name), user.SessionID);

                //调用DMSCatalogCreate()方法          
                string strResult = netDiskWebS.DMSCatalogCreate(strPara);

                //装载调用DMSCatalogCreate()方法返回的xml
                XmlDocument xmlResult = XmlFun.newDoc(strResult);
                // A null document is treated as an unreadable reply, and the raw reply text goes
                // into the message.
                if (xmlResult == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "新建文件夹失败，原因：装载xml失败，" + strResult;
                    ret.data = null;
                    return ret;
                }

                //调用DMSCatalogCreate()方法返回的错误码
                string strErrCode = XmlFun.selectNodeValue(xmlResult, "//ErrCode");
                // Only the exact string "0" counts as success, and any other value goes to the
                // error branch.
                if (strErrCode == "0")
                {
                    //调用DMSCatalogCreate()方法返回的data
                    string result = XmlFun.selectNodeValue(xmlResult, "//Result/CatalogID");

                    //返回值
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The new folder's ID from Result/CatalogID is returned as a string.
                    ret.data = result;
                }
                else
                {
                    //返回值
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's own ErrInfo text and its error code are both put into the
                    // message.
                    ret.msg = "新建文件夹失败，原因：" + XmlFun.selectNodeValue(xmlResult, "//ErrInfo") + "，错误码：" + strErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // The exception is turned into an UNKNOWN result instead of being rethrown.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新建文件夹失败，原因：DMSService.AddCatalog()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        private static string EscapeCatalogXmlValue(object value)
        {
            // Turns the value into a string and escapes the XML special characters, so a name like
            // "a&b" becomes "a&amp;b" and cannot break the request template.
            return SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
