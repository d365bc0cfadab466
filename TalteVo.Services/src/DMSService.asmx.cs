/*
 * Adds subscriber users to a document-management object. It validates a dynamic query, packs the
 * user list into a delimited string, and fills a request template that also carries the current
 * session's user. The request is sent through the NetDiskWebS web service client. Every outcome,
 * including exceptions, comes back as a Ret with code, message and data instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using TalteVo.Core;
using FluentData;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 文件管理
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        public Ret AddSubscribeUser(List<UserLog> ul, dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The checks run in this order and stop at the first failure, so the message names
                // only the first missing field. query.ver, cabinet_id and cabinet_name are not
                // checked.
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
                // Each user becomes "id;name|" with the name XML-escaped, and a trailing "|" is
                // kept. For example, users 7 "Ann" and 9 "Bo" give "7;Ann|9;Bo|". An empty list
                // gives "" and the request is still sent.
                string userIDs = "";
                foreach (var item in ul)
                {
                    userIDs += item.id + ";" + EscapeXml(item.name) + "|";
                }
                // The request carries the session user's ID, name and session ID.
                UserInfo user = UserSession.CurrentInfo.User;
                // The ten values fill the template's placeholders by position, so their order here
                // must match the template.
                string str = string.Format(
                    RequestConfig.DMS_Subscribe_AddUser,
                    query.objID, query.objType, query.ver, query.cabinet_id, EscapeXml((object)query.cabinet_name), EscapeXml((object)query.objName), userIDs, user.ID, user.Name, user.SessionID
                );

                NetDiskWebS.NetDiskWebS ap = new NetDiskWebS.NetDiskWebS();
                COIResponse resp = ap.DMSSubscribeAddUser(str);

                // Error code 0 means success, and pszResult is returned as data. Otherwise the
                // numeric code becomes ret.code as a string, and pszResult goes into the message.
                if (resp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = resp.pszResult;
                }
                else
                {
                    ret.code = resp.nErrCode.ToString();
                    ret.msg = "新增订阅用户失败，原因：" + resp.pszResult + "，错误码：" + resp.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Any exception lands here, including a RuntimeBinderException when the dynamic
                // query lacks a member that is read above.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增订阅用户失败，原因：DMSService.AddSubscribeUser()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

    }
}
