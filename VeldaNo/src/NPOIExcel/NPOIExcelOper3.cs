/*
 * Fills named sheets of an existing .xls or .xlsx workbook with text and with generated stamp or
 * QR-code images, then writes the workbook to a new path. Callers use OpenExcel to load the
 * workbook into wk, WriteExcel to walk each PageSheet2 and its cells, SaveExcel to write the
 * result and CloseExcel to release it, in that order, since every later step reads wk. WriteExcel
 * points the shared iSheet field at the sheet being filled, and WriteSheet, InsertPic and
 * MergedRegion all act on whatever sheet it last pointed to. Public methods that fail return false
 * and leave a message for GetLastError.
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

using ValdaNex.GHExporMgr;
using LanreVikPMUtils.Excel;

namespace VeldaNo.NPOIExcel
{
    public class NPOIExcelOper3
    {
        /// <summary>
        /// Extension chosen by OpenExcel; it also decides whether WriteExcel resets column widths.
        /// </summary>
        string FileType=".xlsx";

        private IWorkbook wk;
        private ISheet iSheet;

        /// <summary>
        /// Message of the latest failure; successful calls leave any earlier message in place.
        /// </summary>
        private string ErrorInfo;
        public bool OpenExcel(string fileName)
        {
            try
            {
                // FileShare.ReadWrite lets the template be read while another process still has it
                // open for writing. The stream only has to live while the workbook constructor
                // reads it.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    this.FileType = this.GetFileType(fileName);
                    // The comparison is case-sensitive, so "Book.XLSX" is reported as an unknown
                    // type. Any exception, including one from GetFileType on a name without a dot,
                    // is caught below and stored.
                    if (this.FileType == ".xls")
                        wk = new HSSFWorkbook(fs);
                    else if (this.FileType == ".xlsx")
                        wk = new XSSFWorkbook(fs);
                    else
                    {
                        this.ErrorInfo = "文件类型未知";
                        return false;
                    }
                }
            }
            catch (Exception e)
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
        public bool WriteExcel(PageSheetMgr2 pageSheetMgr)
        {
            List<PageSheet2> listSheet = pageSheetMgr.listSheet;

            foreach (PageSheet2 pageSheet in listSheet)
            {
                // A missing sheet ends the loop and returns false, and sheets handled before it
                // stay changed in the in-memory workbook.
                iSheet = wk.GetSheet(pageSheet.SheetName);
                if (iSheet == null)
                {
                    this.ErrorInfo = string.Format("文件中不存在'{0}'的sheet页", pageSheet.SheetName);
                    return false;
                }
                // Only XSSF workbooks get the default widths.
                if (FileType == ".xlsx")
                {
                    this.SetColumnWidth(iSheet);
                }
                this.WriteSheet(pageSheet.listCell);
            }
            return true;
        }
        private void SetColumnWidth(ISheet sheet)
        {
            // Scans columns 0 through 9999, and each one that reports width 0 gets 2 * 1024 = 2048
            // units, which is 8 characters at 1/256 of a character per unit.
            for (int i = 0; i < 10000; i++)
            {
                int nCoulmnWidth = sheet.GetColumnWidth(i);
                if (nCoulmnWidth == 0)
                {
                    sheet.SetColumnWidth(i, 2 * 1024);
                }
            } 
        }

        private bool WriteSheet(List<Cell2> listCell)
        {
            foreach (Cell2 cell2 in listCell)
            {
                // Rows in Cell2 are 1-based text, so Row "3" becomes row index 2. A non-numeric
                // value throws FormatException, which WriteExcel does not catch.
                IRow row = iSheet.GetRow(int.Parse(cell2.Row)-1);
                if (row == null)
                {
                    row = iSheet.CreateRow(int.Parse(cell2.Row)-1);
                }
                ICell cell = row.GetCell(ExcelConvert.ToIndex(cell2.Col));
                if (cell == null)
                {
                    cell = row.CreateCell(ExcelConvert.ToIndex(cell2.Col));
                }
                // The four stamp types (circle, rectangle, square, QR code) are drawn to PNG bytes
                // and placed as pictures anchored at the cell; the cell itself is created but gets
                // no value.
                if (cell2.Type == "圆形")//圆形
                {
                    DrawSeal.MakeCircle mc = new DrawSeal.MakeCircle();
                    mc.SetParam(cell2.StampWidth, cell2.Value, "", "", cell2.StampColor);
                    byte[] bBmp = mc.SavePng();

                    this.InsertPic(cell2, bBmp);
                }
                else if (cell2.Type == "矩形")//矩形
                {
                    DrawSeal.MakeRectan mr = new DrawSeal.MakeRectan();
                    mr.SetParam(cell2.StampWidth, cell2.StampHeight, cell2.Value, cell2.StampColor);
                    byte[] bBmp = mr.SavePng();
                    this.InsertPic(cell2, bBmp);
                }
                else if (cell2.Type == "方形")//方形
                {
                    DrawSeal.MakeSquare ms = new DrawSeal.MakeSquare();
                    ms.SetParam(cell2.StampWidth, cell2.Value, cell2.StampColor);
                    byte[] bBmp = ms.SavePng();
                    this.InsertPic(cell2, bBmp);
                }
                else if (cell2.Type == "二维码")//二维码
                {
                    byte[] bBmp = DrawSeal.QrCode.QrSavePng(4, cell2.Value);
                    this.InsertPic(cell2, bBmp);
                }
                else
                {
                    // The style object is changed in place, so every other cell that shares it
                    // also gets wrapping.
                    ICellStyle style = cell.CellStyle;
                    //设置单元格自动换行
                    style.WrapText = true;
                    cell.SetCellValue(cell2.Value);
                }
            }

            return true;
        }
        private void InsertPic(Cell2 cell2,byte[] bBmp)
        {
            // AddPicture returns the index that CreatePicture needs in order to reference these
            // bytes.
            int pictureIdx = wk.AddPicture(bBmp, PictureType.JPEG);

            ICreationHelper helper = wk.GetCreationHelper();
            IDrawing drawing = iSheet.CreateDrawingPatriarch();
            IClientAnchor anchor = helper.CreateClientAnchor();
            // Only the top-left corner is set here, and Resize then extends the anchor to fit the
            // image at its own size. MoveAndResize makes the picture move and resize with the
            // cells under it.
            anchor.AnchorType = AnchorType.MoveAndResize;
            anchor.Col1 = ExcelConvert.ToIndex(cell2.Col);
            anchor.Row1 = int.Parse(cell2.Row)-1;
            IPicture pict = drawing.CreatePicture(anchor, pictureIdx);
            pict.Resize();
        }
        /// <summary>
        /// Indices are zero-based and inclusive and apply to iSheet, so this method has a target
        /// only after WriteExcel has set it.
        /// </summary>
        public bool MergedRegion(int firstRow, int lastRow, int firstCol, int lastCol)
        {
            iSheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, firstCol, lastCol));
            return true;
        }
        /// <summary>
        /// Trims and lower-cases the name, then matches it against the HSSF palette. " Red " gives
        /// HSSFColor.Red.Index, and null, empty or unknown names fall through to black.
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
        public void CloseExcel()
        {
            this.wk.Close();
        }
        /// <summary>
        /// The workbook stays open after saving, and CloseExcel releases it separately.
        /// </summary>
        public bool SaveExcel(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                this.ErrorInfo = "保存路径不为空";
                return false;
            }
            try
            {
                // Missing folders are created and any existing file is removed before writing. Any
                // exception along the way, such as a name without a backslash reaching GetStrDir,
                // becomes ErrorInfo and false.
                string strDir = this.GetStrDir(fileName);
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                using (FileStream fileOut = new FileStream(fileName, FileMode.Create))
                {
                    wk.Write(fileOut);
                    fileOut.Close();
                }
            }
            catch (Exception e)
            {
                this.ErrorInfo = e.Message;
                return false;
            }
            return true;
        }
        private string GetStrDir(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                this.ErrorInfo = "文件名称为空";
                return "";
            }
            // Returns everything before the last backslash, so "D:\out\a.xlsx" gives "D:\out"; a
            // name with no backslash makes Substring throw.
            int pos = fileName.LastIndexOf("\\");
            return fileName.Substring(0, pos);
        }
        public string GetFileType(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                this.ErrorInfo = "文件类型未知";
                return null;
            }
            // Returns the text from the last dot onward, so "report.v2.xlsx" gives ".xlsx".
            int pos = fileName.LastIndexOf(".");
            return fileName.Substring(pos, fileName.Length - pos);
        }
        /// <summary>
        /// The message is not cleared on success, so it is meaningful only right after a call has
        /// returned false.
        /// </summary>
        public string GetLastError()
        {
            return this.ErrorInfo;
        }
    }
}
