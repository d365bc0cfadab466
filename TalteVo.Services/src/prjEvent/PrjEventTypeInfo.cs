using System.Xml.Serialization;

namespace TalteVo.Services.prjEvent
{
    /// <summary>
    /// 项目事件类别
    /// </summary>
    public class PrjEventTypeInfo
    {
        /// <summary>
        /// 项目事件类别GUID
        /// </summary>
        public string ID;
        /// <summary>
        /// 项目事件类别名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 排序
        /// </summary>
        public string Order;
        /// <summary>
        /// 该节点业务分类缩略图
        /// </summary>
        public string Img;
        /// <summary>
        /// 该节点业务分类彩图
        /// </summary>
        public string ImgColor;
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc;
        /// <summary>
        /// 默认状态
        /// </summary>
        public string DefStatus;
    }
}
