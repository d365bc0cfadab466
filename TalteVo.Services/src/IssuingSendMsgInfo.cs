namespace TalteVo.Services
{
    /// <summary>
    /// 发送消息体
    /// </summary>
    public class IssuingSendMsgInfo
    {
        /// <summary>
        /// 发送者ID
        /// </summary>
        public string Sender;

        /// <summary>
        /// 发送者名称
        /// </summary>
        public string SenderName;

        /// <summary>
        /// 接受者ID
        /// </summary>
        public string Receiver;

        /// <summary>
        /// 接受者名称
        /// </summary>
        public string ReceiverName;

        /// <summary>
        /// 消息类型
        /// </summary>
        public string ContentType;

        /// <summary>
        /// 消息来源
        /// </summary>
        public string MsgSource;

        /// <summary>
        /// 应用名称
        /// </summary>
        public string AppType;

        /// <summary>
        /// 消息代码
        /// </summary>
        public string RecMsg;

        /// <summary>
        /// 消息内容
        /// </summary>
        public string Content;

        /// <summary>
        /// 附注
        /// </summary>
        public string Note;

        /// <summary>
        /// 数据
        /// </summary>
        public string Data;
    }
}
