/*
 * Sends instant-collaboration messages through the MoboxWebS web service and turns each reply into
 * a Ret. Each method reads the current user from UserSession and fills a RequestConfig template
 * with the message fields, followed by the user's ID, name and session ID. It then calls the
 * service and maps the reply: nErrCode zero becomes SUCCESS with pszResult as data, and any other
 * code becomes WEBSERVICE_UNKNOWN_ERROR with the reason and code in msg. Any exception becomes
 * UNKNOWN with the exception text. The message classes are plain field bags whose values go into
 * the template unchanged.
 */
using System;
using System.Collections.Generic;
using TalteVo.Services.OIMoboxWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 即时协同服务类
    /// </summary>
    public class STKService
    {
        /// <summary>
        /// 发送消息
        /// </summary>
        public Ret SendMsg(STKMsgInfo stkmsginfo)
        {
            // result is filled on every path (success, service error or exception), so callers
            // always get a Ret back rather than an exception.
            Ret result = new Ret();
            try
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;

                MoboxWebS ws = new MoboxWebS();

                // The argument order must match the placeholders in MsgSend: the nine message
                // fields take {0} to {8}, and the user's ID, name and SessionID take {9}, {10} and
                // {11}.
                string request = string.Format(RequestConfig.MsgSend,
                    stkmsginfo.Sender,
                    stkmsginfo.SenderName,
                    stkmsginfo.Receiver,
                    stkmsginfo.ReceiverName,
                    stkmsginfo.ContentType,
                    stkmsginfo.MsgSource,
                    stkmsginfo.Content,
                    stkmsginfo.Note,
                    stkmsginfo.Data,
                    userinfo.ID,
                    userinfo.Name,
                    userinfo.SessionID);
                COIResponse response = ws.MsgSend(request);
                // Only an nErrCode of exactly zero counts as success; for example, code 5 with
                // pszResult "x" gives msg "x，错误码，5" and null data.
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = response.pszResult;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = response.pszResult + "，错误码，" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any throw from reading the session, building the request or calling the service
                // lands here.
                result.code = ResultCode.UNKNOWN;
                result.msg = "发送消息失败(STKService.SendMsg)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 发送消息（插件）
        /// </summary>
        public Ret SendMsgAddIn(STKMsgAddInInfo stkmsginfo)
        {
            Ret result = new Ret();
            try
            {
                //自动从Session中的User对象拿出登录名和姓名
                UserInfo userinfo = UserSession.CurrentInfo.User;

                MoboxWebS ws = new MoboxWebS();

                // Property entries are appended in list order, each formatted with
                // MsgSendAddIn_Property; an empty list yields an empty string, while a null list
                // throws and is reported as UNKNOWN by the catch below.
                string property = "";
                foreach (KeyValueInfo kv in stkmsginfo.Property)
                {
                    property += string.Format(RequestConfig.MsgSendAddIn_Property,kv.key,kv.value);
                }
                // A null or empty AddIn falls back to a fixed default name; the joined property
                // text fills {6} and the user fields fill {7} to {9}.
                string request = string.Format(RequestConfig.MsgSendAddIn,
                    string.IsNullOrEmpty(stkmsginfo.AddIn) ? "ZenviTia" : stkmsginfo.AddIn,
                    stkmsginfo.Receiver,
                    stkmsginfo.ContentType,
                    stkmsginfo.AppType,
                    stkmsginfo.Subject,
                    stkmsginfo.Content,
                    property,
                    userinfo.ID,
                    userinfo.Name,
                    userinfo.SessionID);

                COIResponse response = ws.MsgSendAddIn(request);
                if (response.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = response.pszResult;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The layout differs from SendMsg: the reason is prefixed with 原因 and the code
                    // follows 错误码 with no comma.
                    result.msg = "原因：" + response.pszResult + "，错误码" + response.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "发送插件消息失败(STKService.SendMsgAddIn)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }
    }

    /// <summary>
    /// 即时协同消息
    /// </summary>
    public class STKMsgInfo
    {
        public string Sender;
        public string SenderName;
        public string Receiver;
        /// <summary>
        /// 接收方姓名。注意：该属性非常重要，接收方姓名格式为：姓名&单位名;姓名&单位名;拼命的姓名2&单位名。多个接收人用分号隔开。
        /// </summary>
        public string ReceiverName;
        /// <summary>
        /// 1-"0"表示纯文本消息；
        /// 2-"1"表示超文本消息（消息文本内容支持HTML）；
        /// 3-"6"表示通告消息；
        /// 4-"99"自定义消息，根据插件定义消息Note节点字符串生成加号，结果作为Content。
        /// </summary>
        public string ContentType;
        /// <summary>
        /// MsgSource, Content, Note and Data fill placeholders {5} to {8} of MsgSend as given, with
        /// no escaping.
        /// </summary>
        public string MsgSource;
        
        public string Content;
        public string Note;
        /// <summary>
        /// 消息携带数据
        /// </summary>
        public string Data;
    }

    /// <summary>
    /// 插件消息
    /// </summary>
    public class STKMsgAddInInfo
    {
        /// <summary>
        /// A null or empty value makes SendMsgAddIn use its default add-in name.
        /// </summary>
        public string AddIn;
        public string Receiver;
        public string ContentType;
        public string AppType;
        public string Subject;
        public string Content;
        /// <summary>
        /// SendMsgAddIn needs this to be non-null; each entry becomes one formatted property
        /// fragment.
        /// </summary>
        public List<KeyValueInfo> Property;
    }
}
