/*
 * Plain data classes that mirror one export definition's page configuration. Each sheet holds a
 * frozen-pane position, header cells, task list columns with text-color rules, gantt styling and
 * end cells. Every nested part is created eagerly, and positions, widths and colors are all kept
 * as strings. Two lookup helpers match list columns by task attribute and text colors by task
 * state; both compare trimmed values and treat null as empty.
 */
using System;
using System.Collections.Generic;

namespace ValdaNex.GHExporMgr
{
    /// <summary>
    /// 导出报表定义(OI_GH_EXPORT_DEF.CN_S_CONFIG_XML)的页面模型：每个body/page一个工作表，
    /// 由TalviRaService2.GetPMGantCfgInfo填写，NPOIExcelOper2.WriteGantToExcel写入Excel
    /// </summary>
    public class PageSheetMgr
    {
        /// <summary>
        /// Starts empty; each sheet added here is one worksheet, in list order.
        /// </summary>
        public List<PageSheet> listSheet = new List<PageSheet>();
    }

    /// <summary>
    /// Page/@type的取值（配置XML已转为小写）
    /// </summary>
    public static class PageSheetType
    {
        //项目基本信息
        public const string PrjBaseInfo = "prjbaseinfo";
        //计划变更表
        public const string PlanChgList = "planchglist";
        //变更通知表
        public const string ChgNotiList = "chgnotilist";
        //计划表
        public const string PlanList = "planlist";
    }

    /// <summary>
    /// 一个工作表：Page/@sheetname, Page/@type 及其下的FrozenDef, Head, List, Gant, End
    /// </summary>
    public class PageSheet
    {
        public string SheetName;
        public string Type;
        /// <summary>
        /// Every part is created along with the sheet, so callers can read FrozenDef, Head, List,
        /// Gant and End without null checks, even if nothing was filled in.
        /// </summary>
        public PageFrozenDef FrozenDef = new PageFrozenDef();
        public PageHead Head = new PageHead();
        public PageList List = new PageList();
        public PageGant Gant = new PageGant();
        public PageEnd End = new PageEnd();
    }

    //Page/FrozenDef
    public class PageFrozenDef
    {
        /// <summary>
        /// Row and Col are kept as text, and converting them to numbers is left to the code that
        /// reads them.
        /// </summary>
        public string Row;
        public string Col;
    }

    //Page/Head
    public class PageHead
    {
        public List<PageHeadCell> ListCell = new List<PageHeadCell>();
    }

    //Page/Head/Cell
    public class PageHeadCell
    {
        public string Row;
        public string Col;
        public string PMAttr;
        public string SysAttr;
    }

    //Page/End
    public class PageEnd
    {
        public List<PageEndCell> Cell = new List<PageEndCell>();
    }

    //Page/End/Cell
    public class PageEndCell
    {
        public string Row;
        public string Col;
        public string PMAttr;
        public string SysAttr;
    }

    //Page/List
    public class PageList
    {
        public string DefaultTaskTxtColor;
        public PageListHead Head = new PageListHead();
        public PageListColorCtrl ColorCtrl = new PageListColorCtrl();
    }

    //Page/List/Head
    public class PageListHead
    {
        public string StartRow;
        public string StartCol;
        public string EndRow;
        public string EndCol;
        public List<PageListHeadColdef> ListColdef = new List<PageListHeadColdef>();

        /// <summary>
        /// 是否有导出该任务属性的列（去掉前后空格比较）
        /// </summary>
        public bool IsHasAttr(string taskAttr)
        {
            // Uses the same trimmed matching as GetColdef, so this is true exactly when GetColdef
            // finds a column.
            return GetColdef(taskAttr) != null;
        }

        /// <summary>
        /// 导出该任务属性的第一列（去掉前后空格比较），没有则为null
        /// </summary>
        public PageListHeadColdef GetColdef(string taskAttr)
        {
            // A null or empty taskAttr is treated as "", so it matches columns whose TaskAttr is
            // null, empty or only spaces.
            if (String.IsNullOrEmpty(taskAttr))
            {
                taskAttr = "";
            }
            taskAttr = taskAttr.Trim();
            // Columns are checked in list order and the first trimmed match wins. For example, "
            // Name " finds a column whose TaskAttr is "Name".
            foreach (PageListHeadColdef coldef in ListColdef)
            {
                string s = coldef.TaskAttr;
                if (String.IsNullOrEmpty(s))
                {
                    s = "";
                }
                if (s.Trim() == taskAttr)
                {
                    return coldef;
                }
            }
            return null;
        }
    }

    //Page/List/Head/ColDef
    public class PageListHeadColdef
    {
        public string Col;
        public string TaskAttr;
        public string ECOAttr;
        public string ShowName;
    }

    //Page/List/ColorCtrl
    public class PageListColorCtrl
    {
        public List<PageListColorCtrlTaskState> TaskState = new List<PageListColorCtrlTaskState>();

        /// <summary>
        /// 任务状态对应的文字颜色：第一个状态相同（去掉前后空格）的颜色，没有则为""
        /// </summary>
        public string GetTaskColor(string state)
        {
            // A null state becomes "", so it matches a TaskState whose State is null, empty or
            // blank.
            if (String.IsNullOrEmpty(state))
            {
                state = "";
            }
            state = state.Trim();
            foreach (PageListColorCtrlTaskState taskState in TaskState)
            {
                string s = taskState.State;
                if (String.IsNullOrEmpty(s))
                {
                    s = "";
                }
                if (s.Trim() == state)
                {
                    // The first matching state wins and its TxtColor is returned as stored, which
                    // may itself be null. When no state matches, the method returns "".
                    return taskState.TxtColor;
                }
            }
            return "";
        }
    }

    //Page/List/ColorCtrl/TaskState
    public class PageListColorCtrlTaskState
    {
        public string State;
        public string TxtColor;
    }

    //Page/Gant
    public class PageGant
    {
        /// <summary>
        /// All gantt settings, including start column, width and colors, stay as strings.
        /// </summary>
        public string Type;
        public string StartCol;
        public string Width;
        public string HeadBGColor;
        public string HeadTxtColor;
        public string GantBGColor;
        public string GantTxtColor;
        public string TaskDateBGColor;
        public string TaskTxtColor;
    }
}
