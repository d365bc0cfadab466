using System;
using System.Configuration;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using VeldaNo;
using Xunit;
using static Tests.VeldaNo.ExportData;

namespace Tests.VeldaNo
{
    // Each export through CVeldaNo as taltevo.service's ExportGanttService calls it (Init with the OrgWebS
    // address and the "default" connection string, then the export), on rows put in MariaDB here,
    // with the definitions and templates that ship with taltevo.work; the workbook is opened and
    // its cells read back.
    public class ExportTests : IDisposable
    {
        readonly ExportData data = new ExportData();

        public void Dispose()
        {
            data.Dispose();
        }

        static CVeldaNo Init()
        {
            CVeldaNo export = new CVeldaNo();
            string err = "";
            Assert.True(export.Init(OrgWebSUrl, "", ConfigurationManager.ConnectionStrings["default"].ConnectionString, ref err), err);
            return export;
        }

        static string[] Row(ISheet sheet, int row, params string[] cols)
        {
            return Array.ConvertAll(cols, c => Text(sheet, c + row));
        }

        string[] AddPlan()
        {
            return new[]
            {
                data.AddTask(1, "T-1", "需求调研", "设计", "执行", "王五", new DateTime(2024, 3, 28), new DateTime(2024, 4, 2), new DateTime(2024, 3, 29)),
                data.AddTask(2, "T-2", "方案设计", "设计", "完成", "赵六", new DateTime(2024, 4, 1), new DateTime(2024, 4, 5)),
                data.AddTask(3, "T-3", "样机制作", "试制", "未读", "赵六", new DateTime(2024, 4, 3), new DateTime(2024, 4, 8))
            };
        }

        [Fact]
        public void ExportGantt()
        {
            AddPlan();
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMExport(GanttDef, data.PrjId, 1, "", ref file, ref err), err);
            IWorkbook wk = Open(file);
            ISheet sheet = wk.GetSheetAt(0);

            Assert.Equal(new[] { data.PrjName, "王五", "王五/赵六" }, Row(sheet, 2, "B", "E", "H"));
            // Numbered within each phase, the phase cells of one phase merged.
            Assert.Equal(new[] { "1", "需求调研", "设计", "王五", "2024/3/28", "2024/4/2" }, Row(sheet, 5, "A", "B", "D", "E", "F", "G"));
            Assert.Equal(new[] { "2", "方案设计", "设计", "赵六", "2024/4/1", "2024/4/5" }, Row(sheet, 6, "A", "B", "D", "E", "F", "G"));
            Assert.Equal(new[] { "1", "样机制作", "试制", "赵六", "2024/4/3", "2024/4/8" }, Row(sheet, 7, "A", "B", "D", "E", "F", "G"));
            Assert.Contains("D5:D6", Merged(sheet));

            // Text colour by task state: 执行 blue, 完成 green, a state without a rule keeps the template's.
            Assert.Equal(HSSFColor.Blue.Index, Cell(sheet, "B5").CellStyle.GetFont(wk).Color);
            Assert.Equal(HSSFColor.Green.Index, Cell(sheet, "B6").CellStyle.GetFont(wk).Color);
            Assert.Equal(Cell(sheet, "A7").CellStyle.Index, Cell(sheet, "B7").CellStyle.Index);

            // One column a day from 3/28 to 4/8 at H; the plan of the first task 3/28-4/2 is H-M,
            // its actual start 3/29 is marked.
            Assert.Equal(new[] { "3月份", "4月份" }, Row(sheet, 3, "H", "L"));
            Assert.Equal(new[] { "28", "31", "01", "08", "" }, Row(sheet, 4, "H", "K", "L", "S", "T"));
            Assert.Equal(HSSFColor.SkyBlue.Index, Cell(sheet, "H5").CellStyle.FillForegroundColor);
            Assert.Equal(HSSFColor.SkyBlue.Index, Cell(sheet, "M5").CellStyle.FillForegroundColor);
            Assert.NotEqual(HSSFColor.SkyBlue.Index, Cell(sheet, "N5").CellStyle.FillForegroundColor);
            Assert.Equal("●", Text(sheet, "I5"));
            // The marker keeps its red in a font of its own; the workbook's shared default font
            // is left alone, so later cells don't recolour it.
            Assert.Equal(HSSFColor.Red.Index, Cell(sheet, "I5").CellStyle.GetFont(wk).Color);
        }

        [Fact]
        public void ExportGanttByWeek()
        {
            AddPlan();
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMExport(GanttDef, data.PrjId, 2, "", ref file, ref err), err);
            ISheet sheet = Open(file).GetSheetAt(0);

            // One column a week from week 13 at H: 样机制作 4/3-4/8 fills weeks 14 and 15, its due week included.
            Assert.Equal(new[] { "13", "14", "15" }, Row(sheet, 4, "H", "I", "J"));
            Assert.NotEqual(HSSFColor.SkyBlue.Index, Cell(sheet, "H7").CellStyle.FillForegroundColor);
            Assert.Equal(HSSFColor.SkyBlue.Index, Cell(sheet, "I7").CellStyle.FillForegroundColor);
            Assert.Equal(HSSFColor.SkyBlue.Index, Cell(sheet, "J7").CellStyle.FillForegroundColor);
        }

        [Fact]
        public void ExportGanttByMonth()
        {
            data.AddTask(1, "T-1", "需求调研", "设计", "执行", "王五", new DateTime(2024, 3, 28), new DateTime(2024, 4, 2), new DateTime(2024, 3, 29));
            data.AddTask(2, "T-2", "方案设计", "设计", "完成", "赵六", new DateTime(2024, 4, 1), new DateTime(2024, 4, 5), new DateTime(2024, 4, 1), new DateTime(2024, 5, 6));
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMExport(GanttDef, data.PrjId, 3, "", ref file, ref err), err);
            ISheet sheet = Open(file).GetSheetAt(0);

            // One column a month from March at H, up to May, when 方案设计 was finished; the
            // unfinished 需求调研 is marked in the month it started, March, alone.
            Assert.Equal(new[] { "2024", "3", "4", "5", "" }, new[] { Text(sheet, "H3"), Text(sheet, "H4"), Text(sheet, "I4"), Text(sheet, "J4"), Text(sheet, "K4") });
            Assert.Equal(new[] { "●", "" }, Row(sheet, 5, "H", "I"));
            Assert.Equal(new[] { "", "●", "●" }, Row(sheet, 6, "H", "I", "J"));
        }

        [Fact]
        public void ExportPlanChangeByWeek()
        {
            // A plan-change sheet with a week chart; the change order of 方案设计 sets no new start.
            string[] tasks = AddPlan();
            data.AddEco(tasks[1], "变更", null, new DateTime(2024, 4, 5));
            string def = data.AddPlanAuditDef("<Body><Page SheetName=\"计划\" Type=\"PlanChgList\"><List DefaultTaskTxtColor=\"\">"
                + "<Head StartRow=\"3\" StartCol=\"A\" EndRow=\"4\" EndCol=\"G\"><ColDef Col=\"B\" TaskAttr=\"任务名称\"/><ColDef Col=\"D\" TaskAttr=\"阶段名称\"/></Head>"
                + "<ColorCtrl><TaskState State=\"执行\" TxtColor=\"Blue\"/><TaskState State=\"完成\" TxtColor=\"Green\"/></ColorCtrl></List>"
                + "<Gant Type=\"2\" StartCol=\"H\" Width=\"40\" HeadBGColor=\"LightYellow\" HeadTxtColor=\"Black\" GantBGColor=\"White\" GantTxtColor=\"Black\" TaskDateBGColor=\"SkyBlue\" TaskTxtColor=\"Red\"/></Page></Body>");
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMExport2("王五", def, data.PrjId, "", ref file, ref err), err);
            IWorkbook wk = Open(file);
            ISheet sheet = wk.GetSheet("计划");

            Assert.Equal(new[] { "需求调研", "方案设计", "样机制作" }, new[] { Text(sheet, "B5"), Text(sheet, "B6"), Text(sheet, "B7") });
            // Each row keeps its own state's colour.
            Assert.Equal(HSSFColor.Blue.Index, Cell(sheet, "B5").CellStyle.GetFont(wk).Color);
            Assert.Equal(HSSFColor.Green.Index, Cell(sheet, "B6").CellStyle.GetFont(wk).Color);
            // One column a week from week 13 at H: 样机制作 4/3-4/8 fills weeks 14 and 15.
            Assert.Equal(new[] { "13", "14", "15" }, Row(sheet, 4, "H", "I", "J"));
            Assert.Equal(HSSFColor.SkyBlue.Index, Cell(sheet, "I7").CellStyle.FillForegroundColor);
            Assert.Equal(HSSFColor.SkyBlue.Index, Cell(sheet, "J7").CellStyle.FillForegroundColor);
        }

        [Fact]
        public void ExportEvent()
        {
            data.AddEvent("E-1", "接口超时", "待分析", "王五", "<p>页面<b>打开</b>很慢</p><p>需要&nbsp;优化</p>", new DateTime(2024, 4, 1));
            data.AddEvent("E-2", "按钮错位", "关闭", "赵六", "", new DateTime(2024, 4, 3));
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMEventExport("王五", EventDef, data.PrjId, "", "CN_S_E_NO", ref file, ref err), err);
            IWorkbook wk = Open(file);
            ISheet sheet = wk.GetSheetAt(0);

            Assert.Equal(new[] { data.PrjName, "王五" }, Row(sheet, 2, "B", "D"));
            // The description is the text of the HTML's paragraphs.
            Assert.Equal(new[] { "E-1", "接口超时", "待分析", "王五", "页面打开很慢 需要 优化 ", "2024/4/1" }, Row(sheet, 4, "A", "B", "C", "D", "E", "F"));
            Assert.Equal(new[] { "E-2", "按钮错位", "关闭", "赵六", "", "2024/4/3" }, Row(sheet, 5, "A", "B", "C", "D", "E", "F"));
            // A closed event's row is grey, the others in the list's default colour.
            Assert.Equal(HSSFColor.Grey50Percent.Index, Cell(sheet, "B5").CellStyle.GetFont(wk).Color);
            Assert.Equal(HSSFColor.Black.Index, Cell(sheet, "B4").CellStyle.GetFont(wk).Color);

            // On a copy of the template with a row below the list, that row moves down below the events.
            string def = data.AddDefWithRowBelow(EventDef, "合计");
            Assert.True(Init().ZenvitiaPMEventExport("王五", def, data.PrjId, "", "CN_S_E_NO", ref file, ref err), err);
            sheet = Open(file).GetSheetAt(0);
            Assert.Equal(new[] { "E-1", "E-2", "合计" }, new[] { Text(sheet, "A4"), Text(sheet, "A5"), Text(sheet, "A6") });
        }

        [Fact]
        public void ExportEvent2()
        {
            data.AddEvent("E-1", "接口超时", "待分析", "王五", "<p>很慢</p>", new DateTime(2024, 4, 1));
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMEventExport2("赵六", EventDef, "CN_G_PRJ_ID='" + data.PrjId + "'", "CN_S_E_NO", ref file, ref err), err);
            ISheet sheet = Open(file).GetSheetAt(0);

            Assert.Equal(new[] { "", "赵六" }, Row(sheet, 2, "B", "D"));
            Assert.Equal(new[] { "E-1", "接口超时", "很慢 " }, Row(sheet, 4, "A", "B", "E"));
            Assert.Equal("", Text(sheet, "A5"));
        }

        [Fact]
        public void ExportTask()
        {
            AddPlan();
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMTaskExport("王五", TaskDef, data.PrjId, "CN_S_STATE<>'未读'", "CN_N_GPT_ID desc", ref file, ref err), err);
            IWorkbook wk = Open(file);
            ISheet sheet = wk.GetSheetAt(0);

            Assert.Equal(new[] { data.PrjName, "王五" }, Row(sheet, 2, "B", "D"));
            Assert.Equal(new[] { "T-2", "方案设计", "完成", "赵六", "2024/4/1", "2024/4/5" }, Row(sheet, 4, "A", "B", "C", "D", "E", "F"));
            Assert.Equal(new[] { "T-1", "需求调研", "执行", "王五", "2024/3/28", "2024/4/2" }, Row(sheet, 5, "A", "B", "C", "D", "E", "F"));
            Assert.Equal("", Text(sheet, "A6"));
            Assert.Equal(HSSFColor.Green.Index, Cell(sheet, "B4").CellStyle.GetFont(wk).Color);
            Assert.Equal(HSSFColor.Black.Index, Cell(sheet, "B5").CellStyle.GetFont(wk).Color);

            // On a copy of the template with a row below the list, that row moves down below the tasks.
            string def = data.AddDefWithRowBelow(TaskDef, "合计");
            Assert.True(Init().ZenvitiaPMTaskExport("王五", def, data.PrjId, "CN_S_STATE<>'未读'", "CN_N_GPT_ID desc", ref file, ref err), err);
            sheet = Open(file).GetSheetAt(0);
            Assert.Equal(new[] { "T-2", "T-1", "合计" }, new[] { Text(sheet, "A4"), Text(sheet, "A5"), Text(sheet, "A6") });
        }

        [Fact]
        public void ExportTask2()
        {
            AddPlan();
            string file = "", err = "";
            Assert.True(Init().ZenvitiaPMTaskExport2("赵六", TaskDef, "CN_G_PRJ_ID='" + data.PrjId + "'", "CN_N_GPT_ID", ref file, ref err), err);
            ISheet sheet = Open(file).GetSheetAt(0);

            Assert.Equal(new[] { "", "赵六" }, Row(sheet, 2, "B", "D"));
            Assert.Equal(new[] { "T-1", "T-2", "T-3", "" }, new[] { Text(sheet, "A4"), Text(sheet, "A5"), Text(sheet, "A6"), Text(sheet, "A7") });
        }

        [Fact]
        public void ExportTaskDelay()
        {
            data.AddDelay("T-1", "需求调研", "王五", new DateTime(2024, 4, 2), new DateTime(2024, 4, 9), 1, "等待样件");
            data.AddDelay("T-2", "方案设计", "赵六", new DateTime(2024, 4, 5), new DateTime(2024, 4, 12), 3, "评审推迟");
            string file = "", err = "";
            Assert.True(Init().ZenvitiaTaskDelayApplyExport("王五", DelayDef, "CN_G_PRJ_ID='" + data.PrjId + "'", "CN_S_TASK_CODE", ref file, ref err), err);
            ISheet sheet = Open(file).GetSheetAt(0);

            Assert.Equal("王五", Text(sheet, "B2"));
            Assert.Equal(new[] { data.PrjName, "需求调研", "王五", "2024/4/2", "2024/4/9", "同意", "等待样件" }, Row(sheet, 4, "A", "B", "C", "D", "E", "F", "G"));
            Assert.Equal(new[] { data.PrjName, "方案设计", "赵六", "2024/4/5", "2024/4/12", "不同意", "评审推迟" }, Row(sheet, 5, "A", "B", "C", "D", "E", "F", "G"));
            // The definition's FrozenDef keeps the three head rows in view.
            Assert.Equal(3, sheet.PaneInformation.HorizontalSplitPosition);
        }

        [Fact]
        public void GetPMPrjInfoReturnsTheRow()
        {
            ValdaNex.Ret ret = new ValdaNex.PMPrj.PMPrjService().GetPMPrjInfo(data.PrjId);
            Assert.Equal(ValdaNex.ResultCode.SUCCESS, ret.code);
            ValdaNex.PMPrj.PMPrjInfo info = ret.data;
            Assert.Equal(new[] { "P-T", data.PrjName, "王五", "执行", "40", "2024/4/30" },
                new[] { info.CN_S_PRJ_CODE, info.CN_S_NAME, info.CN_S_PM_NAME, info.CN_S_STATE, info.CN_N_PROGRESS, info.CN_D_DUE });
        }
    }
}
