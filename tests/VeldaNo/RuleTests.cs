using System;
using System.Configuration;
using System.IO;
using LanreVikPMUtils.Time;
using NPOI.SS.UserModel;
using VeldaNo;
using Xunit;
using static Tests.VeldaNo.ExportData;

namespace Tests.VeldaNo
{
    // The rules the exports' output rests on: week and month arithmetic of the Gantt chart, and
    // merged cells of the template row carried over to every list row.
    public class RuleTests
    {
        [Fact]
        public void WeeksRunMondayToSundayAndRestartAtOneEachYear()
        {
            // Week 1 is the week of 1 January, so 2024 has 53 weeks and week 1 of 2025 starts in 2024.
            Assert.Equal(53, 2024.GetYearWeekCount());
            Assert.Equal(53, new DateTime(2024, 12, 31).WeekOfYear());
            Assert.Equal(1, new DateTime(2025, 1, 1).WeekOfYear());
            DateTime begin, end;
            DateTimeExtend.GetWeek(2025, 1, out begin, out end);
            Assert.Equal(new DateTime(2024, 12, 30), begin);
            Assert.Equal(new DateTime(2025, 1, 5), end);
            // Every day lies in the week that WeekOfYear names.
            for (DateTime day = new DateTime(2023, 1, 1); day.Year < 2026; day = day.AddDays(1))
            {
                DateTimeExtend.GetWeek(day.Year, day.WeekOfYear(), out begin, out end);
                Assert.True(begin.DayOfWeek == DayOfWeek.Monday && begin <= day && day <= end, day.ToString("yyyy-MM-dd"));
                Assert.InRange(day.WeekOfYear(), 1, day.Year.GetYearWeekCount());
            }
        }

        [Fact]
        public void MonthsCountDaysAndSpanYears()
        {
            Assert.Equal(29, 2024.GetDayToMonth(2));
            Assert.Equal(28, 2023.GetDayToMonth(2));
            Assert.Equal(30, new DateTime(2024, 4, 10).GetDayToMonth());
            Assert.Equal(3, new DateTime(2023, 11, 30).GetMonthSub(new DateTime(2024, 2, 1)));
            Assert.Equal(0, new DateTime(2024, 2, 1).GetMonthSub(new DateTime(2024, 2, 29)));
        }

        [Fact]
        public void TemplateRowMergesRepeatOnEveryListRow()
        {
            // ZenvitiaPMExport2 (the library example's export): the template's list row merges
            // B:C; every task row gets that merge, a phase's cells are merged, and the end cells
            // move down with the rows inserted.
            using (ExportData data = new ExportData())
            {
                data.AddTask(1, "T-1", "需求调研", "设计", "执行", "王五", new DateTime(2024, 3, 28), new DateTime(2024, 4, 2));
                data.AddTask(2, "T-2", "方案设计", "设计", "完成", "赵六", new DateTime(2024, 4, 1), new DateTime(2024, 4, 5));
                data.AddTask(3, "T-3", "样机制作", "试制", "未读", "赵六", new DateTime(2024, 4, 3), new DateTime(2024, 4, 8));
                CVeldaNo export = new CVeldaNo();
                string file = "", err = "";
                Assert.True(export.Init(OrgWebSUrl, "", ConfigurationManager.ConnectionStrings["default"].ConnectionString, ref err), err);
                Assert.True(export.ZenvitiaPMExport2("王五", PlanAuditDef, data.PrjId, "", ref file, ref err), err);
                ISheet sheet = Open(file).GetSheet("计划");

                Assert.Equal(new[] { "需求调研", "方案设计", "样机制作" }, new[] { Text(sheet, "B5"), Text(sheet, "B6"), Text(sheet, "B7") });
                Assert.Equal(new[] { "B5:C5", "B6:C6", "B7:C7", "D5:D6" }, Merged(sheet).FindAll(m => m.EndsWith("5") || m.EndsWith("6") || m.EndsWith("7")));
                Assert.Equal(new[] { "编制", "王五" }, new[] { Text(sheet, "A9"), Text(sheet, "B9") });
            }
        }

        [Fact]
        public void WriteExcelPutsTextAndSealInTheNamedSheet()
        {
            // CLanreVikPMExcelOper.ZenvitiaWriteExcel (the library example's second call) on a copy
            // of the Gantt template.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = dir + "\\plan.xlsx";
            File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(RuleTests).Assembly.CodeBase).LocalPath), "../../taltevo.work/App_Data/files/7ab44ad0-ac88-4963-895e-35fe74b796a8/gantt.xlsx"), file);
            string err = "";
            string xml = "<Body><Page SheetName=\"计划\"><Cell Row=\"1\" Col=\"E\" Value=\"审核：已通过\"/>"
                + "<Cell Row=\"2\" Col=\"H\" Type=\"二维码\" Value=\"P-001\"/></Page></Body>";
            Assert.True(new CLanreVikPMExcelOper().ZenvitiaWriteExcel(file, xml, ref err), err);
            ISheet sheet = Open(file).GetSheet("计划");

            Assert.Equal("审核：已通过", Text(sheet, "E1"));
            Assert.Equal("项目计划", Text(sheet, "A1"));
            Assert.Single(((NPOI.XSSF.UserModel.XSSFDrawing)sheet.CreateDrawingPatriarch()).GetShapes());
            Directory.Delete(dir, true);
        }
    }
}
