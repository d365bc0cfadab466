/*
 * Validates a request to change the state of subscribed users, joins the ids of the given user
 * logs into one string, and builds a request string from it and the current session user's ID,
 * name and session ID. It sends that request to the NetDisk web service. The reply's error code
 * decides the returned Ret: zero gives success with the service's result text, any other code is
 * passed back as the Ret code, and exceptions become UNKNOWN.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using Newtonsoft.Json;

namespace TalteVo.Services
{
    /// <summary>
    /// 柜
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region|修改订阅用户状态|
        /// <summary>
        /// 修改订阅用户状态
        /// </summary
        /// <param name="query">类型：Object {objID:String, objType:String, state:string}</param>
        /// <returns></returns> 
        public Ret UpdSubscribeUserState(List<UserLog> ul, dynamic query = null)
        {
            var c = new Ret();
            try
            {
                // Checks run in this order and each failure returns PARAM_ERROR at once, so only
                // the first missing field is reported; ul is checked last even though it is the
                // first parameter.
                if (query == null)
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "修改订阅用户状态，原因：参数错误：query空";
                    c.data = null;
                    return c;
                }
                if (string.IsNullOrEmpty(query.objID))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "修改订阅用户状态，原因：参数错误：query.objID空";
                    c.data = null;
                    return c;
                }
                if (string.IsNullOrEmpty(query.objType))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "修改订阅用户状态，原因：参数错误：query.objType空";
                    c.data = null;
                    return c;
                }
                if (string.IsNullOrEmpty(query.state))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "修改订阅用户状态，原因：参数错误：query.state空";
                    c.data = null;
                    return c;
                }
                if (ul == null)
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "修改订阅用户状态，原因：参数错误：ul空";
                    c.data = null;
                    return c;
                }
                // Every id is followed by "|", so ids 3 and 7 give "3|7|" and an empty list gives
                // "".
                string StrID = "";
                foreach (UserLog k in ul)
                {
                    StrID += k.id + "|";
                }
                UserInfo ZUser = UserSession.CurrentInfo.User;
                // Arguments fill the format placeholders in this order: objType, objID, state,
                // joined ids, user ID, user name, session ID.
                string reqStr = string.Format(RequestConfig.DMS_Subscribe_SetUserState, query.objType, query.objID, query.state, StrID,ZUser.ID,ZUser.Name,ZUser.SessionID);
                //调用NetDisk
                NetDiskWebS.NetDiskWebS nWeb = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse res = nWeb.DMSSubscribeSetUserState(reqStr);
                // Only an error code of 0 counts as success, and the service's result text becomes
                // data.
                if (res.nErrCode == 0)
                {
                    c.code = ResultCode.SUCCESS;
                    c.msg = "";
                    c.data = res.pszResult;
                }
                else
                {
                    // The service's numeric error code is turned into a string as is, not mapped
                    // to a ResultCode value.
                    c.code = res.nErrCode.ToString();
                    c.msg = "修改订阅用户状态失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    c.data = null;
                    return c;
                }
            }
            catch (Exception e)
            {
                // Exceptions thrown by the dynamic member reads on query, the session lookup or
                // the web call all end up here.
                c.code = ResultCode.UNKNOWN;
                c.msg = "修改订阅用户状态失败，原因：DMSService.UpdSubscribeUserState()异常，" + e.Message;
                c.data = null;
            }
            return c;
        }
        #endregion
    }	
}
