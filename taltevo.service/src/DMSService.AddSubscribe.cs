/*
 * Adds a subscription for the current session user to a document or directory. It checks the
 * required query fields and refuses a repeat subscription by the same user for the same object ID
 * and type. It then builds an XML payload from RequestConfig templates and sends it to
 * NetDiskWebS.DMSSubscribeAdd. Every outcome, including an exception, is returned in a Ret rather
 * than thrown.
 */
using System;
using System.Security;
using taltevo.service.NetDiskWebS;
using FluentData;
using System.Web;
using System.Web.SessionState;

namespace taltevo.service
{
    /// <summary>
    /// 文档服务
    /// </summary>
    public partial class DMSService:DataService
    {
        #region 文档相关
        /// <summary>
        /// 新增订阅用户，同时支持文档和目录(idobjID:目录为objType=0000,文件对象ID+|版本ID+|分柜对象ID)
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret AddSubscribe(dynamic query=null)
        {
            Ret ret = new Ret();
            try
            {
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增订阅用户，原因：参数错误：query空";
                    ret.data = null;
                    return ret;

                }
                // objID, objType and objName are required; ver, cabinet_id and cabinet_name are
                // not checked and go straight into the payload.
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
                // The user's ID is both the login key in the duplicate check and a parameter of
                // the remote call.
                UserInfo user = UserSession.CurrentInfo.User;
                string objID = query.objID;
                string objType = query.objType;

                //check exists
                int d = db.Sql("SELECT COUNT(1) FROM OI_SYS_SUBSCRIBE where CN_G_OBJ_ID=@id and CN_S_USER_LOGIN=@login and CN_S_OBJ_TYPE=@type")
                    .Parameter("id", objID).Parameter("login", user.ID).Parameter("type", objType)
                    .QuerySingle<int>();
                // The label in the message is 文件 when objType is "0000" and 目录 for any other type.
                if (d > 0)
                {
                    string t = "目录";
                    if (query.objType == "0000")
                    {
                        t = "文件";
                    }
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "系统提示：您已订阅过该" + t + "，不需要再次订阅";
                    ret.data = null;
                    return ret;
                }

                string linksid = query.objID;

                // An ID is wrapped only when it has neither a leading "{" nor a trailing "}", so
                // "abc" becomes "{abc}" and "{abc}" stays as it is; the duplicate check above used
                // the unwrapped ID.
                if (!linksid.StartsWith("{") && !query.objID.EndsWith("}"))
                {
                    linksid = "{" + query.objID + "}";
                }

                // Each field passes through XmlText before filling the template; the resulting XML
                // is then embedded with the user's ID, name and session ID.
                string pszData_Xml = string.Format(RequestConfig.DMS_Subscribe_Add_Obj, XmlText(linksid), XmlText(query.objType), XmlText(query.ver), XmlText(query.cabinet_id), XmlText(query.cabinet_name), XmlText(query.objName));
                //调用扩展包提供的API
                string pszParam = string.Format(RequestConfig.DMS_Subscribe_Add, pszData_Xml, user.ID, user.Name, user.SessionID);

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                COIResponse rs = webS.DMSSubscribeAdd(pszParam);
                // A zero error code is success and the service's result text becomes ret.data; any
                // other code is passed on as ret.code text.
                if (rs.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rs.pszResult;
                }
                else
                {
                    ret.code = rs.nErrCode.ToString();
                    ret.msg = "NetDiskWebS.DMSSubscribeAdd:" + rs.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Failures in the database query or the remote call both end up here with code
                // UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增订阅用户失败，原因：DMSService.AddSubscribe()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;

        }

        #endregion

    }
}
