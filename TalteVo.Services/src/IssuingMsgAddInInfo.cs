using System.Collections.Generic;

namespace TalteVo.Services
{
    /// <summary>
    /// 消息实体信息
    /// </summary>
    public class IssuingMsgAddInInfo
    {
        /// <summary>
        /// 插件
        /// </summary>
        public string AddIn;

        /// <summary>
        /// 接收者ID
        /// </summary>
        public string Receiver;

        /// <summary>
        /// 消息类型
        /// </summary>
        public string ContentType;

        /// <summary>
        /// 对应应用类型
        /// </summary>
        public string AppType;

        /// <summary>
        /// 标题
        /// </summary>
        public string Subject;

        /// <summary>
        /// 消息内容
        /// </summary>
        public string Content;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note;

        /// <summary>
        /// 消息属性
        /// </summary>
        public List<KeyValueInfo> Property;
    }
}
