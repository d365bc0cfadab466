using System.Xml.Serialization;

namespace TalteVo.Services.prjEvent
{
    /// <summary>
    /// 项目事件附加属性
    /// </summary>
    public class PrjEventAttrInfo
    {
        /// <summary>
        /// 数据库字段名
        /// </summary>
        public string Field;
        /// <summary>
        /// 属性名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 数据是否在扩展属性表中
        /// </summary>
        public string IsExt;
    }

}
