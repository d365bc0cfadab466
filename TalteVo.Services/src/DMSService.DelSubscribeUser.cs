/*
 * Removes users from a subscription through the NetDiskWebS service. DelSubscribeUser checks the
 * query and user list, joins the user ids into one string, and formats a request with the object
 * and the current session user's ID, name and session ID. It then maps the service response into a
 * Ret: pszResult on success, the service error code otherwise, and ResultCode.UNKNOWN for any
 * exception.
 */
using System;
using System.Collections.Generic;

using FluentData;
using TalteVo.Core;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using TalteVo.Services.NetDiskWebS;
namespace TalteVo.Services
{
    /// <summary>
    /// 电子文件柜服务
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 删除订阅用户
        /// </summary>
        /// <param name="ul">用户列表</param>
        /// <param name="query">查询条件</param>
        public Ret DelSubscribeUser(List<UserLog> ul, dynamic query = null)
        {
            Ret rlt = new Ret();
            try
            {
                if (query == null)
                {
                    rlt.code = ResultCode.PARAM_ERROR;
                    rlt.msg = "删除订阅用户，原因：参数错误：query空";
                    rlt.data = null;

                    return rlt;
                }

                // query is dynamic, so objID is bound at runtime; a missing member or a non-string
                // value throws, and the catch below reports it as UNKNOWN.
                if (string.IsNullOrEmpty(query.objID))
                {
                    rlt.code = ResultCode.PARAM_ERROR;
                    rlt.msg = "删除订阅用户，原因：参数错误：query.objID空";
                    rlt.data = null;

                    return rlt;
                }

                if (string.IsNullOrEmpty(query.objType))
                {
                    rlt.code = ResultCode.PARAM_ERROR;
                    rlt.msg = "删除订阅用户，原因：参数错误：query.objType空";
                    rlt.data = null;

                    return rlt;
                }

                // An empty list passes this check and produces an empty members string.
                if (ul == null)
                {
                    rlt.code = ResultCode.PARAM_ERROR;
                    rlt.msg = "删除订阅用户，原因：参数错误：ul空";
                    rlt.data = null;

                    return rlt;
                }

                // Every id is followed by "|", so ids a and b give "a|b|", trailing separator
                // included.
                string members = "";
                foreach (UserLog u in ul)
                {
                    members += u.id + "|";
                }

                UserInfo ui = UserSession.CurrentInfo.User;
                // Placeholders in order: {0} objType, {1} objID, {2} members, {3} user ID, {4}
                // user name, {5} session ID.
                string json = string.Format(RequestConfig.DMS_Subscribe_RemoveUser, query.objType, query.objID, members, ui.ID, ui.Name, ui.SessionID);

                NetDiskWebS.NetDiskWebS ndw = new NetDiskWebS.NetDiskWebS();
                COIResponse res = ndw.DMSSubscribeRemoveUser(json);
                // Only nErrCode 0 counts as success.
                if (res.nErrCode == 0)
                {
                    rlt.code = ResultCode.SUCCESS;
                    rlt.msg = "";
                    rlt.data = res.pszResult;
                }
                else
                {
                    // The numeric service code becomes the result code as a string, so 5 becomes
                    // "5".
                    rlt.code = res.nErrCode + "";
                    rlt.msg = "删除订阅用户失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    rlt.data = null;
                }
            }
            catch (Exception e)
            {
                rlt.code = ResultCode.UNKNOWN;
                rlt.msg = "删除订阅用户失败，原因：DMSService.DelSubscribeUser()异常，" + e.Message;
                rlt.data = null;
            }

            return rlt;
        }
    }
}
