/*
 * Subscribes the current user to a directory or a file. It checks the required query fields and
 * refuses a second subscription to the same object and type in OI_SYS_SUBSCRIBE. It then fills two
 * RequestConfig templates and sends the result to the NetDiskWebS DMSSubscribeAdd call. The web
 * service's error code and result text are mapped into the returned Ret.
 */
using System;

using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        //新增订阅
        public Ret AddSubscribe(dynamic query = null)
        {
            //返回信息
            Ret ret = new Ret();
            try
            {
                // The null test has to come first, because reading any member of a null dynamic
                // throws.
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
                //当前用户
                UserInfo user = UserSession.CurrentInfo.User;
                //资源标识
                string objID = query.objID;
                //资源类型
                string objType = query.objType;
                //是否已订阅
                int count = base.db.Sql("SELECT COUNT(1) FROM OI_SYS_SUBSCRIBE where CN_G_OBJ_ID=@id and CN_S_USER_LOGIN=@login and CN_S_OBJ_TYPE=@type")
                                       .Parameter("id", objID)
                                       .Parameter("login", user.ID)
                                       .Parameter("type", objType)
                                       .QuerySingle<int>();
                // The duplicate check compares CN_S_USER_LOGIN with the session user's ID; the
                // message says 文件 for type "0000" and 目录 for any other type.
                if (count > 0)
                {
                    string name = "目录";
                    if (query.objType == "0000")
                    {
                        name = "文件";
                    }
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "系统提示：您已订阅过该" + name + "，不需要再次订阅";
                    ret.data = null;
                    return ret;
                }
                // Braces are added only when the id neither starts with "{" nor ends with "}":
                // "abc" becomes "{abc}", while "{abc}" and a one-sided "{abc" stay as given.
                string sObject = query.objID;
                //对象标识没有花括号时补上
                if (!query.objID.StartsWith("{") && !query.objID.EndsWith("}"))
                {
                    sObject = "{" + query.objID + "}";
                }
                string objParam = RequestConfig.DMS_Subscribe_Add_Obj;
                // The object template takes, in this order, the braced id, the type, the version,
                // the cabinet id, the cabinet name and the object name; ver and the cabinet fields
                // are not checked, and a null argument formats as empty text.
                objParam = string.Format(objParam,
                                         sObject,
                                         query.objType,
                                         query.ver,
                                         query.cabinet_id,
                                         query.cabinet_name,
                                         query.objName
                                         );
                //再次订阅
                string request = string.Format(RequestConfig.DMS_Subscribe_Add,
                                               objParam,//资源对象
                                               user.ID,
                                               user.Name,
                                               user.SessionID);
                // The outer request wraps the object text with the user's ID, name and session ID
                // and is sent in a single call.
                NetDiskWebS.NetDiskWebS s = new NetDiskWebS.NetDiskWebS();
                COIResponse response = s.DMSSubscribeAdd(request);
                // An error code of 0 means success, and the service's result text becomes the
                // data; otherwise the numeric code, turned into text, becomes the Ret code.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = response.nErrCode + "";
                    ret.msg = "新增订阅用户失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, failures of the web service call among them, are returned as UNKNOWN
                // with the exception message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增订阅用户失败，原因：DMSService.AddSubscribe()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
