/*
 * Keeps cell styles so they can be reused by colour. FindICellStyle returns the first style in
 * mICellStyle whose fill foreground and font colour both match, or null if none does. Nothing here
 * adds to the list, so callers must fill it.
 */
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace LanreVikPMUtils.CellStyle
{
    /// <summary>
    /// 按背景色和文字颜色复用工作簿中的单元格样式
    /// </summary>
    public class CellStyleManager
    {
        public List<ICellStyle> mICellStyle = new List<ICellStyle>();

        /// <summary>
        /// 找背景色为bgColor、文字颜色为txtColor的样式，没有则为null
        /// </summary>
        public ICellStyle FindICellStyle(IWorkbook wk, short bgColor, short txtColor)
        {
            foreach (ICellStyle style in mICellStyle)
            {
                if (style.FillForegroundColor == bgColor && style.GetFont(wk).Color == txtColor)
                {
                    return style;
                }
            }
            return null;
        }
    }
}
