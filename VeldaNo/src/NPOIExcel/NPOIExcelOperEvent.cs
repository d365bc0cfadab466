/*
 * Fills an Excel template, loaded from bytes, with project header values and a list of project
 * events, colours each event row by configurable attribute rules, and writes the workbook to disk.
 * OpenExcel must run first: it picks an HSSF or XSSF workbook by file extension and keeps the
 * workbook and its first sheet in fields that every write method uses. WriteExcelEventInfo or
 * WriteExcelEventInfo2 then writes the header cells, inserts template-styled rows for the events,
 * matches each event against the rules to choose its colours, and sets a freeze pane. SaveExcel
 * and CloseExcel finish the job, and any failure leaves its message in a field that GetLastError
 * returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using LanreVikPMUtils.CellStyle;
using LanreVikPMUtils.Excel;

namespace VeldaNo.NPOIExcel
{
    public class NPOIExcelOperEvent
    {
        /// <summary>
        /// Set by OpenExcel; every style, font and write call goes through this workbook, so
        /// nothing else works until OpenExcel has succeeded.
        /// </summary>
        private IWorkbook wk;
        /// <summary>
        /// Always the first sheet of the opened workbook; all header, event and freeze-pane writes
        /// land on this sheet only.
        /// </summary>
        private ISheet iSheet;
        private string ErrorInfo;
        /// <summary>
        /// Starts as ".xlsx" but is overwritten by OpenExcel even when opening fails, so
        /// GetExcelType reports the extension of the last file tried.
        /// </summary>
        string FileType = ".xlsx";
        /// <summary>
        /// Cache of derived styles keyed by source style index, font name, underline flag and both
        /// colours; it lives as long as this object, so repeated rows with the same template style
        /// and colours share one workbook style instead of adding a new one per cell.
        /// </summary>
        Dictionary<string, ICellStyle> DicStateCellStyle = new Dictionary<string, ICellStyle>();
        LanreVikPMUtils.CellStyle.CellStyleManager StyleManager = new LanreVikPMUtils.CellStyle.CellStyleManager();
        /// <summary>
        /// Returns false and sets ErrorInfo for an unknown extension or any exception while
        /// parsing; on success the workbook and first sheet are ready for the write methods.
        /// </summary>
        public bool OpenExcel(byte[] bFile,string fileName)
        {
            try
            {
                MemoryStream ms = new MemoryStream(bFile);
                // The extension check is case-sensitive, so "a.XLSX" yields ".XLSX", matches
                // neither branch and is rejected as unknown.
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

                // Only the first sheet is ever used; later sheets in the template are carried
                // through to the saved file untouched.
                iSheet = wk.GetSheetAt(0);

            }
            catch (Exception ex)
            {
                ErrorInfo = ex.Message;
                return false;
            }
            return true;
        }

        public string GetExcelType()
        {
            return FileType;
        }

        /// <summary>
        /// FrozenDefRow is read as a count of rows to freeze, and FrozenDefCol goes through the
        /// same ExcelConvert.ToIndex used for cell access, so the columns to the left of that
        /// column stay fixed; e.g. FrozenDefRow "3" keeps the top three rows in place.
        /// </summary>
        private void FreezePane(ValdaNex.TalviRa.PMEventCfgInfo cfgInfo)
        {

            string startRow = cfgInfo.FrozenDefRow;
            int nRow = 0;
            if (!string.IsNullOrEmpty(startRow))
            {
                nRow = int.Parse(startRow);
            }
            string startCol = cfgInfo.FrozenDefCol;
            int nCol = 0;
            if (!string.IsNullOrEmpty(startCol))
            {
                nCol = ExcelConvert.ToIndex(cfgInfo.FrozenDefCol);
            }

            // With both values empty or zero no pane is created, leaving any freeze already in the
            // template as it is.
            if (nRow == 0 && nCol == 0)
            {
                return;
            }
            iSheet.CreateFreezePane(nCol, nRow);

        }

        /// <summary>
        /// Runs header, event list and freeze pane in that order and stops at the first step that
        /// returns false; since the header step always returns true, a false result comes from
        /// missing event-list configuration.
        /// </summary>
        public bool WriteExcelEventInfo(string strLoginName, ValdaNex.TalviRa.PMEventCfgInfo cfgInfo, ValdaNex.PMPrj.PMPrjInfo pmPrjInfo, List<ValdaNex.PMPrjMember.PMPrjMemberInfo> pmPrjMemberList, List<ValdaNex.PMPrjEvent.PMPrjEventInfo> pmPrjEventInfoList)
        {
            if (!WriteExcelHead(strLoginName, cfgInfo, pmPrjInfo, pmPrjMemberList))
            {
                return false;
            }

            if (!WriteEventList(cfgInfo, pmPrjEventInfoList))
            {
                return false;
            }

            FreezePane(cfgInfo);
            return true;
        }

        /// <summary>
        /// Same sequence as WriteExcelEventInfo but without project data: only the login-name and
        /// current-date header entries are filled.
        /// </summary>
        public bool WriteExcelEventInfo2(string strLoginName, ValdaNex.TalviRa.PMEventCfgInfo cfgInfo,  List<ValdaNex.PMPrjEvent.PMPrjEventInfo> pmPrjEventInfoList)
        {
            if (!WriteExcelHead2(strLoginName, cfgInfo))
            {
                return false;
            }

            if (!WriteEventList(cfgInfo, pmPrjEventInfoList))
            {
                return false;
            }

            FreezePane(cfgInfo);
            return true;
        }

        /// <summary>
        /// Each header entry names a 1-based Row, turned into a 0-based index by subtracting one,
        /// and a Col converted with ExcelConvert.ToIndex; missing rows and cells are created so the
        /// template need not contain them. A non-empty SysAttr takes precedence over PMAttr.
        /// </summary>
        private bool WriteExcelHead(string strLoginName, ValdaNex.TalviRa.PMEventCfgInfo cfgInfo, ValdaNex.PMPrj.PMPrjInfo pmPrjInfo, List<ValdaNex.PMPrjMember.PMPrjMemberInfo> pmPrjMemberList)
        {
            List<ValdaNex.TalviRa.PMEventCfgHeadInfo> mPMEventCfgHeadList = cfgInfo.mPMEventCfgHeadList;
            foreach (ValdaNex.TalviRa.PMEventCfgHeadInfo head in mPMEventCfgHeadList)
            {
                string pmAttr = head.PMAttr;
                string sysAttr = head.SysAttr;
                if (string.IsNullOrEmpty(sysAttr))
                {
                    sysAttr = "";
                }
                // The two system attributes are the login name and today's date; any other SysAttr
                // value falls through to the project-attribute lookup.
                if (sysAttr == "登录者")
                {
                    IRow iRow = iSheet.GetRow(int.Parse(head.Row)-1);
                    if (iRow == null)
                    {
                        iRow = iSheet.CreateRow(int.Parse(head.Row)-1);
                    }
                    ICell iCell = iRow.GetCell(ExcelConvert.ToIndex(head.Col));
                    if (iCell == null)
                    {
                        iCell = iRow.CreateCell(ExcelConvert.ToIndex(head.Col));
                    }
                    iCell.SetCellValue(strLoginName);
                }
                else if (sysAttr == "当前日期")
                {
                    IRow iRow = iSheet.GetRow(int.Parse(head.Row)-1);
                    if (iRow == null)
                    {
                        iRow = iSheet.CreateRow(int.Parse(head.Row)-1);
                    }
                    ICell iCell = iRow.GetCell(ExcelConvert.ToIndex(head.Col));
                    if (iCell == null)
                    {
                        iCell = iRow.CreateCell(ExcelConvert.ToIndex(head.Col));
                    }
                    iCell.SetCellValue(GetCurrentDay());
                }
                else
                {
                    if (string.IsNullOrEmpty(pmAttr))
                    {
                        pmAttr = "";
                    }
                    // PMAttr is trimmed before comparison, so a configured name with surrounding
                    // spaces still matches the project-name and member cases.
                    pmAttr = pmAttr.Trim();
                    if (pmAttr == "项目名称")
                    {
                        // The project-name case reads its value through GetPMAttrValue exactly
                        // like the general branch below; only the member case has its own
                        // formatting.
                        string strValue = pmPrjInfo.GetPMAttrValue(pmAttr);
                        IRow iRow = iSheet.GetRow(int.Parse(head.Row)-1);
                        if (iRow == null)
                        {
                            iRow = iSheet.CreateRow(int.Parse(head.Row)-1);
                        }
                        ICell iCell = iRow.GetCell(ExcelConvert.ToIndex(head.Col));
                        if (iCell == null)
                        {
                            iCell = iRow.CreateCell(ExcelConvert.ToIndex(head.Col));
                        }
                        iCell.SetCellValue(strValue);
                    }
                    else if (pmAttr == "项目成员")
                    {
                        // Members are written as one "/"-joined string into a single cell rather
                        // than one cell per member.
                        string memberValue = GetPMPrjMember(pmPrjMemberList);
                        IRow iRow = iSheet.GetRow(int.Parse(head.Row) - 1);
                        if (iRow == null)
                        {
                            iRow = iSheet.CreateRow(int.Parse(head.Row) - 1);
                        }
                        ICell iCell = iRow.GetCell(ExcelConvert.ToIndex(head.Col));
                        if (iCell == null)
                        {
                            iCell = iRow.CreateCell(ExcelConvert.ToIndex(head.Col));
                        }
                        iCell.SetCellValue(memberValue);
                    }
                    else
                    {
                        string strValue = pmPrjInfo.GetPMAttrValue(pmAttr);
                        IRow iRow = iSheet.GetRow(int.Parse(head.Row) - 1);
                        if (iRow == null)
                        {
                            iRow = iSheet.CreateRow(int.Parse(head.Row) - 1);
                        }
                        ICell iCell = iRow.GetCell(ExcelConvert.ToIndex(head.Col));
                        if (iCell == null)
                        {
                            iCell = iRow.CreateCell(ExcelConvert.ToIndex(head.Col));
                        }
                        iCell.SetCellValue(strValue);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Entries without a SysAttr are skipped entirely here, since no project record or member
        /// list is available to resolve them.
        /// </summary>
        private bool WriteExcelHead2(string strLoginName, ValdaNex.TalviRa.PMEventCfgInfo cfgInfo)
        {
            List<ValdaNex.TalviRa.PMEventCfgHeadInfo> mPMEventCfgHeadList = cfgInfo.mPMEventCfgHeadList;
            foreach (ValdaNex.TalviRa.PMEventCfgHeadInfo head in mPMEventCfgHeadList)
            {
                string sysAttr = head.SysAttr;
                if (string.IsNullOrEmpty(sysAttr))
                {
                    sysAttr = "";
                }
                if (sysAttr == "登录者")
                {
                    IRow iRow = iSheet.GetRow(int.Parse(head.Row)-1);
                    if (iRow == null)
                    {
                        iRow = iSheet.CreateRow(int.Parse(head.Row)-1);
                    }
                    ICell iCell = iRow.GetCell(ExcelConvert.ToIndex(head.Col));
                    if (iCell == null)
                    {
                        iCell = iRow.CreateCell(ExcelConvert.ToIndex(head.Col));
                    }
                    iCell.SetCellValue(strLoginName);
                }
                else if (sysAttr == "当前日期")
                {
                    IRow iRow = iSheet.GetRow(int.Parse(head.Row)-1);
                    if (iRow == null)
                    {
                        iRow = iSheet.CreateRow(int.Parse(head.Row)-1);
                    }
                    ICell iCell = iRow.GetCell(ExcelConvert.ToIndex(head.Col));
                    if (iCell == null)
                    {
                        iCell = iRow.CreateCell(ExcelConvert.ToIndex(head.Col));
                    }
                    iCell.SetCellValue(GetCurrentDay());
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false when the event-list section, its head section or its column definitions
        /// are missing; an empty event list returns true without touching the sheet, leaving the
        /// template row as it was.
        /// </summary>
        private bool WriteEventList(ValdaNex.TalviRa.PMEventCfgInfo cfgInfo, List<ValdaNex.PMPrjEvent.PMPrjEventInfo> pmPrjEventInfoList)
        {
            ValdaNex.TalviRa.PMEventCfgEventListInfo EventListInfo = cfgInfo.mPMEventCfgEventListInfo;
            if (EventListInfo == null)
            {
                return false;
            }
            //默认任务栏字体颜色
            string DefaultTaskTxtColor = EventListInfo.DefaultTaskTxtColor;
            ValdaNex.TalviRa.PMEventCfgEventListHeadInfo EventListHeadInfo = EventListInfo.mPMEventCfgEventListHeadInfo;
            if (EventListHeadInfo == null)
            {
                return false;
            }
            string strBeginRow = EventListHeadInfo.HeadStartRow;
            string strBeginCol = EventListHeadInfo.HeadStartCol;
            string strEndRow = EventListHeadInfo.HeadEndRow;
            string strEndCol = EventListHeadInfo.HeadEndCol;
            // Column bounds are converted for the styling loop in WriteEvent, which covers
            // nBeginCol through nEndCol inclusive.
            int nBeginCol = ExcelConvert.ToIndex(strBeginCol);
            int nEndCol = ExcelConvert.ToIndex( strEndCol);
            int nBeginRow = int.Parse(strBeginRow);
            int nEndRow = int.Parse(strEndRow);
            List<ValdaNex.TalviRa.PMEventCfgColdefInfo> mPMEventCfgColdefList = EventListHeadInfo.mPMEventCfgColdefList;
            if (mPMEventCfgColdefList == null)
            {
                return false;
            }
            List<ValdaNex.TalviRa.PMEventCfgEventAttrInfo> mPMEventCfgEventAttrList = EventListHeadInfo.mPMEventCfgEventAttrList;
            int nCount = pmPrjEventInfoList.Count;
            if (nCount == 0)
            {
                return true;
            }
            // nEndRow is used directly as a 0-based index, which is one row below where the same
            // number lands through the Row-1 conversion used for header cells; this row serves as
            // the style template for inserted rows and holds the first event.
            IRow row = iSheet.GetRow(nEndRow);
            if (row == null)
            {
                row = iSheet.CreateRow(nEndRow);
            }
            // With nEndRow 5 and three events, rows below 5 move down by two and rows 6 and 7 are
            // created with row 5's styles, so events go to rows 5, 6 and 7; the end column is
            // passed as nEndCol+1 because MyInsertRow treats it as exclusive.
            if (nCount > 1)
            {
                //插入nCount-1行
                MyInsertRow(iSheet, nEndRow,nCount-1,row,nBeginCol,nEndCol+1);
            }

            // One style object is made per list and handed to every cell write. SetCelFontStyle
            // gives each distinct source style and colour pair its own style object.
            ICellStyle styleTask = wk.CreateCellStyle();
            
            // Event i goes to row nEndRow + i, matching the rows prepared above.
            for (int i = 0; i < nCount; i++)
            {
                ValdaNex.PMPrjEvent.PMPrjEventInfo pmPrj = pmPrjEventInfoList[i];
                WriteEvent(i,nEndRow, nBeginCol, nEndCol, DefaultTaskTxtColor, pmPrj, mPMEventCfgColdefList, mPMEventCfgEventAttrList, styleTask);
            }
            return true;
        }

        /// <summary>
        /// Works in three passes over one row: pick colours from the first matching rule, style and
        /// blank every cell in the column range, then write the display values into the configured
        /// columns. The order matters because blanking runs after the colours are known and before
        /// the values are written.
        /// </summary>
        private bool WriteEvent(int nIndex,int nRow, int nStartCol,int nEndCol, string defaultTaskTxtColor, ValdaNex.PMPrjEvent.PMPrjEventInfo pmPrjEventInfo, List<ValdaNex.TalviRa.PMEventCfgColdefInfo> pmEventCfgColdefList, List<ValdaNex.TalviRa.PMEventCfgEventAttrInfo> pmEventCfgEventAttrList, ICellStyle styleTask)
        {
            IRow row = iSheet.GetRow(nRow + nIndex);
            if (row == null)
            {
                row = iSheet.CreateRow(nRow + nIndex);
            }
            string strTxtColor = null;
            string strBkColor = null;

            // The list's default text colour applies unless a matching rule supplies its own
            // non-empty text colour.
            strTxtColor = defaultTaskTxtColor;

            foreach (ValdaNex.TalviRa.PMEventCfgColdefInfo def in pmEventCfgColdefList)
            {
                string strCol = def.Col;
                string strTaskAttr = def.EventAttr;
                int nCol = ExcelConvert.ToIndex( strCol);
                // Rule matching uses GetEventAttrRealValue, while the displayed text in the last
                // pass comes from GetEventAttrValue, so the value tested and the value shown can
                // differ.
                string strTaskValue = pmPrjEventInfo.GetEventAttrRealValue(strTaskAttr);
                ICell iCell = row.GetCell(nCol);
                if (iCell == null)
                {
                    iCell = row.CreateCell(nCol);
                }

                ValdaNex.TalviRa.PMEventCfgEventAttrInfo cfgEventAttrInfo = GetCfgEventAttrInfo(strTaskAttr, strTaskValue, pmEventCfgEventAttrList);
                if (cfgEventAttrInfo != null)
                {
                    if (!string.IsNullOrEmpty(cfgEventAttrInfo.TxtColor))
                    {
                        strTxtColor = cfgEventAttrInfo.TxtColor;
                    }

                    // The fill colour is taken from the rule even when empty, which means no fill
                    // is applied.
                    strBkColor = cfgEventAttrInfo.BkColor;
                    // Only the first column whose value matches a rule decides the row's colours,
                    // so the order of column definitions sets the priority between rules.
                    break;
                }
            }

            // Every cell from the start to the end column inclusive gets the same style and an
            // empty value, so template text in that range is cleared even in columns with no
            // definition.
            for (int nCol = nStartCol; nCol < nEndCol + 1; nCol++)
            {
                ICell iCell = row.GetCell(nCol);
                if (iCell == null)
                {
                    iCell = row.CreateCell(nCol);
                }
                // Passing null for both colours, as happens when no rule matched and there is no
                // default text colour, leaves each cell's template style unchanged.
                SetCelFontStyle(iCell, "微软雅黑", 10, false, strTxtColor, strBkColor,styleTask);
                iCell.SetCellValue("");
            }

            foreach (ValdaNex.TalviRa.PMEventCfgColdefInfo def in pmEventCfgColdefList)
            {
                string strCol = def.Col;
                string strTaskAttr = def.EventAttr;
                int nCol = ExcelConvert.ToIndex( strCol);
                string strTaskValue = pmPrjEventInfo.GetEventAttrValue(strTaskAttr);
                ICell iCell = row.GetCell(nCol);
                if (iCell == null)
                {
                    iCell = row.CreateCell(nCol);
                }
                ValdaNex.TalviRa.PMEventCfgEventAttrInfo cfgEventAttrInfo = GetCfgEventAttrInfo(strTaskAttr, strTaskValue, pmEventCfgEventAttrList);
                if (cfgEventAttrInfo != null)
                {
                    if (!string.IsNullOrEmpty(cfgEventAttrInfo.TxtColor))
                    {
                        strTxtColor = cfgEventAttrInfo.TxtColor;
                    }

                    strBkColor = cfgEventAttrInfo.BkColor;
                }
                iCell.SetCellValue(strTaskValue);
            }

            return true;
        }
        /// <summary>
        /// Returns the first rule, in list order, whose trimmed Name equals the trimmed attribute
        /// and whose condition holds for the value; an empty attribute or value yields null, so
        /// blank event values never trigger a rule.
        /// </summary>
        private ValdaNex.TalviRa.PMEventCfgEventAttrInfo GetCfgEventAttrInfo(string taskAttr, string taskValue, List<ValdaNex.TalviRa.PMEventCfgEventAttrInfo> pmEventCfgEventAttrList)
        {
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

            foreach (ValdaNex.TalviRa.PMEventCfgEventAttrInfo attrInfo in pmEventCfgEventAttrList)
            {
                string strName = attrInfo.Name;
                string strValue = attrInfo.Value;
                string strOperate = attrInfo.Operate;
                if (!string.IsNullOrEmpty(strName))
                {
                    strName = strName.Trim();
                }
                if (taskAttr == strName)
                {
                    if (IsMatch(strOperate,strValue, taskValue))
                    {
                        return attrInfo;
                    }
                }
            }

            return null;
        }

        //0 整数，1.小数，2 其他
        private int GetStrType(string str)
        {
            // Empty input returns -1, a fourth kind besides the three listed, so an empty
            // configured value never equals the kind of a non-empty event value.
            if (string.IsNullOrEmpty(str))
            {
                return -1;
            }
            str = str.Trim();
            int nV1;
            // int is tried first, so "42" is kind 0 while "42.5" fails int and passes double as
            // kind 1; parsing follows the current culture.
            if (int.TryParse(str,out nV1))
            {
                return 0;
            }
            double dV1;
            if (double.TryParse(str,out dV1))
            {
                return 1;
            }
            return 2;
        }
        /// <summary>
        /// Compares the configured value on the left with the event value on the right, after
        /// requiring both to be the same kind; "3" against "3.0" is int against decimal and so
        /// never matches, even under "等于".
        /// </summary>
        private bool IsMatch(string operate,string value, string taskValue)
        {
            if (GetStrType(value) != GetStrType(taskValue))
            {
                return false;
            }
            int nV1;
            double dV1;
            // Both values are known to parse here because their kinds were checked equal above.
            if (int.TryParse(value, out nV1))
            {
                int nV2 = 0;
                int.TryParse(taskValue, out nV2);
                if (nV1 == nV2)
                {
                    if (operate == "等于" || operate == "小于等于" || operate == "大于等于")
                    {
                        return true;
                    }
                }
                else if (nV1 > nV2)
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
            else if (double.TryParse(value, out dV1))
            {
                double dV2;
                double.TryParse(taskValue, out dV2);
                if (dV1 == dV2)
                {
                    if (operate == "等于" || operate == "小于等于" || operate == "大于等于")
                    {
                        return true;
                    }
                }
                else if (dV1 > dV2)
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
                // Text values compare with ordinal, case-sensitive equality; ordering operators
                // cannot match text, and unequal text only matches "不等于".
                if (value == taskValue)
                {
                    if (operate == "等于" || operate == "小于等于" || operate == "大于等于")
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

        /// <summary>
        /// Joins trimmed member names with "/" between them; ["A ", "B"] gives "A/B" and an empty
        /// list gives an empty string.
        /// </summary>
        private string GetPMPrjMember(List<ValdaNex.PMPrjMember.PMPrjMemberInfo> pmPrjMemberList)
        {
            string strMemberList = "";
            for (int i=0; i<pmPrjMemberList.Count; i++ )
            {
                ValdaNex.PMPrjMember.PMPrjMemberInfo pmMember = pmPrjMemberList[i];
                string name = pmMember.CN_S_M_NAME;
                name = name.Trim();
                strMemberList += name;
                if (i<pmPrjMemberList.Count-1)
                {
                    strMemberList += "/";
                }
            }
            return strMemberList;
        }

        /// <summary>
        /// Indices are 0-based and inclusive on both ends, as CellRangeAddress takes them; always
        /// returns true.
        /// </summary>
        public bool MergedRegion(int firstRow, int lastRow, int firstCol, int lastCol)
        {
            iSheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, firstCol, lastCol));
            return true;
        }
        /// <summary>
        /// With neither colour given, the cell keeps its current style. Otherwise the cell's style
        /// is first copied into a new style, shared only by cells with the same source style and
        /// colours, so borders and alignment from the template carry over.
        /// The font colour and/or solid fill are then applied on top.
        /// </summary>
        public bool SetCelFontStyle(ICell icell, string fontName, short fontSize, bool underline, string txtColor, string bkColor, ICellStyle styleTask)
        {
            if (!string.IsNullOrEmpty(txtColor) || !string.IsNullOrEmpty(bkColor))
            {
                // With source style index 12, text colour "red" and no fill, the key ends
                // "|False|red|", so a cell with another template style or other colours gets a
                // separate style.
                string styleKey = icell.CellStyle.Index + "|" + fontName + "|" + underline + "|" + txtColor + "|" + bkColor;
                ICellStyle cachedStyle;
                if (DicStateCellStyle.TryGetValue(styleKey, out cachedStyle))
                {
                    icell.CellStyle = cachedStyle;
                    return true;
                }
                // The parameter is replaced by a fresh style cloned from the cell's current one;
                // it is stored in the cache before font and fill are set, and since the cache
                // holds the same object, later hits see those settings.
                styleTask = wk.CreateCellStyle();
                styleTask.CloneStyleFrom(icell.CellStyle);
                DicStateCellStyle[styleKey] = styleTask;
            }
            if (!string.IsNullOrEmpty(txtColor))
            {
                // A new font is created on every cache miss with a text colour; only its name,
                // colour and optional single underline are set, so other font properties take
                // their defaults.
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
                // A solid pattern is needed for the foreground colour to show as the cell
                // background.
                styleTask.FillPattern = FillPattern.SolidForeground;
                styleTask.FillForegroundColor = GetColorValue(bkColor);
                icell.CellStyle = styleTask;
            }
            return true;
        }


        /// <summary>
        /// Matching is trimmed and case-insensitive against IndexedColors names, so " Red " maps to
        /// Red; empty, null or unrecognised names fall back to Black.
        /// </summary>
        private short GetColorValue(string color)
        {
            if (string.IsNullOrEmpty(color))
            {
                color = "";
            }
            color = color.Trim();
            color = color.ToLower();
            if (color == "aqua")
            {
                return IndexedColors.Aqua.Index;
            }
            else if (color == "automatic")
            {
                return IndexedColors.Automatic.Index;
            }
            else if (color == "black")
            {
                return IndexedColors.Black.Index;
            }
            else if (color == "blue")
            {
                return IndexedColors.Blue.Index;
            }
            else if (color == "bluegrey")
            {
                return IndexedColors.BlueGrey.Index;
            }
            else if (color == "brightgreen")
            {
                return IndexedColors.BrightGreen.Index;
            }
            else if (color == "brown")
            {
                return IndexedColors.Brown.Index;
            }
            else if (color == "coral")
            {
                return IndexedColors.Coral.Index;
            }
            else if (color == "cornflowerblue")
            {
                return IndexedColors.CornflowerBlue.Index;
            }
            else if (color == "darkblue")
            {
                return IndexedColors.DarkBlue.Index;
            }
            else if (color == "darkgreen")
            {
                return IndexedColors.DarkGreen.Index;
            }
            else if (color == "darkred")
            {
                return IndexedColors.DarkRed.Index;
            }
            else if (color == "darkteal")
            {
                return IndexedColors.DarkTeal.Index;
            }
            else if (color == "darkyellow")
            {
                return IndexedColors.DarkYellow.Index;
            }
            else if (color == "gold")
            {
                return IndexedColors.Gold.Index;
            }
            else if (color == "green")
            {
                return IndexedColors.Green.Index;
            }
            else if (color == "grey25percent")
            {
                return IndexedColors.Grey25Percent.Index;
            }
            else if (color == "grey40percent")
            {
                return IndexedColors.Grey40Percent.Index;
            }
            else if (color == "grey50percent")
            {
                return IndexedColors.Grey50Percent.Index;
            }
            else if (color == "grey80percent")
            {
                return IndexedColors.Grey80Percent.Index;
            }
            else if (color == "indigo")
            {
                return IndexedColors.Indigo.Index;
            }
            else if (color == "lavender")
            {
                return IndexedColors.Lavender.Index;
            }
            else if (color == "lemonchiffon")
            {
                return IndexedColors.LemonChiffon.Index;
            }
            else if (color == "lightblue")
            {
                return IndexedColors.LightBlue.Index;
            }
            else if (color == "lightcornflowerblue")
            {
                return IndexedColors.LightCornflowerBlue.Index;
            }
            else if (color == "lightgreen")
            {
                return IndexedColors.LightGreen.Index;
            }
            else if (color == "lightorange")
            {
                return IndexedColors.LightOrange.Index;
            }
            else if (color == "lightturquoise")
            {
                return IndexedColors.LightTurquoise.Index;
            }
            else if (color == "lightyellow")
            {
                return IndexedColors.LightYellow.Index;
            }
            else if (color == "lime")
            {
                return IndexedColors.Lime.Index;
            }
            else if (color == "maroon")
            {
                return IndexedColors.Maroon.Index;
            }
            else if (color == "olivegreen")
            {
                return IndexedColors.OliveGreen.Index;
            }
            else if (color == "orange")
            {
                return IndexedColors.Orange.Index;
            }
            else if (color == "orchid")
            {
                return IndexedColors.Orchid.Index;
            }
            else if (color == "paleblue")
            {
                return IndexedColors.PaleBlue.Index;
            }
            else if (color == "pink")
            {
                return IndexedColors.Pink.Index;
            }
            else if (color == "plum")
            {
                return IndexedColors.Plum.Index;
            }
            else if (color == "red")
            {
                return IndexedColors.Red.Index;
            }
            else if (color == "rose")
            {
                return IndexedColors.Rose.Index;
            }
            else if (color == "royalblue")
            {
                return IndexedColors.RoyalBlue.Index;
            }
            else if (color == "seagreen")
            {
                return IndexedColors.SeaGreen.Index;
            }
            else if (color == "skyblue")
            {
                return IndexedColors.SkyBlue.Index;
            }
            else if (color == "tan")
            {
                return IndexedColors.Tan.Index;
            }
            else if (color == "teal")
            {
                return IndexedColors.Teal.Index;
            }
            else if (color == "turquoise")
            {
                return IndexedColors.Turquoise.Index;
            }
            else if (color == "violet")
            {
                return IndexedColors.Violet.Index;
            }
            else if (color == "white")
            {
                return IndexedColors.White.Index;
            }
            else if (color == "yellow")
            {
                return IndexedColors.Yellow.Index;
            }
            return IndexedColors.Black.Index;
        }

        /// <summary>
        /// Shifts the rows below nRow down by nRowCount, then creates rows nRow+1 through
        /// nRow+nRowCount. Each cell in [startCol, endCol) gets the
        /// style and cell type of orgRow, but values are not copied. Cells that are absent in
        /// orgRow are not created.
        /// </summary>
        private void MyInsertRow(ISheet sheet, int nRow,int nRowCount, IRow orgRow, int startCol, int endCol)
        {
            // Shifting only happens when rows exist below nRow; row heights move with the shifted
            // rows. If nRow is already the last row, new rows are simply created after it.
            if (nRow < sheet.LastRowNum)
                sheet.ShiftRows(nRow + 1, sheet.LastRowNum, nRowCount, true, false);
            for (int i = nRow; i < nRow+nRowCount; i++)
            {
                IRow sourceRow = null;
                ICell orgCell = null;
                ICell targetCell = null;

                sourceRow = sheet.CreateRow(i + 1);
                for (int j = startCol; j < endCol; j++)
                {
                    orgCell = orgRow.GetCell(j);
                    if (orgCell != null)
                    {
                        targetCell = sourceRow.CreateCell(j);
                        targetCell.CellStyle = orgCell.CellStyle;
                        // Only style and cell type are copied; the new cells stay empty until
                        // WriteEvent writes them.
                        targetCell.SetCellType(orgCell.CellType);
                    }
                }
            }
            return;
        }
        private string GetCurrentDay()
        {
            DateTime dt = DateTime.Now;
            // Month and day are not zero-padded, so the seventh of March comes out as year/3/7.
            return string.Format("{0}/{1}/{2}", dt.Year, dt.Month, dt.Day);
        }
        /// <summary>
        /// Closes the workbook opened by OpenExcel; call it after SaveExcel, since writing needs
        /// the open workbook.
        /// </summary>
        public void CloseExcel()
        {
            wk.Close();
        }
        /// <summary>
        /// Creates the target folder if needed and removes an existing file before writing, so an
        /// older file is replaced rather than merged; an empty name or any IO error returns false
        /// with ErrorInfo set.
        /// </summary>
        public bool SaveExcel(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "保存路径不为空";
                return false;
            }
            try
            {
                string strDir = GetStrDir(fileName);
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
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

        private string GetStrDir(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件名称为空";
                return "";
            }
            // The folder is everything before the last backslash, so "dir\a.xlsx" gives "dir";
            // forward slashes are not treated as separators.
            int nIndex= fileName.LastIndexOf("\\");
            return fileName.Substring(0, nIndex);
        }

        /// <summary>
        /// Returns the extension including its dot, taken from the last dot, so "report.v2.xls"
        /// gives ".xls"; an empty name returns null and records the unknown-type message.
        /// </summary>
        public string GetFileType(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                ErrorInfo = "文件类型未知";
                return null; 
            }
            int iIndex = fileName.LastIndexOf(".");
            return fileName.Substring(iIndex, fileName.Length-iIndex);
        }

        /// <summary>
        /// Holds the message from the most recent failure only; it is never cleared on success, so
        /// check it only after a call has returned false.
        /// </summary>
        public string GetLastError()
        {
            return ErrorInfo;
        }
    }
}
