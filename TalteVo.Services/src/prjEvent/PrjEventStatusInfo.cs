using System;
using System.Xml.Serialization;

namespace TalteVo.Services.prjEvent
{
    /// <summary>
    /// 项目事件节点状态
    /// </summary>
    public class PrjEventStatusInfo
    {
        /// <summary>
        /// 项目事件状态名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 排序
        /// </summary>
        public string Order;
        /// <summary>
        /// 类别
        /// </summary>
        public string Type;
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

    }
}
