/*
 * Fills an Excel template with project and task data through NPOI and saves the result to disk.
 * The template bytes are opened as .xls or .xlsx by their extension, and only the first sheet is
 * written. A configuration object places header values at fixed cells: the login name, the current
 * date, project attributes and the joined member names. Task rows are then written from a template
 * row just below the configured header, with extra rows inserted and each row coloured by the
 * first matching attribute rule. Failures are reported as false plus a message read through
 * GetLastError.
 */
using System;
using System.Collections.Generic;
using NPOI;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.IO;
using ValdaNex.Task;
using ValdaNex.PMPrjMember;
using ValdaNex.PMPrj;
using LanreVikPMUtils.Excel;
using LanreVikPMUtils.CellStyle;
using ValdaNex.TalviRa;

namespace VeldaNo.NPOIExcel
{
    /// <summary>
    /// Keeps one open workbook and its first sheet between calls. OpenExcel must succeed before any
    /// write, merge, save or close call, because those members use wk and iSheet directly.
    /// SaveExcel writes whatever the write methods have placed in the sheet. Open and save catch
    /// exceptions and return false with a message. The header and task writers do not catch the
    /// exceptions thrown when configuration text fails to parse.
    /// </summary>
    public class NPOIExcelOperTask
    {
        /// <summary>
        /// The concrete type is HSSFWorkbook for .xls and XSSFWorkbook for .xlsx, chosen in
        /// OpenExcel. Styles and fonts are created through it, so they belong to this workbook.
        /// </summary>
        NPOI.SS.UserModel.IWorkbook wk;
        /// <summary>
        /// Always sheet index 0 of wk. Every header, task, freeze and merge write goes here.
        /// </summary>
        NPOI.SS.UserModel.ISheet iSheet;

        /// <summary>
        /// Holds the extension including its dot and defaults to .xlsx. OpenExcel overwrites it
        /// even when opening fails, so after a failure it can hold an unsupported extension or
        /// null.
        /// </summary>
        string FileType = ".xlsx";
        /// <summary>
        /// Set on failure and never cleared on success, so GetLastError can return a message from
        /// an earlier failed call.
        /// </summary>
        private string ErrorInfo;

        /// <summary>
        /// Caches task-row styles keyed by the source style index plus the text and background
        /// colour text. Identical combinations reuse one workbook style instead of creating one per
        /// cell.
        /// </summary>
        private Dictionary<string, ICellStyle> DicStateCellStyle = new Dictionary<string, ICellStyle>();
        private CellStyleManager StyleManager = new CellStyleManager();

        /// <summary>
        /// 从字节流打开excel，用于后续操作
        /// </summary>
        /// <param name="bFile">文件内容</param>
        /// <param name="fileName">文件名称，用于判断文件类型</param>
        /// <returns></returns>
        public bool OpenExcel(byte[] bFile, string fileName)
        {
            // GetFileType runs inside the try as well. A name without a dot, which gives Substring
            // a negative start, or a corrupt stream ends here as false with the exception message.
            try
            {
                MemoryStream fs = new MemoryStream(bFile);
                // The comparison below is exact and case-sensitive: report.XLSX yields .XLSX and
                // is rejected as unknown.
                FileType = GetFileType(fileName);

                if (FileType == ".xls")
                {
                    wk = new HSSFWorkbook(fs);
                }
                else if (FileType == ".xlsx")
                {
                    wk = new XSSFWorkbook(fs);
                }
                else
                {
                    ErrorInfo = "文件类型未知";
                    return false;
                }
                // Only sheet 0 is used; other sheets in the template stay untouched.
                iSheet = wk.GetSheetAt(0);
            }
            catch (System.Exception ee)
            {
                ErrorInfo = ee.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the extension chosen by the last OpenExcel call, or .xlsx if OpenExcel has not
        /// been called.
        /// </summary>
        public string GetExcelType()
        {
            return FileType;
        }

        /// <summary>
        /// 冻结
        /// </summary>
        /// <param name="cfgInfo"></param>
        private void FreezePane(PMTaskCfgInfo cfgInfo)
        {
            // The row split is decimal text giving a count of rows. The column split is column
            // text converted by ExcelConvert.ToIndex. A blank value leaves that split at 0.
            string rowStr = cfgInfo.FrozenDefRow;
            int iRow = 0;
            if (!string.IsNullOrEmpty(rowStr))
            {
                iRow = int.Parse(rowStr);
            }
            string colStr = cfgInfo.FrozenDefCol;
            int iCol = 0;
            if (!string.IsNullOrEmpty(colStr))
            {
                iCol = ExcelConvert.ToIndex(cfgInfo.FrozenDefCol);
            }

            // With both splits at 0 no pane is created, so any freeze already in the template
            // stays as it was.
            if (iCol == 0 && iRow == 0)
            {
                return;
            }

            // NPOI takes the column split first. For example, a row value of "2" freezes the top
            // two rows, those above row index 2.
            iSheet.CreateFreezePane(iCol, iRow);
        }

        /// <summary>
        /// Writes the header cells first, then the task rows, then the freeze pane, stopping at the
        /// first step that returns false and leaving earlier writes in the sheet. Rows are inserted
        /// after the header is placed. Any header cell configured below the task template row is
        /// therefore moved down with the shifted rows.
        /// </summary>
        public bool WriteExcelTaskInfo(string strLoginName,
            PMTaskCfgInfo cfgInfo, PMPrjInfo pmPrjInfo,
            List<PMPrjMemberInfo> pmPrjMemberList,
            List<TaskInfo> taskList)
        {
            if (!WriteExcelHead(strLoginName, cfgInfo, pmPrjInfo, pmPrjMemberList))
            {
                return false;
            }

            if (!WriteTaskList(cfgInfo, taskList))
            {
                return false;
            }

            FreezePane(cfgInfo);

            return true;
        }

        /// <summary>
        /// Same sequence as WriteExcelTaskInfo, but no project or member data is given. Only the
        /// login-name and current-date header entries are filled.
        /// </summary>
        public bool WriteExcelTaskInfo2(string strLoginName, PMTaskCfgInfo cfgInfo,
            List<TaskInfo> taskList)
        {
            if (!WriteExcelHead2(strLoginName, cfgInfo))
            {
                return false;
            }

            if (!WriteTaskList(cfgInfo, taskList))
            {
                return false;
            }

            FreezePane(cfgInfo);

            return true;
        }

        private bool WriteExcelHead(string strLoginName,
            PMTaskCfgInfo cfgInfo, PMPrjInfo pmPrjInfo,
            List<PMPrjMemberInfo> pmPrjMemberList)
        {
            // Each entry's Row is 1-based text, hence the - 1, and Col is column text for
            // ExcelConvert.ToIndex. Existing rows and cells are reused, so the template formatting
            // on the target cell is kept and only its value is replaced.
            List<PMTaskCfgHeadInfo> pmTaskCfgHeadList = cfgInfo.mPMTaskCfgHeadList;

            foreach (PMTaskCfgHeadInfo info in pmTaskCfgHeadList)
            {
                string pmAttr = info.PMAttr;
                string sysAttr = info.SysAttr;
                // SysAttr is checked before PMAttr, so an entry with one of the system keywords
                // ignores any project attribute it also carries.
                if (string.IsNullOrEmpty(sysAttr))
                {
                    sysAttr = "";
                }

                if (sysAttr == "登录者")
                {
                    IRow rowLogin = iSheet.GetRow(int.Parse(info.Row) - 1);
                    if (rowLogin == null)
                    {
                        rowLogin = iSheet.CreateRow(int.Parse(info.Row) - 1);
                    }
                    ICell cellLogin = rowLogin.GetCell(ExcelConvert.ToIndex(info.Col));
                    if (cellLogin == null)
                    {
                        cellLogin = rowLogin.CreateCell(ExcelConvert.ToIndex(info.Col));
                    }
                    cellLogin.SetCellValue(strLoginName);
                    continue;
                }

                if (sysAttr == "当前日期")
                {
                    IRow rowLogin = iSheet.GetRow(int.Parse(info.Row) - 1);
                    if (rowLogin == null)
                    {
                        rowLogin = iSheet.CreateRow(int.Parse(info.Row) - 1);
                    }
                    ICell cellLogin = rowLogin.GetCell(ExcelConvert.ToIndex(info.Col));
                    if (cellLogin == null)
                    {
                        cellLogin = rowLogin.CreateCell(ExcelConvert.ToIndex(info.Col));
                    }
                    cellLogin.SetCellValue(GetCurrentDay());
                    continue;
                }

                if (string.IsNullOrEmpty(pmAttr))
                {
                    pmAttr = "";
                }
                // Trimmed so that padded names in the configuration still match the keywords below
                // and reach GetPMAttrValue without spaces.
                pmAttr = pmAttr.Trim();

                if (pmAttr == "项目名称")
                {
                    string famcId = pmPrjInfo.GetPMAttrValue(pmAttr);
                    IRow rowPrjName = iSheet.GetRow(int.Parse(info.Row) - 1);
                    if (rowPrjName == null)
                    {
                        rowPrjName = iSheet.CreateRow(int.Parse(info.Row) - 1);
                    }
                    ICell cellPrjName = rowPrjName.GetCell(ExcelConvert.ToIndex(info.Col));
                    if (cellPrjName == null)
                    {
                        cellPrjName = rowPrjName.CreateCell(ExcelConvert.ToIndex(info.Col));
                    }
                    cellPrjName.SetCellValue(famcId);
                    continue;
                }
                if (pmAttr == "项目成员")
                {
                    // All members are written as one string into a single cell, not one cell per
                    // member.
                    string strPMMember = GetPMPrjMember(pmPrjMemberList);
                    IRow rowPrjMember = iSheet.GetRow(int.Parse(info.Row) - 1);
                    if (rowPrjMember == null)
                    {
                        rowPrjMember = iSheet.CreateRow(int.Parse(info.Row) - 1);
                    }
                    ICell cellPrjMember = rowPrjMember.GetCell(ExcelConvert.ToIndex(info.Col));
                    if (cellPrjMember == null)
                    {
                        cellPrjMember = rowPrjMember.CreateCell(ExcelConvert.ToIndex(info.Col));
                    }
                    cellPrjMember.SetCellValue(strPMMember);
                    continue;
                }

                // Any other project attribute, including an empty name, is looked up by name and
                // written exactly as GetPMAttrValue returns it.
                string strValue = pmPrjInfo.GetPMAttrValue(pmAttr);
                IRow row = iSheet.GetRow(int.Parse(info.Row) - 1);
                if (row == null)
                {
                    row = iSheet.CreateRow(int.Parse(info.Row) - 1);
                }
                ICell cell = row.GetCell(ExcelConvert.ToIndex(info.Col));
                if (cell == null)
                {
                    cell = row.CreateCell(ExcelConvert.ToIndex(info.Col));
                }
                cell.SetCellValue(strValue);
            }

            return true;
        }

        private bool WriteExcelHead2(string strLoginName, PMTaskCfgInfo cfgInfo)
        {
            List<PMTaskCfgHeadInfo> pmTaskCfgHeadList = cfgInfo.mPMTaskCfgHeadList;

            foreach (PMTaskCfgHeadInfo info in pmTaskCfgHeadList)
            {
                // Entries without one of the two system keywords are skipped, because no project
                // data is passed to this method.
                string sysAttr = info.SysAttr;
                if (string.IsNullOrEmpty(sysAttr))
                {
                    sysAttr = "";
                }

                if (sysAttr == "登录者")
                {
                    IRow rowLogin = iSheet.GetRow(int.Parse(info.Row) - 1);
                    if (rowLogin == null)
                    {
                        rowLogin = iSheet.CreateRow(int.Parse(info.Row) - 1);
                    }
                    ICell cellLogin = rowLogin.GetCell(ExcelConvert.ToIndex(info.Col));
                    if (cellLogin == null)
                    {
                        cellLogin = rowLogin.CreateCell(ExcelConvert.ToIndex(info.Col));
                    }
                    cellLogin.SetCellValue(strLoginName);
                    continue;
                }
                else if (sysAttr == "当前日期")
                {
                    IRow rowLogin = iSheet.GetRow(int.Parse(info.Row) - 1);
                    if (rowLogin == null)
                    {
                        rowLogin = iSheet.CreateRow(int.Parse(info.Row) - 1);
                    }
                    ICell cellLogin = rowLogin.GetCell(ExcelConvert.ToIndex(info.Col));
                    if (cellLogin == null)
                    {
                        cellLogin = rowLogin.CreateCell(ExcelConvert.ToIndex(info.Col));
                    }
                    cellLogin.SetCellValue(GetCurrentDay());
                    continue;
                }
            }

            return true;
        }

        private bool WriteTaskList(PMTaskCfgInfo cfgInfo, List<TaskInfo> taskList)
        {
            // Missing list configuration, list head configuration or column definitions make the
            // method return false before anything is written. An empty task list returns true
            // after these checks and leaves the template row as it is.
            PMTaskCfgTaskListInfo pmTaskCfgTaskListInfo = cfgInfo.mPMTaskCfgTaskListInfo;
            if (pmTaskCfgTaskListInfo == null)
            {
                return false;
            }

            string defaultTaskTxtColor = pmTaskCfgTaskListInfo.DefaultTaskTxtColor;

            PMTaskCfgTaskListHeadInfo pmtasklistInfo = pmTaskCfgTaskListInfo.mPMTaskCfgTaskListHeadInfo;
            if (pmtasklistInfo == null)
            {
                return false;
            }

            string strHeadStartRow = pmtasklistInfo.HeadStartRow;
            string strHeadStartCol = pmtasklistInfo.HeadStartCol;
            string strHeadEndRow = pmtasklistInfo.HeadEndRow;
            string strHeadEndCol = pmtasklistInfo.HeadEndCol;
            int nStartCol = ExcelConvert.ToIndex(strHeadStartCol);
            int nEndCol = ExcelConvert.ToIndex(strHeadEndCol);
            // Header rows are 1-based in the configuration but are used here as 0-based indexes,
            // so nEndRow points at the row just after the header. HeadEndRow "3" gives index 3,
            // the fourth row, which serves as the task template row. Non-numeric text makes
            // int.Parse throw out of this method.
            int nStartRow = int.Parse(strHeadStartRow);
            int nEndRow = int.Parse(strHeadEndRow);

            List<PMTaskCfgColdefInfo> pmTaskCfgColdefList = pmtasklistInfo.mPMTaskCfgColdefList;
            if (pmTaskCfgColdefList == null)
            {
                return false;
            }

            List<PMTaskCfgTaskAttrInfo> pmTaskCfgTaskAttrList = pmtasklistInfo.mPMTaskCfgTaskAttrList;

            int nTaskCount = taskList.Count;
            if (0 == nTaskCount)
            {
                return true;
            }

            // The template row stays at nEndRow, because shifting in MyInsertRow starts one row
            // below it.
            IRow tempRowSrc = iSheet.GetRow(nEndRow);
            // One task uses the template row itself. With n tasks, n-1 rows are created from
            // nEndRow+1 through nEndRow+n-1. The template row has to exist in this case, because
            // its cells are read. Rows below are shifted down by n-1.
            if (nTaskCount > 1)
            {
                // The end column is passed as nEndCol + 1 because MyInsertRow treats its end as
                // exclusive. Example: 3 tasks with nEndRow 3 shift rows 4 onward down by 2 and
                // create rows 4 and 5.
                MyInsertRow(iSheet, nEndRow, nTaskCount - 1, tempRowSrc, nStartCol, nEndCol + 1);
            }

            // Task cells share one style object per source style and colour combination, kept in
            // DicStateCellStyle and recloned from each cell inside SetCelFontStyle.
            NPOI.SS.UserModel.ICellStyle styleTask = wk.CreateCellStyle();
            // Cleared on each call, so cached styles are always cloned from the current sheet's
            // cells and are never carried over from an earlier write.
            DicStateCellStyle.Clear();

            for (int i = 0; i < nTaskCount; i++)
            {
                // Task i lands on row nEndRow + i, which lines up with the template row followed
                // by the inserted rows.
                TaskInfo taskInfo = taskList[i];
                WriteTask(i, nEndRow, nStartCol, nEndCol, defaultTaskTxtColor, taskInfo,
                    pmTaskCfgColdefList, pmTaskCfgTaskAttrList, styleTask);
            }

            return true;
        }

        private bool WriteTask(int nIndex, int nRow, int nStartCol, int nEndCol,
            string defaultTaskTxtColor, TaskInfo taskInfo,
            List<PMTaskCfgColdefInfo> pmTaskCfgColdefList,
            List<PMTaskCfgTaskAttrInfo> pmTaskCfgTaskAttrList,
            NPOI.SS.UserModel.ICellStyle styleTask)
        {
            // The row normally exists already, as the template or an inserted row. Creating it
            // here covers a single task whose template row was absent.
            IRow row = iSheet.GetRow(nRow + nIndex);

            if (row == null)
            {
                row = iSheet.CreateRow(nRow + nIndex);
            }

            string strTxtColor = null;
            string strBkColor = null;

            // The default text colour applies unless a matching rule supplies its own. The
            // background stays null unless a rule matches.
            strTxtColor = defaultTaskTxtColor;

            // Scans columns in configuration order and stops at the first column whose attribute
            // value satisfies a rule, so one rule colours the whole row and later matches are
            // ignored. Matching uses GetTaskAttrRealValue, while the text written later comes from
            // GetTaskAttrValue.
            foreach (PMTaskCfgColdefInfo info in pmTaskCfgColdefList)
            {
                string col = info.Col;
                string taskAttr = info.TaskAttr;
                int nCol = ExcelConvert.ToIndex(col);
                string taskValue = taskInfo.GetTaskAttrRealValue(taskAttr);
                ICell cell = row.GetCell(nCol);
                if (cell == null)
                {
                    cell = row.CreateCell(nCol);
                }

                PMTaskCfgTaskAttrInfo taskAttrInfo
                    = GetCfgTaskAttrInfo(taskAttr, taskValue, pmTaskCfgTaskAttrList);
                if (taskAttrInfo != null)
                {
                    // A rule with an empty text colour keeps the default text colour, but its
                    // background is still applied.
                    if (!string.IsNullOrEmpty(taskAttrInfo.TxtColor))
                    {
                        strTxtColor = taskAttrInfo.TxtColor;
                    }
                    strBkColor = taskAttrInfo.BkColor;
                    break;
                }
            }

            // Colours every cell from nStartCol to nEndCol inclusive, creating blank cells where
            // the template has none. The coloured band therefore spans the full header width, even
            // for columns that get no value.
            for (int col = nStartCol; col < nEndCol + 1; col++)
            {
                ICell cell = row.GetCell(col);
                if (cell == null)
                {
                    cell = row.CreateCell(col);
                }
                // Example: style index 5 with text "red" and no background gives "5|red|". Every
                // cell with that same combination gets the same cached style object.
                string styleKey = cell.CellStyle.Index + "|" + strTxtColor + "|" + strBkColor;
                ICellStyle rowStyle;
                if (!DicStateCellStyle.TryGetValue(styleKey, out rowStyle))
                {
                    rowStyle = wk.CreateCellStyle();
                    DicStateCellStyle[styleKey] = rowStyle;
                }
                // Font name, size and underline are fixed here. When both colours are empty,
                // SetCelFontStyle leaves the cell's style as it was.
                SetCelFontStyle(cell, "微软雅黑", 10, false, strTxtColor, strBkColor, rowStyle);
                // Clears any leftover template value before the next loop fills the configured
                // columns. Columns without a definition stay blank.
                cell.SetCellValue("");
            }

            foreach (PMTaskCfgColdefInfo info in pmTaskCfgColdefList)
            {
                string col = info.Col;
                string taskAttr = info.TaskAttr;
                int nCol = ExcelConvert.ToIndex(col);
                string taskValue = taskInfo.GetTaskAttrValue(taskAttr);
                ICell cell = row.GetCell(nCol);
                if (cell == null)
                {
                    cell = row.CreateCell(nCol);
                }
                // Values are written as strings, so numbers and dates appear as text cells in the
                // sheet.
                cell.SetCellValue(taskValue);
            }

            return true;
        }

        private PMTaskCfgTaskAttrInfo GetCfgTaskAttrInfo(string taskAttr, string taskValue,
            List<PMTaskCfgTaskAttrInfo> pmTaskCfgTaskAttrList)
        {
            // An empty task value or attribute name never matches any rule, so such a column
            // cannot colour the row.
            if (!string.IsNullOrEmpty(taskValue))
            {
                taskValue = taskValue.Trim();
            }
            else
            {
                return null;
            }
            if (!string.IsNullOrEmpty(taskAttr))
            {
                taskAttr = taskAttr.Trim();
            }
            else
            {
                return null;
            }

            // Rules are checked in list order. The first rule whose trimmed name equals the
            // attribute and whose condition holds is returned. The rule's Value reaches IsMatch
            // untrimmed.
            foreach (PMTaskCfgTaskAttrInfo info in pmTaskCfgTaskAttrList)
            {
                string attrName = info.Name;
                string value = info.Value;
                string operate = info.Operate;
                if (!string.IsNullOrEmpty(attrName))
                {
                    attrName = attrName.Trim();
                }

                if (taskAttr == attrName && IsMatch(operate, value, taskValue))
                {
                    return info;
                }
            }

            return null;
        }

        #region ValueMatchOperate

        /// <summary>
        /// Classifies trimmed text as -1 for empty, 0 for an integer, 1 for a number that only
        /// parses as double, and 2 for anything else. For example, "7" is 0, "7.5" is 1 and "late"
        /// is 2. Parsing follows the current culture's number format.
        /// </summary>
        private int GetStrType(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return -1;
            }
            str = str.Trim();
            int nValue;
            if (int.TryParse(str, out nValue))
            {
                return 0;
            }

            double dValue;
            if (double.TryParse(str, out dValue))
            {
                return 1;
            }

            return 2;
        }

        private bool IsMatch(string operate, string value, string taskValue)
        {
            // Both sides must be the same kind. So "5" against "5.0" (0 versus 1) never matches,
            // and a missing rule value (-1) never matches the non-empty task value.
            if (GetStrType(value) != GetStrType(taskValue))
            {
                return false;
            }

            int nValue;
            double dValue;
            // The configured value is the left operand in each comparison. With value "10" and
            // task value "3", nValue > nTaskValue holds, so "大于", "大于等于" and "不等于" match. An
            // operator text not listed in the branch taken never matches.
            if (int.TryParse(value, out nValue))
            {
                int nTaskValue = 0;
                int.TryParse(taskValue, out nTaskValue);
                if (nValue == nTaskValue)
                {
                    if (operate == "等于"
                        || operate == "小于等于"
                        || operate == "大于等于")
                    {
                        return true;
                    }
                }
                else if (nValue > nTaskValue)
                {
                    if (operate == "大于" || operate == "大于等于" || operate == "不等于")
                    {
                        return true;
                    }
                }
                else
                {
                    if (operate == "小于" || operate == "小于等于" || operate == "不等于")
                    {
                        return true;
                    }
                }
            }
            else if (double.TryParse(value, out dValue))
            {
                // Same operator rules as the integer branch, using exact double equality. The kind
                // check above ensures both strings parse here.
                double dTaskValue;
                double.TryParse(taskValue, out dTaskValue);
                if (dValue == dTaskValue)
                {
                    if (operate == "等于"
                        || operate == "小于等于"
                        || operate == "大于等于")
                    {
                        return true;
                    }
                }
                else if (dValue > dTaskValue)
                {
                    if (operate == "大于" || operate == "大于等于" || operate == "不等于")
                    {
                        return true;
                    }
                }
                else
                {
                    if (operate == "小于" || operate == "小于等于" || operate == "不等于")
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Plain text only supports equality, using ordinal, case-sensitive comparison.
                // Equal strings match "等于" and both inclusive operators; different strings match
                // only "不等于".
                if (value == taskValue)
                {
                    if (operate == "等于"
                        || operate == "小于等于"
                        || operate == "大于等于")
                    {
                        return true;
                    }
                }
                else
                {
                    if (operate == "不等于")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        private string GetPMPrjMember(List<PMPrjMemberInfo> pmPrjMemberList)
        {
            string strPMMember;
            string strCNName;

            // Joins trimmed member names with "/" and no trailing separator. ["A ", "B"] gives
            // "A/B", and an empty list gives an empty string.
            strPMMember = "";
            for (int i = 0; i < pmPrjMemberList.Count; i++)
            {
                PMPrjMemberInfo info = pmPrjMemberList[i];
                strCNName = info.CN_S_M_NAME;

                strCNName = strCNName.Trim();

                strPMMember += strCNName;
                if (i < pmPrjMemberList.Count - 1)
                {
                    strPMMember += "/";
                }
            }

            return strPMMember;
        }

        /// <summary>
        /// Indexes are 0-based and both ends are inclusive, as CellRangeAddress takes them. The
        /// method does no checking of its own and always returns true.
        /// </summary>
        public bool MergedRegion(Int32 firstRow, Int32 lastRow, Int32 firstCol, Int32 lastCol)
        {
            iSheet.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(firstRow, lastRow, firstCol, lastCol));
            return true;
        }

        #region 设置任务属性的颜色

        /// <summary>
        /// 设置单元行单元格的字体属性
        /// </summary>
        /// <param name="icell">单元格</param>
        /// <param name="fontName">字体名称</param>
        /// <param name="fontSize">字体大小</param>
        /// <param name="underline">是否下划线</param>
        /// <param name="txtColor">字体色</param>
        /// <param name="bkColor">背景色</param>
        /// <param name="styleTask">任务行样式</param>
        /// <returns></returns>
        public bool SetCelFontStyle(ICell icell, string fontName, short fontSize,
            bool underline, string txtColor, string bkColor, ICellStyle styleTask)
        {
            // The cell's current style is copied into the target style only when a colour will
            // change. The cell therefore keeps its borders, alignment and number format, and only
            // the font or fill is overridden.
            if (!string.IsNullOrEmpty(txtColor) || !string.IsNullOrEmpty(bkColor))
            {
                styleTask.CloneStyleFrom(icell.CellStyle);
            }

            if (!string.IsNullOrEmpty(txtColor))
            {
                // A fresh font carrying only the given name, colour and underline replaces the
                // font copied from the cell's style.
                IFont font = wk.CreateFont();
                font.FontName = fontName;
                font.Color = GetColorValue(txtColor);
                if (underline)
                {
                    font.Underline = FontUnderlineType.Single;
                }

                styleTask.SetFont(font);

                icell.CellStyle = styleTask;
            }

            if (!string.IsNullOrEmpty(bkColor))
            {
                // The solid foreground fill is what makes the fill colour show as the cell
                // background.
                styleTask.FillPattern = FillPattern.SolidForeground;
                styleTask.FillForegroundColor = GetColorValue(bkColor);
                icell.CellStyle = styleTask;
            }

            return true;
        }

        /// <summary>
        /// 将颜色名称转成excel的颜色ID
        /// </summary>
        /// <param name="color">颜色名称</param>
        /// <returns>颜色ID</returns>
        private short GetColorValue(string color)
        {
            // Names are trimmed and lower-cased, so "Red " and "red" give the same index. Null,
            // empty and unknown names all fall back to 8, the same value returned for "black".
            if (string.IsNullOrEmpty(color))
            {
                color = "";
            }
            color = color.Trim();
            color = color.ToLower();

            if (color == "aqua")
            {
                return 49;
            }
            if (color == "automatic")
            {
                return 64;
            }
            if (color == "black")
            {
                return 8;
            }
            if (color == "blue")
            {
                return 12;
            }
            if (color == "bluegrey")
            {
                return 54;
            }
            if (color == "brightgreen")
            {
                return 11;
            }
            if (color == "brown")
            {
                return 60;
            }
            if (color == "coral")
            {
                return 29;
            }
            if (color == "cornflowerblue")
            {
                return 24;
            }
            if (color == "darkblue")
            {
                return 18;
            }
            if (color == "darkgreen")
            {
                return 58;
            }
            if (color == "darkred")
            {
                return 16;
            }
            if (color == "darkteal")
            {
                return 56;
            }
            if (color == "darkyellow")
            {
                return 19;
            }
            if (color == "gold")
            {
                return 51;
            }
            if (color == "green")
            {
                return 17;
            }
            if (color == "grey25percent")
            {
                return 22;
            }
            if (color == "grey40percent")
            {
                return 55;
            }
            if (color == "grey50percent")
            {
                return 23;
            }
            if (color == "grey80percent")
            {
                return 63;
            }
            if (color == "indigo")
            {
                return 62;
            }
            if (color == "lavender")
            {
                return 46;
            }
            if (color == "lemonchiffon")
            {
                return 26;
            }
            if (color == "lightblue")
            {
                return 48;
            }
            if (color == "lightcornflowerblue")
            {
                return 31;
            }
            if (color == "lightgreen")
            {
                return 42;
            }
            if (color == "lightorange")
            {
                return 52;
            }
            if (color == "lightturquoise")
            {
                return 41;
            }
            if (color == "lightyellow")
            {
                return 43;
            }
            if (color == "lime")
            {
                return 50;
            }
            if (color == "maroon")
            {
                return 25;
            }
            if (color == "olivegreen")
            {
                return 59;
            }
            if (color == "orange")
            {
                return 53;
            }
            if (color == "orchid")
            {
                return 28;
            }
            if (color == "paleblue")
            {
                return 44;
            }
            if (color == "pink")
            {
                return 14;
            }
            if (color == "plum")
            {
                return 61;
            }
            if (color == "red")
            {
                return 10;
            }
            if (color == "rose")
            {
                return 45;
            }
            if (color == "royalblue")
            {
                return 30;
            }
            if (color == "seagreen")
            {
                return 57;
            }
            if (color == "skyblue")
            {
                return 40;
            }
            if (color == "tan")
            {
                return 47;
            }
            if (color == "teal")
            {
                return 21;
            }
            if (color == "turquoise")
            {
                return 15;
            }
            if (color == "violet")
            {
                return 20;
            }
            if (color == "white")
            {
                return 9;
            }
            if (color == "yellow")
            {
                return 13;
            }

            return 8;
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        /// <param name="ifont">字体对象</param>
        /// <param name="style">样式</param>
        /// <param name="bgColor">背景色</param>
        /// <param name="txtColor">字体色</param>
        private void SetBGTxtColor(IFont ifont, ref ICellStyle style, string bgColor, string txtColor)
        {
            // Applies the text colour by attaching the given font, and the background by a solid
            // fill, skipping each part whose colour text is blank. Unlike SetCelFontStyle, it
            // changes the passed style in place and does not clone from a cell.
            if (string.IsNullOrEmpty(bgColor))
            {
                bgColor = "";
            }
            if (string.IsNullOrEmpty(txtColor))
            {
                txtColor = "";
            }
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
        /// 插入行
        /// startCol到endCol的所有列为需要插入行中属性的列信息，没有属性的列不会涉及
        /// 这样做主要是为了省资源的，因为一个行如果和原始行的某些属性一致，可以通过style的引用传递
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="nRow">插入的行</param>
        /// <param name="nRowCount">插入的行数</param>
        /// <param name="orgRow"></param>
        /// <param name="startCol"></param>
        /// <param name="endCol"></param>
        private void MyInsertRow(ISheet sheet, int nRow, int nRowCount, IRow orgRow, int startCol, int endCol)
        {
            // Rows below nRow move down by nRowCount. Nothing is shifted when nRow is already the
            // last row. The true flag carries row heights along with the moved rows.
            if (nRow < sheet.LastRowNum)
                sheet.ShiftRows(nRow + 1, sheet.LastRowNum, nRowCount, true, false);
            for (int i = nRow; i < nRow + nRowCount; i++)
            {
                IRow row = null;
                ICell cell = null, logCell = null;
                // New rows are created from nRow + 1 onward, filling the gap left by the shift.
                row = sheet.CreateRow(i + 1);
                // endCol is exclusive. Only template columns that have a cell get one, and it
                // shares the template cell's style object and cell type but not its value.
                for (int j = startCol; j < endCol; j++)
                {
                    cell = orgRow.GetCell(j);
                    if (cell != null)
                    {
                        logCell = row.CreateCell(j);
                        logCell.CellStyle = cell.CellStyle;
                        logCell.SetCellType(cell.CellType);
                    }
                }
            }
        }

        private string GetCurrentDay()
        {
            DateTime dt = DateTime.Now;

            // Year/month/day from the local clock without zero padding; for example, month 3 and
            // day 7 come out as 3/7 after the year.
            return string.Format("{0}/{1}/{2}", dt.Year, dt.Month, dt.Day);
        }
        #endregion

        /// <summary>
        /// 关闭excel
        /// </summary>
        public void CloseExcel()
        {
            // Uses the workbook opened by OpenExcel. Save any changes with SaveExcel before this
            // call, since saving writes from wk.
            wk.Close();
        }

        /// <summary>
        /// 要保存的路径
        /// </summary>
        /// <param name="fileName">要保存的路径(路径+文件名)</param>
        /// <returns></returns>
        public bool SaveExcel(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "保存路径不为空";
                return false;
            }

            try
            {
                // The directory is taken from the last backslash. A name with no backslash makes
                // GetStrDir throw inside this try, which returns false with the exception message.
                string dir = GetStrDir(fileName);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // An existing file is removed first, then recreated with FileMode.Create.
                if (System.IO.File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    // Writes the whole workbook in the format it was opened in, whatever extension
                    // fileName has.
                    wk.Write(fs);
                    fs.Close();
                }
            }
            catch (Exception ee)
            {
                ErrorInfo = ee.Message;
                return false;
            }

            return true;
        }

        private string GetStrDir(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件名称为空";
                return "";
            }
            // For "out\a.xlsx" the result is "out". Forward slashes are not treated as separators.
            int nLastPos = fileName.LastIndexOf("\\");
            return fileName.Substring(0, nLastPos);
        }

        /// <summary>
        /// 获取文件类型
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetFileType(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件类型未知";
                return null;
            }

            // Returns the text from the last dot, dot included, so "plan.v2.xlsx" gives ".xlsx".
            // With no dot, LastIndexOf returns -1 and Substring throws.
            int nLastPos = fileName.LastIndexOf(".");

            return fileName.Substring(nLastPos, fileName.Length - nLastPos);
        }

        public string GetLastError()
        {
            return ErrorInfo;
        }
    }
}
