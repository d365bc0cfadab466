/*
 * Fills an Excel template, opened from bytes, with project, task and change-order data, then
 * writes it to disk. OpenExcel picks an HSSF or XSSF workbook from the file extension.
 * WriteGantToExcel then goes through each configured sheet and stores it in iSheet, which every
 * later writer uses. For each sheet it freezes panes, writes head and end cells, adds styled rows
 * for extra list records, writes list values, recolours changed rows, merges phase cells and
 * numbers tasks, and finally styles, labels and fills a day, week or month Gantt grid. Failures
 * come back as false plus a message read through GetLastError, and calls go OpenExcel,
 * WriteGantToExcel, SaveExcel, CloseExcel in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using LanreVikPMUtils.Excel;
using LanreVikPMUtils.Time;

namespace VeldaNo.NPOIExcel
{
    /// <summary>
    /// One instance works on one workbook at a time. wk is set only by OpenExcel, and the sheet
    /// writers all act on whichever sheet WriteGantToExcel last stored in iSheet, so they are
    /// reached through that method rather than called on their own.
    /// </summary>
    public class NPOIExcelOper2
    {
        /// <summary>
        /// The open workbook, HSSF for .xls or XSSF for .xlsx. It stays null until OpenExcel
        /// succeeds, and every style, font and sheet call goes through it.
        /// </summary>
        IWorkbook wk;//工作簿
        /// <summary>
        /// The sheet currently being filled. WriteGantToExcel sets it per PageSheet, and
        /// MergedRegion, FreezePane and all list and Gantt writers read it without a null check.
        /// </summary>
        ISheet iSheet; //定义操作哪部分
        /// <summary>
        /// Message of the last failure, set by OpenExcel, SaveExcel, GetStrDir, GetFileType and
        /// WriteGantToExcel. Successful calls leave an older message in place.
        /// </summary>
        string ErrorInfo;//记录错误信息
        /// <summary>
        /// mStyle and mIFont are single objects created in OpenExcel; mStyle is reused by
        /// SetBorderThin. SetCelFontStyle, SetTxtFont and SetBGColor give cells styles of their own.
        /// </summary>
        ICellStyle mStyle;//定义cell的样式
        /// <summary>
        /// Created together with mStyle in OpenExcel. Only SetCelFontStyle reads it, and only as a
        /// not-null check that a workbook is open; none of its properties are set.
        /// </summary>
        IFont mIFont;
        /// <summary>
        /// Style cache for SetCelFontStyle. The key joins the source style's index with font name,
        /// size, colour and underline flag, for example "12|name|10|red|False". Styles belong to
        /// one workbook, so OpenExcel clears it.
        /// </summary>
        Dictionary<string, ICellStyle> mFontStyles = new Dictionary<string, ICellStyle>();
        /// <summary>
        /// Extension of the opened file including the dot, as GetFileType returned it; ".xlsx"
        /// before any open.
        /// </summary>
        string FileType = ".xlsx";//记录Excel的类型

        /// <summary>
        /// Cache of Gantt bar styles, looked up by fill colour and font colour through
        /// FindICellStyle. WriteGantTaskPlan and WriteGantTaskAct add every style they create to
        /// its mICellStyle list, so equal colour pairs reuse one style.
        /// </summary>
        LanreVikPMUtils.CellStyle.CellStyleManager mStyleManager = new LanreVikPMUtils.CellStyle.CellStyleManager();
        #region Excel基本操作

        //打开Excel文件
        public bool OpenExcel(byte[] bFile, string fileName)
        {
            // The format is chosen from the file name's extension only, never from the bytes. The
            // comparison is case-sensitive, so ".XLSX" falls through to the unknown-type error.
            MemoryStream mms;
            try
            {
                mms = new MemoryStream(bFile);
                // GetFileType returns null for a null or empty name, which matches neither branch.
                // A name without a dot makes its Substring throw, and the catch below turns that
                // into false with the exception message.
                FileType = GetFileType(fileName);
                if (FileType == ".xls")
                    wk = new HSSFWorkbook(mms);
                else if (FileType == ".xlsx")
                    wk = new NPOI.XSSF.UserModel.XSSFWorkbook(mms);
                else
                {
                    ErrorInfo = "文件类型未知";
                    return false;
                }
                // A fresh style and font tied to the new workbook. Several methods treat mStyle ==
                // null as "no workbook open" and return early.
                mStyle = wk.CreateCellStyle();
                mIFont = wk.CreateFont();
                // Styles cached for a previous workbook cannot be assigned to cells of this one.
                mFontStyles.Clear();
            }
            catch (System.Exception ex)
            {
                // No exception escapes; the caller checks the return value and reads GetLastError.
                ErrorInfo = ex.Message;
                return false;
            }
            return true;
        }

        //获取当前Excel的文件类型
        public string GetExcelType()
        {
            // The extension is stored by OpenExcel before the type check, so after a failed open
            // this can be an unsupported one such as ".csv".
            return FileType;
        }
        // 设置单元格格式(合并单元格)
        public bool MergedRegion(int firstRow, int lastRow, int firstCol, int lastCol)
        {
            // Rows and columns are zero-based with both ends inclusive, so (5, 5, 2, 4) joins
            // three cells of the sixth row. It acts on iSheet, so a sheet must be selected first,
            // and the result is always true.
            CellRangeAddress region = new CellRangeAddress(firstRow, lastRow, firstCol, lastCol);
            iSheet.AddMergedRegion(region);
            return true;
        }

        //设置字体格式
        public bool SetCelFontStyle(ICell icell, string state, string fontName, short fontSize, string color, bool underline)
        {
            // Before OpenExcel has run this returns false and leaves the cell untouched.
            if (mStyle == null || mIFont == null)
                return false;

            // The cell's current style is copied into a new style first, so borders and fill
            // survive the font change. Equal requests share one style.
            string key = icell.CellStyle.Index + "|" + fontName + "|" + fontSize + "|" + color + "|" + underline;
            // Example: two cells that both start with style 12 and ask for the same font, size,
            // colour and underline share one new style. A cell starting with style 13 gets its
            // own, because its borders and fill may differ.
            ICellStyle style;
            if (!mFontStyles.TryGetValue(key, out style))
            {
                // Only a cache miss creates workbook objects, so the style count grows with
                // distinct combinations rather than with cells.
                style = wk.CreateCellStyle();
                IFont font = wk.CreateFont();
                style.CloneStyleFrom(icell.CellStyle);
                // The new font starts from workbook defaults with only size, name, colour and
                // underline set, so bold or italic from the cell's previous font is not carried
                // over.
                font.FontHeightInPoints = fontSize;
                font.FontName = fontName;

                // Colour names GetColorValue does not know, and empty ones, end up black.
                font.Color = GetColorValue(color);

                // Underline is only ever switched on here.
                if (underline)
                    font.Underline = FontUnderlineType.Single;

                // SetFont replaces the font that CloneStyleFrom copied in, while borders, fill,
                // alignment and number format stay from the source style.
                style.SetFont(font);
                mFontStyles.Add(key, style);
            }
            // The cell value is not touched; only the style reference changes.
            icell.CellStyle = style;
            return true;
        }
        //查找列对应颜色的Index
        short GetColorValue(string color)
        {
            // Null becomes empty so the Trim and ToLower below cannot fail; empty then matches no
            // name and falls through to black.
            if (string.IsNullOrEmpty(color))
            {
                color = "";
            }
            // Matching ignores surrounding spaces and case, so " Red " and "RED" both give the red
            // index.
            color = color.Trim();
            color = color.ToLower();

            // Each accepted name is an HSSFColor class name in lower case. The returned value is
            // an index into the standard palette and is used for both .xls and .xlsx fonts and
            // fills.
            if (color == "aqua")
            {
                return HSSFColor.Aqua.Index;
            }
            //自动
            if (color == "automatic")
            {
                return HSSFColor.Automatic.Index;
            }
            //黑色
            if (color == "black")
            {
                return HSSFColor.Black.Index;
            }
            //蓝色
            if (color == "blue")
            {
                return HSSFColor.Blue.Index;
            }
            //灰色
            if (color == "bluegrey")
            {
                return HSSFColor.BlueGrey.Index;
            }
            //浅缘色
            if (color == "brightgreen")
            {
                return HSSFColor.BrightGreen.Index;
            }
            //棕色
            if (color == "brown")
            {
                return HSSFColor.Brown.Index;
            }
            //珊瑚橙
            if (color == "coral")
            {
                return HSSFColor.Coral.Index;
            }
            //海洋蓝
            if (color == "cornflowerblue")
            {
                return HSSFColor.CornflowerBlue.Index;
            }
            //深蓝
            if (color == "darkblue")
            {
                return HSSFColor.DarkBlue.Index;
            }
            //深绿
            if (color == "darkgreen")
            {
                return HSSFColor.DarkGreen.Index;
            }
            //红色
            if (color == "darkred")
            {
                return HSSFColor.DarkRed.Index;
            }
            //深青色
            if (color == "darkteal")
            {
                return HSSFColor.DarkTeal.Index;
            }
            //巧克力色
            if (color == "darkyellow")
            {
                return HSSFColor.DarkYellow.Index;
            }
            //金色
            if (color == "gold")
            {
                return HSSFColor.Gold.Index;
            }
            //绿色
            if (color == "green")
            {
                return HSSFColor.Green.Index;
            }
            //灰色-25%
            if (color == "grey25percent")
            {
                return HSSFColor.Grey25Percent.Index;
            }
            //灰色-40%
            if (color == "grey40percent")
            {
                return HSSFColor.Grey40Percent.Index;
            }
            //灰色-50%
            if (color == "grey50percent")
            {
                return HSSFColor.Grey50Percent.Index;
            }
            //灰色-80%
            if (color == "grey80percent")
            {
                return HSSFColor.Grey80Percent.Index;
            }
            //靛青色
            if (color == "indigo")
            {
                return HSSFColor.Indigo.Index;
            }
            //淡紫色
            if (color == "lavender")
            {
                return HSSFColor.Lavender.Index;
            }
            //柠檬绸色
            if (color == "lemonchiffon")
            {
                return HSSFColor.LemonChiffon.Index;
            }
            //浅蓝色
            if (color == "lightblue")
            {
                return HSSFColor.LightBlue.Index;
            }
            //淡蓝色
            if (color == "lightcornflowerblue")
            {
                return HSSFColor.LightCornflowerBlue.Index;
            }
            //浅绿色
            if (color == "lightgreen")
            {
                return HSSFColor.LightGreen.Index;
            }
            //淡橙色
            if (color == "lightorange")
            {
                return HSSFColor.LightOrange.Index;
            }
            //浅青绿色
            if (color == "lightturquoise")
            {
                return HSSFColor.LightTurquoise.Index;
            }
            //浅黄色
            if (color == "lightyellow")
            {
                return HSSFColor.LightYellow.Index;
            }
            //鲜绿色
            if (color == "lime")
            {
                return HSSFColor.Lime.Index;
            }
            //褐红色
            if (color == "maroon")
            {
                return HSSFColor.Maroon.Index;
            }
            //橄榄色
            if (color == "olivegreen")
            {
                return HSSFColor.OliveGreen.Index;
            }
            //橙色
            if (color == "orange")
            {
                return HSSFColor.Orange.Index;
            }
            if (color == "orchid")
            {
                return HSSFColor.Orchid.Index;
            }
            //灰蓝
            if (color == "paleblue")
            {
                return HSSFColor.PaleBlue.Index;
            }
            //粉色
            if (color == "pink")
            {
                return HSSFColor.Pink.Index;
            }
            //紫色
            if (color == "plum")
            {
                return HSSFColor.Plum.Index;
            }
            //红色
            if (color == "red")
            {
                return HSSFColor.Red.Index;
            }
            //玫瑰红色
            if (color == "rose")
            {
                return HSSFColor.Rose.Index;
            }
            //皇家蓝色
            if (color == "royalblue")
            {
                return HSSFColor.RoyalBlue.Index;
            }
            //海绿色
            if (color == "seagreen")
            {
                return HSSFColor.SeaGreen.Index;
            }
            //天蓝色
            if (color == "skyblue")
            {
                return HSSFColor.SkyBlue.Index;
            }
            //棕黄色
            if (color == "tan")
            {
                return HSSFColor.Tan.Index;
            }
            //水绿色
            if (color == "teal")
            {
                return HSSFColor.Teal.Index;
            }
            //浅青绿色
            if (color == "turquoise")
            {
                return HSSFColor.Turquoise.Index;
            }
            //紫罗蓝色
            if (color == "violet")
            {
                return HSSFColor.Violet.Index;
            }
            //白色
            if (color == "white")
            {
                return HSSFColor.White.Index;
            }
            //淡黄色
            if (color == "yellow")
            {
                return HSSFColor.Yellow.Index;
            }
            // An unrecognised name gives the black index rather than an error, so a misspelt
            // colour in the template settings shows as black.
            return HSSFColor.Black.Index;//返回默认
        }

        //设置背景字体颜色
        //输入参数bgColor是背景色
        //输入参数txtColor是字体色
        void SetBGTxtColor(IFont ifont, ref ICellStyle style, string bgColor, string txtColor)
        {
            // Both colours are optional; a null or blank one leaves that part of the style as it
            // is.
            if (string.IsNullOrEmpty(bgColor)) bgColor = "";
            if (string.IsNullOrEmpty(txtColor)) txtColor = "";

            txtColor = txtColor.Trim();
            bgColor = bgColor.Trim();

            // The font is attached only when a text colour is given. With no text colour the style
            // keeps its current font and the passed font stays unused.
            if (txtColor != "")
            {
                ifont.Color = GetColorValue(txtColor);
                style.SetFont(ifont);
            }
            if (bgColor != "")
            {
                // A fill colour only shows with a solid foreground pattern, so the pattern is set
                // together with the colour.
                style.FillPattern = FillPattern.SolidForeground;
                style.FillForegroundColor = GetColorValue(bgColor);
            }
        }
        //设置字体格式
        //删除线
        void SetTxtFont(ref ICell icell, string txtColor)
        {
            // Without an open workbook nothing is changed.
            if (mStyle == null) return;
            // The cell gets its own copy of its style, so other cells that shared the old style
            // are not struck through.
            ICellStyle style = wk.CreateCellStyle();
            style.CloneStyleFrom(icell.CellStyle);
            // Name, height and colour are carried over from the current font; other attributes of
            // that font, such as bold, are not.
            IFont cellFont = style.GetFont(wk);
            IFont font = wk.CreateFont();
            font.FontName = cellFont.FontName;
            font.FontHeightInPoints = cellFont.FontHeightInPoints;
            font.Color = cellFont.Color;

            if (string.IsNullOrEmpty(txtColor)) txtColor = "";
            txtColor = txtColor.Trim();
            // With a blank colour the copied font colour stays.
            if (txtColor != "")
            {
                font.Color = GetColorValue(txtColor);
            }
            // Used for deleted rows. Strikeout is set on a font made for this cell only.
            font.IsStrikeout = true;

            // Each call creates one style and one font with no caching, so every cell passed here
            // adds to the workbook's style and font counts.
            style.SetFont(font);
            icell.CellStyle = style;
        }
        //设置单元格的背景色
        void SetBGColor(ref ICell icell, string bgColor)
        {
            // Without an open workbook nothing is changed.
            if (mStyle == null) return;

            if (string.IsNullOrEmpty(bgColor)) bgColor = "";
            bgColor = bgColor.Trim();
            // With no colour given, the cell keeps its own style. Otherwise it gets a copy of it.
            if (bgColor != "")
            {
                // The copy keeps the cell's borders and font and changes only the fill. Like
                // SetTxtFont, each call creates a new style.
                ICellStyle style = wk.CreateCellStyle();
                style.CloneStyleFrom(icell.CellStyle);
                style.FillPattern = FillPattern.SolidForeground;
                style.FillForegroundColor = GetColorValue(bgColor);
                icell.CellStyle = style;
            }
        }
        //添加行并赋值，格式
        void MyInsertRow(ISheet sheet, int nStartRow, int nRowCount, IRow orgRow, int startCol, int endCol)
        {
            // Rows below the template row move down by nRowCount - 1 to make room, keeping their
            // heights. Example: nStartRow 5, nRowCount 4, last row 10: rows 6 to 10 move to 9 to
            // 13, and rows 6, 7 and 8 are then created. When the template is the last row nothing
            // moves.
            if (nStartRow <= sheet.LastRowNum)
                sheet.ShiftRows(nStartRow + 1, sheet.LastRowNum, nRowCount - 1, true, false);

            // IsExMergeCell fills these for each template cell. toCol is then used as the number
            // of columns that cell spans, through j + toCol - 1.
            int fromCol = 0;
            int toCol = 0;

            // Creates rows nStartRow + 1 to nStartRow + nRowCount - 1; the template row itself
            // stays as the first record row. With nRowCount 1 the loop does not run.
            for (int i = nStartRow; i < nStartRow + nRowCount - 1; i++)
            {
                IRow newRow = null;
                ICell orgCell = null;
                ICell newCell = null;

                newRow = sheet.CreateRow(i + 1);
                // endCol is exclusive here; InsertGridToExcel passes the list's last column plus
                // one.
                for (int j = startCol; j < endCol; j++)
                {
                    orgCell = orgRow.GetCell(j);
                    // Columns where the template row has no cell stay empty in the new rows.
                    if (orgCell == null)
                        continue;

                    orgCell.IsExMergeCell(ref fromCol, ref toCol);
                    // A spanning template cell is repeated as a span in the new row: all its
                    // columns get thin borders, the span is merged, and the first column then gets
                    // the template cell's own style. Plain cells just get the template cell's
                    // style. No values are copied.
                    if (toCol > 1)
                    {
                        SetBorderThin(sheet, newRow, j, j + toCol - 1);

                        MergedRegion(i + 1, i + 1, j, j + toCol - 1);

                        // CreateCell replaces the bordered cell SetBorderThin just made at j, so
                        // the first column ends with the template style while the rest of the span
                        // keeps the shared border style.
                        newCell = newRow.CreateCell(j);
                        newCell.CellStyle = orgCell.CellStyle;
                        // Skips the merged columns: with j at 2 and a span of 3, columns 2 to 4
                        // are merged and the loop continues at 5.
                        j = j + toCol - 1;
                    }
                    else
                    {
                        newCell = newRow.CreateCell(j);
                        newCell.CellStyle = orgCell.CellStyle;
                    }
                }
            }
        }
        /// <summary>
        /// Gives columns nStartCol to nNum of the row, both inclusive, thin borders on all four
        /// sides. It needs mStyle, so OpenExcel must have run.
        /// </summary>
        void SetBorderThin(ISheet sheet, IRow row, int nStartCol, int nNum)
        {
            if (row == null || mStyle == null)
                return;

            for (int i = nStartCol; i <= nNum; i++)
            {
                // CreateCell replaces any existing cell at that column, so its value and style are
                // lost and the clone below starts from the new cell's default style.
                ICell cell = row.CreateCell(i);
                // mStyle is one object shared by every cell this method touches, across all calls,
                // so they all end up with the same style. A later change to mStyle would show on
                // all of them.
                mStyle.CloneStyleFrom(cell.CellStyle);
                mStyle.BorderBottom = BorderStyle.Thin;
                mStyle.BorderLeft = BorderStyle.Thin;
                mStyle.BorderRight = BorderStyle.Thin;
                mStyle.BorderTop = BorderStyle.Thin;

                cell.CellStyle = mStyle;
            }
        }
        //关闭Excel
        public void CloseExcel()
        {
            // Requires wk from a successful OpenExcel. Nothing is written here, so SaveExcel comes
            // first.
            wk.Close();
        }

        //保存Excel
        public bool SaveExcel(string fileName)
        {
            // A null or empty path fails at once with a message, without touching the disk.
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "保存路径不为空";
                return false;
            }
            // Any IO failure, including an unwritable folder or a path GetStrDir cannot split,
            // becomes false with the exception message.
            try
            {
                //保证指定的文件夹已经创建
                string strdir = GetStrDir(fileName);
                // Creates the whole folder chain if needed, so a new output folder needs no
                // earlier setup.
                if(!Directory.Exists(strdir))//如果不存在就创建文件夹
                {                   
                    Directory.CreateDirectory(strdir);//创建该文件夹
                }
                //如果该文件已经存在则删除
                if (File.Exists(fileName))
                {
                    // An existing file of that name is removed before writing.
                    File.Delete(fileName);
                }
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    // Writes the whole workbook in the format chosen at open; the extension of
                    // fileName is not checked against it.
                    wk.Write(fs);
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorInfo = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the folder part of a backslash-separated path: "out\plan.xlsx" gives "out". Only
        /// a backslash counts as a separator.
        /// </summary>
        string GetStrDir(string fileName)
        {
            // Records a message and returns an empty folder name for a missing path.
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件名称为空";
                return "";
            }

            // The path must contain a backslash. With none, n is -1 and Substring throws, which
            // SaveExcel's catch reports as a failure.
            int n = fileName.LastIndexOf("\\");
            return fileName.Substring(0, n);
        }

        //判断是xls2003还是xlsx2007
        public string GetFileType(string fileName)
        {
            // Records a message and returns null for a missing name.
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件类型未知";
                return null;
            }
            // Takes everything from the last dot, dot included, without changing case:
            // "plan.v2.xlsx" gives ".xlsx". A name without a dot makes n -1, and Substring throws.
            int n = fileName.LastIndexOf(".");
            return fileName.Substring(n, fileName.Length - n);
        }

        //获取最后错误信息
        public string GetLastError()
        {
            // Successful calls do not clear it, so read it only after a call has returned false.
            return ErrorInfo;
        }

        #endregion
        #region 甘特图操作

        #region 写入甘特图信息
        //将甘特图输出到Excel位置中
        public bool WriteGantToExcel(
            ValdaNex.GHExporMgr.PageSheetMgr pageSheetMgr,
            ValdaNex.PMPrj.PMPrjInfo pmPrjInfo,
            List<ValdaNex.PMPrjMember.PMPrjMemberInfo> pmPrjMemberList,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating,
            ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating
            )
        {
            // One pass per PageSheet in configuration order; each sheet is filled completely
            // before the next one is looked up.
            List<ValdaNex.GHExporMgr.PageSheet> listSheet = pageSheetMgr.listSheet;

            // The sheet type decides which records the list writers use and whether a Gantt chart
            // is drawn.
            string sType;

            foreach (ValdaNex.GHExporMgr.PageSheet item in listSheet)
            {
                string sheetName = item.SheetName;
                // Sheets are found by name in the template. After the loop, iSheet stays set to
                // the last sheet processed.
                iSheet = wk.GetSheet(sheetName);
                // A missing sheet stops the export at once and returns false with the sheet name
                // in the message. Sheets already filled stay changed in memory.
                if (iSheet == null)
                {
                    ErrorInfo = string.Format("模板中，不存在'{0}'的sheet页", sheetName);
                    return false;
                }
                sType = item.Type;

                // The order below matters. Freeze and head and end cells use template positions.
                // InsertGridToExcel then shifts every row under the list's template row down, so
                // end cells placed below the list move with their rows. List values are written
                // once the rows exist, and the Gantt writers come last because they restyle and
                // fill cells on those rows.
                FreezePane(item.FrozenDef);

                //写入head
                WriteExcelHead(item.Head, pmPrjInfo, pmPrjMemberList);
                //写入end
                WriteExcelEnd(item.End, pmPrjInfo, pmPrjMemberList);
                //根据taskList长度插入行到list中
                InsertGridToExcel(sType,item.List, taskInfoOperating, ecoInfoOperating);
                //写入list
                WriteExcelTaskList(sType,item.List, taskInfoOperating, ecoInfoOperating);
                //写入gant图
                WriteExcelGant(sType,item.List == null ? null : item.List.Head, item.Gant, taskInfoOperating, ecoInfoOperating);
            }
            // Results of the individual writers are not checked, so true only means every named
            // sheet was found.
            return true;
        }
        #region 创建甘特图表
        //创建按天显示的甘特图
        bool CreateGantGridToDay(
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating,
            int nGrid
            )
        {
            // Only the number of tasks is used here; it sets how many body rows are styled.
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;

            int headRow;

            // StartRow is used as a zero-based index. Rows StartRow - 1 and StartRow are the two
            // header rows, and StartRow + 1 onward are task rows.
            int.TryParse(Head.StartRow, out headRow); 

            string gantStartCol = Gant.StartCol;
            string gantWidth = Gant.Width;
            string gantHeadBGColor = Gant.HeadBGColor;
            string gantHeadTxtColor = Gant.HeadTxtColor;
            string gantGantBGColor = Gant.GantBGColor;
            string gantGantTxtColor = Gant.GantTxtColor;

            // Turns the configured start column into the column index used by NPOI.
            int nStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);
            int nGantWidth = 0;
            if (string.IsNullOrEmpty(gantWidth))
            {
                // No width set means 40; a width that does not parse becomes 0.
                nGantWidth = 40;
            }
            else
            {
                int.TryParse(gantWidth, out nGantWidth);
            }

            //设置头部背景色和字体色
            ICellStyle style1 = wk.CreateCellStyle();
            style1.BorderBottom = BorderStyle.Thin;
            style1.BorderLeft = BorderStyle.Thin;
            style1.BorderRight = BorderStyle.Thin;
            style1.BorderTop = BorderStyle.Thin;
            style1.Alignment = HorizontalAlignment.Center;//左右居中  
            style1.VerticalAlignment = VerticalAlignment.Center;//上下居中  
            //设置甘特图部分
            ICellStyle style2 = wk.CreateCellStyle();
            style2.BorderBottom = BorderStyle.Thin;
            style2.BorderLeft = BorderStyle.Thin;
            style2.BorderRight = BorderStyle.Thin;
            style2.BorderTop = BorderStyle.Thin;
            style2.Alignment = HorizontalAlignment.Center;//左右居中  
            style2.VerticalAlignment = VerticalAlignment.Center;//上下居中  

            // Column width is in 1/256 of a character, so the default 40 gives 800, a little over
            // three characters per day column.
            for (int i = nStartCol; i < nGrid + nStartCol; i++)
            {
                iSheet.SetColumnWidth(i, 20 * nGantWidth);
            }
            //设置甘特图头部信息
            IFont fontHead = wk.CreateFont();
            // Header colours come from HeadBGColor and HeadTxtColor. One shared style serves every
            // header cell, so the style count does not grow with the grid.
            SetBGTxtColor(fontHead, ref style1, gantHeadBGColor, gantHeadTxtColor);

            // Styles both header rows across nGrid columns: StartRow - 1 for month labels and
            // StartRow for day numbers. Existing values are kept.
            for (int iRow =headRow-1; iRow < headRow + 1; iRow++)
            {
                // Rows and cells are created when missing, so the grid can reach beyond the
                // template's used range.
                IRow exlRow = iSheet.GetRow(iRow);
                if (exlRow == null)
                {
                    exlRow = iSheet.CreateRow(iRow);
                }
                for (int j = nStartCol; j < nGrid + nStartCol; j++)
                {
                    ICell exlCell = exlRow.GetCell(j);
                    if (exlCell == null)
                    {
                        exlCell = exlRow.CreateCell(j);
                    }
                    exlCell.CellStyle = style1;
                }
            }

            IFont fontList = wk.CreateFont();
            // Body cells take GantBGColor and GantTxtColor. WriteGantTaskPlan later keeps this
            // font colour and WriteGantTaskAct keeps this fill, so these colours show through
            // wherever bars cover the grid.
            SetBGTxtColor(fontList, ref style2, gantGantBGColor, gantGantTxtColor);
            // Body rows run from StartRow + 1, one per task. Bars are written from EndRow on, so
            // the two coincide when EndRow is StartRow + 1.
            for (int iRow = headRow+1; iRow < taskList.Count + headRow + 1; iRow++)
            {
                IRow exlRow = iSheet.GetRow(iRow);
                if (exlRow == null)
                {
                    exlRow = iSheet.CreateRow(iRow);
                }
                for (int j = nStartCol; j < nGrid + nStartCol; j++)
                {
                    ICell exlCell = exlRow.GetCell(j);
                    if (exlCell == null)
                    {
                        exlCell = exlRow.CreateCell(j);
                    }
                    exlCell.CellStyle = style2;
                }
            }

            // Always true, and the caller does not read the result.
            return true;
        }

        //创建按周显示的甘特图
        bool CreateGantGridToWeek(
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating,
            int nGrid
            )
        {
            // Same setup as CreateGantGridToDay, with one column per week; only the upper header
            // row is styled differently.
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;

            int headRow;

            int.TryParse(Head.StartRow, out headRow);

            string gantStartCol = Gant.StartCol;
            string gantWidth = Gant.Width;
            string gantHeadBGColor = Gant.HeadBGColor;
            string gantHeadTxtColor = Gant.HeadTxtColor;
            string gantGantBGColor = Gant.GantBGColor;
            string gantGantTxtColor = Gant.GantTxtColor;

            int nStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);
            int nGantWidth = 0;
            if (string.IsNullOrEmpty(gantWidth))
            {
                nGantWidth = 40;
            }
            else
            {
                int.TryParse(gantWidth, out nGantWidth);
            }

            //设置头部背景色和字体色
            ICellStyle style11 = wk.CreateCellStyle();
            // The upper header row is drawn as one band. style11 has a left edge and no right
            // edge, style12 neither, and style13 a right edge and no left, all with top and bottom
            // lines. These three set no alignment.
            style11.BorderBottom = BorderStyle.Thin;
            style11.BorderLeft = BorderStyle.Thin;
            style11.BorderRight = BorderStyle.None;
            style11.BorderTop = BorderStyle.Thin;
            ICellStyle style12 = wk.CreateCellStyle();
            style12.BorderBottom = BorderStyle.Thin;
            style12.BorderLeft = BorderStyle.None;
            style12.BorderRight = BorderStyle.None;
            style12.BorderTop = BorderStyle.Thin;
            ICellStyle style13 = wk.CreateCellStyle();
            style13.BorderBottom = BorderStyle.Thin;
            style13.BorderLeft = BorderStyle.None;
            style13.BorderRight = BorderStyle.Thin;
            style13.BorderTop = BorderStyle.Thin;

            //设置头部背景色和字体色
            ICellStyle style21 = wk.CreateCellStyle();
            // The lower header row and the body use full borders and centred text, as in the day
            // grid.
            style21.BorderBottom = BorderStyle.Thin;
            style21.BorderLeft = BorderStyle.Thin;
            style21.BorderRight = BorderStyle.Thin;
            style21.BorderTop = BorderStyle.Thin;
            style21.Alignment = HorizontalAlignment.Center;//左右居中  
            style21.VerticalAlignment = VerticalAlignment.Center;//上下居中  
            ICellStyle style22 = wk.CreateCellStyle();
            style22.BorderBottom = BorderStyle.Thin;
            style22.BorderLeft = BorderStyle.Thin;
            style22.BorderRight = BorderStyle.Thin;
            style22.BorderTop = BorderStyle.Thin;
            style22.Alignment = HorizontalAlignment.Center;//左右居中  
            style22.VerticalAlignment = VerticalAlignment.Center;//上下居中  

            // Same width rule as the day grid: 20 times Width for each week column.
            for (int i = nStartCol; i < nGrid + nStartCol; i++)
            {
                iSheet.SetColumnWidth(i, 20 * nGantWidth);
            }
            //设置甘特图头部信息
            IFont fontTmp = wk.CreateFont();
            // All three upper-row styles get the same header colours, each with a font of its own.
            SetBGTxtColor(fontTmp, ref style11, gantHeadBGColor, gantHeadTxtColor);

            IFont fontMid = wk.CreateFont();
            SetBGTxtColor(fontMid, ref style12, gantHeadBGColor, gantHeadTxtColor);

            IFont fontEnd = wk.CreateFont();
            SetBGTxtColor(fontEnd, ref style13, gantHeadBGColor, gantHeadTxtColor);

            // Only row StartRow - 1 is handled here; the loop runs once.
            for (int iRow = headRow - 1; iRow < headRow ; iRow++)
            {
                IRow exlRow = iSheet.GetRow(iRow);
                if (exlRow == null)
                {
                    exlRow = iSheet.CreateRow(iRow);
                }
                for (int j = nStartCol; j < nGrid + nStartCol; j++)
                {
                    ICell exlCell = exlRow.GetCell(j);
                    if (exlCell == null)
                    {
                        exlCell = exlRow.CreateCell(j);
                    }
                    // Example with nGrid 4 from column 10: column 10 gets style11, 11 and 12 get
                    // style12, and 13 gets style13. With nGrid 1 the single cell takes style11,
                    // since the first test wins.
                    if (j == nStartCol)
                    {
                        exlCell.CellStyle = style11;
                    }
                    else if (j == nGrid + nStartCol - 1)
                    {
                        exlCell.CellStyle = style13;
                    }
                    else
                    {
                        exlCell.CellStyle = style12;
                    }
                }
            }

            //设置甘特图头部信息
            IFont fontHead = wk.CreateFont();
            SetBGTxtColor(fontHead, ref style21, gantHeadBGColor, gantHeadTxtColor);

            // A single pass over row StartRow, where the week numbers go.
            for (int iRow = headRow; iRow < headRow + 1; iRow++)
            {
                IRow exlRow = iSheet.GetRow(iRow);
                if (exlRow == null)
                {
                    exlRow = iSheet.CreateRow(iRow);
                }
                for (int j = nStartCol; j < nGrid + nStartCol; j++)
                {
                    ICell exlCell = exlRow.GetCell(j);
                    if (exlCell == null)
                    {
                        exlCell = exlRow.CreateCell(j);
                    }
                    exlCell.CellStyle = style21;
                }
            }

            IFont fontList = wk.CreateFont();
            SetBGTxtColor(fontList, ref style22, gantGantBGColor, gantGantTxtColor);
            // Body rows as in the day grid.
            for (int iRow = headRow + 1; iRow < taskList.Count + headRow + 1; iRow++)
            {
                IRow exlRow = iSheet.GetRow(iRow);
                if (exlRow == null)
                {
                    exlRow = iSheet.CreateRow(iRow);
                }
                for (int j = nStartCol; j < nGrid + nStartCol; j++)
                {
                    ICell exlCell = exlRow.GetCell(j);
                    if (exlCell == null)
                    {
                        exlCell = exlRow.CreateCell(j);
                    }
                    exlCell.CellStyle = style22;
                }
            }
            return true;
        }

        //创建按月显示的甘特图
        bool CreateGantGridToMonth(
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating,
            int nGrid
            )
        {
            // Same steps as CreateGantGridToDay, with one column per month instead of per day.
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;

            int headRow;

            int.TryParse(Head.StartRow, out headRow);

            string gantStartCol = Gant.StartCol;
            string gantWidth = Gant.Width;
            string gantHeadBGColor = Gant.HeadBGColor;
            string gantHeadTxtColor = Gant.HeadTxtColor;
            string gantGantBGColor = Gant.GantBGColor;
            string gantGantTxtColor = Gant.GantTxtColor;

            int nStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);
            int nGantWidth = 0;
            if (string.IsNullOrEmpty(gantWidth))
            {
                nGantWidth = 40;
            }
            else
            {
                int.TryParse(gantWidth, out nGantWidth);
            }

            //设置头部背景色和字体色
            ICellStyle style1 = wk.CreateCellStyle();
            style1.BorderBottom = BorderStyle.Thin;
            style1.BorderLeft = BorderStyle.Thin;
            style1.BorderRight = BorderStyle.Thin;
            style1.BorderTop = BorderStyle.Thin;
            style1.Alignment = HorizontalAlignment.Center;//左右居中  
            style1.VerticalAlignment = VerticalAlignment.Center;//上下居中  
            //设置甘特图部分
            ICellStyle style2 = wk.CreateCellStyle();
            style2.BorderBottom = BorderStyle.Thin;
            style2.BorderLeft = BorderStyle.Thin;
            style2.BorderRight = BorderStyle.Thin;
            style2.BorderTop = BorderStyle.Thin;
            style2.Alignment = HorizontalAlignment.Center;//左右居中  
            style2.VerticalAlignment = VerticalAlignment.Center;//上下居中  

            for (int i = nStartCol; i < nGrid + nStartCol; i++)
            {
                iSheet.SetColumnWidth(i, 20 * nGantWidth);
            }
            //设置甘特图头部信息
            IFont fontHead = wk.CreateFont();
            SetBGTxtColor(fontHead, ref style1, gantHeadBGColor, gantHeadTxtColor);

            for (int iRow = headRow - 1; iRow < headRow + 1; iRow++)
            {
                IRow exlRow = iSheet.GetRow(iRow);
                if (exlRow == null)
                {
                    exlRow = iSheet.CreateRow(iRow);
                }
                for (int j = nStartCol; j < nGrid + nStartCol; j++)
                {
                    ICell exlCell = exlRow.GetCell(j);
                    if (exlCell == null)
                    {
                        exlCell = exlRow.CreateCell(j);
                    }
                    exlCell.CellStyle = style1;
                }
            }

            IFont fontList = wk.CreateFont();
            SetBGTxtColor(fontList, ref style2, gantGantBGColor, gantGantTxtColor);
            for (int iRow = headRow + 1; iRow < taskList.Count + headRow + 1; iRow++)
            {
                IRow exlRow = iSheet.GetRow(iRow);
                if (exlRow == null)
                {
                    exlRow = iSheet.CreateRow(iRow);
                }
                for (int j = nStartCol; j < nGrid + nStartCol; j++)
                {
                    ICell exlCell = exlRow.GetCell(j);
                    if (exlCell == null)
                    {
                        exlCell = exlRow.CreateCell(j);
                    }
                    exlCell.CellStyle = style2;
                }
            }
            return true;
        }

        #endregion
        #region 创建甘特图,表头
        //创建表头时间
        bool CreateGridHeadOrderToDay(IRow row, int firstCol, int lastCol, int endDay)
        {
            // Fills from the right, counting down from endDay, so the last column holds endDay.
            // Example: columns 10 to 12 with endDay 31 give "29", "30" and "31". Values are
            // two-digit text, not numbers.
            for (int i = lastCol; i >= firstCol; i--)
            {
                ICell cell = row.GetCell(i);
                if (cell == null)
                {
                    cell = row.CreateCell(i);
                }
                // PadLeft turns 5 into "05"; two-digit days stay as they are.
                string val = endDay.ToString().PadLeft(2, '0');
                cell.SetCellValue(val);
                endDay--;
            }
            return true;
        }

        //创建按天显示的甘特图
        bool CreateGantGridHeadToDay(
            DateTime? minTime, DateTime? maxTime,
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating
            )
        {
            // Row StartRow - 1 gets one merged cell per month, labelled with the month. Row
            // StartRow gets one column per day, holding the day of the month. Columns start at
            // Gant.StartCol, the same columns CreateGantGridToDay styled.
            int startRow;

            int.TryParse(Head.StartRow, out startRow);

            string gantStartCol = Gant.StartCol;

            int nStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);

            IRow row0 = iSheet.GetRow(startRow - 1);
            if (row0 == null)
            {
                row0 = iSheet.CreateRow(startRow - 1);
            }
            IRow row1 = iSheet.GetRow(startRow);
            if (row1 == null)
            {
                row1 = iSheet.CreateRow(startRow);
            }
            // Year difference between last and first date. It picks one of three layouts: same
            // year, adjacent years, or years in between. A negative difference matches no branch
            // and writes nothing.
            int nMinYear = maxTime.Value.Year - minTime.Value.Year;
            int nFirstRow = 0;
            int nLastRow = 0;
            int nFirstCol = 0;
            int nLastCol = 0;
            // Range within one year: a first partial month, the whole months between, and a last
            // partial month. Example, 29 March to 2 May: March takes 3 columns (29 to 31), April
            // 30 (1 to 30) and May 2 (1, 2), 35 in all. That equals the day count WriteGantTo
            // gives the grid.
            if (nMinYear == 0)
            {
                int firstMonth = minTime.Value.Month;
                int lastMonth = maxTime.Value.Month;
                string sData;
                int nDay;

                //合并单元格
                nFirstRow = startRow - 1;
                nLastRow = startRow - 1;
                nFirstCol = nStartCol;
                nLastCol = nStartCol;
                // GetDayToMonth is used as the last day of minTime's month. Example: 03-29 in a
                // 31-day March gives nLastCol = start + 31 - 29 = start + 2, so three columns
                // showing 29, 30 and 31.
                // In one month there is one segment, from minTime.Day to maxTime.Day.
                int nEndDay = firstMonth == lastMonth ? maxTime.Value.Day : minTime.Value.GetDayToMonth();
                nLastCol = nFirstCol + nEndDay;
                nLastCol = nLastCol - minTime.Value.Day;

                // The month label spans that month's day columns in the upper row only.
                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);
                //设置头部时间值
                CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, nEndDay);

                ICell cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                // Labels show only the month number followed by 月份; the year is not shown.
                sData = string.Format("{0}月份", firstMonth);
                cell00.SetCellValue(sData);
                // When start and end are in the same month, the single segment already runs from
                // minTime.Day to maxTime.Day.
                if (firstMonth == lastMonth)
                    return true;
                //循环剩余的月份
                nFirstCol = nLastCol + 1;                
                for (int i=firstMonth+1;i<lastMonth;i++)
                {
                    // GetDayToMonth(year, month) is used as the number of days in that month, so
                    // February's width follows the year passed.
                    nDay = LanreVikPMUtils.Time.DateTimeExtend.GetDayToMonth(minTime.Value.Year, i);
                    // A month of nDay days fills nDay columns; April starting at column 13 ends at
                    // 42.
                    nLastCol = nFirstCol + nDay - 1;

                    MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                    CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, nDay);

                    sData = string.Format("{0}月份", i);
                    cell00 = row0.GetCell(nFirstCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nFirstCol);
                    }
                    cell00.SetCellValue(sData);

                    nFirstCol = nLastCol + 1;
                }

                //最后一个单元格合并
                nLastCol = nFirstCol + maxTime.Value.Day - 1;

                // The final month covers days 1 to maxTime.Day.
                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, maxTime.Value.Day);

                sData = string.Format("{0}月份", maxTime.Value.Month);
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00.SetCellValue(sData);
            }
            else if (nMinYear == 1)
            {
                // Adjacent years: the rest of minTime's month, the later months of that year up to
                // December, January up to the month before maxTime's in the next year, then the
                // last partial month. Example, 30 December to 2 January: December 30 and 31, then
                // January 1 and 2, four columns in all; both loops run zero times.
                int firstMonth = minTime.Value.Month;
                int lastMonth = maxTime.Value.Month;
                string sData;
                int nDay;
                //合并单元格
                nFirstRow = startRow - 1;
                nLastRow = startRow - 1;
                nFirstCol = nStartCol;
                nLastCol = nStartCol;
                // The first segment runs from minTime.Day to the end of its month, and its labels
                // count down from that month's length.
                nLastCol = nFirstCol + minTime.Value.GetDayToMonth();
                nLastCol = nLastCol - minTime.Value.Day;

                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);
                //设置头部时间值
                CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, minTime.Value.GetDayToMonth());

                ICell cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                sData = string.Format("{0}月份", firstMonth);
                cell00.SetCellValue(sData);
                //第一个年份循环月份
                nFirstCol = nLastCol + 1;
                // Months after minTime's month up to December of the first year, each at full
                // length.
                for (int i = firstMonth+1; i <= 12; i++)
                {
                    nDay = LanreVikPMUtils.Time.DateTimeExtend.GetDayToMonth(minTime.Value.Year, i);
                    nLastCol = nFirstCol + nDay - 1;

                    MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                    CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, nDay);

                    sData = string.Format("{0}月份", i);
                    cell00 = row0.GetCell(nFirstCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nFirstCol);
                    }
                    cell00.SetCellValue(sData);

                    nFirstCol = nLastCol + 1;
                }

                //最后一个年份循环月份
                for (int i = 1; i < lastMonth; i++)
                {
                    // Days per month here come from maxTime's year.
                    nDay = LanreVikPMUtils.Time.DateTimeExtend.GetDayToMonth(maxTime.Value.Year, i);
                    nLastCol = nFirstCol + nDay - 1;

                    MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                    CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, nDay);

                    sData = string.Format("{0}月份", i);
                    cell00 = row0.GetCell(nFirstCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nFirstCol);
                    }
                    cell00.SetCellValue(sData);

                    nFirstCol = nLastCol + 1;
                }
                nLastCol = nFirstCol + maxTime.Value.Day - 1;

                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, maxTime.Value.Day);

                sData = string.Format("{0}月份", maxTime.Value.Month);
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00.SetCellValue(sData);
            }
            else if (nMinYear > 1)
            {
                // Like the adjacent-year case, plus all twelve months of every year strictly
                // between; from year Y to year Y + 2 this adds the months of Y + 1.
                int firstMonth = minTime.Value.Month;
                int lastMonth = maxTime.Value.Month;
                string sData;
                int nDay;
                //合并单元格
                nFirstRow = startRow - 1;
                nLastRow = startRow - 1;
                nFirstCol = nStartCol;
                nLastCol = nStartCol;
                nLastCol = nFirstCol + minTime.Value.GetDayToMonth();
                nLastCol = nLastCol - minTime.Value.Day;

                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);
                //设置头部时间值
                CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, minTime.Value.GetDayToMonth());

                ICell cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                sData = string.Format("{0}月份", firstMonth);
                cell00.SetCellValue(sData);
                //第一个年份的月份
                nFirstCol = nLastCol + 1;
                for (int i = firstMonth+1; i <= 12; i++)
                {
                    nDay = LanreVikPMUtils.Time.DateTimeExtend.GetDayToMonth(minTime.Value.Year, i);
                    nLastCol = nFirstCol + nDay - 1;

                    MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                    CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, nDay);

                    sData = string.Format("{0}月份", i);
                    cell00 = row0.GetCell(nFirstCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nFirstCol);
                    }
                    cell00.SetCellValue(sData);

                    nFirstCol = nLastCol + 1;
                }

                //中间年份循环月份
                for (int i = 0; i < nMinYear - 1; i++)
                {
                    for (int j = 1; j <= 12; j++)
                    {
                        // The middle year here is minTime's year plus i + 1. Month lengths are
                        // taken per year, so February's width follows each middle year.
                        nDay = LanreVikPMUtils.Time.DateTimeExtend.GetDayToMonth(minTime.Value.Year + i + 1, j);
                        nLastCol = nFirstCol + nDay - 1;

                        MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                        CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, nDay);

                        sData = string.Format("{0}月份", j);
                        cell00 = row0.GetCell(nFirstCol);
                        if (cell00 == null)
                        {
                            cell00 = row0.CreateCell(nFirstCol);
                        }
                        cell00.SetCellValue(sData);

                        nFirstCol = nLastCol + 1;
                    }
                }
                //最后年份月份
                for (int i = 1; i < lastMonth; i++)
                {
                    nDay = LanreVikPMUtils.Time.DateTimeExtend.GetDayToMonth(maxTime.Value.Year, i);
                    nLastCol = nFirstCol + nDay - 1;

                    MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                    CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, nDay);

                    sData = string.Format("{0}月份", i);
                    cell00 = row0.GetCell(nFirstCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nFirstCol);
                    }
                    cell00.SetCellValue(sData);

                    nFirstCol = nLastCol + 1;
                }
                nLastCol = nFirstCol + maxTime.Value.Day - 1;
                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);
                CreateGridHeadOrderToDay(row1, nFirstCol, nLastCol, maxTime.Value.Day);

                sData = string.Format("{0}月份", maxTime.Value.Month);
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00.SetCellValue(sData);
            }
            return true;
        }
        #endregion

        #region 创建甘特图，数据
        //创建按天显示的甘特图
        void WriteGantTaskToDay(
            DateTime? minTime, DateTime? maxTime,
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating
            )
        {
            // One row per task, in list order, starting at EndRow.
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;

            int endRow;

            // EndRow is the zero-based index of the first task row; WriteExcelTaskList puts the
            // first record on the same row.
            int.TryParse(Head.EndRow, out endRow);

            string gantStartCol = Gant.StartCol;
            string gantTaskDateBGColor = Gant.TaskDateBGColor;
            string gantTaskTxtColor = Gant.TaskTxtColor;

            int ganttStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);

            int ganttGridStartIndex = 0;
            int ganttGridLastIndex = 0;
            // Task i goes to row EndRow + i.
            int nListCurRow = endRow;//甘特图当前行

            for (int i = 0; i < taskList.Count; i++)
            {
                ValdaNex.Task.TaskInfo taskInfo = taskList[i];
                DateTime? plan_start_cn_date = taskInfo.CN_T_PLAN_START;
                DateTime? plan_due_cn_date = taskInfo.CN_D_PLAN_DUE;
                DateTime? act_start_cn_date = taskInfo.CN_T_ACT_START;
                DateTime? act_end_cn_date = taskInfo.CN_T_FINISH;

                nListCurRow = endRow + i;
                // A plan bar needs both plan dates; a task missing either gets none.
                if (plan_start_cn_date.HasValue && plan_due_cn_date.HasValue)
                {
                    // TimeSpan.Days drops the remainder, so times of day matter. Start 3 March
                    // 18:00 and due 5 March 09:00 are 1 day 15 hours apart, giving 2 cells rather
                    // than 3. Duration makes the span positive whatever the order.
                    int nTimeCount = (plan_due_cn_date.Value.Subtract(plan_start_cn_date.Value).Duration()).Days+1;
                    // The column offset is the whole days from minTime to the start, also
                    // truncated. Example: minTime 1 March, start 3 March, due 5 March, all at
                    // midnight: offset 2 and count 3, so columns StartCol + 2 to StartCol + 4 are
                    // filled; the end index is exclusive.
                    ganttGridStartIndex = ganttStartCol + (plan_start_cn_date.Value.Subtract(minTime.Value).Duration()).Days;
                    ganttGridLastIndex = ganttGridStartIndex + nTimeCount;
                    if (ganttGridStartIndex == ganttGridLastIndex)
                    {
                        ganttGridLastIndex = ganttGridLastIndex + 1;
                    }
                    // The plan bar is drawn first, so the actual mark written next keeps the bar's
                    // fill in any cell the two share.
                    WriteGantTaskPlan(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                }
                // An actual mark needs an actual start; the finish is optional.
                if (act_start_cn_date.HasValue)
                {
                    if (act_end_cn_date.HasValue)
                    {
                        // Same counting as the plan bar, from actual start to finish.
                        int nTimeCount = (act_end_cn_date.Value.Subtract(act_start_cn_date.Value).Duration()).Days + 1;
                        ganttGridStartIndex = ganttStartCol + (act_start_cn_date.Value.Subtract(minTime.Value).Duration()).Days;
                        ganttGridLastIndex = ganttGridStartIndex + nTimeCount;
                        if (ganttGridStartIndex == ganttGridLastIndex)
                        {
                            ganttGridLastIndex = ganttGridLastIndex + 1;
                        }
                        WriteGantTaskAct(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                    }
                    else
                    {
                        // Without a finish date the actual mark is one cell at the start day: the
                        // end is set equal to the start and then widened by one.
                        ganttGridStartIndex = ganttStartCol + (act_start_cn_date.Value.Subtract(minTime.Value).Duration()).Days;
                        ganttGridLastIndex = ganttGridStartIndex;
                        if (ganttGridStartIndex == ganttGridLastIndex)
                        {
                            ganttGridLastIndex = ganttGridLastIndex + 1;
                        }
                        WriteGantTaskAct(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                    }
                }
            }
        }
        //获取时间方式中开始到结束一共有多少格
        int GetGantGridColCountToWeek(DateTime? minTime, DateTime? maxTime)
        {
            // Counts week columns from minTime's week to maxTime's week inclusive. It uses
            // WeekOfYear for week numbers and GetYearWeekCount for how many weeks a year has.
            // WriteGantTo uses the result as the grid width.
            int yearCount=0;//一年有多少周
            int minYear, maxYear, minWeek, maxWeek, weekCount;
            int nCount = 0;
            yearCount = minTime.Value.Year.GetYearWeekCount();
            minWeek = minTime.Value.WeekOfYear();
            maxWeek = maxTime.Value.WeekOfYear();
            minYear = minTime.Value.Year;
            maxYear = maxTime.Value.Year;
            weekCount = maxYear-minYear;
            // Same year: weeks 10 to 14 give 5 columns.
            if (weekCount == 0)
            {
                 nCount = maxWeek - minWeek+1;
            }
            else if (weekCount == 1)
            {
                // Adjacent years: a 52-week year from week 50, then up to week 3, gives 52 - 50 +
                // 1 + 3 = 6 columns.
                nCount = yearCount - minWeek+1 + maxWeek;
            }
            else if (weekCount > 1)
            {
                // More years: the rest of the first year, every week of each year in between, then
                // weeks 1 to maxWeek of the last year.
                nCount = nCount + (yearCount - minWeek +1);
                for (int i = 1; i < weekCount ; i++)
                {
                    yearCount = (minTime.Value.Year + i).GetYearWeekCount();
                    nCount = nCount + yearCount;
                }
                nCount = nCount + maxWeek;
            }
            return nCount;
        }
        //创建按周显示的甘特图
        bool CreateGantGridHeadToWeek(
            DateTime? minTime, DateTime? maxTime,
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating
            )
        {
            // Fills the week header. Row StartRow gets the week number of every column. Row
            // StartRow - 1 gets a month-day label in every second column, taken from the first
            // date GetWeek returns for that week. Nothing is merged here.
            int startRow;

            int.TryParse(Head.StartRow, out startRow);

            string gantStartCol = Gant.StartCol;

            int nStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);

            // The same count that sized the grid, so both rows cover the styled columns.
            int nGrid = GetGantGridColCountToWeek(minTime, maxTime);

            IRow row0 = iSheet.GetRow(startRow - 1);
            if (row0 == null)
            {
                row0 = iSheet.CreateRow(startRow - 1);
            }
            IRow row1 = iSheet.GetRow(startRow);
            if (row1 == null)
            {
                row1 = iSheet.CreateRow(startRow);
            }
            int nMinYear = maxTime.Value.Year - minTime.Value.Year;
            int nMinStartWeek = minTime.Value.WeekOfYear();
            int nMaxEndWeek = maxTime.Value.WeekOfYear();

            int nCount = 0;

            // Same year: labels at offsets 0, 2, 4 and so on, each for week nMinStartWeek plus
            // that offset.
            if (nMinYear == 0)
            {
                //设置头部时间值
                for (int i = 0; i < nGrid; i = i + 2)
                {
                    ICell cell00 = row0.GetCell(i + nStartCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(i + nStartCol);
                    }
                    DateTime beginTimeMonday = default(DateTime);
                    DateTime finalTimeMonday = default(DateTime);
                    LanreVikPMUtils.Time.DateTimeExtend.GetWeek(minTime.Value.Year, nMinStartWeek + i, out beginTimeMonday, out finalTimeMonday);
                    // The label is month and day without padding, such as "3-6".
                    string val = string.Format("{0}-{1}", beginTimeMonday.Month, beginTimeMonday.Day);
                    cell00.SetCellValue(val);
                }

                for (int i = 0; i < nGrid; i++)
                {
                    ICell row11 = row1.GetCell(i + nStartCol);
                    if (row11 == null)
                    {
                        row11 = row1.CreateCell(i+nStartCol);
                    }
                    // Week numbers are written as numbers, not text.
                    row11.SetCellValue(nMinStartWeek + i);
                }
            }
            else if (nMinYear == 1)
            {
                DateTime beginTimeMonday = default(DateTime);
                DateTime finalTimeMonday = default(DateTime);
                //设置头部时间值
                for (int i = 0; i < minTime.Value.Year.GetYearWeekCount() - nMinStartWeek+1; i = i + 2)
                {
                    ICell cell00 = row0.GetCell(i + nStartCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(i + nStartCol);
                    }
                    LanreVikPMUtils.Time.DateTimeExtend.GetWeek(minTime.Value.Year, nMinStartWeek + i, out beginTimeMonday, out finalTimeMonday);
                    string val = string.Format("{0}-{1}", beginTimeMonday.Month, beginTimeMonday.Day);
                    cell00.SetCellValue(val);
                }
                // nCount is the column holding the first year's last week, so week w of the next
                // year goes to nCount + w. Example: a 52-week year, start week 50 and StartCol 10
                // put weeks 50 to 52 in columns 10 to 12; nCount is 12, and week 1 lands in 13.
                nCount = minTime.Value.Year.GetYearWeekCount() - nMinStartWeek + nStartCol;
                // The second year's labels restart at week 1 and then go on every odd week.
                for (int i = 1; i < nMaxEndWeek+1; i = i + 2)
                {
                    ICell cell00 = row0.GetCell(nCount + i);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nCount + i);
                    }
                    LanreVikPMUtils.Time.DateTimeExtend.GetWeek(maxTime.Value.Year, i, out beginTimeMonday, out finalTimeMonday);
                    string val = string.Format("{0}-{1}", beginTimeMonday.Month, beginTimeMonday.Day);
                    cell00.SetCellValue(val);
                }

                // Week numbers for the first year, one per column.
                for (int i = 0; i < minTime.Value.Year.GetYearWeekCount() - nMinStartWeek +1; i++)
                {
                    ICell row11 = row1.GetCell(i + nStartCol);
                    if (row11 == null)
                    {
                        row11 = row1.CreateCell(i + nStartCol);
                    }
                    row11.SetCellValue(nMinStartWeek + i);
                }
                // Reset to the same column as above before the second year's week numbers.
                nCount = minTime.Value.Year.GetYearWeekCount() - nMinStartWeek + nStartCol;
                for (int i = 1; i < nMaxEndWeek + 1; i++)
                {
                    ICell row11 = row1.GetCell(i + nCount);
                    if (row11 == null)
                    {
                        row11 = row1.CreateCell(i + nCount);
                    }
                    row11.SetCellValue(i);
                }
            }
            else if (nMinYear > 1)
            {
                // Several years: the first year as in the adjacent case, then each middle year in
                // full, then weeks 1 to nMaxEndWeek of the last year.
                DateTime beginTimeMonday = default(DateTime);
                DateTime finalTimeMonday = default(DateTime);
                //设置头部时间值
                for (int i = 0; i < minTime.Value.Year.GetYearWeekCount()-nMinStartWeek+1; i = i + 2)
                {
                    ICell cell00 = row0.GetCell(i + nStartCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(i + nStartCol);
                    }
                    LanreVikPMUtils.Time.DateTimeExtend.GetWeek(minTime.Value.Year, nMinStartWeek + i, out beginTimeMonday, out finalTimeMonday);
                    string val = string.Format("{0}-{1}", beginTimeMonday.Month, beginTimeMonday.Day);
                    cell00.SetCellValue(val);
                }
                
                nCount = minTime.Value.Year.GetYearWeekCount() - nMinStartWeek + nStartCol;
                for (int i = 1; i < nMinYear; i++)
                {
                    for (int j = 1; j <= (minTime.Value.Year + i).GetYearWeekCount(); j = j + 2)
                    {
                        ICell cell00 = row0.GetCell(nCount + j);
                        if (cell00 == null)
                        {
                            cell00 = row0.CreateCell(nCount + j);
                        }
                        LanreVikPMUtils.Time.DateTimeExtend.GetWeek(minTime.Value.Year + i, j, out beginTimeMonday, out finalTimeMonday);
                        string val = string.Format("{0}-{1}", beginTimeMonday.Month, beginTimeMonday.Day);
                        cell00.SetCellValue(val);
                    }
                    // Moves nCount past the middle year just labelled, by that year's own week
                    // count.
                    nCount = nCount + (minTime.Value.Year + i).GetYearWeekCount();
                }
                for (int j = 1; j <=  nMaxEndWeek; j = j + 2)
                {
                    ICell cell00 = row0.GetCell(nCount + j);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nCount + j);
                    }
                    LanreVikPMUtils.Time.DateTimeExtend.GetWeek(maxTime.Value.Year, j, out beginTimeMonday, out finalTimeMonday);
                    string val = string.Format("{0}-{1}", beginTimeMonday.Month, beginTimeMonday.Day);
                    cell00.SetCellValue(val);
                }

                for (int i = 0; i < minTime.Value.Year.GetYearWeekCount() - nMinStartWeek+1; i++)
                {
                    ICell row11 = row1.GetCell(i + nStartCol);
                    if (row11 == null)
                    {
                        row11 = row1.CreateCell(i + nStartCol);
                    }
                    row11.SetCellValue(nMinStartWeek + i);
                }
                
                // The week-number pass repeats the same column walk as the label pass above.
                nCount = minTime.Value.Year.GetYearWeekCount() - nMinStartWeek + nStartCol;
                for (int i = 1; i < nMinYear; i++)
                {
                    for (int j = 1; j <= (minTime.Value.Year + i).GetYearWeekCount(); j++)
                    {
                        DateTime beginTimeMonday2 = default(DateTime);
                        DateTime finalTimeMonday2 = default(DateTime);
                        LanreVikPMUtils.Time.DateTimeExtend.GetWeek(minTime.Value.Year + i, j, out beginTimeMonday2, out finalTimeMonday2);
                        ICell row11 = row1.GetCell(nCount + j);
                        if (row11 == null)
                        {
                            row11 = row1.CreateCell(nCount + j);
                        }
                        row11.SetCellValue(j);
                    }
                    nCount = nCount + (minTime.Value.Year + i).GetYearWeekCount();
                }
                for (int i = 1; i <= nMaxEndWeek; i++)
                {
                    ICell row11 = row1.GetCell(nCount + i);
                    if (row11 == null)
                    {
                        row11 = row1.CreateCell(nCount + i);
                    }
                    row11.SetCellValue(i);
                }
            }
            return true;
        }

        //创建按周显示的甘特图
        void WriteGantTaskToWeek(
            DateTime? minTime, DateTime? maxTime,
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating
            )
        {
            // Same row and column setup as WriteGantTaskToDay, with week columns.
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;

            int endRow;

            int.TryParse(Head.EndRow, out endRow);

            string gantStartCol = Gant.StartCol;
            string gantTaskDateBGColor = Gant.TaskDateBGColor;
            string gantTaskTxtColor = Gant.TaskTxtColor;

            int ganttStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);

            int ganttGridStartIndex = 0;
            int ganttGridLastIndex = 0;
            int nListCurRow = endRow;//甘特图当前行

            for (int i = 0; i < taskList.Count; i++)
            {
                ValdaNex.Task.TaskInfo taskInfo = taskList[i];
                DateTime? plan_start_cn_date = taskInfo.CN_T_PLAN_START;
                DateTime? plan_due_cn_date = taskInfo.CN_D_PLAN_DUE;
                DateTime? act_start_cn_date = taskInfo.CN_T_ACT_START;
                DateTime? act_end_cn_date = taskInfo.CN_T_FINISH;

                nListCurRow = endRow + i;
                if (plan_start_cn_date.HasValue && plan_due_cn_date.HasValue)
                {
                    // Both ends are week offsets from minTime, and the end index is exclusive, so
                    // one is added to the due offset. Offsets 2 and 5 fill columns 2 to 5, and a
                    // start and due in the same week fill one column.
                    ganttGridStartIndex = GetCurGridCountToWeek(minTime,plan_start_cn_date) + ganttStartCol;
                    ganttGridLastIndex = GetCurGridCountToWeek(minTime, plan_due_cn_date) + ganttStartCol + 1;
                    if (ganttGridStartIndex == ganttGridLastIndex)
                    {
                        ganttGridLastIndex = ganttGridLastIndex + 1;
                    }
                    WriteGantTaskPlan(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                }
                if (act_start_cn_date.HasValue)
                {
                    if (act_end_cn_date.HasValue)
                    {
                        // The actual mark uses the same week offsets as the plan bar, with the end
                        // made exclusive by adding one.
                        ganttGridStartIndex = GetCurGridCountToWeek(minTime,act_start_cn_date) + ganttStartCol;
                        ganttGridLastIndex = GetCurGridCountToWeek(minTime, act_end_cn_date) + ganttStartCol + 1;
                        if (ganttGridStartIndex == ganttGridLastIndex)
                        {
                            ganttGridLastIndex = ganttGridLastIndex + 1;
                        }
                        WriteGantTaskAct(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                    }
                    else
                    {
                        // Without a finish date the actual mark is one cell in the start week.
                        ganttGridStartIndex = GetCurGridCountToWeek(minTime, act_start_cn_date) + ganttStartCol;

                        ganttGridLastIndex = ganttGridStartIndex;

                        if (ganttGridStartIndex == ganttGridLastIndex)
                        {
                            ganttGridLastIndex = ganttGridLastIndex + 1;
                        }
                        WriteGantTaskAct(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                    }
                }
            }
        }
        //获取当前时间，离开始时间有多少周格
        int GetCurGridCountToWeek(DateTime? minTime, DateTime? curTime)
        {
            // Gives the zero-based column offset of curTime's week, counted from minTime's week in
            // the same way as the header layout.
            int allCount = 0;//一年有多少周
            int minWeek, curWeek;
            int nCount = 0;
            allCount = minTime.Value.Year.GetYearWeekCount();
            minWeek = minTime.Value.WeekOfYear();
            curWeek = curTime.Value.WeekOfYear();
            int minYear = minTime.Value.Year;
            int curYear = curTime.Value.Year;
            // A curTime in an earlier year than minTime matches no branch and gives 0.
            int yearCount = curYear - minYear;
            if (yearCount == 0)
            {
                // Same year: week 12 counted from week 10 gives offset 2.
                nCount = curWeek - minWeek;
            }
            else if (yearCount == 1)
            {
                // Example: from week 50 of a 52-week year, week 1 of the next year gives 52 - 50 +
                // 1 = 3, the same column the header places it in.
                nCount = allCount - minWeek  + curWeek;
            }
            else if (yearCount > 1)
            {
                // Later years add the remaining weeks of the first year, each middle year's week
                // count, then curWeek.
                nCount = nCount + (allCount - minWeek);
                for (int i = 1; i < yearCount ; i++)
                {
                    allCount = (minTime.Value.Year + i).GetYearWeekCount();
                    nCount=nCount+allCount;
                }
                nCount = nCount + curWeek;
            }
            return nCount;
        }
        //获取时间方式中开始到结束一共有多少格
        int GetGantGridColCountToMonth(DateTime? minTime, DateTime? maxTime)
        {
            // Month columns from minTime's month to maxTime's month inclusive. Within one year,
            // March to May gives 3; across adjacent years, November to February gives 2 + 12 - 11
            // + 1 = 4.
            int yearCount = 0;//有多少年
            int nCount = 0;
            yearCount = maxTime.Value.Year - minTime.Value.Year;
            if (yearCount == 0)
            {
                nCount = maxTime.Value.Month - minTime.Value.Month+1;
            }
            else if (yearCount == 1)
            {
                nCount = maxTime.Value.Month + 12 - minTime.Value.Month+1;
            }
            else if (yearCount > 1)
            {
                // More years: the months left in the first year, 12 for each year in between, then
                // maxTime's month. November of year Y to February of Y + 2 gives 2 + 12 + 2 = 16.
                nCount = nCount +( 12 - minTime.Value.Month+1);
                for (int i = 1; i < yearCount; i++)
                {
                    nCount = nCount + 12;
                }
                nCount = nCount + maxTime.Value.Month;
            }
            return nCount;
        }
        //创建按月显示的甘特图
        bool CreateGantGridHeadToMonth(
            DateTime? minTime, DateTime? maxTime,
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating
            )
        {
            // The upper row gets one merged cell per year, showing the year as a number. The lower
            // row gets one column per month, holding the month number.
            int startRow;

            int.TryParse(Head.StartRow, out startRow);

            string gantStartCol = Gant.StartCol;

            int nStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);

            IRow row0 = iSheet.GetRow(startRow - 1);
            if (row0 == null)
            {
                row0 = iSheet.CreateRow(startRow - 1);
            }
            IRow row1 = iSheet.GetRow(startRow);
            if (row1 == null)
            {
                row1 = iSheet.CreateRow(startRow);
            }

            int nMinYear = maxTime.Value.Year - minTime.Value.Year;
            int nMaxMonth = maxTime.Value.Month;
            int nMinMonth = minTime.Value.Month;
            int nFirstRow = 0;
            int nLastRow = 0;
            int nFirstCol = 0;
            int nLastCol = 0;
            if (nMinYear == 0)
            {
                //合并单元格
                nFirstRow = startRow - 1;
                nLastRow = startRow - 1;
                nFirstCol = nStartCol;
                nLastCol = nStartCol;
                // Same year, March to May from StartCol 10: columns 10 to 12 are merged, with
                // months 3, 4 and 5 below.
                nLastCol = nFirstCol + nMaxMonth - nMinMonth;

                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                ICell cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                // The year is written as a number in the first column of the merged range.
                cell00.SetCellValue(minTime.Value.Year);

                CreateGridHeadOrderToMonth(row1, nFirstCol, nLastCol, maxTime.Value.Month);

            }
            else if (nMinYear == 1)
            {
                //合并单元格
                nFirstRow = startRow - 1;
                nLastRow = startRow - 1;
                nFirstCol = nStartCol;
                nLastCol = nStartCol;
                // The first year runs from minTime's month to December; November from column 10
                // fills 10 and 11 with 11 and 12.
                nLastCol = nFirstCol + 12 - nMinMonth;

                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                ICell cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00.SetCellValue(minTime.Value.Year);
                CreateGridHeadOrderToMonth(row1, nFirstCol, nLastCol, 12);

                nFirstCol = nLastCol + 1;
                // The second year runs from January to maxTime's month, straight after the first.
                nLastCol = nFirstCol + nMaxMonth - 1;

                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00.SetCellValue(maxTime.Value.Year);
                CreateGridHeadOrderToMonth(row1, nFirstCol, nLastCol, maxTime.Value.Month);

            }
            else if (nMinYear > 1)
            {
                //合并单元格
                nFirstRow = startRow - 1;
                nLastRow = startRow - 1;
                nFirstCol = nStartCol;
                nLastCol = nStartCol;
                nLastCol = nFirstCol + 12 - nMinMonth;

                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                ICell cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00.SetCellValue(minTime.Value.Year);
                CreateGridHeadOrderToMonth(row1, nFirstCol, nLastCol, 12);
                for (int i = 1; i < nMinYear; i++)
                {
                    nFirstCol = nLastCol + 1;
                    // Each middle year takes twelve columns.
                    nLastCol = nFirstCol + 11;

                    MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);

                    cell00 = row0.GetCell(nFirstCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nFirstCol);
                    }
                    cell00 = row0.GetCell(nFirstCol);
                    if (cell00 == null)
                    {
                        cell00 = row0.CreateCell(nFirstCol);
                    }
                    cell00.SetCellValue(minTime.Value.Year + i);
                    CreateGridHeadOrderToMonth(row1, nFirstCol, nLastCol, 12);
                }
                nFirstCol = nLastCol + 1;
                nLastCol = nFirstCol + maxTime.Value.Month - 1;
                MergedRegion(nFirstRow, nLastRow, nFirstCol, nLastCol);
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00 = row0.GetCell(nFirstCol);
                if (cell00 == null)
                {
                    cell00 = row0.CreateCell(nFirstCol);
                }
                cell00.SetCellValue(maxTime.Value.Year);
                CreateGridHeadOrderToMonth(row1, nFirstCol, nLastCol, maxTime.Value.Month);
            }
            return true;
        }
        //创建表头月份
        bool CreateGridHeadOrderToMonth(IRow row, int firstCol, int lastCol, int endMonth)
        {
            // Fills right to left from endMonth, as with days: columns 10 to 12 with endMonth 5
            // give "3", "4" and "5", written as unpadded text.
            for (int i = lastCol; i >= firstCol; i--)
            {
                ICell cell = row.GetCell(i);
                if (cell == null)
                {
                    cell = row.CreateCell(i);
                }
                string val = endMonth.ToString();
                cell.SetCellValue(val);
                endMonth--;
            }
            return true;
        }

        //创建按月显示的甘特图
        void WriteGantTaskToMonth(
            DateTime? minTime, DateTime? maxTime,
            ValdaNex.GHExporMgr.PageListHead Head,
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating
            )
        {
            // One row per task from EndRow, as in the day and week writers, with one column per
            // month.
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;

            int endRow;

            int.TryParse(Head.EndRow, out endRow);

            string gantStartCol = Gant.StartCol;
            string gantTaskDateBGColor = Gant.TaskDateBGColor;
            string gantTaskTxtColor = Gant.TaskTxtColor;

            int ganttStartCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(gantStartCol);

            int ganttGridStartIndex = 0;
            int ganttGridLastIndex = 0;
            int nListCurRow = endRow;//甘特图当前行

            for (int i = 0; i < taskList.Count; i++)
            {
                ValdaNex.Task.TaskInfo taskInfo = taskList[i];
                DateTime? plan_start_cn_date = taskInfo.CN_T_PLAN_START;
                DateTime? plan_due_cn_date = taskInfo.CN_D_PLAN_DUE;
                DateTime? act_start_cn_date = taskInfo.CN_T_ACT_START;
                DateTime? act_end_cn_date = taskInfo.CN_T_FINISH;

                nListCurRow = endRow + i;
                if (plan_start_cn_date.HasValue && plan_due_cn_date.HasValue)
                {
                    // GetMonthSub is used as the month distance from its receiver to its argument:
                    // plan start to due for the length, and minTime to start for the offset. A
                    // distance of 2 fills three columns.
                    int nTimeCount = (plan_start_cn_date.Value.GetMonthSub(plan_due_cn_date.Value) ) +1;
                    ganttGridStartIndex = ganttStartCol + minTime.Value.GetMonthSub(plan_start_cn_date.Value);
                    ganttGridLastIndex = ganttGridStartIndex + nTimeCount;
                    if (ganttGridStartIndex == ganttGridLastIndex)
                    {
                        ganttGridLastIndex = ganttGridLastIndex + 1;
                    }
                    WriteGantTaskPlan(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                }
                if (act_start_cn_date.HasValue)
                {
                    if (act_end_cn_date.HasValue)
                    {
                        // Same month counting for the actual start and finish.
                        int nTimeCount = (act_start_cn_date.Value.GetMonthSub(act_end_cn_date.Value)) + 1;
                        ganttGridStartIndex = ganttStartCol + minTime.Value.GetMonthSub(act_start_cn_date.Value);
                        ganttGridLastIndex = ganttGridStartIndex + nTimeCount;
                        if (ganttGridStartIndex == ganttGridLastIndex)
                        {
                            ganttGridLastIndex = ganttGridLastIndex + 1;
                        }
                        WriteGantTaskAct(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                    }
                    else
                    {
                        // Without a finish date the actual mark is one cell in the start month.
                        ganttGridStartIndex = ganttStartCol + minTime.Value.GetMonthSub(act_start_cn_date.Value);
                        ganttGridLastIndex = ganttGridStartIndex;
                        if (ganttGridStartIndex == ganttGridLastIndex)
                        {
                            ganttGridLastIndex = ganttGridLastIndex + 1;
                        }
                        WriteGantTaskAct(nListCurRow, ganttGridStartIndex, ganttGridLastIndex, gantTaskDateBGColor, gantTaskTxtColor);
                    }
                }
            }
        }

        #endregion

        #region 甘特图单元格
        //写入甘特图计划中的任务
        void WriteGantTaskPlan(int nRow, int nStartCol, int nEndCol, string gantTaskDateBGColor, string gantTaskTxtColor)
        {
            // Paints the plan bar from nStartCol up to but not including nEndCol. The fill comes
            // from TaskDateBGColor, while the text colour is kept from the font the cell already
            // has, normally the grid's.
            IRow row11 = iSheet.GetRow(nRow);
            if (row11 == null) row11 = iSheet.CreateRow(nRow);

            for (int i = nStartCol; i < nEndCol; i++)
            {
                ICell cell11 = row11.GetCell(i);
                if (cell11 == null) cell11 = row11.CreateCell(i);

                ICellStyle cellStyle = cell11.CellStyle;

                short nTextValue = cellStyle.GetFont(wk).Color;
                short nBGValue = GetColorValue(gantTaskDateBGColor);

                // Styles are shared per colour pair through mStyleManager. A miss creates one with
                // thin borders, centred text, solid fill and a font with only its colour set, then
                // registers it.
                ICellStyle style = mStyleManager.FindICellStyle(wk, nBGValue, nTextValue);
                if (style == null)
                {
                    style = wk.CreateCellStyle();
                    style.BorderBottom = BorderStyle.Thin;
                    style.BorderLeft = BorderStyle.Thin;
                    style.BorderRight = BorderStyle.Thin;
                    style.BorderTop = BorderStyle.Thin;

                    style.Alignment = HorizontalAlignment.Center;//左右居中  
                    style.VerticalAlignment = VerticalAlignment.Center;//上下居中  

                    style.FillPattern = FillPattern.SolidForeground;
                    style.FillForegroundColor = nBGValue;
                    IFont barFont = wk.CreateFont();
                    barFont.Color = nTextValue;
                    style.SetFont(barFont);
                    mStyleManager.mICellStyle.Add(style);
                }
                // The bar style replaces the cell's earlier borders and alignment. No value is
                // written, so any text in the cell stays.
                cell11.CellStyle = style;
            }
        }
        //写入甘特图实际执行的任务
        void WriteGantTaskAct(int nRow, int nStartCol, int nEndCol, string gantTaskDateBGColor, string gantTaskTxtColor)
        {
            // Marks the actual span with ● in every cell. The fill is kept from the cell, so over
            // a plan bar it keeps the bar colour and elsewhere the grid colour, while the text
            // colour comes from TaskTxtColor.
            IRow row11 = iSheet.GetRow(nRow);
            if (row11 == null) row11 = iSheet.CreateRow(nRow);

            for (int i = nStartCol; i < nEndCol; i++)
            {
                ICell cell11 = row11.GetCell(i);
                if (cell11 == null) cell11 = row11.CreateCell(i);

                ICellStyle cellStyle = cell11.CellStyle;

                short nBGValue = cellStyle.FillForegroundColor;
                short nTextValue = GetColorValue(gantTaskTxtColor);

                ICellStyle style = mStyleManager.FindICellStyle(wk, nBGValue, nTextValue);
                if (style == null)
                {
                    style = wk.CreateCellStyle();
                    style.BorderBottom = BorderStyle.Thin;
                    style.BorderLeft = BorderStyle.Thin;
                    style.BorderRight = BorderStyle.Thin;
                    style.BorderTop = BorderStyle.Thin;

                    style.Alignment = HorizontalAlignment.Center;//左右居中  
                    style.VerticalAlignment = VerticalAlignment.Center;//上下居中  

                    style.FillPattern = FillPattern.SolidForeground;
                    style.FillForegroundColor = nBGValue;
                    IFont barFont = wk.CreateFont();
                    barFont.Color = nTextValue;
                    style.SetFont(barFont);
                    mStyleManager.mICellStyle.Add(style);
                }
                cell11.CellStyle = style;

                // The mark replaces any value the cell held.
                cell11.SetCellValue(@"●");
            }
        }
        #endregion

        #endregion

        #endregion
        #region 冻结列表

        //冻结面板
        void FreezePane(ValdaNex.GHExporMgr.PageFrozenDef FrozenDef)
        {
            // Without freeze settings the sheet is left as it is.
            if (FrozenDef == null)
                return;
            string row = FrozenDef.Row;
            string col = FrozenDef.Col;

            int nRow = 0;
            int nCol = 0;

            // Row is the number of rows to freeze, so "3" keeps the top three rows in view. It
            // must be a whole number, since int.Parse throws otherwise.
            if (!string.IsNullOrEmpty(row))
                nRow = int.Parse(row);

            if (!string.IsNullOrEmpty(col))
                nCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(col);

            // Nothing to freeze when both are zero.
            if (nRow == 0 && nCol == 0)
                return;
            // Columns left of nCol and rows above nRow stay fixed while scrolling.
            iSheet.CreateFreezePane(nCol, nRow);
        }

        #endregion
        #region 每个表单的头部、底部数据

        //写入Head数据
        bool WriteExcelHead(ValdaNex.GHExporMgr.PageHead Head, ValdaNex.PMPrj.PMPrjInfo pmPrjInfo, List<ValdaNex.PMPrjMember.PMPrjMemberInfo> pmPrjMemberList)
        {
            // A sheet without a head section is skipped as success.
            if (Head == null)
                return true;

            List<ValdaNex.GHExporMgr.PageHeadCell> list = Head.ListCell;

            foreach (ValdaNex.GHExporMgr.PageHeadCell item in list)
            {
                string sRow = item.Row;
                string sCol = item.Col;
                string sPMAttr = item.PMAttr;
                string sSysAttr = item.SysAttr;

                // The system attribute's value is the fallback; a non-empty PMAttr replaces it
                // with a project attribute.
                string sValue = ValdaNex.Sys.SysMember.GetSysMemberValue(sSysAttr);

                if (sPMAttr == "项目名称")
                {
                    sValue = pmPrjInfo.GetPMAttrValue(sPMAttr);
                }
                else if (sPMAttr == "项目成员")
                {
                    // Project members are joined with "/" by GetPMPrjMember.
                    sValue = GetPMPrjMember(pmPrjMemberList);
                }
                else if (!string.IsNullOrEmpty(sPMAttr))
                    sValue = pmPrjInfo.GetPMAttrValue(sPMAttr);

                // An empty value leaves the template cell as it was, so template text stays
                // visible.
                if (sValue == "")
                    continue;

                // Row is counted from 1 in the configuration; int.Parse throws on a value that is
                // not a whole number.
                IRow row = iSheet.GetRow(int.Parse(sRow) - 1);
                if (row == null)
                    row = iSheet.CreateRow(int.Parse(sRow) - 1);

                ICell cell = row.GetCell(LanreVikPMUtils.Excel.ExcelConvert.ToIndex(sCol));
                if (cell == null)
                    cell = row.CreateCell(LanreVikPMUtils.Excel.ExcelConvert.ToIndex(sCol));

                // Every value is written as text.
                cell.SetCellValue(sValue);
            }

            return true;
        }

        //写入End数据
        bool WriteExcelEnd(ValdaNex.GHExporMgr.PageEnd End, ValdaNex.PMPrj.PMPrjInfo pmPrjInfo, List<ValdaNex.PMPrjMember.PMPrjMemberInfo> pmPrjMemberList)
        {
            // Follows the same rules as WriteExcelHead. It runs before rows are inserted, so end
            // rows are given in template positions and shift with the rest if they lie below the
            // list.
            if (End == null)
                return true;

            List<ValdaNex.GHExporMgr.PageEndCell> list = End.Cell;

            foreach (ValdaNex.GHExporMgr.PageEndCell item in list)
            {
                string sRow = item.Row;
                string sCol = item.Col;
                string sPMAttr = item.PMAttr;
                string sSysAttr = item.SysAttr;

                string sValue = ValdaNex.Sys.SysMember.GetSysMemberValue(sSysAttr);

                if (sPMAttr == "项目名称")
                {
                    sValue = pmPrjInfo.GetPMAttrValue(sPMAttr);
                }
                else if (sPMAttr == "项目成员")
                {
                    sValue = GetPMPrjMember(pmPrjMemberList);
                }
                else if (!string.IsNullOrEmpty(sPMAttr))
                    sValue = pmPrjInfo.GetPMAttrValue(sPMAttr);

                if (sValue == "")
                    continue;

                IRow row = iSheet.GetRow(int.Parse(sRow) - 1);
                if (row == null)
                    row = iSheet.CreateRow(int.Parse(sRow) - 1);

                ICell cell = row.GetCell(LanreVikPMUtils.Excel.ExcelConvert.ToIndex(sCol));
                if (cell == null)
                    cell = row.CreateCell(LanreVikPMUtils.Excel.ExcelConvert.ToIndex(sCol));

                cell.SetCellValue(sValue);
            }

            return true;
        }
        #endregion
        #region listgrid中的表格
        //根据任务信息列表插入相应的空行
        bool InsertGridToExcel(string Type,ValdaNex.GHExporMgr.PageList List, ValdaNex.Task.TaskInfoOperating taskInfoOperating, ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating)
        {
            // No list section means there are no rows to insert.
            if (List == null)
                return true;

            int count = 0;

            // Record count per sheet type: base info inserts nothing, both plan lists use the task
            // count, and the change-notice list uses the change-order count. Any other type also
            // inserts nothing.
            if(Type == ValdaNex.GHExporMgr.PageSheetType.PrjBaseInfo)
            {
                
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanChgList)
            {
                count = taskInfoOperating.GetTaskCount();
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.ChgNotiList)
            {
                count = ecoInfoOperating.GetCount();
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanList)
            {
                count = taskInfoOperating.GetTaskCount();
            }

            ValdaNex.GHExporMgr.PageListHead Head = List.Head;
            if (Head == null)
                return true;

            int endRow = 0;
            int startRow = 0;
            int startCol = 0;
            int endCol = 0;

            // A StartRow or EndRow that does not parse stays 0, and either 0 or a -1 column from
            // ToIndex ends the method without inserting.
            int.TryParse(Head.StartRow, out startRow);
            int.TryParse(Head.EndRow, out endRow);

            startCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(Head.StartCol);
            endCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(Head.EndCol);

            if (endCol == -1 || startCol == -1 || startRow == 0 || endRow == 0)
                return true;

            // Row EndRow, zero-based, is the template row; its cell styles and spans are copied
            // into the new rows.
            IRow row = iSheet.GetRow(endRow);

            // The template row already holds the first record, so rows are added only for two or
            // more records: with 4 records, 3 rows are created under it.
            if (count > 1)
            {
                MyInsertRow(iSheet, endRow, count, row, startCol, endCol + 1);
            }

            return true;
        }
        //写入任务信息列表数据
        bool WriteExcelTaskList(string Type,ValdaNex.GHExporMgr.PageList List, ValdaNex.Task.TaskInfoOperating taskInfoOperating, ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating)
        {
            // Nothing is written without a list section or column definitions.
            if (List == null)
                return true;

            if (List.Head == null)
                return true;

            List<ValdaNex.GHExporMgr.PageListHeadColdef> listColdef = List.Head.ListColdef;

            if (listColdef.Count == 0)
                return true;

            ValdaNex.GHExporMgr.PageListHead Head = List.Head;
            if (Head == null)
                return true;

            int endRow = 0;
            int startRow = 0;
            int startCol = 0;
            int endCol = 0;

            int.TryParse(Head.StartRow, out startRow);
            int.TryParse(Head.EndRow, out endRow);

            startCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(Head.StartCol);
            endCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(Head.EndCol);

            if (endCol == -1 || startCol == -1 || startRow == 0 || endRow == 0)
                return true;

            // Record i goes to row EndRow + i + 1 counted from 1, which WriteExcelTaskInfo turns
            // back into zero-based EndRow + i, so the first record lands on the template row.
            if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanChgList)
            {
                int nTaskCount = taskInfoOperating.GetTaskCount();
                for (int i = 0; i < nTaskCount; i++)
                {
                    ValdaNex.Task.TaskInfo taskInfo = taskInfoOperating.taskList[i];

                    WriteExcelTaskInfo(endRow + i + 1, Type, taskInfo, List, ecoInfoOperating);
                }
                // Phase merging and numbering run after every row is written, since numbering
                // reads the task-name cells' styles.
                DealSpecialTaskAtrr(Type, List, taskInfoOperating, ecoInfoOperating);
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.ChgNotiList)
            {
                // A separate list holding only the tasks that have a change order; the source list
                // is left as it is.
                ValdaNex.Task.TaskInfoOperating tmpTaskOperating = new ValdaNex.Task.TaskInfoOperating();
                tmpTaskOperating.taskList = new List<ValdaNex.Task.TaskInfo>();
                SetfChgNotiList(tmpTaskOperating, taskInfoOperating, ecoInfoOperating);
                int nTaskCount = tmpTaskOperating.GetTaskCount();
                for (int i = 0; i < nTaskCount; i++)
                {
                    ValdaNex.Task.TaskInfo taskInfo = tmpTaskOperating.taskList[i];
                    WriteExcelTaskInfo(endRow + i + 1, Type, taskInfo, List, ecoInfoOperating);
                }
                // Phase cells are merged using counts from this filtered list, the same list the
                // rows were written from.
                DealSpecialTaskAtrr(Type,List, tmpTaskOperating, ecoInfoOperating);
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanList)
            {
                int nTaskCount = taskInfoOperating.GetTaskCount();
                for (int i = 0; i < nTaskCount; i++)
                {
                    ValdaNex.Task.TaskInfo taskInfo = taskInfoOperating.taskList[i];

                    WriteExcelTaskInfo(endRow + i + 1, Type, taskInfo, List, ecoInfoOperating);
                }
                DealSpecialTaskAtrr(Type, List, taskInfoOperating, ecoInfoOperating);
            }
            return true;
        }

        //写入任务信息数据
        bool WriteExcelTaskInfo(int nRow, string Type, ValdaNex.Task.TaskInfo taskInfo, ValdaNex.GHExporMgr.PageList List, ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating)
        {
            if (List == null)
                return true;

            // The text colour depends on the task state through ColorCtrl; an empty answer falls
            // back to the list's default colour.
            string txtColor = List.ColorCtrl.GetTaskColor(taskInfo.CN_S_STATE);
            if(txtColor=="")
            {
                txtColor = List.DefaultTaskTxtColor;
            }

            // nRow is counted from 1.
            IRow row = iSheet.GetRow(nRow - 1);
            if (row == null)
                row = iSheet.CreateRow(nRow - 1);

            List<ValdaNex.GHExporMgr.PageListHeadColdef> listColdef = List.Head.ListColdef;

            // For the plan-change list, each column starts from its task attribute. The task's
            // change order then replaces dates, owners, executors, reviewers and related people,
            // and a column bound to an ECO attribute takes that value last.
            if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanChgList)
            {
                string sValue = "";
                foreach (ValdaNex.GHExporMgr.PageListHeadColdef item in listColdef)
                {
                    string sCol = item.Col;
                    string sTaskAttr = item.TaskAttr;
                    string sECOAttr = item.ECOAttr;

                    int nCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(sCol);

                    sValue = "";
                    // An empty TaskAttr leaves the value empty unless an ECO attribute fills it
                    // below.
                    if (sTaskAttr != "")
                        sValue = taskInfo.GetTaskAttrValue(sTaskAttr);

                    if (sTaskAttr == "计划开始日期")
                    {
                        ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);
                        if (ecoInfo != null)
                        {
                            // Compares the old plan start with the new start: old later gives "←",
                            // old earlier gives "→", and equal or missing gives no arrow; the new
                            // start text follows. Example: old 10 March and new 5 March make
                            // IsMaxDateTime return 1, so the cell shows "←" followed by the new
                            // date.
                            int ibigger = IsMaxDateTime(taskInfo.CN_T_PLAN_START, ecoInfo.CN_D_NEW_START);
                            if (ibigger > 0)
                                sValue = "←";
                            else if (ibigger < 0)
                                sValue = "→";
                            else
                                sValue = "";

                            sValue = sValue + ecoInfo.GetEcoInfoValue("新的任务开始日期");
                        }
                    }
                    if (sTaskAttr == "计划完成日期")
                    {
                        ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);
                        if (ecoInfo != null)
                        {
                            // The same arrow rule for the due date.
                            int ibigger = IsMaxDateTime(taskInfo.CN_D_PLAN_DUE, ecoInfo.CN_D_NEW_DUE);
                            if (ibigger > 0)
                                sValue = "←";
                            else  if (ibigger < 0)
                                    sValue = "→";
                            else
                                sValue = "";

                            sValue = sValue + ecoInfo.GetEcoInfoValue("新的任务截止日期");
                        }
                    }
                    // Person columns show the changed value from the change order, even when that
                    // value is empty. Without a change order the task's own value stays.
                    if (sTaskAttr == "负责人名称")
                    {
                        ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);
                        if (ecoInfo != null)
                        {
                            string sVal = ecoInfo.GetEcoInfoValue("更改后的负责人");
                            sValue = sVal;
                        }
                    }
                    if (sTaskAttr == "执行人"||sTaskAttr == "担当名称")
                    {
                        ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);
                        if (ecoInfo != null)
                        {
                            string sVal = ecoInfo.GetEcoInfoValue("更改后的任务执行人");
                            sValue = sVal;
                        }
                    }
                    if (sTaskAttr == "审核人"||sTaskAttr == "审核人设置")
                    {
                        ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);
                        if (ecoInfo != null)
                        {
                            string sVal = ecoInfo.GetEcoInfoValue("更改后的审核人");
                            sValue = sVal;
                        }
                    }

                    if (sTaskAttr == "任务关联人"||sTaskAttr == "相关人")
                    {
                        ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);
                        if (ecoInfo != null)
                        {
                            string sVal = ecoInfo.GetEcoInfoValue("更改后的相关人");
                            sValue = sVal;
                        }
                    }
                    // An ECO attribute wins over everything set above for this column.
                    if (sECOAttr != "")
                    {
                        ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);
                        if (ecoInfo != null)
                        {
                            sValue = ecoInfo.GetEcoInfoValue(sECOAttr);
                        }
                    }
                    
                    ICell cell = row.GetCell(nCol);
                    if (cell == null)
                        cell = row.CreateCell(nCol);
                    // The font is applied before the value. SetCelFontStyle starts from the cell's
                    // current style, so the column's template borders and fill stay.
                    if (txtColor != "")
                    {
                        SetCelFontStyle(cell, taskInfo.CN_S_STATE, "微软雅黑", 10, txtColor, false);
                    }
                    cell.SetCellValue(sValue);

                    
                }

                // Row colouring comes after all values and fonts, so the background copies keep
                // the new font.
                SetECOInfoRow(ref row, txtColor, List, taskInfo, ecoInfoOperating);
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.ChgNotiList)
            {
                // Nothing is written when there are no change orders.
                int nCount = ecoInfoOperating.GetCount();
                if (nCount == 0)
                    return true;

                foreach (ValdaNex.GHExporMgr.PageListHeadColdef item in listColdef)
                {
                    string sCol = item.Col;
                    string sTaskAttr = item.TaskAttr;
                    string sECOAttr = item.ECOAttr;

                    int nCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(sCol);

                    // WriteExcelTaskList passes only tasks that have a change order to this
                    // branch.
                    ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);

                    if (ecoInfo != null)
                    {
                        // The change-order value comes first; when it is empty, the column's task
                        // attribute is used.
                        string sValue = ecoInfo.GetEcoInfoValue(sECOAttr);

                        if (sValue == "")
                            sValue = taskInfo.GetTaskAttrValue(sTaskAttr);

                        // Date and period columns are matched by task attribute or by ECO
                        // attribute name, so both kinds of template column get the "--" rule.
                        if (sTaskAttr == "计划开始日期" || sECOAttr == "新的任务开始日期" || sECOAttr == "变更后开始日期")
                        {
                            if (ecoInfo != null)
                            {
                                int ibigger = IsMaxDateTime(taskInfo.CN_T_PLAN_START, ecoInfo.CN_D_NEW_START);
                                // An unchanged start shows "--"; a date missing on either side
                                // also counts as unchanged.
                                if (ibigger == 0)
                                    sValue = "--";
                            }
                        }
                        if (sTaskAttr == "计划完成日期" || sECOAttr == "新的任务截止日期" || sECOAttr == "变更后结束日期")
                        {
                            if (ecoInfo != null)
                            {
                                int ibigger = IsMaxDateTime(taskInfo.CN_D_PLAN_DUE, ecoInfo.CN_D_NEW_DUE);
                                if (ibigger == 0)
                                    sValue = "--";
                            }
                        }
                        if (sTaskAttr == "计划工期" || sECOAttr == "现工期" || sECOAttr == "变更后工期")
                        {
                            if (ecoInfo != null)
                            {
                                // The period shows "--" when the old and new periods are equal.
                                if(taskInfo.CN_N_P_PERIOD==ecoInfo.CN_N_NEW_PERIOD)
                                    sValue = "--";
                            }
                        }

                        ICell cell = row.GetCell(nCol);
                        if (cell == null)
                            cell = row.CreateCell(nCol);
                        if (txtColor != "")
                        {
                            SetCelFontStyle(cell, taskInfo.CN_S_STATE, "微软雅黑", 10, txtColor, false);
                        }
                        cell.SetCellValue(sValue);
                        
                    }
                }
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanList)
            {
                // Plain list: every column gets its task attribute, in the state colour.
                foreach (ValdaNex.GHExporMgr.PageListHeadColdef item in listColdef)
                {
                    string sCol = item.Col;
                    string sTaskAttr = item.TaskAttr;

                    int nCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(sCol);

                    string sValue = taskInfo.GetTaskAttrValue(sTaskAttr);

                    ICell cell = row.GetCell(nCol);
                    if (cell == null)
                        cell = row.CreateCell(nCol);

                    if (txtColor != "")
                    {
                        SetCelFontStyle(cell, taskInfo.CN_S_STATE, "微软雅黑", 10, txtColor, false);
                    }

                    cell.SetCellValue(sValue);
                }
            }

            return true;
        }
        //处理特殊的列信息，如序号列和阶段
        bool DealSpecialTaskAtrr(
            string Type,
            ValdaNex.GHExporMgr.PageList List, 
            ValdaNex.Task.TaskInfoOperating taskInfoOperating, 
            ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating)
        {
            // Makes two passes over the list rows. It merges equal phase names in the phase
            // column, then numbers tasks within each phase in the column left of the task name.
            int endRow = 0;
            int startRow = 0;
            int startCol = 0;
            int endCol = 0;
            ValdaNex.GHExporMgr.PageListHead Head = List.Head;
            if (Head == null)
                return true;
            int.TryParse(Head.StartRow, out startRow);
            int.TryParse(Head.EndRow, out endRow);

            startCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(Head.StartCol);
            endCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(Head.EndCol);

            if (endCol == -1 || startCol == -1 || startRow == 0 || endRow == 0)
                return true;

            int nNextRow = 0;
            int nCurRow = 0;
            int nMinCol = 0;
            int nMaxCol = 0;

            // Phases are taken in order of first appearance, and each block's height is that
            // phase's task count. The merges therefore match the rows only when each phase's tasks
            // are adjacent in the list. Example from row 5 with phases A, A, B, B, B: rows 5 to 6
            // and 7 to 9 are merged.
            if (List.Head.IsHasAttr("阶段名称"))
            {
                ValdaNex.GHExporMgr.PageListHeadColdef itemdef = List.Head.GetColdef("阶段名称");
                int nCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(itemdef.Col);
                nNextRow = endRow;
                nCurRow = endRow;
                nMinCol = nCol;
                nMaxCol = nCol;

                List<string> phaseNameList =
                    (from p in taskInfoOperating.taskList
                     select p.CN_S_PHASE_NAME).Distinct().ToList();

                for (int i = 0; i < phaseNameList.Count; i++)
                {
                    string phaseName = phaseNameList[i];
                    int n = (from p in taskInfoOperating.taskList
                             select p.CN_S_PHASE_NAME
                          into CN_S_PHASE_NAME
                          where CN_S_PHASE_NAME == phaseName
                          select CN_S_PHASE_NAME
                           ).ToList().Count;

                    // nCurRow is the last row of the current block; a block starting at 7 with 3
                    // tasks ends at 9.
                    nCurRow = nNextRow + n - 1;

                    // A phase with one task is left unmerged.
                    if (n > 1)
                    {
                        MergedRegion(nNextRow, nCurRow, nMinCol, nMaxCol);
                    }
                    nNextRow = nCurRow + 1;
                }
            }

            // The change-notice list gets phase merging only, with no numbering.
            if (Type == ValdaNex.GHExporMgr.PageSheetType.ChgNotiList)
                return true;

            if (List.Head.IsHasAttr("任务名称"))
            {
                ValdaNex.GHExporMgr.PageListHeadColdef itemdef = List.Head.GetColdef("任务名称");
                int nCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(itemdef.Col);
                nNextRow = endRow;
                nCurRow = endRow;

                List<string> phaseNameList =
                     (from p in taskInfoOperating.taskList
                      select p.CN_S_PHASE_NAME).Distinct().ToList();

                for (int i = 0; i < phaseNameList.Count; i++)
                {
                    string phaseName = phaseNameList[i];
                    int n = (from p in taskInfoOperating.taskList
                             select p.CN_S_PHASE_NAME
                          into CN_S_PHASE_NAME
                          where CN_S_PHASE_NAME == phaseName
                          select CN_S_PHASE_NAME
                           ).ToList().Count;

                    nCurRow = nNextRow + n - 1;
                    // Numbers restart at 1 in each phase, so A gets 1, 2 and B gets 1, 2, 3. The
                    // task-name column cannot be the first column, since the number goes one
                    // column to its left.
                    for (int j = nNextRow; j <= nCurRow; j++)
                    {
                        IRow row = iSheet.GetRow(j);
                        if (row == null)
                            row = iSheet.CreateRow(j);

                        ICell Xhcell = row.GetCell(nCol - 1);
                        if (Xhcell == null)
                            Xhcell = row.CreateCell(nCol - 1);
                        ICell Rwmccell = row.GetCell(nCol);

                        // The number cell copies the style of the task-name cell written by
                        // WriteExcelTaskInfo, so both look alike.
                        Xhcell.CellStyle = Rwmccell.CellStyle;
                        Xhcell.SetCellValue(j - nNextRow + 1);
                    }
                    nNextRow = nCurRow + 1;
                }
            }
            return true;
        }
        //设置颜色
        void SetECOInfoRow(ref IRow row, string txtColor, ValdaNex.GHExporMgr.PageList List, ValdaNex.Task.TaskInfo taskInfo, ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating)
        {
            // Rows of tasks without a change order keep their colours.
            ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(taskInfo.CN_G_ID);

            if (ecoInfo == null)
                return;

            string chgType = null;
            int endRow = 0;
            int startRow = 0;
            int startCol = 0;
            int endCol = 0;
            
            int.TryParse(List.Head.StartRow, out startRow);
            int.TryParse(List.Head.EndRow, out endRow);

            startCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(List.Head.StartCol);
            endCol = LanreVikPMUtils.Excel.ExcelConvert.ToIndex(List.Head.EndCol);

            // Needs the same valid list bounds as the other list writers.
            if (endCol == -1 || startCol == -1 || startRow == 0 || endRow == 0)
                return;

            // Every column from StartCol to EndCol inclusive is coloured, including ones with no
            // value.
            for (int j = startCol; j <= endCol; j++)
            {
                ICell cell = row.GetCell(j);
                if (cell == null)
                    cell = row.CreateCell(j);

                chgType = ecoInfo.CN_S_CHG_TYPE;


                if (string.IsNullOrEmpty(chgType))
                    chgType = "";
                chgType = chgType.Trim();

                // 新增 gives light green and 变更 light yellow; any other change type leaves the row
                // unchanged.
                if (chgType == "新增")
                {
                    SetBGColor(ref cell, "lightgreen");
                }
                else if (chgType == "变更")
                {
                    SetBGColor(ref cell, "lightyellow");
                }
                else if (chgType == "删除")
                {
                    // 删除 gives a grey fill and struck-through text in txtColor. The fill is set
                    // first, so the strikeout copy keeps it.
                    SetBGColor(ref cell, "grey25percent");
                    SetTxtFont(ref cell, txtColor);
                }
            }
        }
        #endregion
        #region 其他方法
        //判断日期大小,
        // 日期1大于日期2返回  1
        // 日期1小于日期2返回 -1
        //日期1等于日期2返回  0
        int IsMaxDateTime(DateTime? dt1, DateTime? dt2)
        {
            // A missing date on either side cannot be compared and counts as equal.
            if (!dt1.HasValue || !dt2.HasValue)
                return 0;
            // Example: 12 March against 10 March gives 1.
            if (DateTime.Compare(dt1.Value, dt2.Value) > 0)
            {
                return 1;
            }
            else if (DateTime.Compare(dt1.Value, dt2.Value) < 0)
            {
                return -1;
            }
            else
                return 0;
        }

        //Write  Excel 甘特图
        bool WriteExcelGant(
            string Type, 
            ValdaNex.GHExporMgr.PageListHead Head, 
            ValdaNex.GHExporMgr.PageGant Gant,
            ValdaNex.Task.TaskInfoOperating taskInfoOperating,
            ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating
            )
        {
            // Without a list head or a Gantt section this returns false, which WriteGantToExcel
            // does not check.
            if (Head == null || Gant == null)
                return false;
            string sGantType = Gant.Type;
            int nGantType = 0;
            // Type "1" draws by day, "2" by week and "3" by month; empty, unparsable or "0" means
            // no chart.
            int.TryParse(sGantType, out nGantType);
            if (nGantType == 0)
                return true;

            // The plan-change list draws from tasks whose plan dates are replaced by the change
            // order's new dates, so the bars show the changed plan. The other sheet types draw no
            // chart.
            if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanChgList)
            {
                ValdaNex.Task.TaskInfoOperating tmpTaskOperating = new ValdaNex.Task.TaskInfoOperating();
                tmpTaskOperating.taskList = new List<ValdaNex.Task.TaskInfo>();
                ReSetTaskList(tmpTaskOperating, taskInfoOperating, ecoInfoOperating);
                WriteGantTo(nGantType, Head, Gant, tmpTaskOperating);
            }
            else if (Type == ValdaNex.GHExporMgr.PageSheetType.PlanList)
            {
                WriteGantTo(nGantType, Head, Gant, taskInfoOperating);
            }

            return true;
        }
        //将数据写入甘特图
        bool WriteGantTo(int nGantType, ValdaNex.GHExporMgr.PageListHead Head, ValdaNex.GHExporMgr.PageGant Gant, ValdaNex.Task.TaskInfoOperating taskInfoOperating)
        {
            // Each mode reads the date range, styles the grid, writes the header, then paints the
            // bars. The grid must be styled before the bars, because the bar writers keep colours
            // from the cells' existing styles.
            switch (nGantType)
            {
                case 1://按天显示
                    DateTime? minTimeByDay = null, maxTimeByDay = null;
                    // With no date range there is nothing to draw, and the call still counts as
                    // success.
                    taskInfoOperating.GetMinMaxTime(out minTimeByDay, out maxTimeByDay);
                    if (!minTimeByDay.HasValue || !maxTimeByDay.HasValue)
                        return true;

                    TimeSpan timeByDay = maxTimeByDay.Value.Subtract(minTimeByDay.Value).Duration();
                    // Day columns include both ends: 29 March to 2 May are 34 days apart, so there
                    // are 35 columns.
                    int nGridByDay = timeByDay.Days + 1;

                    CreateGantGridToDay(Head, Gant, taskInfoOperating, nGridByDay);
                    CreateGantGridHeadToDay(minTimeByDay, maxTimeByDay, Head, Gant, taskInfoOperating);
                    WriteGantTaskToDay(minTimeByDay, maxTimeByDay, Head, Gant, taskInfoOperating);
                    break;
                case 2:
                    DateTime? minTimeByWeek = null, maxTimeByWeek = null;
                    taskInfoOperating.GetMinMaxTime(out minTimeByWeek, out maxTimeByWeek);
                    if (!minTimeByWeek.HasValue || !maxTimeByWeek.HasValue)
                        return true;

                    // The week count sizes the grid; the header and bars find their columns with
                    // the same week functions.
                    int nGridByWeek = GetGantGridColCountToWeek(minTimeByWeek, maxTimeByWeek);

                    CreateGantGridToWeek(Head, Gant, taskInfoOperating, nGridByWeek);
                    CreateGantGridHeadToWeek(minTimeByWeek, maxTimeByWeek, Head, Gant, taskInfoOperating);
                    WriteGantTaskToWeek(minTimeByWeek, maxTimeByWeek, Head, Gant, taskInfoOperating);
                    break;
                case 3:
                    DateTime? minTimeByMonth = null, maxTimeByMonth = null;
                    taskInfoOperating.GetMinMaxTime(out minTimeByMonth, out maxTimeByMonth);
                    if (!minTimeByMonth.HasValue || !maxTimeByMonth.HasValue)
                        return true;

                    // The month count sizes the grid; with November to February it is 4.
                    int nGridByMonth = GetGantGridColCountToMonth(minTimeByMonth, maxTimeByMonth);

                    CreateGantGridToMonth(Head, Gant, taskInfoOperating, nGridByMonth);
                    CreateGantGridHeadToMonth(minTimeByMonth, maxTimeByMonth, Head, Gant, taskInfoOperating);
                    WriteGantTaskToMonth(minTimeByMonth, maxTimeByMonth, Head, Gant, taskInfoOperating);
                    break;
            }
            return true;
        }
        //从表单页里面重新获取数据
        void ReSetTaskList(
            ValdaNex.Task.TaskInfoOperating tmpTaskOperating, 
            ValdaNex.Task.TaskInfoOperating taskInfoOperating, 
            ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating)
        {
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;
            foreach (ValdaNex.Task.TaskInfo item in taskList)
            {
                ValdaNex.Task.TaskInfo taskInfo = new ValdaNex.Task.TaskInfo();
                // The changed dates are set on the object QainClone returns, and that object is
                // what the chart receives.
                taskInfo = item.QainClone();
                ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(item.CN_G_ID);
                if (ecoInfo != null)
                {
                    // A change order without a new date sets that plan date to null, so the task
                    // gets no plan bar.
                    taskInfo.CN_T_PLAN_START = ecoInfo.CN_D_NEW_START;
                    taskInfo.CN_D_PLAN_DUE = ecoInfo.CN_D_NEW_DUE;
                }
                tmpTaskOperating.taskList.Add(taskInfo);

            }

        }
        //从表单页里面重新获取数据
        public void SetfChgNotiList(
            ValdaNex.Task.TaskInfoOperating tmpTaskOperating, 
            ValdaNex.Task.TaskInfoOperating taskInfoOperating, 
            ValdaNex.ECO.PMPrjECOInfoOperating ecoInfoOperating)
        {
            // Keeps only the tasks that have a change order, in their original order, with their
            // dates unchanged.
            List<ValdaNex.Task.TaskInfo> taskList = taskInfoOperating.taskList;
            foreach (ValdaNex.Task.TaskInfo item in taskList)
            {
                ValdaNex.Task.TaskInfo taskInfo = new ValdaNex.Task.TaskInfo();
                taskInfo = item.QainClone();
                ValdaNex.ECO.PMPrjECOInfo ecoInfo = ecoInfoOperating.GetPMPrjECOInfo(item.CN_G_ID);
                if (ecoInfo != null)
                {
                    tmpTaskOperating.taskList.Add(taskInfo);
                }
            }
        }

        /// <summary>
        /// Joins trimmed member names with "/", so " x " and "y" give "x/y". An empty list gives
        /// "", which makes the caller leave the cell as it is.
        /// </summary>
        private string GetPMPrjMember(List<ValdaNex.PMPrjMember.PMPrjMemberInfo> pmPrjMemberList)
        {
            string sPMPrjMember = "";
            ValdaNex.PMPrjMember.PMPrjMemberInfo pmPrjMemberInfo = null;
            string sValue = "";
            for (int i = 0; i < pmPrjMemberList.Count; i++)
            {
                pmPrjMemberInfo = pmPrjMemberList[i];
                sValue = pmPrjMemberInfo.CN_S_M_NAME;
                sValue = sValue.Trim();
                sPMPrjMember = sPMPrjMember + sValue;
                if (i < pmPrjMemberList.Count - 1)
                    sPMPrjMember = sPMPrjMember + "/";
            }
            return sPMPrjMember;
        }
        #endregion

    }

}
