/*
 * Looks up a catalog's administrator through the NetDiskWebS web service and wraps the outcome in
 * a Ret. GetCatalogAdmin checks that query carries cabinet_id and catalog_id, XML-escapes them,
 * fills the RequestConfig.DMSCatalogGetAdmin template with them and the session user's identity,
 * and sends the request. It then parses the reply XML. ErrCode "0" yields success with the
 * administrator's ID and name. Every failure path returns null data with a ResultCode and a
 * message, and exceptions are caught rather than thrown.
 */
using System;
using System.Xml;
using System.Security;
using TalteVo.Core;
using FluentData;

namespace TalteVo.Services
{
    /// <summary>
    /// 数字档案系统接口模块相关服务。
    /// 目前，需要使用的功能有：
    /// 1、得到目录管理员信息。封装调用TalteVo数字档案系统接口模块webservice方法的方法。
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 查询目录管理员信息。
        /// </summary>
        /// <param name="query">items:[{uri,eq,val}],uri可以为：cabinet_id,catalog_id。</param>
        /// <returns>操作结果实例。data:array[],MasterID:string,MasterName:string。</returns>
        public Ret GetCatalogAdmin(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                // The user is read before validation, so a missing session fails through the catch
                // with ResultCode.UNKNOWN.
                UserInfo ci = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录管理员失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // Both null and empty strings are rejected.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录管理员失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if(string.IsNullOrEmpty(query.catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录管理员失败，原因：参数错误：query.catalog_id空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();

                // Escape turns <, >, &, " and ' into entities so the ids cannot alter the
                // request's XML structure, e.g. "a&b" becomes "a&amp;b".
                string cabinetId = SecurityElement.Escape((string)query.cabinet_id);
                string catalogId = SecurityElement.Escape((string)query.catalog_id);

                // Template placeholders {0} to {4} receive cabinet id, catalog id, user ID, user
                // name and session ID, in that order.
                string reqxml = string.Format(RequestConfig.DMSCatalogGetAdmin, cabinetId, catalogId, ci.ID, ci.Name, ci.SessionID);

                string resultxml = webs.DMSCatalogGetAdmin(reqxml);

                // A null document is treated as a load failure, and the raw response is appended
                // to the message.
                XmlDocument doc = XmlFun.newDoc(resultxml);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录管理员失败，原因：装载xml失败，" + resultxml;
                    ret.data = null;
                    return ret;
                }

                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");

                // ErrCode is compared as text, so only the exact string "0" counts as success.
                if (ErrCode == "0")
                {

                    string MasterID = XmlFun.selectNodeValue(doc, "//Result/MasterID");
                    string MasterName = XmlFun.selectNodeValue(doc, "//Result/MasterName");

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Callers read the administrator by position: index 0 is the ID and index 1 is
                    // the name.
                    ret.data = new string[] { MasterID, MasterName };

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到目录管理员失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录管理员失败，原因：DMSService.GetCatalogAdmin()异常，" + exp.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
