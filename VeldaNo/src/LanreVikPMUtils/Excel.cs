/*
 * Sheet helpers built on NPOI: ToIndex turns a column letter name into a zero-based column number,
 * and IsExMergeCell finds the merged region that holds a cell and reports its size.
 */
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace LanreVikPMUtils.Excel
{
    /// <summary>
    /// Excel列名和单元格的辅助方法
    /// </summary>
    public static class ExcelConvert
    {
        /// <summary>
        /// 列名转为从0开始的列号，不分大小写：A为0，Z为25，AA为26。空的或含非字母的列名为-1。
        /// </summary>
        public static int ToIndex(this string columnName)
        {
            if (string.IsNullOrEmpty(columnName))
            {
                return -1;
            }
            // Spaces are trimmed before this check, so a name made only of spaces also gives -1.
            columnName = columnName.Trim().ToUpper();
            if (columnName == "")
            {
                return -1;
            }
            int index = 0;
            foreach (char c in columnName)
            {
                if (c < 'A' || c > 'Z')
                {
                    return -1;
                }
                // Letters act as base-26 digits from 1 to 26. For AB, A gives 1, then B gives
                // 1*26+2=28, and the final minus one yields 27.
                index = index * 26 + (c - 'A' + 1);
            }
            return index - 1;
        }

        /// <summary>
        /// 单元格是否在合并区域中：是则nRowCount、nColCount为该区域的行数和列数，否则都为1。
        /// </summary>
        public static bool IsExMergeCell(this ICell cell, ref int nRowCount, ref int nColCount)
        {
            // Both counts are set to 1 first, so a null cell or a cell outside every region
            // reports 1 by 1.
            nRowCount = 1;
            nColCount = 1;
            if (cell == null)
            {
                return false;
            }
            ISheet sheet = cell.Sheet;
            for (int i = 0; i < sheet.NumMergedRegions; i++)
            {
                CellRangeAddress range = sheet.GetMergedRegion(i);
                if (range.IsInRange(cell.RowIndex, cell.ColumnIndex))
                {
                    // Only the first region containing the cell is used. For example, a region
                    // spanning rows 2 to 4 gives nRowCount 3.
                    nRowCount = range.LastRow - range.FirstRow + 1;
                    nColCount = range.LastColumn - range.FirstColumn + 1;
                    return true;
                }
            }
            return false;
        }
    }
}
