/*
 * Fills a Gantt-chart spreadsheet template that arrives as bytes. OpenExcel loads it as an .xls or
 * .xlsx workbook and keeps its first sheet. WriteGantToType writes the project header cells, opens
 * and fills the task-list rows, then draws a day, week or month grid and paints plan and actual
 * bars onto it. SaveExcel writes the result to disk and CloseExcel closes the workbook. Every step
 * after OpenExcel uses the shared workbook and sheet fields, so OpenExcel must succeed first.
 * Failures return false and leave a message for GetLastError, but int.Parse on configuration
 * strings can throw out of some calls instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;


using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

using LanreVikPMUtils.Excel;
using LanreVikPMUtils.Time;
using LanreVikPMUtils.CellStyle;
using ValdaNex.Task;
using ValdaNex.PMPrjMember;
using ValdaNex.TalviRa;
using ValdaNex.PMPrj;

namespace VeldaNo.NPOIExcel
{
    /// <summary>
    /// Use one instance per workbook. Both style caches are filled from wk, and OpenExcel does not
    /// empty them.
    /// </summary>
    public class NPOIExcelOper
    {
        #region Define
        /// <summary>
        /// Created by OpenExcel: HSSF for .xls, XSSF for .xlsx. Every style, font and write goes
        /// through it, and CloseExcel closes it.
        /// </summary>
        private IWorkbook wk;
        /// <summary>
        /// Always the sheet at index 0 of wk. Every read and write in this class targets this one
        /// sheet.
        /// </summary>
        private ISheet iSheet;
        /// <summary>
        /// Message of the most recent failure, returned by GetLastError. Successful calls leave an
        /// earlier message in place, so read it only after a false return.
        /// </summary>
        private String ErrorInfo;
        /// <summary>
        /// Extension including its dot, as cut by GetFileType, and ".xlsx" until OpenExcel runs.
        /// OpenExcel compares it case-sensitively, so ".XLSX" falls into the unknown-type branch.
        /// </summary>
        private String FileType = ".xlsx";
        /// <summary>
        /// Per-task-state style cache for SetCelFontStyle. The first call for a state builds the
        /// style from that call's arguments, and later calls for the same state reuse it whatever
        /// they pass.
        /// </summary>
        private Dictionary<String, ICellStyle> DicStateCellStyle = new Dictionary<String, ICellStyle>();

        /// <summary>
        /// Cache of Gantt bar styles, looked up by fill color and font color. WriteGantTaskPlan and
        /// WriteGantTaskAct search it with FindICellStyle and append new styles to mICellStyle, so
        /// cells with the same color pair share one workbook style.
        /// </summary>
        private CellStyleManager StyleManager = new CellStyleManager();       
        #endregion

        #region Public

        /// <summary>
        /// Loads bFile as a workbook whose format comes from fileName's extension, then points
        /// iSheet at its first sheet. An unknown extension returns false with ErrorInfo set. Any
        /// exception inside the try is caught and reported the same way, for example corrupt bytes,
        /// or a name with no dot where GetFileType's Substring throws.
        /// </summary>
        public bool OpenExcel(byte[] bFile,String fileName)
        {
            try
            {
                MemoryStream ms = new MemoryStream(bFile);
                // Stored in FileType so GetExcelType can report it. A null or empty fileName
                // yields null here and lands in the unknown-type branch.
                FileType = GetFileType(fileName);
                if (FileType == ".xls")
                {
                    wk = new HSSFWorkbook(ms);
                }
                else if (FileType == ".xlsx")
                {
                    wk = new XSSFWorkbook(ms);
                }
                else
                {
                    ErrorInfo = "文件类型未知";
                    return false;
                }
                // Only the first sheet is used. A template whose Gantt layout sits on another
                // sheet is never touched.
                iSheet = wk.GetSheetAt(0);
            }
            catch (Exception err)
            {
                // The exception text replaces ErrorInfo. wk and iSheet keep whatever an earlier
                // successful call set, because they are assigned only after parsing succeeds.
                ErrorInfo = err.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns FileType as last set by OpenExcel, or ".xlsx" before any call.
        /// </summary>
        public String GetExcelType()
        {
            return FileType;
        }

        //检查时间列表是否一样
        public bool ExamineTaskList(PMGantCfgInfo cfgInfo)
        {
            // Checks that the template's header row matches the configured task-list columns. For
            // each column definition it reads the cell in 0-based row HeadStartRow - 1 and
            // compares its trimmed text with showName. The first mismatch sets ErrorInfo and
            // returns false. An empty definition list returns true without reading any cell.
            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;

            String DefaultTaskTxtColor = pmGantCfgTaskListInfo.DefaultTaskTxtColor;

            String strHeadStartRow = pmGantCfgTaskListInfo.HeadStartRow;
            String strHeadStartCol = pmGantCfgTaskListInfo.HeadStartCol;
            String strHeadEndRow = pmGantCfgTaskListInfo.HeadEndRow;
            String strHeadEndCol = pmGantCfgTaskListInfo.HeadEndCol;

            int HeadStartColIndex = strHeadStartCol.ToIndex();//列名称
            int HeadEndColIndex = strHeadEndCol.ToIndex();//列名称名称

            // HeadStartRow is configured as a 1-based row number, so "3" reads sheet row index 2.
            int HeadStartRow = int.Parse(strHeadStartRow) - 1;//行号
            int HeadEndRow = int.Parse(strHeadEndRow);

            List<PMGantTastColdefInfo> lstPMGantTastColdef = pmGantCfgTaskListInfo.mPMGantTastColdefList;// 时间列定义

            IRow excelRow = iSheet.GetRow(HeadStartRow);

            int nRow = 0;
            int nCol = 0;

            foreach (PMGantTastColdefInfo colNameInfo in lstPMGantTastColdef)
            {
                // IsExMergeCell fills nRow and nCol through ref. When nCol is above 1, the code
                // reads the cell nCol - 1 columns to the left instead. For example, a definition
                // at column index 6 with nCol 3 takes its text from column index 4.
                ICell cellval = excelRow.GetCell(colNameInfo.Col.ToIndex());
                cellval.IsExMergeCell(ref nRow, ref nCol);
                if (nCol > 1)
                {
                    cellval = excelRow.GetCell(colNameInfo.Col.ToIndex() - (nCol - 1));
                }
                String strValue = cellval.StringCellValue;

                //去掉前后空格
                if (!string.IsNullOrEmpty(strValue))
                {
                    strValue = strValue.Trim();
                }

                // After trimming, the comparison is exact and case-sensitive. Only surrounding
                // whitespace is forgiven.
                if (strValue != colNameInfo.showName)
                {
                    ErrorInfo = "tasklist不匹配";
                    return false;
                }
            }
            return true;
        }

        //按照显示类型导出
        public bool WriteGantToType(short nGantShowType, PMGantCfgInfo cfgInfo, PMPrjInfo pmPrjInfo, List<PMPrjMemberInfo> pmPrjMemberList, TaskInfoOperating taskInfoOperating)
        {
            // Runs the whole export in a fixed order: freeze panes, header cells, room for the
            // task rows, task-list text, then the grid for nGantShowType 1, 2 or 3. Row insertion
            // must come before any grid drawing, because ShiftRows would move cells already
            // written below the template row.
            FreezePane(cfgInfo);

            // WriteExcelHead returns true whenever it completes. Its int.Parse calls throw out of
            // this method on a non-numeric row setting.
            if (!WriteExcelHead(cfgInfo, pmPrjInfo, pmPrjMemberList))
            {
                return false;
            }

            List<TaskInfo> lstTask = taskInfoOperating.taskList;
            int nChildCount = lstTask.Count;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;

            // TryParse leaves 0 on a bad value instead of throwing. WriteExcelTaskList later
            // parses the same strings with int.Parse, which does throw.
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称


            const int ROW_MOVE_OFFSET = 1;
            // HeadEndRow is used unchanged as a 0-based index. That is the row just below a header
            // ending on 1-based row HeadEndRow, and it serves as the formatting template and first
            // task row.
            IRow row = iSheet.GetRow(HeadEndRow);
            if (nChildCount > 1)
            {
                // The template row already holds the first task, so only nChildCount - 1 rows are
                // opened below it. With HeadEndRow 5 and 4 tasks, rows from index 6 shift down by
                // 3 and indices 6 to 8 get the template styles, giving task rows 5 to 8. The end
                // column is passed as HeadEndColIndex + 1 because MyInsertRow treats it as
                // exclusive.
                MyInsertRow(iSheet, HeadEndRow + ROW_MOVE_OFFSET, nChildCount - ROW_MOVE_OFFSET, row, HeadStartColIndex, HeadEndColIndex + 1);
            }

            // Writes each task into the prepared rows, then merges and numbers cells by phase.
            if (!WriteExcelTaskList(cfgInfo, lstTask))
            {
                return false;
            }

            switch (nGantShowType)
            {
                case 1: //按天
                    {
                        DateTime? minTime;
                        DateTime? maxTime;
                        // Every mode takes the overall span from GetMinMaxTime. If either bound is
                        // missing the export still succeeds, with the header and task list written
                        // but no grid.
                        taskInfoOperating.GetMinMaxTime(out minTime, out maxTime);
                        if (!minTime.HasValue || !maxTime.HasValue)
                        { //如果没有实际值，就不进行输出了
                            return true;
                        }

                        TimeSpan timeSpan = (maxTime.Value).Subtract(minTime.Value).Duration();
                        // Duration makes the span positive, and + 1 counts both end days. From the
                        // 30th of a 31-day month to the 2nd of the next month, at the same time of
                        // day, is 3 days, so 4 columns.
                        int nGridMax = timeSpan.Days + 1;
                        // Styles come first, then header text, then bars, because bar painting
                        // reads the font and fill already set on each grid cell.
                        CreateGantGridToDay(cfgInfo, taskInfoOperating, nGridMax);
                        CreateGantGridHeadToDay(minTime, maxTime, cfgInfo, taskInfoOperating);
                        WriteGantTaskToDay(minTime, maxTime, cfgInfo, taskInfoOperating);
                    }
                    break;
                case 2: //按周
                    {
                        DateTime? minTime;
                        DateTime? maxTime;
                        taskInfoOperating.GetMinMaxTime(out minTime, out maxTime);
                        if (!minTime.HasValue || !maxTime.HasValue)
                        { //如果没有实际值，就不进行输出了
                            return true;
                        }

                        // Week and month modes count columns from calendar week and month numbers,
                        // not from the raw day difference.
                        int nGridMax = GetGantGridColCountToWeek(minTime, maxTime);
                        CreateGantGridToWeek(cfgInfo, taskInfoOperating, nGridMax);
                        CreateGantGridHeadToWeek(minTime, maxTime, cfgInfo, taskInfoOperating);
                        WriteGantTaskToWeek(minTime, maxTime, cfgInfo, taskInfoOperating);
                    }
                    break;
                case 3: //按月
                    {
                        DateTime? minTime;
                        DateTime? maxTime;
                        taskInfoOperating.GetMinMaxTime(out minTime, out maxTime);
                        if (!minTime.HasValue || !maxTime.HasValue)
                        { //如果没有实际值，就不进行输出了
                            return true;
                        }

                        int nGridMax = GetGantGridColCountToMonth(minTime, maxTime);
                        CreateGantGridToMonth(cfgInfo, taskInfoOperating, nGridMax);
                        CreateGantGridHeadToMonth(minTime, maxTime, cfgInfo, taskInfoOperating);
                        WriteGantTaskToMonth(minTime, maxTime, cfgInfo, taskInfoOperating);
                    }
                    break;
                default:
                    {
                        // Any value other than 1, 2 or 3 fails here, after the header and task
                        // list are already written into the workbook.
                        ErrorInfo = "甘特图类型未知";
                        return false;
                    }
            }
            return true;
        }
       
        /// <summary>
        /// Writes wk to fileName, creating the parent folder when it is missing and deleting an
        /// existing file first. An empty name fails before any disk access. Any IO or write
        /// exception is caught and reported through ErrorInfo with a false return.
        /// </summary>
        public bool SaveExcel(String fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "保存路径不为空";
                return false;
            }
            try
            {
                //检查路径是否存在
                String strDir = GetStrDir(fileName);

                // The folder is the text before the last backslash, so fileName must contain one.
                // With none, GetStrDir's Substring throws and the catch turns that into a false
                // return.
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

                // Create mode makes a fresh file. The using block disposes the stream even when
                // Write throws.
                using (FileStream sw = new FileStream(fileName, System.IO.FileMode.Create))
                {
                    wk.Write(sw);
                    sw.Close();
                }
            }
            catch (Exception err)
            {
                ErrorInfo = err.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns everything before the last backslash, so "out\gantt\a.xlsx" gives "out\gantt".
        /// Forward slashes are not treated as separators. An empty name sets ErrorInfo and returns
        /// an empty string.
        /// </summary>
        private String GetStrDir(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件名称为空";
                return "";
            }

            int nIndex = fileName.LastIndexOf("\\");
            return fileName.Substring(0, nIndex);
        }

        /// <summary>
        /// Returns the extension with its dot, cut at the last dot, so "plan.v2.xlsx" gives
        /// ".xlsx". Case is kept as written. Null or empty input sets ErrorInfo and returns null,
        /// so a direct call can overwrite an earlier message.
        /// </summary>
        public String GetFileType(String fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件类型未知";
                return null;
            }

            int nIndex = fileName.LastIndexOf(".");
            return fileName.Substring(nIndex, fileName.Length - nIndex);
        }

        /// <summary>
        /// Message of the latest failure from any method here, or null if none has failed.
        /// </summary>
        public String GetLastError()
        {
            return ErrorInfo;
        }

        #region 处理
        //到天
        bool CreateGantGridToDay(PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating, int nGrid)
        {
            // Formats the day grid. nGrid columns from GantStartCol get a fixed width, the two
            // header rows get one centred bordered style, and each task's body row gets another.
            // Missing rows and cells are created, so the grid can extend past the template. Only
            // styles are set here; labels and bars come later.
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            // Only HeadStartRow is used below. It is the 1-based number of the first header row,
            // so the header rows sit at 0-based HeadStartRow - 1 and HeadStartRow.
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            String GantStartCol = cfgInfo.GantStartCol;
            String GantWidth = cfgInfo.GantWidth;
            String GantHeadBGColor = cfgInfo.GantHeadBGColor;
            String GantHeadTxtColor = cfgInfo.GantHeadTxtColor;
            String GantBGColor = cfgInfo.GantBGColor;
            String GantTxtColor = cfgInfo.GantTxtColor;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();
            int nColWidth = 0;
            // An empty GantWidth means 40. A non-numeric one leaves 0, which makes the grid
            // columns zero width.
            if (string.IsNullOrEmpty(GantWidth))
            {
                nColWidth = 40;
            }
            else
            {
                int.TryParse(GantWidth, out nColWidth);
            }

            //定义单元格格式
            ICellStyle styleHead = wk.CreateCellStyle();
            styleHead.BorderBottom = BorderStyle.Thin;
            styleHead.BorderLeft = BorderStyle.Thin;
            styleHead.BorderRight = BorderStyle.Thin;
            styleHead.BorderTop = BorderStyle.Thin;
            styleHead.Alignment = HorizontalAlignment.Center;
            styleHead.VerticalAlignment = VerticalAlignment.Center;

            //定义列表格式
            ICellStyle styleCol = wk.CreateCellStyle();
            styleCol.BorderBottom = BorderStyle.Thin;
            styleCol.BorderLeft = BorderStyle.Thin;
            styleCol.BorderRight = BorderStyle.Thin;
            styleCol.BorderTop = BorderStyle.Thin;
            styleCol.Alignment = HorizontalAlignment.Center;
            styleCol.VerticalAlignment = VerticalAlignment.Center;


            int i = 0;
            for (i = GantStartColIndex; i < nGrid + GantStartColIndex; i++)
            {
                // SetColumnWidth counts in 1/256 of a character width. The default 40 gives 800
                // units, a little over three characters per day.
                iSheet.SetColumnWidth(i, 20 * nColWidth);
            }

            //设置标题
            IFont fontHead = wk.CreateFont();
            // style is passed by ref, but only its properties change. The font is attached only
            // when a text color is configured.
            SetBGTxtColor(fontHead, ref styleHead, GantHeadBGColor, GantHeadTxtColor);
            // Covers 0-based indices HeadStartRow - 1 and HeadStartRow. With HeadStartRow 3, these
            // are sheet indices 2 and 3.
            for (int nRow = HeadStartRow - 1; nRow < HeadStartRow + 1; nRow++)
            {
                IRow iRow = iSheet.GetRow(nRow);
                if (iRow == null)
                {
                    iRow = iSheet.CreateRow(nRow);
                }

                for (int nCol = GantStartColIndex; nCol < nGrid + GantStartColIndex; nCol++)
                {
                    ICell cellval = iRow.GetCell(nCol);
                    if (cellval == null)
                    {
                        cellval = iRow.CreateCell(nCol);
                    }
                    cellval.CellStyle = styleHead;
                }
            }

            //设置列表
            IFont fontCol = wk.CreateFont();
            SetBGTxtColor(fontCol, ref styleCol, GantBGColor, GantTxtColor);
            // Body rows start right after the two header rows, one per task. They line up with
            // task rows at HeadEndRow + i only when HeadEndRow equals HeadStartRow + 1, that is,
            // when the header is exactly two rows.
            for (int nRow = HeadStartRow + 1; nRow < lstTask.Count + HeadStartRow + 1; nRow++)
            {
                IRow iRow = iSheet.GetRow(nRow);
                if (iRow == null)
                {
                    iRow = iSheet.CreateRow(nRow);
                }

                for (int nCol = GantStartColIndex; nCol < nGrid + GantStartColIndex; nCol++)
                {
                    ICell cellval = iRow.GetCell(nCol);
                    if (cellval == null)
                    {
                        cellval = iRow.CreateCell(nCol);
                    }
                    // All body cells share styleCol. Bar painting later changes a cell by
                    // assigning a different style, not by editing this one.
                    cellval.CellStyle = styleCol;
                }
            }
            return true;
        }
        
        bool CreateGantGridToWeek(PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating, int nGrid)
        {
            // Does the same layout work as the day grid, except the upper header row is styled as
            // one band. Its first cell has no right border, its last cell no left border, and the
            // cells between have neither. The lower header row and the body keep full borders.
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            String GantStartCol = cfgInfo.GantStartCol;
            String GantWidth = cfgInfo.GantWidth;
            String GantHeadBGColor = cfgInfo.GantHeadBGColor;
            String GantHeadTxtColor = cfgInfo.GantHeadTxtColor;
            String GantBGColor = cfgInfo.GantBGColor;
            String GantTxtColor = cfgInfo.GantTxtColor;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();
            int nColWidth = 0;
            if (string.IsNullOrEmpty(GantWidth))
            {
                nColWidth = 40;
            }
            else
            {
                int.TryParse(GantWidth, out nColWidth);
            }

            //定义格式
            ICellStyle styleHead_1 = wk.CreateCellStyle();
            // Left-edge style for the upper header row: no right border, so it runs into its
            // neighbour.
            styleHead_1.BorderBottom = BorderStyle.Thin;
            styleHead_1.BorderLeft = BorderStyle.Thin;
            styleHead_1.BorderRight = BorderStyle.None;
            styleHead_1.BorderTop = BorderStyle.Thin;

            // Middle style for the upper header row: top and bottom borders only.
            ICellStyle styleCol1_1 = wk.CreateCellStyle();
            styleCol1_1.BorderBottom = BorderStyle.Thin;
            styleCol1_1.BorderLeft = BorderStyle.None;
            styleCol1_1.BorderRight = BorderStyle.None;
            styleCol1_1.BorderTop = BorderStyle.Thin;

            // Right-edge style for the upper header row: closes the band on the right.
            ICellStyle styleCol2_1 = wk.CreateCellStyle();
            styleCol2_1.BorderBottom = BorderStyle.Thin;
            styleCol2_1.BorderLeft = BorderStyle.None;
            styleCol2_1.BorderRight = BorderStyle.Thin;
            styleCol2_1.BorderTop = BorderStyle.Thin;

            // Fully bordered, centred style for the row of week numbers.
            ICellStyle styleHead_2 = wk.CreateCellStyle();
            styleHead_2.BorderBottom = BorderStyle.Thin;
            styleHead_2.BorderLeft = BorderStyle.Thin;
            styleHead_2.BorderRight = BorderStyle.Thin;
            styleHead_2.BorderTop = BorderStyle.Thin;
            styleHead_2.Alignment = HorizontalAlignment.Center;
            styleHead_2.VerticalAlignment = VerticalAlignment.Center;
            // Fully bordered, centred style for the task body cells.
            ICellStyle styleCol1_2 = wk.CreateCellStyle();
            styleCol1_2.BorderBottom = BorderStyle.Thin;
            styleCol1_2.BorderLeft = BorderStyle.Thin;
            styleCol1_2.BorderRight = BorderStyle.Thin;
            styleCol1_2.BorderTop = BorderStyle.Thin;
            styleCol1_2.Alignment = HorizontalAlignment.Center;
            styleCol1_2.VerticalAlignment = VerticalAlignment.Center;

           


            int i = 0;
            for (i = GantStartColIndex; i < nGrid + GantStartColIndex; i++)
            {
                iSheet.SetColumnWidth(i, 20 * nColWidth);
            }

            //设置标题
            IFont fontHead = wk.CreateFont();
            SetBGTxtColor(fontHead, ref styleHead_1, GantHeadBGColor, GantHeadTxtColor);

            IFont fontHead1 = wk.CreateFont();
            SetBGTxtColor(fontHead1, ref styleCol1_1, GantHeadBGColor, GantHeadTxtColor);

            IFont fontHead2 = wk.CreateFont();
            SetBGTxtColor(fontHead2, ref styleCol2_1, GantHeadBGColor, GantHeadTxtColor);
            for (int nRow = HeadStartRow - 1; nRow < HeadStartRow; nRow++)
            {
                IRow iRow = iSheet.GetRow(nRow);
                if (iRow == null)
                {
                    iRow = iSheet.CreateRow(nRow);
                }

                for (int nCol = GantStartColIndex; nCol < nGrid + GantStartColIndex; nCol++)
                {
                    ICell cellval = iRow.GetCell(nCol);
                    if (cellval == null)
                    {
                        cellval = iRow.CreateCell(nCol);
                    }
                    // The first-column test comes first. With nGrid 1, the single cell gets the
                    // left-edge style and no right border.
                    if (nCol == GantStartColIndex)
                    {
                        cellval.CellStyle = styleHead_1;
                    }
                    else if (nCol == nGrid + GantStartColIndex - 1)
                    {
                        cellval.CellStyle = styleCol2_1;
                    }
                    else
                    {
                        cellval.CellStyle = styleCol1_1;
                    }
                }
            }

            //设置标题
            IFont fontHead_2 = wk.CreateFont();
            SetBGTxtColor(fontHead_2, ref styleHead_2, GantHeadBGColor, GantHeadTxtColor);
            // Runs only for index HeadStartRow, the lower header row that will carry week numbers.
            for (int nRow = HeadStartRow; nRow < HeadStartRow + 1; nRow++)
            {
                IRow iRow = iSheet.GetRow(nRow);
                if (iRow == null)
                {
                    iRow = iSheet.CreateRow(nRow);
                }

                for (int nCol = GantStartColIndex; nCol < nGrid + GantStartColIndex; nCol++)
                {
                    ICell cellval = iRow.GetCell(nCol);
                    if (cellval == null)
                    {
                        cellval = iRow.CreateCell(nCol);
                    }
                    cellval.CellStyle = styleHead_2;
                }
            }

            //设置列表
            IFont fontCol = wk.CreateFont();
            SetBGTxtColor(fontCol, ref styleCol1_2, GantBGColor, GantTxtColor);
            for (int nRow = HeadStartRow + 1; nRow < lstTask.Count + HeadStartRow + 1; nRow++)
            {
                IRow iRow = iSheet.GetRow(nRow);
                if (iRow == null)
                {
                    iRow = iSheet.CreateRow(nRow);
                }

                for (int nCol = GantStartColIndex; nCol < nGrid + GantStartColIndex; nCol++)
                {
                    ICell cellval = iRow.GetCell(nCol);
                    if (cellval == null)
                    {
                        cellval = iRow.CreateCell(nCol);
                    }
                    cellval.CellStyle = styleCol1_2;
                }
            }
            return true;
        }
        bool CreateGantGridToMonth(PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating, int nGrid)
        {
            // Formats cells exactly as the day grid does, except that nGrid counts months.
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            String GantStartCol = cfgInfo.GantStartCol;
            String GantWidth = cfgInfo.GantWidth;
            String GantHeadBGColor = cfgInfo.GantHeadBGColor;
            String GantHeadTxtColor = cfgInfo.GantHeadTxtColor;
            String GantBGColor = cfgInfo.GantBGColor;
            String GantTxtColor = cfgInfo.GantTxtColor;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();
            int nColWidth = 0;
            if (string.IsNullOrEmpty(GantWidth))
            {
                nColWidth = 40;
            }
            else
            {
                int.TryParse(GantWidth, out nColWidth);
            }
            //定义单元格格式
            ICellStyle styleHead = wk.CreateCellStyle();
            styleHead.BorderBottom = BorderStyle.Thin;
            styleHead.BorderLeft = BorderStyle.Thin;
            styleHead.BorderRight = BorderStyle.Thin;
            styleHead.BorderTop = BorderStyle.Thin;
            styleHead.Alignment = HorizontalAlignment.Center;
            styleHead.VerticalAlignment = VerticalAlignment.Center;

            //定义列表格式
            ICellStyle styleCol = wk.CreateCellStyle();
            styleCol.BorderBottom = BorderStyle.Thin;
            styleCol.BorderLeft = BorderStyle.Thin;
            styleCol.BorderRight = BorderStyle.Thin;
            styleCol.BorderTop = BorderStyle.Thin;
            styleCol.Alignment = HorizontalAlignment.Center;
            styleCol.VerticalAlignment = VerticalAlignment.Center;


            int i = 0;
            for (i = GantStartColIndex; i < nGrid + GantStartColIndex; i++)
            {
                iSheet.SetColumnWidth(i, 20 * nColWidth);
            }

            //设置标题
            IFont fontHead = wk.CreateFont();
            SetBGTxtColor(fontHead, ref styleHead, GantHeadBGColor, GantHeadTxtColor);
            for (int nRow = HeadStartRow - 1; nRow < HeadStartRow + 1; nRow++)
            {
                IRow iRow = iSheet.GetRow(nRow);
                if (iRow == null)
                {
                    iRow = iSheet.CreateRow(nRow);
                }

                for (int nCol = GantStartColIndex; nCol < nGrid + GantStartColIndex; nCol++)
                {
                    ICell cellval = iRow.GetCell(nCol);
                    if (cellval == null)
                    {
                        cellval = iRow.CreateCell(nCol);
                    }
                    cellval.CellStyle = styleHead;
                }
            }

            //设置列表
            IFont fontCol = wk.CreateFont();
            SetBGTxtColor(fontCol, ref styleCol, GantBGColor, GantTxtColor);
            for (int nRow = HeadStartRow + 1; nRow < lstTask.Count + HeadStartRow + 1; nRow++)
            {
                IRow iRow = iSheet.GetRow(nRow);
                if (iRow == null)
                {
                    iRow = iSheet.CreateRow(nRow);
                }

                for (int nCol = GantStartColIndex; nCol < nGrid + GantStartColIndex; nCol++)
                {
                    ICell cellval = iRow.GetCell(nCol);
                    if (cellval == null)
                    {
                        cellval = iRow.CreateCell(nCol);
                    }
                    cellval.CellStyle = styleCol;
                }
            }
            return true;
        }

        bool CreateGantGridHeadToDay(DateTime? minTime, DateTime? maxTime, PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating)
        {
            // Writes the day header. The upper row gets one merged block per calendar month,
            // labelled with the month number, and the lower row gets each day's number. Segments
            // run left to right from GantStartCol, each starting one column after the previous one
            // ends. The year span decides whether the partial first and last months are joined by
            // whole months of one year or of several.
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            String GantStartCol = cfgInfo.GantStartCol;
            String GantWidth = cfgInfo.GantWidth;
            String GantHeadBGColor = cfgInfo.GantHeadBGColor;
            String GantHeadTxtColor = cfgInfo.GantHeadTxtColor;
            String GantBGColor = cfgInfo.GantBGColor;
            String GantTxtColor = cfgInfo.GantTxtColor;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();
            int nColWidth = 0;
            if (string.IsNullOrEmpty(GantWidth))
            {
                nColWidth = 40;
            }
            else
            {
                int.TryParse(GantWidth, out nColWidth);
            }

            // Index HeadStartRow - 1 is the upper header row (months) and HeadStartRow the lower
            // one (days), matching the rows styled earlier.
            IRow irow_1 = iSheet.GetRow(HeadStartRow - 1);
            if (irow_1 == null)
            {
                irow_1 = iSheet.CreateRow(HeadStartRow - 1);
            }
            IRow irow_2 = iSheet.GetRow(HeadStartRow);
            if (irow_2 == null)
            {
                irow_2 = iSheet.CreateRow(HeadStartRow);

            }

            //输出时间头信息
            int nYearSpan = maxTime.Value.Year - minTime.Value.Year;
            int nMinMonth = minTime.Value.Month;
            int nMaxMonth = maxTime.Value.Month;
            // Branches on the calendar-year difference. 0 means one year, 1 means adjacent years,
            // and above 1 inserts whole middle years.
            if (nYearSpan == 0)
            { //在同一年
                int nStartMonth = minTime.Value.Month;
                int nEndMonth = maxTime.Value.Month;

                int nLastRow, nFirstRow;
                int nLastCol, nFirstCol;
                nLastRow = nFirstRow = HeadStartRow - 1;
                nLastCol = nFirstCol = GantStartColIndex;

                // GetDayToMonth's result is used as the last day number of minTime's month. The
                // first segment runs from minTime.Day up to it.
                int ndayMonth = minTime.Value.GetDayToMonth();
                if (nStartMonth == nEndMonth)
                { //在同一个月：只有一段，到maxTime.Day为止
                    // When both dates share a month, the segment stops at maxTime.Day. Days 3 and
                    // 7 give five columns labelled 03 to 07.
                    ndayMonth = maxTime.Value.Day;
                }
                // nLastCol is inclusive. A min date on the 30th of a month whose last day is 31
                // spans 2 columns.
                nLastCol = nFirstCol + (ndayMonth - minTime.Value.Day);
                // Both row arguments name the upper header row. Their order does not matter here,
                // even though MergedRegion takes firstRow before lastRow.
                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);

                //输入月份
                ICell curCell = irow_1.GetCell(nFirstCol);
                if (curCell == null)
                {
                    curCell = irow_1.CreateCell(nFirstCol);
                }
                String strMonth = String.Format("{0}月份", nStartMonth);
                curCell.SetCellValue(strMonth);
                // A same-month range is complete here. Otherwise the whole middle months and a
                // final partial month follow.
                if (nStartMonth == nEndMonth)
                {
                    return true;
                }

                nFirstCol = nLastCol + 1;

                // Middle months of the same year are full length, each sized by GetDayToMonth for
                // minTime's year and that month.
                for (int row = nStartMonth + 1; row < nEndMonth; row++)
                {
                    ndayMonth = minTime.Value.Year.GetDayToMonth(row);

                    nLastCol = nFirstCol + ndayMonth - 1;

                    MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                    CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);
                    strMonth = String.Format("{0}月份", row);
                    curCell = irow_1.GetCell(nFirstCol);
                    if (curCell == null)
                    {
                        curCell = irow_1.CreateCell(nFirstCol);
                    }
                    curCell.SetCellValue(strMonth);
                    nFirstCol = nLastCol + 1;
                }

                // The last segment starts at day 1 and ends at maxTime.Day, so it is maxTime.Day
                // columns wide.
                nLastCol = nFirstCol + maxTime.Value.Day - 1;

                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, maxTime.Value.Day);
                strMonth = String.Format("{0}月份", maxTime.Value.Month);
                curCell = irow_1.GetCell(nFirstCol);
                if (curCell == null)
                {
                    curCell = irow_1.CreateCell(nFirstCol);
                }
                curCell.SetCellValue(strMonth);
            }
            else if (nYearSpan == 1)
            {
                // Crosses one year boundary. The order is: the rest of the min month, the min
                // year's remaining months through 12, months 1 to one before the max month in the
                // next year, then the partial max month.
                int nStartMonth = minTime.Value.Month;
                int nEndMonth = maxTime.Value.Month;

                int nLastRow, nFirstRow;
                int nLastCol, nFirstCol;
                nLastRow = nFirstRow = HeadStartRow - 1;
                nLastCol = nFirstCol = GantStartColIndex;
                int ndayMonth = minTime.Value.GetDayToMonth();
                nLastCol = nFirstCol + ndayMonth - minTime.Value.Day;
                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);

                //输入月份
                ICell curCell = irow_1.GetCell(nFirstCol);
                if (curCell == null)
                {
                    curCell = irow_1.CreateCell(nFirstCol);
                }
                String strMonth = String.Format("{0}月份", nStartMonth);
                curCell.SetCellValue(strMonth);

                nFirstCol = nLastCol + 1;

                // Months after the min month, up to 12, take their lengths from minTime's year.
                for (int nMonth = nStartMonth + 1; nMonth <= 12; nMonth++)
                {
                    ndayMonth = minTime.Value.Year.GetDayToMonth(nMonth);
                    nLastCol = nFirstCol + ndayMonth - 1;

                    MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                    CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);
                    strMonth = String.Format("{0}月份", nMonth);

                    curCell = irow_1.GetCell(nFirstCol);
                    if (curCell == null)
                    {
                        curCell = irow_1.CreateCell(nFirstCol);
                    }
                    curCell.SetCellValue(strMonth);
                    nFirstCol = nLastCol + 1;
                }

                // Months before the max month take their lengths from maxTime's year.
                for (int nMonth = 1; nMonth < nEndMonth; nMonth++)
                {
                    ndayMonth = maxTime.Value.Year.GetDayToMonth(nMonth);
                    nLastCol = nFirstCol + ndayMonth - 1;

                    MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                    CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);
                    strMonth = String.Format("{0}月份", nMonth);

                    curCell = irow_1.GetCell(nFirstCol);
                    if (curCell == null)
                    {
                        curCell = irow_1.CreateCell(nFirstCol);
                    }
                    curCell.SetCellValue(strMonth);

                    nFirstCol = nLastCol + 1;
                }
                nLastCol = nFirstCol + maxTime.Value.Day - 1;

                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, maxTime.Value.Day);
                strMonth = String.Format("{0}月份", maxTime.Value.Month);

                curCell = irow_1.GetCell(nFirstCol);
                if (curCell == null)
                {
                    curCell = irow_1.CreateCell(nFirstCol);
                }
                curCell.SetCellValue(strMonth);
            }
            else if (nYearSpan > 1)
            {
                int nStartMonth = minTime.Value.Month;
                int nEndMonth = maxTime.Value.Month;

                int nLastRow, nFirstRow;
                int nLastCol, nFirstCol;
                nLastRow = nFirstRow = HeadStartRow - 1;
                nLastCol = nFirstCol = GantStartColIndex;
                int ndayMonth = minTime.Value.GetDayToMonth();
                nLastCol = nFirstCol + (ndayMonth - minTime.Value.Day);
                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);

                //输入月份
                ICell curCell = irow_1.GetCell(nFirstCol);
                if (curCell == null)
                {
                    curCell = irow_1.CreateCell(nFirstCol);
                }

                String strMonth = String.Format("{0}月份", nStartMonth);

                curCell.SetCellValue(strMonth);

                nFirstCol = nLastCol + 1;

                for (int nMonth = nStartMonth + 1; nMonth <= 12; nMonth++)
                {
                    ndayMonth = minTime.Value.Year.GetDayToMonth(nMonth);
                    nLastCol = nFirstCol + ndayMonth - 1;
                    MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                    CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);
                    strMonth = String.Format("{0}月份", nMonth);
                    curCell = irow_1.GetCell(nFirstCol);
                    if (curCell == null)
                    {
                        curCell = irow_1.CreateCell(nFirstCol);
                    }
                    curCell.SetCellValue(strMonth);

                    nFirstCol = nLastCol + 1;
                }

                // Each year strictly between the two dates adds twelve month segments.
                for (int nYear = 0; nYear < nYearSpan - 1; nYear++) //最前后的区域大于等于两年
                {
                    for (int row = 1; row <= 12; row++)
                    {
                        // minTime.Value.Year + nYear + 1 walks the middle years. With min year Y
                        // and a span of 3, the loop covers Y+1 and Y+2.
                        ndayMonth = (minTime.Value.Year + nYear + 1).GetDayToMonth(row);
                        nLastCol = nFirstCol + ndayMonth - 1;
                        MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                        CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);
                        strMonth = String.Format("{0}月份", row);
                        curCell = irow_1.GetCell(nFirstCol);
                        if (curCell == null)
                        {
                            curCell = irow_1.CreateCell(nFirstCol);
                        }
                        curCell.SetCellValue(strMonth);

                        nFirstCol = nLastCol + 1;
                    }
                }

                for (int nMonth = 1; nMonth < nEndMonth; nMonth++)
                {
                    ndayMonth = maxTime.Value.Year.GetDayToMonth(nMonth);
                    nLastCol = nFirstCol + ndayMonth - 1;

                    MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                    CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, ndayMonth);
                    strMonth = String.Format("{0}月份", nMonth);

                    curCell = irow_1.GetCell(nFirstCol);
                    if (curCell == null)
                    {
                        curCell = irow_1.CreateCell(nFirstCol);
                    }
                    curCell.SetCellValue(strMonth);
                    nFirstCol = nLastCol + 1;
                }

                nLastCol = nFirstCol + maxTime.Value.Day - 1;

                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                CreateGridHeadOrderToDay(irow_2, nFirstCol, nLastCol, maxTime.Value.Day);
                strMonth = String.Format("{0}月份", maxTime.Value.Month);

                //输入月份
                curCell = irow_1.GetCell(nFirstCol);
                if (curCell == null)
                {
                    curCell = irow_1.CreateCell(nFirstCol);
                }
                curCell.SetCellValue(strMonth);
            }

            return true;
        }

        /// <summary>
        /// Labels firstCol to lastCol with day numbers counting down from endDay at lastCol, padded
        /// to two digits. With columns 10 to 12 and endDay 31, the cells read 29, 30, 31. Callers
        /// keep each segment no wider than endDay, so labels stay at 01 or above. Always returns
        /// true.
        /// </summary>
        bool CreateGridHeadOrderToDay(IRow row, int firstCol, int lastCol, int endDay)
        {
            for (int i = lastCol; i >= firstCol; i--)
            {
                ICell cellval = row.GetCell(i);
                if (cellval == null)
                {
                    cellval = row.CreateCell(i);
                }

                String strCellVal = endDay.ToString().PadLeft(2, '0');

                cellval.SetCellValue(strCellVal);
                endDay--;
            }
            return true;
        }

        /// <summary>
        /// Paints each task's bars on the day grid. Task i is in row HeadEndRow + i, a column is
        /// GantStartCol plus whole days since minTime, and end columns are exclusive. The plan bar
        /// goes first and the actual bar second: WriteGantTaskAct keeps the fill it finds and only
        /// changes the font color and adds a mark, so actual days show over the plan color.
        /// </summary>
        void WriteGantTaskToDay(DateTime? minTime, DateTime? maxTime, PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating)
        {
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            TimeSpan timeSpan = maxTime.Value.Subtract(minTime.Value).Duration();
            int nGridMax = timeSpan.Days;

            String GantStartCol = cfgInfo.GantStartCol;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;
            int GantStartColIndex = GantStartCol.ToIndex();


            int nPlanStartColIndex = 0;
            int nPlanEndColIndex = 0;

            int nRow = HeadEndRow;
            for (int i = 0; i < lstTask.Count; i++)//行
            {

                TaskInfo taskInfo = lstTask[i];

                DateTime? dtPlanStart = taskInfo.CN_T_PLAN_START;
                DateTime? dtPlanEnd = taskInfo.CN_D_PLAN_DUE;
                DateTime? dtActStart = taskInfo.CN_T_ACT_START;
                DateTime? dtActEnd = taskInfo.CN_T_FINISH;

                nRow = HeadEndRow + i;

                if (dtPlanStart.HasValue && dtPlanEnd.HasValue)
                {
                    // Days + 1 counts both end days. A start on the 31st and a due date on the
                    // next month's 1st, at the same time of day, give 2.
                    int nTimeSub = (dtPlanEnd.Value).Subtract(dtPlanStart.Value).Duration().Days + 1;

                    timeSpan = (dtPlanStart.Value).Subtract(minTime.Value).Duration();

                    nPlanStartColIndex = GantStartColIndex + timeSpan.Days;
                    // Example: minTime on the 30th, plan from the 31st to the 1st of the next
                    // month. Start is G + 1 and end is G + 3, so columns G + 1 and G + 2 are
                    // filled.
                    nPlanEndColIndex = nPlanStartColIndex + nTimeSub;

                    // nTimeSub is at least 1, so this test never changes a plan bar. Only the
                    // open-ended branch below depends on it.
                    if (nPlanStartColIndex == nPlanEndColIndex)
                    {
                        nPlanEndColIndex++;
                    }

                    WriteGantTaskPlan(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                }

                // Actual bars need only a start date. A finish date widens the bar by the same
                // inclusive day count as the plan.
                if (dtActStart.HasValue)
                {
                    if (dtActEnd.HasValue)
                    {
                        int nTimeSub = (dtActEnd.Value).Subtract(dtActStart.Value).Duration().Days + 1;

                        timeSpan = (dtActStart.Value).Subtract(minTime.Value).Duration();

                        nPlanStartColIndex = GantStartColIndex + timeSpan.Days;
                        nPlanEndColIndex = nPlanStartColIndex + nTimeSub;
                        if (nPlanStartColIndex == nPlanEndColIndex)
                        {
                            nPlanEndColIndex++;
                        }
                        WriteGantTaskAct(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                    }
                    else
                    {
                        timeSpan = (dtActStart.Value).Subtract(minTime.Value).Duration();

                        nPlanStartColIndex = GantStartColIndex + timeSpan.Days;
                        // An unfinished task gets a one-cell mark on its start day: end equals
                        // start here, and the check below moves it one column right.
                        nPlanEndColIndex = nPlanStartColIndex;
                        if (nPlanStartColIndex == nPlanEndColIndex)
                        {
                            nPlanEndColIndex++;
                        }

                        WriteGantTaskAct(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                    }
                }
            }
        }

        /// <summary>
        /// Counts week columns from minTime's week to maxTime's week inclusive, using WeekOfYear
        /// numbers and each year's GetYearWeekCount total. In one year, weeks 10 to 14 give 5.
        /// Across one boundary, with 52 weeks, min week 50 and max week 3, the count is 52 - 50 + 1
        /// + 3 = 6. Each middle year adds its full week count.
        /// </summary>
        int GetGantGridColCountToWeek(DateTime? minTime, DateTime? maxTime)
        {
            int nGridCol = 0;

            int yearWeekCount = minTime.Value.Year.GetYearWeekCount();
            int nMinWeekOfYear = minTime.Value.WeekOfYear();
            int nMaxWeekOfYear = maxTime.Value.WeekOfYear();
            int nYearSpan = (maxTime.Value).Year - minTime.Value.Year;

            if (nYearSpan == 0)
            {
                nGridCol = nMaxWeekOfYear - nMinWeekOfYear + 1;
            }
            else if (nYearSpan == 1)
            {
                nGridCol = yearWeekCount - nMinWeekOfYear + 1 + nMaxWeekOfYear;
            }
            else if (nYearSpan > 1)
            {
                nGridCol += yearWeekCount - nMinWeekOfYear + 1;
                for (int i = 1; i < nYearSpan; i++)
                {
                    yearWeekCount = (minTime.Value.Year + i).GetYearWeekCount();
                    nGridCol += yearWeekCount;
                }
                nGridCol += nMaxWeekOfYear;
            }

            return nGridCol;
        }

        bool CreateGantGridHeadToWeek(DateTime? minTime, DateTime? maxTime, PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating)
        {
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            String GantStartCol = cfgInfo.GantStartCol;
            String GantWidth = cfgInfo.GantWidth;
            String GantHeadBGColor = cfgInfo.GantHeadBGColor;
            String GantHeadTxtColor = cfgInfo.GantHeadTxtColor;
            String GantBGColor = cfgInfo.GantBGColor;
            String GantTxtColor = cfgInfo.GantTxtColor;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();
            int nColWidth = 0;
            if (string.IsNullOrEmpty(GantWidth))
            {
                nColWidth = 40;
            }
            else
            {
                int.TryParse(GantWidth, out nColWidth);
            }

            // Only the same-year branch uses this count. The other branches derive their ranges
            // from per-year week counts.
            int nGridCol = GetGantGridColCountToWeek(minTime, maxTime);

            IRow irow_1 = iSheet.GetRow(HeadStartRow - 1);
            if (irow_1 == null)
            {
                irow_1 = iSheet.CreateRow(HeadStartRow - 1);
            }
            IRow irow_2 = iSheet.GetRow(HeadStartRow);
            if (irow_2 == null)
            {
                irow_2 = iSheet.CreateRow(HeadStartRow);

            }

            int nYearSpan = (maxTime.Value).Year - minTime.Value.Year;
            int nMinWeekOfYear = minTime.Value.WeekOfYear();
            int nMaxWeekOfYear = maxTime.Value.WeekOfYear();
            int yearWeekCount = minTime.Value.Year.GetYearWeekCount();

            DateTime fMinTime, fMaxTime;
            int nTmpStepCol = 0;
            //输出时间头信息
            if (nYearSpan == 0)
            { //在同一年
                // Column i shows week nMinWeekOfYear + i. Dates go only on even i, so for weeks 10
                // to 14 they appear over weeks 10, 12 and 14.
                for (int i = 0; i < nGridCol; i += 2)
                {
                    ICell cellval = irow_1.GetCell(i + GantStartColIndex);
                    if (cellval == null)
                    {
                        cellval = irow_1.CreateCell(i + GantStartColIndex);
                    }
                    // Only GetWeek's fMinTime output is written, as month-day without padding, for
                    // example 3-9.
                    DateTimeExtend.GetWeek(minTime.Value.Year, nMinWeekOfYear + i, out fMinTime, out fMaxTime);
                    String strCellVal = String.Format("{0}-{1}", fMinTime.Month, fMinTime.Day);
                    cellval.SetCellValue(strCellVal);
                }

                //输出年中的周数
                for (int i = 0; i < nGridCol; i++)
                {
                    ICell cellval = irow_2.GetCell(i + GantStartColIndex);
                    if (cellval == null)
                    {
                        cellval = irow_2.CreateCell(i + GantStartColIndex);
                    }

                    // Writing an int stores a numeric cell, unlike the date labels above, which
                    // are text.
                    cellval.SetCellValue(nMinWeekOfYear + i);
                }
            }
            else if (nYearSpan == 1)
            {
                // Adjacent years: the min year's part covers yearWeekCount - nMinWeekOfYear + 1
                // columns, dated on its even offsets.
                for (int i = 0; i < yearWeekCount - nMinWeekOfYear + 1; i += 2)
                {
                    ICell cellval = irow_1.GetCell(i + GantStartColIndex);
                    if (cellval == null)
                    {
                        cellval = irow_1.CreateCell(i + GantStartColIndex);
                    }
                    DateTimeExtend.GetWeek(minTime.Value.Year, nMinWeekOfYear + i, out fMinTime, out fMaxTime);
                    String strCellVal = String.Format("{0}-{1}", fMinTime.Month, fMinTime.Day);
                    cellval.SetCellValue(strCellVal);
                }

                // nTmpStepCol is the column just before week 1 of the max year, so week w sits at
                // nTmpStepCol + w. With start column G, 52 weeks and min week 50, the min-year
                // weeks fill G to G + 2 and week 1 lands on G + 3.
                nTmpStepCol = yearWeekCount - nMinWeekOfYear + GantStartColIndex;
                // Dates restart on weeks 1, 3, 5 of the later year. At the boundary, two dated
                // columns can therefore sit side by side, such as G + 2 and G + 3 in the example
                // above.
                for (int i = 1; i < nMaxWeekOfYear + 1; i += 2)
                {
                    ICell cellval = irow_1.GetCell(i + nTmpStepCol);
                    if (cellval == null)
                    {
                        cellval = irow_1.CreateCell(i + nTmpStepCol);
                    }
                    DateTimeExtend.GetWeek(maxTime.Value.Year, i, out fMinTime, out fMaxTime);
                    String strCellVal = String.Format("{0}-{1}", fMinTime.Month, fMinTime.Day);
                    cellval.SetCellValue(strCellVal);
                }

                //输出年中的周数,得到最大周
                yearWeekCount = minTime.Value.Year.GetYearWeekCount();

                // Week numbers for the min-year part, from nMinWeekOfYear up to that year's last
                // week.
                for (int i = 0; i < yearWeekCount - nMinWeekOfYear + 1; i++)
                {
                    ICell cellval = irow_2.GetCell(i + GantStartColIndex);
                    if (cellval == null)
                    {
                        cellval = irow_2.CreateCell(i + GantStartColIndex);
                    }

                    cellval.SetCellValue(nMinWeekOfYear + i);
                }

                // Set to the same value as before. Week numbers 1 to nMaxWeekOfYear then follow
                // for the max year.
                nTmpStepCol = yearWeekCount - nMinWeekOfYear + GantStartColIndex;
                for (int i = 1; i < nMaxWeekOfYear + 1; i++)
                {

                    ICell cellval = irow_2.GetCell(i + nTmpStepCol);
                    if (cellval == null)
                    {
                        cellval = irow_2.CreateCell(i + nTmpStepCol);
                    }

                    cellval.SetCellValue(i);
                }
            }
            else if (nYearSpan > 1)
            {
                for (int i = 0; i < yearWeekCount - nMinWeekOfYear + 1; i += 2)
                {
                    ICell cellval = irow_1.GetCell(i + GantStartColIndex);
                    if (cellval == null)
                    {
                        cellval = irow_1.CreateCell(i + GantStartColIndex);
                    }
                    DateTimeExtend.GetWeek(minTime.Value.Year, nMinWeekOfYear + i, out fMinTime, out fMaxTime);

                    String strCellVal = String.Format("{0}-{1}", fMinTime.Month, fMinTime.Day);
                    cellval.SetCellValue(strCellVal);
                }

                nTmpStepCol = yearWeekCount - nMinWeekOfYear + GantStartColIndex;


                // Each middle year contributes all its weeks. nTmpStepCol then moves past them, so
                // the next year's week 1 follows directly.
                for (int i = 1; i < nYearSpan; i++)
                {
                    yearWeekCount = (minTime.Value.Year + i).GetYearWeekCount();
                    // j starts at 1, so week j lands on nTmpStepCol + j, and odd weeks get dates.
                    for (int j = 1; j <= yearWeekCount; j += 2)
                    {
                        ICell cellval = irow_1.GetCell(nTmpStepCol + j);
                        if (cellval == null)
                        {
                            cellval = irow_1.CreateCell(nTmpStepCol + j);
                        }
                        DateTimeExtend.GetWeek(minTime.Value.Year + i, j, out fMinTime, out fMaxTime);
                        String strCellVal = String.Format("{0}-{1}", fMinTime.Month, fMinTime.Day);

                        cellval.SetCellValue(strCellVal);
                    }
                    nTmpStepCol += yearWeekCount;
                }

                // Final year: weeks 1 to nMaxWeekOfYear follow the last middle year.
                for (int i = 1; i <= nMaxWeekOfYear; i += 2)
                {
                    ICell cellval = irow_1.GetCell(nTmpStepCol + i);
                    if (cellval == null)
                    {
                        cellval = irow_1.CreateCell(nTmpStepCol + i);
                    }
                    DateTimeExtend.GetWeek(maxTime.Value.Year, i, out fMinTime, out fMaxTime);
                    String strCellVal = String.Format("{0}-{1}", fMinTime.Month, fMinTime.Day);

                    cellval.SetCellValue(strCellVal);
                }

                //输出年中的周数
                yearWeekCount = minTime.Value.Year.GetYearWeekCount();

                // The lower-row pass repeats the same column walk, writing numbers instead of
                // dates, so both header rows stay aligned column for column.
                for (int i = 0; i < yearWeekCount - nMinWeekOfYear + 1; i++)
                {
                    ICell cellval = irow_2.GetCell(i + GantStartColIndex);
                    if (cellval == null)
                    {
                        cellval = irow_2.CreateCell(i + GantStartColIndex);
                    }

                    cellval.SetCellValue(nMinWeekOfYear + i);
                }

                nTmpStepCol = yearWeekCount - nMinWeekOfYear + GantStartColIndex;


                for (int i = 1; i < nYearSpan; i++)
                {
                    yearWeekCount = (minTime.Value.Year + i).GetYearWeekCount();
                    for (int j = 1; j <= yearWeekCount; j++)
                    {
                        DateTimeExtend.GetWeek(minTime.Value.Year + i, j, out fMinTime, out fMaxTime);
                        ICell cellval = irow_2.GetCell(nTmpStepCol + j);
                        if (cellval == null)
                        {
                            cellval = irow_2.CreateCell(nTmpStepCol + j);
                        }

                        cellval.SetCellValue(j);
                    }
                    nTmpStepCol += yearWeekCount;
                }

                for (int i = 1; i <= nMaxWeekOfYear; i++)
                {

                    ICell cellval = irow_2.GetCell(nTmpStepCol + i);
                    if (cellval == null)
                    {
                        cellval = irow_2.CreateCell(nTmpStepCol + i);
                    }

                    cellval.SetCellValue(i);
                }
            }

            return true;
        }

        /// <summary>
        /// Paints plan and actual bars on the week grid. Columns come from GetCurGridCountToWeek,
        /// so a bar covers every week from the start date's week through the end date's week. Rows
        /// and painting order match the day version.
        /// </summary>
        void WriteGantTaskToWeek(DateTime? minTime, DateTime? maxTime, PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating)
        {
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            String GantStartCol = cfgInfo.GantStartCol;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();

            int nPlanStartColIndex = 0;
            int nPlanEndColIndex = 0;

            int nRow = HeadEndRow;
            for (int i = 0; i < lstTask.Count; i++)//行
            {

                TaskInfo taskInfo = lstTask[i];

                DateTime? dtPlanStart = taskInfo.CN_T_PLAN_START;
                DateTime? dtPlanEnd = taskInfo.CN_D_PLAN_DUE;
                DateTime? dtActStart = taskInfo.CN_T_ACT_START;
                DateTime? dtActEnd = taskInfo.CN_T_FINISH;

                nRow = HeadEndRow + i;

                if (dtPlanStart.HasValue && dtPlanEnd.HasValue)
                {
                    // Both start and end columns are week offsets. WriteGantTaskPlan fills up to,
                    // not including, the end column, so the end is the column after the due week.
                    nPlanStartColIndex = GetCurGridCountToWeek(minTime, dtPlanStart) + GantStartColIndex;
                    nPlanEndColIndex = GetCurGridCountToWeek(minTime, dtPlanEnd) + GantStartColIndex + 1;
                    // When the end date is not before the start, the end column is at least start
                    // + 1, so this test leaves plan and finished bars unchanged. Only the
                    // open-ended branch relies on it.
                    if (nPlanStartColIndex == nPlanEndColIndex)
                    {
                        nPlanEndColIndex++;
                    }
                    WriteGantTaskPlan(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                }

                if (dtActStart.HasValue)
                {
                    if (dtActEnd.HasValue)
                    {
                        nPlanStartColIndex = GetCurGridCountToWeek(minTime, dtActStart) + GantStartColIndex;
                        nPlanEndColIndex = GetCurGridCountToWeek(minTime, dtActEnd) + GantStartColIndex + 1;
                        if (nPlanStartColIndex == nPlanEndColIndex)
                        {
                            nPlanEndColIndex++;
                        }
                        WriteGantTaskAct(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                    }
                    else
                    {
                        // An unfinished task is marked in its start week only.
                        nPlanStartColIndex = GetCurGridCountToWeek(minTime, dtActStart) + GantStartColIndex;
                        nPlanEndColIndex = nPlanStartColIndex;
                        if (nPlanStartColIndex == nPlanEndColIndex)
                        {
                            nPlanEndColIndex++;
                        }

                        WriteGantTaskAct(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                    }
                }
            }
        }

        /// <summary>
        /// Returns curTime's zero-based column offset from minTime's week: the same walk as
        /// GetGantGridColCountToWeek without the + 1. In one year, weeks 12 and 10 give 2. With 52
        /// weeks, min week 50 and cur week 2 of the next year, 52 - 50 + 2 = 4: weeks 50, 51, 52
        /// and 1 take offsets 0 to 3, and week 2 is offset 4.
        /// </summary>
        int GetCurGridCountToWeek(DateTime? minTime, DateTime? curTime)
        {
            int nGridCol = 0;

            int yearWeekCount = minTime.Value.Year.GetYearWeekCount();
            int nMinWeekOfYear = minTime.Value.WeekOfYear();
            int nCurWeekOfYear = curTime.Value.WeekOfYear();
            int nYearSpan = (curTime.Value).Year - minTime.Value.Year;

            if (nYearSpan == 0)
            {
                nGridCol = nCurWeekOfYear - nMinWeekOfYear;
            }
            else if (nYearSpan == 1)
            {
                nGridCol = yearWeekCount - nMinWeekOfYear + nCurWeekOfYear;
            }
            else if (nYearSpan > 1)
            {
                nGridCol += yearWeekCount - nMinWeekOfYear;
                for (int i = 1; i < nYearSpan; i++)
                {
                    yearWeekCount = (minTime.Value.Year + i).GetYearWeekCount();
                    nGridCol += yearWeekCount;
                }
                nGridCol += nCurWeekOfYear;
            }
            return nGridCol;
        }

        /// <summary>
        /// Counts month columns from minTime's month to maxTime's month inclusive. Months 3 to 7 of
        /// one year give 5. Months 11 and 2 of adjacent years give 2 + 12 - 11 + 1 = 4. Each middle
        /// year adds 12, so months 11 and 2 two years apart give 2 + 12 + 2 = 16.
        /// </summary>
        int GetGantGridColCountToMonth(DateTime? minTime, DateTime? maxTime)
        {
            int nGridCol = 0;
            int nYearSpan = (maxTime.Value).Year - minTime.Value.Year;
            if (nYearSpan == 0)
            {
                nGridCol = (maxTime.Value).Month - minTime.Value.Month + 1;
            }
            else if (nYearSpan == 1)
            {
                nGridCol = (maxTime.Value).Month + 12 - minTime.Value.Month + 1;
            }
            else if (nYearSpan > 1)//本身占有12-x个月，每年占有12个月
            {
                nGridCol += 12 - minTime.Value.Month + 1;
                for (int i = 1; i < nYearSpan; i++)
                {
                    nGridCol += 12;
                }
                nGridCol += maxTime.Value.Month;
            }

            return nGridCol;
        }

        /// <summary>
        /// Writes the month header. The upper row gets one merged block per calendar year, labelled
        /// with the year, and the lower row gets the month numbers. The layout follows the order in
        /// which GetGantGridColCountToMonth counts the columns.
        /// </summary>
        bool CreateGantGridHeadToMonth(DateTime? minTime, DateTime? maxTime, PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating)
        {
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            String GantStartCol = cfgInfo.GantStartCol;
            String GantWidth = cfgInfo.GantWidth;
            String GantHeadBGColor = cfgInfo.GantHeadBGColor;
            String GantHeadTxtColor = cfgInfo.GantHeadTxtColor;
            String GantBGColor = cfgInfo.GantBGColor;
            String GantTxtColor = cfgInfo.GantTxtColor;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();
            int nColWidth = 0;
            if (string.IsNullOrEmpty(GantWidth))
            {
                nColWidth = 40;
            }
            else
            {
                int.TryParse(GantWidth, out nColWidth);
            }

            IRow irow_1 = iSheet.GetRow(HeadStartRow - 1);
            if (irow_1 == null)
            {
                irow_1 = iSheet.CreateRow(HeadStartRow - 1);
            }
            IRow irow_2 = iSheet.GetRow(HeadStartRow);
            if (irow_2 == null)
            {
                irow_2 = iSheet.CreateRow(HeadStartRow);

            }

            //输出时间头信息
            int nYearSpan = maxTime.Value.Year - minTime.Value.Year;
            int nMinMonth = minTime.Value.Month;
            int nMaxMonth = maxTime.Value.Month;

            if (nYearSpan == 0)
            { //在同一年
                int nStartMonth = minTime.Value.Month;
                int nEndMonth = maxTime.Value.Month;

                int nLastRow, nFirstRow;
                int nLastCol, nFirstCol;
                nLastRow = nFirstRow = HeadStartRow - 1;
                nLastCol = nFirstCol = GantStartColIndex;
                // The single year block spans nEndMonth - nStartMonth + 1 columns.
                // CreateGridHeadOrderToMonth counts back from the max month, so months 3 to 7 read
                // 3, 4, 5, 6, 7.
                nLastCol = nFirstCol + (nEndMonth - nStartMonth);
                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);

                //创建年头像列
                ICell cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }

                cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }
                // The year goes in as a number into the block's first cell, which is the cell a
                // merged region displays.
                cellval.SetCellValue(minTime.Value.Year);

                CreateGridHeadOrderToMonth(irow_2, nFirstCol, nLastCol, maxTime.Value.Month);
            }
            else if (nYearSpan == 1)
            {
                int nStartMonth = minTime.Value.Month;
                int nEndMonth = maxTime.Value.Month;

                int nLastRow, nFirstRow;
                int nLastCol, nFirstCol;
                nLastRow = nFirstRow = HeadStartRow - 1;
                nLastCol = nFirstCol = GantStartColIndex;
                // The min year's block runs from nStartMonth through 12, so it is 12 - nStartMonth
                // + 1 columns wide. Starting in month 11 gives 2 columns, labelled 11 and 12.
                nLastCol = nFirstCol + 12 - nStartMonth;
                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);

                //创建年头像列
                ICell cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }

                cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }
                cellval.SetCellValue(minTime.Value.Year);
                CreateGridHeadOrderToMonth(irow_2, nFirstCol, nLastCol, 12);

                nFirstCol = nLastCol + 1;

                // The max year's block covers months 1 to maxTime's month, so it is that many
                // columns wide.
                nLastCol = nFirstCol + (maxTime.Value.Month) - 1;

                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);

                //创建年头像列
                cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }

                cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }

                cellval.SetCellValue(maxTime.Value.Year);
                CreateGridHeadOrderToMonth(irow_2, nFirstCol, nLastCol, maxTime.Value.Month);
            }
            else if (nYearSpan > 1)
            {
                int nStartMonth = minTime.Value.Month;
                int nEndMonth = maxTime.Value.Month;

                int nLastRow, nFirstRow;
                int nLastCol, nFirstCol;
                nLastRow = nFirstRow = HeadStartRow - 1;
                nLastCol = nFirstCol = GantStartColIndex;
                nLastCol = nFirstCol + 12 - nStartMonth;
                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);

                //创建年头像列
                ICell cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }

                cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }
                cellval.SetCellValue(minTime.Value.Year);
                CreateGridHeadOrderToMonth(irow_2, nFirstCol, nLastCol, 12);

                // Each middle year is a full 12-column block, nFirstCol to nFirstCol + 11,
                // labelled 1 to 12.
                for (int i = 1; i < nYearSpan; i++)
                {
                    nFirstCol = nLastCol + 1;
                    nLastCol = nFirstCol + 11;
                    MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);

                    //创建年头像列
                    cellval = irow_1.GetCell(nFirstCol);
                    if (cellval == null)
                    {
                        cellval = irow_1.CreateCell(nFirstCol);
                    }

                    cellval = irow_1.GetCell(nFirstCol);
                    if (cellval == null)
                    {
                        cellval = irow_1.CreateCell(nFirstCol);
                    }
                    cellval.SetCellValue(minTime.Value.Year + i);
                    CreateGridHeadOrderToMonth(irow_2, nFirstCol, nLastCol, 12);
                }

                nFirstCol = nLastCol + 1;
                nLastCol = nFirstCol + maxTime.Value.Month - 1;
                MergedRegion(nLastRow, nFirstRow, nFirstCol, nLastCol);
                //创建年头像列
                cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }

                cellval = irow_1.GetCell(nFirstCol);
                if (cellval == null)
                {
                    cellval = irow_1.CreateCell(nFirstCol);
                }
                cellval.SetCellValue(maxTime.Value.Year);
                CreateGridHeadOrderToMonth(irow_2, nFirstCol, nLastCol, maxTime.Value.Month);
            }
            return true;
        }

        /// <summary>
        /// Labels firstCol to lastCol with month numbers counting down from endMonth at lastCol, as
        /// unpadded text. Columns 4 to 6 with endMonth 12 read 10, 11, 12. Callers keep each block
        /// no wider than endMonth, so labels stay at 1 or above.
        /// </summary>
        bool CreateGridHeadOrderToMonth(IRow row, int firstCol, int lastCol, int endMonth)
        {
            for (int i = lastCol; i >= firstCol; i--)
            {
                ICell cellval = row.GetCell(i);
                if (cellval == null)
                {
                    cellval = row.CreateCell(i);
                }

                string strCellVal = endMonth.ToString();

                cellval.SetCellValue(strCellVal);
                endMonth--;
            }
            return true;
        }

        /// <summary>
        /// Paints plan and actual bars on the month grid. GetMonthSub's result is used as the month
        /// count between its two dates. The start column is GantStartCol plus the months since
        /// minTime, and the width is the months from start to end plus one, so a task within one
        /// month fills one column.
        /// </summary>
        void WriteGantTaskToMonth(DateTime? minTime, DateTime? maxTime, PMGantCfgInfo cfgInfo, TaskInfoOperating taskInfoOperating)
        {
            List<TaskInfo> lstTask = taskInfoOperating.taskList;

            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            int HeadEndRow = 0;
            int HeadStartRow = 0;
            int HeadStartColIndex = 0;
            int HeadEndColIndex = 0;
            int.TryParse(pmGantCfgTaskListInfo.HeadEndRow, out HeadEndRow);
            int.TryParse(pmGantCfgTaskListInfo.HeadStartRow, out HeadStartRow);
            HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            TimeSpan timeSpan;
            timeSpan = (maxTime.Value).Subtract(minTime.Value).Duration();
            int nGridMax = timeSpan.Days;

            String GantStartCol = cfgInfo.GantStartCol;
            String GantTaskDateBGColor = cfgInfo.GantTaskDateBGColor;
            String GantTaskTxtColor = cfgInfo.GantTaskTxtColor;

            int GantStartColIndex = GantStartCol.ToIndex();

            int nPlanStartColIndex = 0;
            int nPlanEndColIndex = 0;

            int nRow = HeadEndRow;
            for (int i = 0; i < lstTask.Count; i++)//行
            {

                TaskInfo taskInfo = lstTask[i];

                DateTime? dtPlanStart = taskInfo.CN_T_PLAN_START;
                DateTime? dtPlanEnd = taskInfo.CN_D_PLAN_DUE;
                DateTime? dtActStart = taskInfo.CN_T_ACT_START;
                DateTime? dtActEnd = taskInfo.CN_T_FINISH;

                nRow = HeadEndRow + i;

                if (dtPlanStart.HasValue && dtPlanEnd.HasValue)
                {
                    int nMonthSub = dtPlanStart.Value.GetMonthSub(dtPlanEnd.Value) + 1;

                    nPlanStartColIndex = GantStartColIndex + minTime.Value.GetMonthSub(dtPlanStart.Value);
                    // If GetMonthSub returns the calendar-month difference: minTime in month 3 and
                    // a plan from month 4 to month 6 give start G + 1, width 3 and end G + 4,
                    // filling G + 1 to G + 3.
                    nPlanEndColIndex = nPlanStartColIndex + nMonthSub;
                    if (nPlanStartColIndex == nPlanEndColIndex)
                    {
                        nPlanEndColIndex++;
                    }
                    WriteGantTaskPlan(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                }

                if (dtActStart.HasValue)
                {
                    if (dtActEnd.HasValue)
                    {
                        int nMonthSub = dtActStart.Value.GetMonthSub(dtActEnd.Value) + 1;
                        nPlanStartColIndex = GantStartColIndex + minTime.Value.GetMonthSub(dtActStart.Value);
                        nPlanEndColIndex = nPlanStartColIndex + nMonthSub;
                        if (nPlanStartColIndex == nPlanEndColIndex)
                        {
                            nPlanEndColIndex++;
                        }
                        WriteGantTaskAct(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                    }
                    else
                    {
                        // An unfinished task is marked in its start month only.
                        nPlanStartColIndex = GantStartColIndex + minTime.Value.GetMonthSub(dtActStart.Value);
                        nPlanEndColIndex = nPlanStartColIndex;
                        if (nPlanStartColIndex == nPlanEndColIndex)
                        {
                            nPlanEndColIndex++;
                        }

                        WriteGantTaskAct(nRow, nPlanStartColIndex, nPlanEndColIndex, GantTaskDateBGColor, GantTaskTxtColor);
                    }
                }
            }
        }

        /// <summary>
        /// Fills cells nStartCol up to, but not including, nEndCol on row nRow with the plan color
        /// as a solid fill. Each cell keeps its current font color, so the grid's text color
        /// survives. When FindICellStyle finds a stored style for the fill and font pair, that
        /// style is reused, so new styles are created only for unseen color pairs.
        /// </summary>
        void WriteGantTaskPlan(int nRow, int nStartCol, int nEndCol, String gantTaskDateBGColor, String gantTaskTxtColor)
        {
            IRow iRow = iSheet.GetRow(nRow);
            if (iRow == null)
            {
                iRow = iSheet.CreateRow(nRow);
            }

            for (int nCol = nStartCol; nCol < nEndCol; nCol++)
            {
                ICell cellval = iRow.GetCell(nCol);
                if (cellval == null)
                {
                    cellval = iRow.CreateCell(nCol);
                }

                ICellStyle styleO = cellval.CellStyle;
                // The current style's font supplies the text color. For grid cells that is the
                // configured grid text color, or the workbook's default font when none was set.
                short oFColor = styleO.GetFont(wk).Color;

                short oColor = GetColorValue(gantTaskDateBGColor);

                // Asks the cache for a style in wk with this fill and font color; null means none
                // has been made yet.
                ICellStyle style = StyleManager.FindICellStyle(wk, oColor, oFColor);
                if (style == null)
                {

                    style = wk.CreateCellStyle();
                    style.BorderBottom = BorderStyle.Thin;
                    style.BorderLeft = BorderStyle.Thin;
                    style.BorderRight = BorderStyle.Thin;
                    style.BorderTop = BorderStyle.Thin;
                    style.Alignment = HorizontalAlignment.Center;
                    style.VerticalAlignment = VerticalAlignment.Center;
                    // New styles repeat the grid's full borders and centring, so a bar keeps the
                    // cell outline.
                    style.FillPattern = FillPattern.SolidForeground;
                    style.FillForegroundColor = oColor;
                    IFont font = wk.CreateFont();
                    font.Color = oFColor;
                    style.SetFont(font);

                    // Registering the style lets later cells with the same color pair reuse it.
                    StyleManager.mICellStyle.Add(style);
                }
                cellval.CellStyle = style;
            }
        }

        /// <summary>
        /// Writes "●" in the actual-text color into each cell of the exclusive range, keeping the
        /// cell's current fill color. Because it runs after WriteGantTaskPlan, overlapping cells
        /// keep the plan color and others keep the grid background.
        /// </summary>
        void WriteGantTaskAct(int nRow, int nStartCol, int nEndCol, String gantTaskDateBGColor, String gantTaskTxtColor)
        {
            IRow iRow = iSheet.GetRow(nRow);
            if (iRow == null)
            {
                iRow = iSheet.CreateRow(nRow);
            }

            for (int nCol = nStartCol; nCol < nEndCol; nCol++)
            {
                ICell cellval = iRow.GetCell(nCol);
                if (cellval == null)
                {
                    cellval = iRow.CreateCell(nCol);
                }

                ICellStyle styleO = cellval.CellStyle;

                short oFColor = GetColorValue(gantTaskTxtColor);
                // The existing fill color is reused, so any plan bar underneath keeps its color.
                short oColor = styleO.FillForegroundColor;

                ICellStyle style = StyleManager.FindICellStyle(wk, oColor, oFColor);
                if (style == null)
                {
                    style = wk.CreateCellStyle();
                    style.BorderBottom = BorderStyle.Thin;
                    style.BorderLeft = BorderStyle.Thin;
                    style.BorderRight = BorderStyle.Thin;
                    style.BorderTop = BorderStyle.Thin;
                    style.Alignment = HorizontalAlignment.Center;
                    style.VerticalAlignment = VerticalAlignment.Center;
                    style.FillPattern = FillPattern.SolidForeground;
                    style.FillForegroundColor = oColor;
                    IFont font = wk.CreateFont();
                    font.Color = oFColor;
                    style.SetFont(font);

                    StyleManager.mICellStyle.Add(style);
                }
                cellval.CellStyle = style;

                cellval.SetCellValue("●");
            }
        }

        /// <summary>
        /// Freezes FrozenDefRow rows at the top and splits columns at FrozenDefCol's index.
        /// CreateFreezePane takes the column split first and the row split second. When both are
        /// empty or zero, nothing is frozen. A non-numeric FrozenDefRow makes int.Parse throw, and
        /// nothing here catches it.
        /// </summary>
        void FreezePane(PMGantCfgInfo cfgInfo)
        {
            String strDefRow = cfgInfo.FrozenDefRow;
            int nDefRow = 0;
            if (!string.IsNullOrEmpty(strDefRow))
            {
                nDefRow = int.Parse(strDefRow);
            }

            String strDefCol = cfgInfo.FrozenDefCol;
            int nDefCol = 0;
            if (!string.IsNullOrEmpty(strDefCol))
            {
                nDefCol = cfgInfo.FrozenDefCol.ToIndex();
            }

            if (nDefRow == 0 && nDefCol == 0)
            {
                return;
            }
            iSheet.CreateFreezePane(nDefCol, nDefRow);
        }

        /// <summary>
        /// Writes one project value per configured head entry into the cell given by CellRow
        /// (1-based) and CellCol, creating missing rows and cells. The "项目成员" entry gets member
        /// names joined by GetPMPrjMember. Every other attribute, including a blank one, is looked
        /// up with pmPrjInfo.GetPMAttrValue. A non-numeric CellRow makes int.Parse throw out of
        /// this method.
        /// </summary>
        bool WriteExcelHead(PMGantCfgInfo cfgInfo, PMPrjInfo pmPrjInfo, List<PMPrjMemberInfo> pmPrjMemberList)
        {
            List<PMGantCfgHeadInfo> lstPMGantCfgHeadList = cfgInfo.mPMGantCfgHeadList;

            foreach (PMGantCfgHeadInfo pmGantCfgHeadInfo in lstPMGantCfgHeadList)
            {
                string PMAttr = pmGantCfgHeadInfo.PMAttr;
                //替换项目名称
                if (string.IsNullOrEmpty(PMAttr))
                {
                    PMAttr = "";
                }

                // Trimming lets configured names with stray spaces still match the fixed attribute
                // names below.
                PMAttr = PMAttr.Trim();

                if (PMAttr == "项目名称")
                {
                    string PMAttrValue = pmPrjInfo.GetPMAttrValue(PMAttr);

                    IRow excelDataRow = iSheet.GetRow(int.Parse(pmGantCfgHeadInfo.CellRow) - 1);
                    if (excelDataRow == null)
                    {
                        excelDataRow = iSheet.CreateRow(int.Parse(pmGantCfgHeadInfo.CellRow) - 1);
                    }

                    ICell cell = excelDataRow.GetCell(pmGantCfgHeadInfo.CellCol.ToIndex());
                    if (cell == null)
                    {
                        cell = excelDataRow.CreateCell(pmGantCfgHeadInfo.CellCol.ToIndex());
                    }
                    cell.SetCellValue(PMAttrValue);
                }
                else if (PMAttr == "项目成员")
                {
                    string PMAttrValue = GetPMPrjMember(pmPrjMemberList);

                    IRow excelDataRow = iSheet.GetRow(int.Parse(pmGantCfgHeadInfo.CellRow) - 1);
                    if (excelDataRow == null)
                    {
                        excelDataRow = iSheet.CreateRow(int.Parse(pmGantCfgHeadInfo.CellRow) - 1);
                    }

                    ICell cell = excelDataRow.GetCell(pmGantCfgHeadInfo.CellCol.ToIndex());
                    if (cell == null)
                    {
                        cell = excelDataRow.CreateCell(pmGantCfgHeadInfo.CellCol.ToIndex());
                    }
                    cell.SetCellValue(PMAttrValue);
                }
                else
                {
                    string PMAttrValue = pmPrjInfo.GetPMAttrValue(PMAttr);

                    IRow excelDataRow = iSheet.GetRow(int.Parse(pmGantCfgHeadInfo.CellRow) - 1);
                    if (excelDataRow == null)
                    {
                        excelDataRow = iSheet.CreateRow(int.Parse(pmGantCfgHeadInfo.CellRow) - 1);
                    }

                    ICell cell = excelDataRow.GetCell(pmGantCfgHeadInfo.CellCol.ToIndex());
                    if (cell == null)
                    {
                        cell = excelDataRow.CreateCell(pmGantCfgHeadInfo.CellCol.ToIndex());
                    }
                    cell.SetCellValue(PMAttrValue);

                }
            }
            return true;
        }

        /// <summary>
        /// Writes task i into 0-based row HeadEndRow + i, then processes two optional columns. The
        /// "阶段名称" column is merged over each phase block, and the column left of "任务名称" is numbered
        /// from 1 within each phase. Both passes walk phases in first-appearance order and size
        /// each block by that phase's total count, so tasks sharing CN_S_PHASE_NAME must be
        /// adjacent in taskList.
        /// </summary>
        bool WriteExcelTaskList(PMGantCfgInfo cfgInfo, List<TaskInfo> taskList)
        {
            PMGantCfgTaskListInfo pmGantCfgTaskListInfo = cfgInfo.mPMGantCfgTaskListInfo;
            // These use int.Parse, so a non-numeric row setting throws here instead of becoming 0.
            int HeadEndRow = int.Parse(pmGantCfgTaskListInfo.HeadEndRow);
            int HeadStartRow = int.Parse(pmGantCfgTaskListInfo.HeadStartRow);
            int HeadStartColIndex = pmGantCfgTaskListInfo.HeadStartCol.ToIndex();//列名称
            int HeadEndColIndex = pmGantCfgTaskListInfo.HeadEndCol.ToIndex();//列名称名称

            for (int i = 0; i < taskList.Count; i++)
            {
                TaskInfo taskInfo = taskList[i];

                WriteExcelTaskInfo(HeadEndRow + i + 1, taskInfo, pmGantCfgTaskListInfo);
            }

            //合并列
            int nStartRow = 0, nEndRow = 0;
            int nStartCol = 0, nEndCol = 0;
            if (pmGantCfgTaskListInfo.IsHasTaskAttr("阶段名称"))
            {
                PMGantTastColdefInfo pmGantTastColdefInfo = pmGantCfgTaskListInfo.GetPMGantTastColdefInfo("阶段名称");
                int nColPhaseIndex = pmGantTastColdefInfo.Col.ToIndex();
                // Blocks start at 0-based HeadEndRow, the first task row.
                nStartRow = HeadEndRow;
                nEndRow = HeadEndRow;
                nStartCol = nColPhaseIndex;
                nEndCol = nColPhaseIndex;

                // Distinct keeps first-appearance order, which is also the order of the blocks
                // down the sheet. With phases A, A, B, C, C and HeadEndRow 5, rows 5-6 merge, row
                // 7 stays single, and rows 8-9 merge.
                List<String> lstCN_S_PHASE_NAME = taskList.Select(p => p.CN_S_PHASE_NAME).Distinct().ToList();
                for (int i = 0; i < lstCN_S_PHASE_NAME.Count; i++)
                {
                    String phaseName = lstCN_S_PHASE_NAME[i];
                    // Counts every task in the whole list with this phase, not only adjacent ones.
                    // == also matches null, so tasks without a phase form one block.
                    var tmpList = taskList.Select(p => p.CN_S_PHASE_NAME).Where(CN_S_PHASE_NAME =>
                    {
                        if (CN_S_PHASE_NAME == phaseName)
                        {
                            return true;
                        }
                        return false;
                    }
                    ).ToList();

                    int nCount = tmpList.Count;
                    nEndRow = nStartRow + nCount - 1;

                    // A single-row block is left unmerged.
                    if (nCount > 1)
                    {
                        MergedRegion(nStartRow, nEndRow, nStartCol, nEndCol);
                    }
                    nStartRow = nEndRow + 1;
                }
            }

            //列序号更新
            if (pmGantCfgTaskListInfo.IsHasTaskAttr("任务名称"))
            {
                PMGantTastColdefInfo pmGantTastColdefInfo = pmGantCfgTaskListInfo.GetPMGantTastColdefInfo("任务名称");
                int nColIndex = pmGantTastColdefInfo.Col.ToIndex();
                // The same phase walk as above, restarting the numbering for each block.
                nStartRow = HeadEndRow;
                nEndRow = HeadEndRow;

                List<String> lstCN_S_PHASE_NAME2 = taskList.Select(p => p.CN_S_PHASE_NAME).Distinct().ToList();
                for (int i = 0; i < lstCN_S_PHASE_NAME2.Count; i++)
                {
                    String phaseName = lstCN_S_PHASE_NAME2[i];
                    var tmpList = taskList.Select(p => p.CN_S_PHASE_NAME).Where(CN_S_PHASE_NAME =>
                    {
                        if (CN_S_PHASE_NAME == phaseName)
                        {
                            return true;
                        }
                        return false;
                    }
                    ).ToList();

                    int nCount = tmpList.Count;
                    nEndRow = nStartRow + nCount - 1;

                    for (int nRow = nStartRow; nRow <= nEndRow; nRow++)
                    {
                        IRow excelRow = iSheet.GetRow(nRow);
                        if (excelRow == null)
                        {
                            excelRow = iSheet.CreateRow(nRow);
                        }

                        // The number goes one column left of the task-name column, so that column
                        // cannot be the first.
                        ICell cell1 = excelRow.GetCell(nColIndex - 1);
                        if (cell1 == null)
                        {
                            cell1 = excelRow.CreateCell(nColIndex - 1);
                        }

                        // The task-name cell written by WriteExcelTaskInfo lends its style to the
                        // number cell.
                        ICell cell2 = excelRow.GetCell(nColIndex);

                        cell1.CellStyle = cell2.CellStyle;
                        // Numbers count from 1 within the block: nRow - nStartRow + 1.
                        cell1.SetCellValue(nRow - nStartRow + 1);
                    }
                    nStartRow = nEndRow + 1;
                }

            }

            return true;
        }

        /// <summary>
        /// Writes one task into 1-based row nRow, one cell per column definition, each holding the
        /// task's attribute value. When GetTaskColor yields a non-empty color for the task's state,
        /// every cell gets that state's shared style through SetCelFontStyle. Otherwise each cell
        /// keeps its existing formatting.
        /// </summary>
        bool WriteExcelTaskInfo(int nRow, TaskInfo taskInfo, PMGantCfgTaskListInfo pmGantCfgTaskListInfo)
        {

            string stateColor = pmGantCfgTaskListInfo.GetTaskColor(taskInfo.CN_S_STATE);

            IRow excelRow = iSheet.GetRow(nRow - 1);
            if (excelRow == null)
            {
                excelRow = iSheet.CreateRow(nRow - 1);
            }

            List<PMGantTastColdefInfo> lstPMGantTastColdef = pmGantCfgTaskListInfo.mPMGantTastColdefList;// 时间列定义
            List<PMGantTaskColorCtrlInfo> lstPMGantTaskColorCtrl = pmGantCfgTaskListInfo.mPMGantTaskColorCtrlList;//时间显示控制

            foreach (PMGantTastColdefInfo colNameInfo in lstPMGantTastColdef)
            {
                String strTaskAttr = colNameInfo.TaskAttr;
                String strColNmae = colNameInfo.showName;
                int colHeadStartColIndex = colNameInfo.Col.ToIndex();
                String colVal = taskInfo.GetTaskAttrValue(colNameInfo.TaskAttr);

                ICell cellval = excelRow.GetCell(colHeadStartColIndex);
                if (cellval == null)
                {
                    cellval = excelRow.CreateCell(colHeadStartColIndex);
                }

                // A null color also passes this test, and GetColorValue then returns its default
                // index.
                if (stateColor != "")
                {
                    SetCelFontStyle(cellval, taskInfo.CN_S_STATE, "微软雅黑", 10, stateColor, false);
                }

                // Values are written as strings, so numbers and dates from GetTaskAttrValue appear
                // as text.
                cellval.SetCellValue(colVal);
            }

            return true;
        }
        #endregion

        #region Conver
        /// <summary>
        /// Merges rows firstRow to lastRow and columns firstCol to lastCol, all inclusive and
        /// 0-based, on iSheet. Always returns true.
        /// </summary>
        public bool MergedRegion(int firstRow, int lastRow, int firstCol, int lastCol)
        {
            iSheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, firstCol, lastCol));
            return true;
        }

        /// <summary>
        /// Assigns the style cached for state, building it on first use: shrink-to-fit, thin
        /// borders, centred, with a font of the given name, point size, color and optional single
        /// underline. Because the key is state alone, fontName, fontSize, color and underline take
        /// effect only on the first call per state.
        /// </summary>
        public bool SetCelFontStyle(ICell icell, String state, String fontName, short fontSize, String color, Boolean underline)
        {
            ICellStyle curStyle = null;
            if (DicStateCellStyle.ContainsKey(state))
            {
                curStyle = DicStateCellStyle[state];
            }
            else
            {
                curStyle = wk.CreateCellStyle();
                // ShrinkToFit scales long text down to fit the column width instead of letting it
                // spill over.
                curStyle.ShrinkToFit = true;
                IFont curFont = wk.CreateFont();
                curFont.FontHeightInPoints = fontSize;
                curFont.FontName = fontName;
                curFont.Color = GetColorValue(color);

                if (underline)
                {
                    curFont.Underline = FontUnderlineType.Single;
                }

                curStyle.SetFont(curFont);
                curStyle.BorderBottom = BorderStyle.Thin;
                curStyle.BorderLeft = BorderStyle.Thin;
                curStyle.BorderRight = BorderStyle.Thin;
                curStyle.BorderTop = BorderStyle.Thin;
                curStyle.Alignment = HorizontalAlignment.Center;
                curStyle.VerticalAlignment = VerticalAlignment.Center;

                DicStateCellStyle.Add(state, curStyle);
            }
            icell.CellStyle = curStyle;

            return true;
        }

        /// <summary>
        /// Maps a trimmed, case-insensitive color name to a short color index for fills and fonts.
        /// Null, empty and unknown names return 8, the same value as "black", so a misspelt name
        /// shows that color instead of failing.
        /// </summary>
        private short GetColorValue(String color)
        {
            if (string.IsNullOrEmpty(color))
            {
                color = "";
            }

            // Trimming and lower-casing let " Red" and "RED" match the entries below.
            color = color.Trim();
            color = color.ToLower();
            if (color == "aqua")
            {
                return 49;
            }
            else if (color == "automatic")
            {
                return 64;
            }
            else if (color == "black")
            {
                return 8;
            }
            else if (color == "blue")
            {
                return 12;
            }
            else if (color == "bluegrey")
            {
                return 54;
            }
            else if (color == "brightgreen")
            {
                return 11;
            }
            else if (color == "brown")
            {
                return 60;
            }
            else if (color == "coral")
            {
                return 29;
            }
            else if (color == "cornflowerblue")
            {
                return 24;
            }
            else if (color == "darkblue")
            {
                return 18;
            }
            else if (color == "darkgreen")
            {
                return 58;
            }
            else if (color == "darkred")
            {
                return 16;
            }
            else if (color == "darkteal")
            {
                return 56;
            }
            else if (color == "darkyellow")
            {
                return 19;
            }
            else if (color == "gold")
            {
                return 51;
            }
            else if (color == "green")
            {
                return 17;
            }
            else if (color == "grey25percent")
            {
                return 22;
            }
            else if (color == "grey40percent")
            {
                return 55;
            }
            else if (color == "grey50percent")
            {
                return 23;
            }
            else if (color == "grey80percent")
            {
                return 63;
            }
            else if (color == "indigo")
            {
                return 62;
            }
            else if (color == "lavender")
            {
                return 46;
            }
            else if (color == "lemonchiffon")
            {
                return 26;
            }
            else if (color == "lightblue")
            {
                return 48;
            }
            else if (color == "lightcornflowerblue")
            {
                return 31;
            }
            else if (color == "lightgreen")
            {
                return 42;
            }
            else if (color == "lightorange")
            {
                return 52;
            }
            else if (color == "lightturquoise")
            {
                return 41;
            }
            else if (color == "lightyellow")
            {
                return 43;
            }
            else if (color == "lime")
            {
                return 50;
            }
            else if (color == "maroon")
            {
                return 25;
            }
            else if (color == "olivegreen")
            {
                return 59;
            }
            else if (color == "orange")
            {
                return 53;
            }
            else if (color == "orchid")
            {
                return 28;
            }
            else if (color == "paleblue")
            {
                return 44;
            }
            else if (color == "pink")
            {
                return 14;
            }
            else if (color == "plum")
            {
                return 61;
            }
            else if (color == "red")
            {
                return 10;
            }
            else if (color == "rose")
            {
                return 45;
            }
            else if (color == "royalblue")
            {
                return 30;
            }
            else if (color == "seagreen")
            {
                return 57;
            }
            else if (color == "skyblue")
            {
                return 40;
            }
            else if (color == "tan")
            {
                return 47;
            }
            else if (color == "teal")
            {
                return 21;
            }
            else if (color == "turquoise")
            {
                return 15;
            }
            else if (color == "violet")
            {
                return 20;
            }
            else if (color == "white")
            {
                return 9;
            }
            else if (color == "yellow")
            {
                return 13;
            }
            return 8;
        }

        /// <summary>
        /// Applies configured colors to style. A non-empty text color sets ifont's color and
        /// attaches ifont, and a non-empty background color gives a solid fill. A blank setting
        /// leaves that part of the style at the workbook default. The ref never replaces the style
        /// object; only its properties change.
        /// </summary>
        private void SetBGTxtColor(IFont ifont, ref ICellStyle style, String bgColor, String txtColor)
        {
            if (string.IsNullOrEmpty(bgColor))
            {
                bgColor = "";
            }
            if (string.IsNullOrEmpty(txtColor))
            {
                txtColor = "";
            }

            //特殊情况处理
            txtColor = txtColor.Trim();
            bgColor = bgColor.Trim();

            if (txtColor != "")
            {
                ifont.Color = GetColorValue(txtColor);
                style.SetFont(ifont);
            }
            if (bgColor != "")
            {
                style.FillPattern = FillPattern.SolidForeground;
                style.FillForegroundColor = GetColorValue(bgColor);
            }

        }

        /// <summary>
        /// Opens nRowCount empty rows at nRow by shifting everything from nRow to the last row
        /// down. ShiftRows' flags copy row heights with the moved rows and do not reset the heights
        /// left behind. Each new row then gets the style and cell type of orgRow's cells from
        /// startCol up to, but not including, endCol. Values are not copied.
        /// </summary>
        private void MyInsertRow(ISheet sheet, int nRow, int nRowCount, IRow orgRow, int startCol, int endCol)
        {
            sheet.ShiftRows(nRow, sheet.LastRowNum, nRowCount, true, false);
            // Fills rows nRow + 1 to nRow + nRowCount - 1, and row nRow is done afterwards. With
            // nRow 6 and nRowCount 3, this loop creates rows 7 and 8.
            for (int i = nRow; i < nRow + nRowCount - 1; i++)
            {
                IRow row = null;
                ICell orgCell = null;
                ICell newCell = null;
                row = sheet.CreateRow(i + 1);

                for (int w = startCol; w < endCol; w++)
                {
                    orgCell = orgRow.GetCell(w);
                    // Template cells that don't exist stay absent in the new rows.
                    if (orgCell != null)
                    {
                        newCell = row.CreateCell(w);
                        newCell.CellStyle = orgCell.CellStyle;
                        newCell.SetCellType(orgCell.CellType);
                    }
                }
            }

            // After the shift, nRow's old content has moved down, so this row is fetched or
            // created and gets the template formatting like the rest.
            IRow newCreateRow = sheet.GetRow(nRow);
            if (newCreateRow == null)
            {
                newCreateRow = sheet.CreateRow(nRow);
            }

            ICell newTestCell = null;
            ICell tagTestCell = null;
            //根据原始行的格式进行Clone
            for (int w = startCol; w < endCol; w++)
            {
                newTestCell = orgRow.GetCell(w);
                if (newTestCell != null)
                {
                    tagTestCell = newCreateRow.CreateCell(w);
                    tagTestCell.CellStyle = newTestCell.CellStyle;
                    tagTestCell.SetCellType(newTestCell.CellType);
                }
            }
        }
        #endregion

        /// <summary>
        /// Closes wk; call it after SaveExcel, which writes from the same workbook. Without a
        /// successful OpenExcel, wk is null and this throws.
        /// </summary>
        public void CloseExcel()
        {
            wk.Close();
        }

        /// <summary>
        /// Joins each member's trimmed CN_S_M_NAME with "/", with no separator after the last, so
        /// "X " and " Y" give "X/Y". An empty list gives an empty string.
        /// </summary>
        private String GetPMPrjMember(List<PMPrjMemberInfo> pmPrjMemberList)
        {
            String strInfo = "";

            for (int i = 0; i < pmPrjMemberList.Count; i++)
            {
                PMPrjMemberInfo pmPrjMemberInfo = pmPrjMemberList[i];

                string PMAttrValue = pmPrjMemberInfo.CN_S_M_NAME;

                //去掉前后空格
                PMAttrValue = PMAttrValue.Trim();

                strInfo = strInfo + PMAttrValue;
                if (i < pmPrjMemberList.Count - 1)
                {
                    strInfo = strInfo + "/";
                }
            }

            return strInfo;
        }
        #endregion
    }
}
