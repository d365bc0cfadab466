/*
 * Sends a change of subscription state for a list of users to a remote NetDisk web service and
 * wraps the outcome in a Ret. UpdSubscribeUserState validates its inputs, joins the user ids,
 * fills a JSON template through JsonText with the query fields and the session user's identity,
 * then maps the remote error code into the Ret; exceptions become an UNKNOWN result.
 */
using FluentData;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using taltevo.service.NetDiskWebS;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {

        /// <summary>
        /// Checks run in the order query, objID, objType, state, ul, and only the first failure is
        /// reported.
        /// </summary>
        public Ret UpdSubscribeUserState(List<UserLog> ul, dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改订阅用户状态，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.objID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改订阅用户状态，原因：参数错误：query.objID空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.objType))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改订阅用户状态，原因：参数错误：query.objType空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改订阅用户状态，原因：参数错误：query.state空";
                    ret.data = null;
                    return ret;
                }

                if (ul == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改订阅用户状态，原因：参数错误：ul空";
                    ret.data = null;
                    return ret;
                }
                // Each id gets a trailing pipe: ids 3 and 7 give "3|7|". An empty list passes
                // validation and yields "".
                string userids = "";
                foreach (UserLog u in ul)
                {
                    userids += u.id + "|";
                }
                // If there is no current session or user, the exception ends up in the catch
                // block.
                UserInfo operateUserInfo = UserSession.CurrentInfo.User;
                // Arguments fill the template's placeholders by position, so reordering them sends
                // values to the wrong fields.
                string json = string.Format(RequestConfig.DMS_Subscribe_SetUserState, JsonText(query.objType), JsonText(query.objID), JsonText(query.state), JsonText(userids), JsonText(operateUserInfo.ID),JsonText(operateUserInfo.Name),JsonText(operateUserInfo.SessionID));

                NetDiskWebS.NetDiskWebS netDisk = new NetDiskWebS.NetDiskWebS();
                COIResponse result = netDisk.DMSSubscribeSetUserState(json);
                // Only zero counts as success. Any other code is returned as its decimal string.
                if (result.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result.pszResult;
                }
                else
                {
                    ret.code = result.nErrCode.ToString();
                    ret.msg = "NetDiskWebS.DMSSubscribeSetUserState:" + result.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改订阅用户状态失败，原因：DMSService.UpdSubscribeUserState()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        private static string JsonText(object value)
        {
            // Null becomes an empty string, and quotes, backslashes and control characters are
            // escaped so the value stays inside its JSON string literal.
            return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
        }
    }
}
