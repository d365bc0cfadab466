/*
 * Sends messages through the MoboxWebS service on behalf of the signed-in user and returns the
 * outcome in a Ret. SendMsg formats every field of an STKMsgInfo into the MsgSend request.
 * SendMsgAddIn first expands the Property list of an STKMsgAddInInfo into one text fragment, then
 * formats it with the other fields into the MsgSendAddIn request. In both methods, nErrCode 0
 * yields SUCCESS with pszResult as data, any other code yields WEBSERVICE_UNKNOWN_ERROR with
 * pszResult in msg, and exceptions become UNKNOWN.
 */
using System;
using System.Collections.Generic;

namespace taltevo.service
{
    public class STKService
    {
        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="stkmsginfo">消息对象</param>
        /// <returns></returns>
        public Ret SendMsg(STKMsgInfo stkmsginfo)
        {
            Ret r = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                OIMoboxWebS.MoboxWebS s = new OIMoboxWebS.MoboxWebS();
                // The twelve arguments fill template slots 0 to 11 in this order: the nine message
                // fields, then the user's ID, Name and SessionID. Reordering them changes which
                // value lands in which slot.
                string req = string.Format(RequestConfig.MsgSend,
                    stkmsginfo.Sender, stkmsginfo.SenderName, stkmsginfo.Receiver, stkmsginfo.ReceiverName,
                    stkmsginfo.ContentType,stkmsginfo.MsgSource, stkmsginfo.Content, stkmsginfo.Note, stkmsginfo.Data, 
                    ui.ID, ui.Name, ui.SessionID);
                OIMoboxWebS.COIResponse resMsg = s.MsgSend(req);
                if (resMsg.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    // On success, data holds pszResult as a plain string, not a parsed object.
                    r.data = resMsg.pszResult;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "OIMoboxWebS.MsgSend：" + resMsg.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "发送消息失败(STKService.SendMsg)，" + ex.ToString();
                r.data = null;
            }

            return r;
        }
        /// <summary>
        /// 发送插件消息
        /// </summary>
        /// <param name="stkmsginfo">消息对象</param>
        /// <returns></returns>
        public Ret SendMsgAddIn(STKMsgAddInInfo stkmsginfo)
        {
            Ret r = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                OIMoboxWebS.MoboxWebS s = new OIMoboxWebS.MoboxWebS();

                string sPropertyList = "";
                // A null Property list makes foreach throw, which the catch reports as UNKNOWN; an
                // empty list leaves sPropertyList as "".
                foreach (KeyValueInfo idv in stkmsginfo.Property)
                {
                    // Each pair is formatted with its key and value and appended in list order, so
                    // two pairs give their two formatted fragments joined with nothing between
                    // them.
                    sPropertyList += string.Format(RequestConfig.MsgSendAddIn_Property, idv.key, idv.value);
                }

                // The literal "ZenviTia" fills slot 0 and the built property text fills slot 6,
                // followed by the user's ID, Name and SessionID in slots 7 to 9.
                string req = string.Format(RequestConfig.MsgSendAddIn,
                    "ZenviTia", stkmsginfo.Receiver,
                    stkmsginfo.ContentType, stkmsginfo.AppType,
                     stkmsginfo.Subject, stkmsginfo.Content, sPropertyList, ui.ID, ui.Name, ui.SessionID);
                OIMoboxWebS.COIResponse resMsg = s.MsgSendAddIn(req);
                if (resMsg.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    // As in SendMsg, data is the raw pszResult string.
                    r.data = resMsg.pszResult;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "OIMoboxWebS.MsgSendAddIn：" + resMsg.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "发送插件消息失败(STKService.SendMsgAddIn)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }
    }

    /// <summary>
    /// 消息对象
    /// </summary>
    public class STKMsgInfo
    {
        /// <summary>
        /// 发送者
        /// </summary>
        public string Sender;
        /// <summary>
        /// 发送者姓名(因为性能优化考虑，指定发送者时，需要把姓名也带入，而不通过查询获取)
        /// </summary>
        public string SenderName;
        /// <summary>
        /// 接收者
        /// </summary>
        public string Receiver;
        /// <summary>
        /// 接收者姓名
        /// </summary>
        public string ReceiverName;
        /// <summary>
        /// 消息类型(纯文本txt、本地资源local_resource、网络资源 web_resource)
        /// </summary>
        public string ContentType;
        /// <summary>
        /// 消息来源(系统消息btx_message、用户消息user_message、xml消息xml_message、资源消息resource_message)
        /// </summary>
        public string MsgSource;
        /// <summary>
        /// 消息内容(超过256的文本会被截断，所以大文本或网络资源、本地资源，需要另外存储在“note”)
        /// </summary>
        public string Content;
        /// <summary>
        /// 备注说明(扩展信息)
        /// </summary>
        public string Note;
        /// <summary>
        /// 自定义扩展数据(插件里面做处理，针对插件应单独定义数据结构)
        /// </summary>
        public string Data;
        
    }

    /// <summary>
    /// 插件消息对象
    /// </summary>
    public class STKMsgAddInInfo
    {
        /// <summary>
        /// 插件名称
        /// </summary>
        public string AddIn;
        /// <summary>
        /// 接收者
        /// </summary>
        public string Receiver;
        /// <summary>
        /// 内容类型(文本text，HTML html)
        /// </summary>
        public string ContentType;
        /// <summary>
        /// 应用类型
        /// </summary>
        public string AppType;
        /// <summary>
        /// 标题
        /// </summary>
        public string Subject;
        /// <summary>
        /// 内容(如果为HTML,不能带html、body等头尾文件内容)
        /// </summary>
        public string Content;
        /// <summary>
        /// 消息属性列表(该属性主要作附加用)
        /// </summary>
        public List<KeyValueInfo> Property;
    }
}
