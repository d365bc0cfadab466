/*
 * Removes a list of users from a subscription by checking the request, building a request string
 * from a configured template and sending it to the NetDiskWebS web service. The result is wrapped
 * in a Ret object. Bad input returns PARAM_ERROR early, service failures carry the service's own
 * error code, and any exception becomes UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using taltevo.service.NetDiskWebS;

using FluentData;
using Newtonsoft.Json;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        #region 资源删除
        /// <summary>
        /// 删除订阅用户
        /// </summary>
        /// <param name="ul">被删除订阅用户信息</param>
        /// <param name="query">当前删除资源的属性信息</param>
        /// <returns>执行结果标准对象</returns>
        public Ret DelSubscribeUser(List<UserLog> ul, dynamic query = null)
        {
            Ret re = new Ret();
            try
            {
                //1.参数检查
                if (query == null)
                {
                    re.code = ResultCode.PARAM_ERROR;
                    re.msg = "删除订阅用户，原因：参数错误：query空";
                    re.data = null;
                    return re;
                }
                // query is dynamic, so objID and objType are looked up at run time, and a missing
                // member throws into the catch below.
                if (string.IsNullOrEmpty(query.objID))
                {
                    re.code = ResultCode.PARAM_ERROR;
                    re.msg = "删除订阅用户，原因：参数错误：query.objID空";
                    re.data = null;
                    return re;
                }
                if (string.IsNullOrEmpty(query.objType))
                {
                    re.code = ResultCode.PARAM_ERROR;
                    re.msg = "删除订阅用户，原因：参数错误：query.objType空";
                    re.data = null;
                    return re;
                }
                if (ul == null)
                {
                    re.code = ResultCode.PARAM_ERROR;
                    re.msg = "删除订阅用户，原因：参数错误：ul空";
                    re.data = null;
                    return re;
                }
                // User ids are joined with a trailing pipe, so ids 3 and 7 give "3|7|". An empty
                // list gives "", which still passes the checks and is sent to the service.
                string sul = "";
                foreach (UserLog tmp in ul)
                {
                    sul += tmp.id + "|";
                }

                // 2.return
                UserInfo u = UserSession.CurrentInfo.User;
                // The template gets six values in this order: type, object id, id list, then the
                // current user's ID, Name and SessionID.
                string s = string.Format(RequestConfig.DMS_Subscribe_RemoveUser, XmlText(query.objType), XmlText(query.objID), XmlText(sul), u.ID, u.Name, u.SessionID);

                //WebService
                NetDiskWebS.NetDiskWebS Ws = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse coo = Ws.DMSSubscribeRemoveUser(s);
                // A zero nErrCode means success, and pszResult is returned as data.
                if (coo.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = coo.pszResult;
                }
                else
                {
                    // A nonzero code is turned into a string and becomes the Ret code, with
                    // pszResult kept in the message.
                    re.code = coo.nErrCode.ToString();
                    re.msg = "NetDiskWebS.DMSSubscribeRemoveUser:" + coo.pszResult;
                    re.data = null;
                }
            }
            catch (Exception ex)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "删除订阅用户失败，原因：DMSService.DelSubscribeUser()异常，" + ex.Message;
                re.data = null;
            }
            return re;
        }
        #endregion
    }
}
