/*
 * Fills the first sheet of an .xls or .xlsx template, supplied as bytes, with a task-delay report:
 * header cells for the login name and the current date, then one row per PMTaskDelayInfo below the
 * header. OpenExcel loads the workbook into wk and points the shared iSheet field at sheet 0.
 * WriteOperTaskDelayToExcel then freezes panes, writes the header, and inserts and fills the
 * detail rows, all on iSheet. SaveExcel writes the file and CloseExcel releases the workbook.
 * Detail rows after the first are made by shifting the sheet down and copying the styles of the
 * template row under the header.
 */
using System;
using System.Collections.Generic;

using System.IO;
using NPOI;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

using ValdaNex.TalviRa;
using ValdaNex.PMTaskDelay;
using LanreVikPMUtils.Excel;
using LanreVikPMUtils.CellStyle;

namespace VeldaNo.NPOIExcel
{
    public class NPOIExcelOperTaskDelay
    {
        string FileType = ".xlsx";

        private IWorkbook wk;
        private ISheet iSheet;

        private string ErrorInfo;
        /// <summary>
        /// fileName is used only for its extension, and the bytes are what gets parsed. The
        /// extension comparison is case-sensitive.
        /// </summary>
        public bool OpenExcel(byte[] bFile,string fileName)
        {
            try
            {
                MemoryStream fs = new MemoryStream(bFile);

                this.FileType = this.GetFileType(fileName);
                if (this.FileType == ".xls")
                    wk = new HSSFWorkbook(fs);
                else if (this.FileType == ".xlsx")
                    wk = new XSSFWorkbook(fs);
                else
                {
                    this.ErrorInfo = "文件类型未知";
                    return false;
                }
                // All later writes go to the first sheet, whatever the other sheets contain.
                iSheet = wk.GetSheetAt(0); 
            }
            catch(Exception e)
            {
                this.ErrorInfo = e.Message;
                return false;
            }
            return true;
        }

        public string GetExcelType()
        {
            return FileType;
        }
        /// <summary>
        /// FreezePane runs before any write and can throw on a non-numeric FrozenDefRow, which this
        /// method does not catch. As written, both later steps return true, so exceptions are the
        /// only failure path.
        /// </summary>
        public bool WriteOperTaskDelayToExcel(string strLoginName,ref PMTaskDelay cfgInfo,ref List<PMTaskDelayInfo> pmTaskDelayList)
        {
            this.FreezePane(ref cfgInfo);

            if (this.WriteExcelHead(strLoginName, ref cfgInfo) == false) 
                return false;

            if (this.WriteExcelOperTaskDelay(ref cfgInfo, ref pmTaskDelayList) == false) 
                return false;
            return true;
        }
        private bool WriteExcelHead(string strLoginName, ref PMTaskDelay cfgInfo)
        {
            List<PMTaskDelayHeadCel> cellList = cfgInfo.mPMTaskDelayHead.mPMTaskDelayHeadCelList;

            string sysAttr;
            foreach (PMTaskDelayHeadCel taskDelayHeadCel in cellList)
            {
                // A null SysAttr becomes empty and matches neither tag, so that cell is skipped.
                sysAttr = taskDelayHeadCel.SysAttr;
                if (string.IsNullOrEmpty(sysAttr))
                    sysAttr = "";
                // Cells tagged "登录者" (login user) receive strLoginName, and cells tagged "当前日期"
                // (current date) receive the text from GetCurrentDay. Row is 1-based, hence the -
                // 1.
                if (sysAttr == "登录者")
                {
                    IRow row = iSheet.GetRow(int.Parse(taskDelayHeadCel.Row) - 1);
                    if (row == null)
                        row = iSheet.CreateRow(int.Parse(taskDelayHeadCel.Row) - 1);
                    ICell cell = row.GetCell(ExcelConvert.ToIndex(taskDelayHeadCel.Col));
                    if (cell == null)
                        cell = row.CreateCell(ExcelConvert.ToIndex(taskDelayHeadCel.Col));
                    cell.SetCellValue(strLoginName);
                }
                else if (sysAttr == "当前日期")
                {
                    IRow row = iSheet.GetRow(int.Parse(taskDelayHeadCel.Row) - 1);
                    if (row == null)
                        row = iSheet.CreateRow(int.Parse(taskDelayHeadCel.Row) - 1);
                    ICell cell = row.GetCell(ExcelConvert.ToIndex(taskDelayHeadCel.Col));
                    if (cell == null)
                        cell = row.CreateCell(ExcelConvert.ToIndex(taskDelayHeadCel.Col));
                    cell.SetCellValue(this.GetCurrentDay());
                }
            }

            return true;
        }
        private bool WriteExcelOperTaskDelay(ref PMTaskDelay cfgInfo, ref List<PMTaskDelayInfo> pmTaskDelayList)
        {
            int iDetailCount = pmTaskDelayList.Count;
            PMTaskDelayListHead pmTaskDelayListHead = cfgInfo.mPMTaskDelayListHead;

            int nHeadEndRow = 0;
            int nHeadStartRow = 0;
            int nHeadStartCol = 0;
            int nHeadEndCol = 0;
            // A missing or non-numeric HeadEndRow leaves 0. The value is used as a zero-based
            // index without subtracting 1, so a header ending on Excel row 3 gives index 3. That
            // is the first row below the header, and it serves as the style template for the
            // details.
            int.TryParse(pmTaskDelayListHead.HeadEndRow, out nHeadEndRow);
            int.TryParse(pmTaskDelayListHead.HeadStartRow, out nHeadStartRow);
            nHeadStartCol = ExcelConvert.ToIndex(pmTaskDelayListHead.HeadStartCol);
            nHeadEndCol = ExcelConvert.ToIndex(pmTaskDelayListHead.HeadEndCol);

            IRow orgRow = iSheet.GetRow(nHeadEndRow);
            // One template row already exists, so only count - 1 rows are inserted. For example,
            // HeadEndRow "3" with 4 records inserts 3 rows starting at index 4, and the records
            // land on indices 3 to 6. With 0 or 1 record nothing is inserted. orgRow must exist
            // when more than one record is written. InsertRow treats its end column as exclusive,
            // hence nHeadEndCol + 1.
            if (iDetailCount>1)
                this.InsertRow(iSheet, nHeadEndRow + 1, iDetailCount - 1, orgRow, nHeadStartCol, nHeadEndCol + 1);

            ICellStyle styleTask = wk.CreateCellStyle();
            for (int i = 0; i < iDetailCount; i++)
            {
                PMTaskDelayInfo pmTaskDelayInfo = pmTaskDelayList[i];
                WriteTaskDelay(i, nHeadEndRow, nHeadStartCol, nHeadEndCol, ref cfgInfo.mPMTaskDelayListHead.mPMTaskDelayListHeadColdefList, ref pmTaskDelayInfo, styleTask);
            }

            return true;
        }

        private bool WriteTaskDelay(int nIndex, int nRow, int nStartCol, int nEndCol, ref List<PMTaskDelayListHeadColdef> ColdefList, ref PMTaskDelayInfo pmTaskDelayInfo, ICellStyle styleTask)
        {
            // nRow is the header-end index, so record 0 goes into the template row itself.
            IRow row = iSheet.GetRow(nRow + nIndex);
            if (row == null)
                row = iSheet.CreateRow(nRow + nIndex);

            foreach (PMTaskDelayListHeadColdef coldef in ColdefList)
            {
                string strCol = coldef.Col;
                string strDelayAttr = coldef.DelayAttr;

                int iCol = ExcelConvert.ToIndex(strCol);
                // Every value is written as a string cell.
                string strValue = pmTaskDelayInfo.GetTaskDelayValue(strDelayAttr); 

                ICell cell = row.GetCell(iCol);
                if (cell == null)
                    cell = row.CreateCell(iCol);
                cell.SetCellValue(strValue);
            }
            return true;
        }

        public void FreezePane(ref PMTaskDelay cfgInfo)
        {
            // FrozenDefRow is a row count parsed with int.Parse, so non-numeric text throws.
            // FrozenDefCol goes through ExcelConvert.ToIndex.
            string strFrozenDefRow = cfgInfo.FrozenDefRow;
            int iFrozenDefRow = 0;
            if(string.IsNullOrEmpty(strFrozenDefRow) == false)
                iFrozenDefRow = int.Parse(strFrozenDefRow);

            string strFrozenDetRow = cfgInfo.FrozenDefCol;
            int iFrozenDetRow =0;
            if (string.IsNullOrEmpty(strFrozenDetRow) == false)
                iFrozenDetRow = ExcelConvert.ToIndex(cfgInfo.FrozenDefCol);

            // With neither value set there is nothing to freeze. NPOI takes the column split
            // first, so FrozenDefRow "2" with no column freezes only the top two rows.
            if (iFrozenDefRow == 0 && iFrozenDetRow == 0)
                return;
            iSheet.CreateFreezePane(iFrozenDetRow, iFrozenDefRow);
        }
        /// <summary>
        /// Indices are zero-based and inclusive and apply to the first sheet, which OpenExcel
        /// selected.
        /// </summary>
        public bool MergedRegion(int firstRow, int lastRow, int firstCol, int lastCol)
        {
            iSheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, firstCol, lastCol));
            return true;
        }

        public bool SetCelFontStyle(ICell icell, string fontName,short fontSize, bool underline, string txtColor, string bkColor,ICellStyle styleTask)
        {
            // styleTask is first overwritten with a copy of the cell's current style so that only
            // the colours change. It is then modified in place and assigned, so every cell given
            // the same styleTask object ends up with the last settings applied.
            if (!string.IsNullOrEmpty(txtColor) || !string.IsNullOrEmpty(bkColor))
            {
                styleTask.CloneStyleFrom(icell.CellStyle);
            }
            if (!string.IsNullOrEmpty(txtColor))
            {
                IFont ifontTask = wk.CreateFont();
                ifontTask.FontName = fontName;
                ifontTask.Color = this.GetColorValue(txtColor);
                if (underline)
                {
                    ifontTask.Underline = FontUnderlineType.Single;
                }
                styleTask.SetFont(ifontTask);
                icell.CellStyle = styleTask;
            }
            if (!string.IsNullOrEmpty(bkColor))
            {
                // The fill pattern must be solid for FillForegroundColor to show as the cell
                // background.
                styleTask.FillPattern = FillPattern.SolidForeground;
                styleTask.FillForegroundColor = this.GetColorValue(bkColor);
 
                icell.CellStyle = styleTask;
            }

            return true;
        }
        /// <summary>
        /// Trims and lower-cases the name, then maps palette names to HSSF indexes. "LightGreen "
        /// yields LightGreen.Index, and any unmatched or empty name yields black.
        /// </summary>
        private short GetColorValue(string color)
        {
            if (string.IsNullOrEmpty(color)) color = "";
            color = color.Trim();
            color = color.ToLower();
            if (color == "aqua") return HSSFColor.Aqua.Index;
            if (color == "automatic") return HSSFColor.Automatic.Index;
            if (color == "black") return HSSFColor.Black.Index;
            if (color == "blue") return HSSFColor.Blue.Index;
            if (color == "bluegrey") return HSSFColor.BlueGrey.Index;
            if (color == "brightgreen") return HSSFColor.BrightGreen.Index;
            if (color == "brown") return HSSFColor.Brown.Index;
            if (color == "coral") return HSSFColor.Coral.Index;
            if (color == "cornflowerblue") return HSSFColor.CornflowerBlue.Index;
            if (color == "darkblue") return HSSFColor.DarkBlue.Index;
            if (color == "darkgreen") return HSSFColor.DarkGreen.Index;
            if (color == "darkred") return HSSFColor.DarkRed.Index;
            if (color == "darkteal") return HSSFColor.DarkTeal.Index;
            if (color == "darkyellow") return HSSFColor.DarkYellow.Index;
            if (color == "gold") return HSSFColor.Gold.Index;
            if (color == "green") return HSSFColor.Green.Index;
            if (color == "grey25percent") return HSSFColor.Grey25Percent.Index;
            if (color == "grey40percent") return HSSFColor.Grey40Percent.Index;
            if (color == "grey50percent") return HSSFColor.Grey50Percent.Index;
            if (color == "grey80percent") return HSSFColor.Grey80Percent.Index;
            if (color == "indigo") return HSSFColor.Indigo.Index;
            if (color == "lavender") return HSSFColor.Lavender.Index;
            if (color == "lemonchiffon") return HSSFColor.LemonChiffon.Index;
            if (color == "lightblue") return HSSFColor.LightBlue.Index;
            if (color == "lightcornflowerblue") return HSSFColor.LightCornflowerBlue.Index;
            if (color == "lightgreen") return HSSFColor.LightGreen.Index;
            if (color == "lightorange") return HSSFColor.LightOrange.Index;
            if (color == "lightturquoise") return HSSFColor.LightTurquoise.Index;
            if (color == "lightyellow") return HSSFColor.LightYellow.Index;
            if (color == "lime") return HSSFColor.Lime.Index;
            if (color == "maroon") return HSSFColor.Maroon.Index;
            if (color == "olivegreen") return HSSFColor.OliveGreen.Index;
            if (color == "orange") return HSSFColor.Orange.Index;
            if (color == "orchid") return HSSFColor.Orchid.Index;
            if (color == "paleblue") return HSSFColor.PaleBlue.Index;
            if (color == "pink") return HSSFColor.Pink.Index;
            if (color == "plum") return HSSFColor.Plum.Index;
            if (color == "red") return HSSFColor.Red.Index;
            if (color == "rose") return HSSFColor.Rose.Index;
            if (color == "royalblue") return HSSFColor.RoyalBlue.Index;
            if (color == "seagreen") return HSSFColor.SeaGreen.Index;
            if (color == "skyblue") return HSSFColor.SkyBlue.Index;
            if (color == "tan") return HSSFColor.Tan.Index;
            if (color == "teal") return HSSFColor.Teal.Index;
            if (color == "turquoise") return HSSFColor.Turquoise.Index;
            if (color == "violet") return HSSFColor.Violet.Index;
            if (color == "white") return HSSFColor.White.Index;
            if (color == "yellow") return HSSFColor.Yellow.Index;

            return HSSFColor.Black.Index;
        }
        /// <summary>
        /// Applies the text colour through ifont and a solid background to style. A null or blank
        /// colour string leaves that part of the style unchanged.
        /// </summary>
        private void SetBGTxtColor(IFont ifont,ref ICellStyle style, string bgColor, string txtColor)
        {
            if (string.IsNullOrEmpty(bgColor)) bgColor = "";
            if (string.IsNullOrEmpty(txtColor)) txtColor = "";
            txtColor = txtColor.Trim();
            bgColor = bgColor.Trim();
            if (txtColor != "")
            {
                ifont.Color = this.GetColorValue(txtColor);
                style.SetFont(ifont);
            }
            if (bgColor != "")
            {
                style.FillPattern = FillPattern.SolidForeground;
                style.FillForegroundColor = this.GetColorValue(bgColor);
            }

        }
        private void InsertRow(ISheet sheet, int nRow, int nRowCount, IRow orgRow,int startCol,int endCol)
        {
            ICell cellFrom = null;
            ICell cellTo = null;
            // Rows from nRow to the end move down by nRowCount, and true copies their row heights.
            // In the call from WriteExcelOperTaskDelay, iSheet and sheet are the same object.
            if (nRow <= iSheet.LastRowNum)//判断插入的行是否在工作表的最大行内，如果在就下移
            {
                sheet.ShiftRows(nRow, sheet.LastRowNum, nRowCount, true, false);
            }
            // Creates rows nRow + 1 to nRow + nRowCount - 1, and row nRow is handled after the
            // loop, giving nRowCount rows in all. For example, nRow 4 with count 3 makes rows 5
            // and 6 here, then row 4. Only style and cell type are copied from orgRow, not values.
            for (int i = nRow; i < nRow + nRowCount-1; i++)
            {
                IRow row = null;
                ICell hssfCell = null;
                ICell cell = null;

                row = sheet.CreateRow(i + 1);
                for (int j = startCol; j < endCol; j++)
                {
                    hssfCell = orgRow.GetCell(j);
                    if (hssfCell != null)
                    {
                        cell = row.CreateCell(j);
                        cell.CellStyle = hssfCell.CellStyle;
                        cell.SetCellType(hssfCell.CellType);
                    }
                }
            }
            // Row nRow is fetched or created, then given the template styles like the rows made in
            // the loop.
            IRow rowTmp = sheet.GetRow(nRow);
            if (rowTmp == null)
                rowTmp = sheet.CreateRow(nRow);
            for (int j = startCol; j < endCol; j++)
            {
                cellFrom = orgRow.GetCell(j);
                if (cellFrom != null)
                {
                    cellTo = rowTmp.CreateCell(j);
                    cellTo.CellStyle = cellFrom.CellStyle;
                    cellTo.SetCellType(cellFrom.CellType);
                }
            }
        }
        Dictionary<string, ICellStyle> DicStateCellStyle = new Dictionary<string, ICellStyle>();
        CellStyleManager StyleManager = new CellStyleManager();
        private string GetCurrentDay()
        {
            DateTime dtMy = DateTime.Now;
            // Gives year/month/day without zero padding, so month 3 and day 7 end in "/3/7". The
            // result is written as plain text, not as a date value.
            return string.Format("{0}/{1}/{2}", dtMy.Year, dtMy.Month, dtMy.Day);
        }
        public void CloseExcel()
        {
            this.wk.Close();
        }
        /// <summary>
        /// Creates missing folders and replaces any existing file. Any exception, including a path
        /// without a backslash reaching GetStrDir, becomes ErrorInfo and false. The workbook stays
        /// open until CloseExcel.
        /// </summary>
        public bool SaveExcel(string fileName)
        {
            if(string.IsNullOrEmpty(fileName))
            {
                this.ErrorInfo = "保存路径不为空";
                return false;
            }
            try
            {
                string strDir = this.GetStrDir(fileName);
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                if(File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                using (FileStream fileOut = new FileStream(fileName, FileMode.Create))
                {
                    wk.Write(fileOut);
                    fileOut.Close();
                }
            }
            catch(Exception e)
            {
                this.ErrorInfo = e.Message;
                return false;
            }
            return true;
        }
        private string GetStrDir(string fileName)
        {
            if(string.IsNullOrEmpty(fileName))
            {
                this.ErrorInfo = "文件名称为空";
                return "";
            }
            // Returns everything before the last backslash, so "D:\out\r.xlsx" gives "D:\out"; a
            // name without one makes Substring throw.
            int pos = fileName.LastIndexOf("\\");
            return fileName.Substring(0, pos);
        }
        public string GetFileType(string fileName)
        {
            if(string.IsNullOrEmpty(fileName))
            {
                this.ErrorInfo = "文件类型未知";
                return null;
            }
            // Returns the text from the last dot onward, so "delay.xls" gives ".xls". A name with
            // no dot makes Substring throw, which OpenExcel catches.
            int pos = fileName.LastIndexOf(".");
            return fileName.Substring(pos,fileName.Length - pos);
        }
        /// <summary>
        /// Holds the latest failure message, and successful calls do not clear it.
        /// </summary>
        public string GetLastError()
        {
            return this.ErrorInfo;
        }
    }
}
