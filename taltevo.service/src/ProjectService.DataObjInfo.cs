/*
 * Queries a data object by checking the dynamic query, wrapping the object id in braces, and
 * formatting a request string from the query fields and the current session user. It then calls
 * the NetDiskWebS DataObjGetInfo web service. A zero error code returns SUCCESS with the JSON
 * result deserialized into DataObjGetInfo. Any other code returns the service's message as a
 * web-service error.
 */
using System;
using Newtonsoft.Json;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 数据对象查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret DataObjInfo(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query.class_id空";
                    ret.data = null;
                    return ret;
                }

                var objid = query.objid;
                // Braces are added only when objid neither starts with "{" nor ends with "}":
                // "abc" becomes "{abc}", "{abc}" is unchanged, and "{abc" is also left as is; a
                // null objid throws here and ends in the catch block.
                if (!query.objid.StartsWith("{") && !query.objid.EndsWith("}"))
                {
                    objid = "{" + query.objid + "}";
                }

                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                // Argument order must match the placeholders in RequestConfig.DataObjGetInfo:
                // class_id, objid, attr, the literal "1", checkcompose, then user ID, name and
                // session ID.
                string Params = string.Format(RequestConfig.DataObjGetInfo,
                    query.class_id,
                    objid,
                    query.attr,
                    "1",
                    query.checkcompose,
                    user.ID, user.Name, user.SessionID);

                NetDiskWebS.COIResponse result = webs.DataObjGetInfo(Params);
                if (result.nErrCode == 0)
                {
                    DataObjGetInfo data = new DataObjGetInfo();
                    // An empty result still gives SUCCESS with an empty DataObjGetInfo rather than
                    // null.
                    if (!string.IsNullOrEmpty(result.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<DataObjGetInfo>(result.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DataObjGetInfo：" + result.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Any exception, including a runtime binder error from a query lacking a member,
                // is reported as UNKNOWN with its message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "数据对象查询失败，原因：DMSService.DataObjQuery()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
