/*
 * Sends three document-management requests to the NetDisk web service: removing a document from
 * the archive, moving a catalog and deleting a catalog. Each method builds a request URL from a
 * RequestConfig format string, using XML-escaped ids and the current session user's ID, name and
 * session ID. It then calls the matching proxy method, loads the reply as XML and maps its ErrCode
 * to a Ret. ErrCode "0" gives SUCCESS. Other codes give WEBSERVICE_UNKNOWN_ERROR with the ErrInfo
 * text. A reply that cannot be loaded gives XML_LOAD_ERROR, and any exception gives UNKNOWN.
 * Ret.data is null on every path.
 */
using TalteVo.Core;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Services;
using System.Web.UI;
using System.Xml;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Net.Mail;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 电子档案服务类
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 今日生成的电子档案材料
        /// <summary>
        /// 档案移除归档
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public Ret Unarchive(string id)
        {
            // Each path below sets code, msg and data before returning, so the caller never sees a
            // partly filled Ret.
            Ret ret = new Ret();

            // Failures in the session lookup, the service call or XML parsing all land in the
            // catch and come back as a Ret with ResultCode.UNKNOWN, not as a thrown exception.
            try
            {
                // If no user is on the session, reading its fields throws, and the catch reports
                // that as an UNKNOWN result.
                UserInfo user = UserSession.CurrentInfo.User;
                // The ID is XML-escaped and, with the user fields, inserted into the request URL by
                // string.Format. The placeholder order in RequestConfig.DMSDocUnarchive must be
                // id, user ID, name, session ID.
                string url = string.Format(RequestConfig.DMSDocUnarchive, EscapeXml(id), user.ID, user.Name, user.SessionID);
                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();
                string s = service.DMSDocUnarchive(url);
                XmlDocument doc = XmlFun.newDoc(s);
                // A null document means the reply was not loadable XML, so the raw reply text is
                // appended to the message for diagnosis.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = String.Concat("文件移除归档失败，原因：装载xml失败，", s);
                    ret.data = null;
                    return ret;
                }

                // ErrCode is compared as text, so only the exact string "0" counts as success and
                // any other value takes the error branch.
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // For example, ErrInfo "X" with code "5" yields "文件移除归档失败，原因：X，错误码：5".
                    ret.msg = String.Concat("文件移除归档失败，原因：", XmlFun.selectNodeValue(doc, "//ErrInfo"), "，错误码：", code);
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = String.Concat("文件移除归档失败，原因：", "DMSService.Unarchive()异常，", exp.Message);
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 电子档案管理
        #region 移动目录
        /// <summary>
        /// 移动目录
        /// </summary>
        /// <param name="query">{ cabinet_id, catalog_id, to_catalog_id }</param>
        /// <returns></returns>
        public Ret RemoveCatalog(dynamic query = null)
        {
            // Uses the same request, parse and ErrCode mapping as Unarchive, with two required ids
            // checked first.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // query is dynamic, so member access is bound at run time. A null query (the
                // default) or a missing or non-string cabinet_id throws, and the catch returns
                // UNKNOWN rather than PARAM_ERROR.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "移动目录失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // Checks run in order, so when both ids are empty only the cabinet_id error is
                // reported.
                if (string.IsNullOrEmpty(query.catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "移动目录失败，原因：参数错误：query.catalog_id空";
                    ret.data = null;
                    return ret;
                }

                // A new proxy is created for each call, so no connection state is shared between
                // requests.
                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();
                // to_catalog_id is not checked, so an empty or null value is passed through to the
                // format string. The argument order must match the placeholders in
                // RequestConfig.DMSCatalogMove: cabinet, catalog, target, user ID, name, session.
                string url = string.Format(RequestConfig.DMSCatalogMove, EscapeXml(query.cabinet_id), EscapeXml(query.catalog_id), EscapeXml(query.to_catalog_id), user.ID, user.Name, user.SessionID);
                string s = service.DMSCatalogMove(url);
                XmlDocument doc = XmlFun.newDoc(s);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = String.Concat("移动目录失败，原因：装载xml失败，", s);
                    ret.data = null;
                    return ret;
                }

                // The same rule as in Unarchive applies: only "0" is success, and the ErrInfo text
                // and the code go into the failure message.
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = String.Concat("移动目录失败，原因：", XmlFun.selectNodeValue(doc, "//ErrInfo"), "，错误码：", code);
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                // The message names the method, so logs can tell a move failure from a delete
                // failure that shares the same exception text.
                ret.msg = String.Concat("移动目录失败，原因：", "DMSService.RemoveCatalog()异常，", exp.Message);
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 删除目录
        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="query">{ cabinet_id, catalog_id }</param>
        /// <returns></returns>
        public Ret DeleteCatalog(dynamic query = null)
        {
            // Works like RemoveCatalog but without a target catalog, and with its own
            // RequestConfig entry and proxy method.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除目录失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除目录失败，原因：参数错误：query.catalog_id空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();
                // The argument order (cabinet, catalog, user ID, name, session ID) must match the
                // placeholders in RequestConfig.DMSCatalogDelete, or string.Format fills them
                // wrongly or throws when there are too few arguments.
                string url = string.Format(RequestConfig.DMSCatalogDelete, EscapeXml(query.cabinet_id), EscapeXml(query.catalog_id), user.ID, user.Name, user.SessionID);
                string s = service.DMSCatalogDelete(url);
                XmlDocument doc = XmlFun.newDoc(s);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = String.Concat("删除目录失败，原因：装载xml失败，", s);
                    ret.data = null;
                    return ret;
                }

                // A non-zero ErrCode here means the service refused or failed the delete. The
                // result carries WEBSERVICE_UNKNOWN_ERROR whatever the specific code is.
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = String.Concat("删除目录失败，原因：", XmlFun.selectNodeValue(doc, "//ErrInfo"), "，错误码：", code);
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                // Exceptions from dynamic binding on query also end up here, so a malformed query
                // surfaces as UNKNOWN with the binder's message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = String.Concat("删除目录失败，原因：", "DMSService.DeleteCatalog()异常，", exp.Message);
                ret.data = null;
            }

            return ret;
        }
        #endregion
        #endregion
    }
}
