using TalteVo.Services;
using System.Collections.Generic;

namespace TalteVo.Web.Models
{
    /// <summary>
    /// 表格样式扩展
    /// </summary>
    public class GridModalExtend
    {
        /// <summary>
        /// 检索设置ID
        /// </summary>
        public string VaultID;
        /// <summary>
        /// 检索设置ID
        /// </summary>
        public string GridStyle;
        /// <summary>
        /// 行操作按钮
        /// </summary>
        public List<rowButton> rowButton;
    }
    /// <summary>
    /// 行操作按钮
    /// </summary>
    public class rowButton
    {
        /// <summary>
        /// 功能代码
        /// </summary>
        public string FunCode;
        /// <summary>
        /// 按钮图片
        /// </summary>
        public string Img;
    }
}
