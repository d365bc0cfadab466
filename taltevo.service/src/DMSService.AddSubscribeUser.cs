/*
 * Adds subscribers to a DMS object by forwarding a request to the NetDiskWebS web service.
 * AddSubscribeUser checks the dynamic query and the user list, packs the users into one delimited
 * string, fills the DMS_Subscribe_AddUser template with XML-escaped values and the current session
 * user, then calls the service. The reply becomes a Ret: error code 0 means success, and any other
 * code or any exception yields a failure code and message.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using FluentData;


namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        #region 新增订阅用户

        /// <summary>
        /// 新增订阅用户
        /// </summary>
        /// <param name="ul">订阅用户集合 必传</param>
        /// <param name="query">对象信息 必传（objID、objType、objName）</param>
        /// <returns></returns>
        public Ret AddSubscribeUser(List<UserLog> ul, dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The checks run in order and return at the first failure, so only one missing
                // field is reported. ver, cabinet_id and cabinet_name are not checked and are
                // passed through as given.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增订阅用户，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.objID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增订阅用户，原因：参数错误：query.objID空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.objType))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增订阅用户，原因：参数错误：query.objType空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.objName))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增订阅用户，原因：参数错误：query.objName空";
                    ret.data = null;
                    return ret;
                }
                if (ul == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增订阅用户，原因：参数错误：ul空";
                    ret.data = null;
                    return ret;
                }
                // Each user adds "id;name|", so users u1/A and u2/B give "u1;A|u2;B|". An empty
                // list passes the null check and sends an empty string.
                string items = "";
                foreach (UserLog i in ul)
                {
                    items += i.id + ";" + i.name + "|";
                }

                // The requesting user's ID, name and session ID go into the request alongside the
                // object fields.
                UserInfo userinfo = UserSession.CurrentInfo.User;
                string reqxml = string.Format(RequestConfig.DMS_Subscribe_AddUser, XmlText(query.objID), XmlText(query.objType), XmlText(query.ver), XmlText(query.cabinet_id), XmlText(query.cabinet_name), XmlText(query.objName), XmlText(items), XmlText(userinfo.ID), XmlText(userinfo.Name), XmlText(userinfo.SessionID));

                taltevo.service.NetDiskWebS.NetDiskWebS ws = new taltevo.service.NetDiskWebS.NetDiskWebS();
                taltevo.service.NetDiskWebS.COIResponse rs = ws.DMSSubscribeAddUser(reqxml);
                if (rs.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rs.pszResult;
                }
                else
                {
                    // The service's nonzero error number becomes the Ret code as text, and its
                    // result text is kept in the message.
                    ret.code = rs.nErrCode.ToString();
                    ret.msg = "NetDiskWebS.DMSSubscribeAddUser:" + rs.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised here, including from the dynamic member lookups or the
                // service call, returns UNKNOWN with the exception's message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增订阅用户失败，原因：DMSService.AddSubscribeUser()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

    }
}
