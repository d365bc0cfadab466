/*
 * Test fixture that gives each instance its own project in the database, with two members, and
 * helpers to add that project's tasks, change orders, events and delay applications. It also adds
 * export definitions and reads the workbooks that exports write. Rows are written through
 * FluentData contexts from Db() and keyed on PrjId, or on DefId for definitions. Dispose deletes
 * everything keyed on those two ids. The static helpers open a written workbook with NPOI,
 * deleting the file after reading it, and look up cells by A1-style names and merged regions.
 */
using System;
using System.IO;
using FluentData;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests.VeldaNo
{
    /// <summary>
    /// One project of the tests' own in MariaDB (members, tasks, events, delay applications), the
    /// export definitions that ship in taltevo.work/App_Data/schema.sql, and the workbook reader.
    /// The rows are deleted again on Dispose.
    /// </summary>
    public class ExportData : IDisposable
    {
        public const string OrgWebSUrl = "http://127.0.0.1:5010/OrgWebS.cgi";
        public const string GanttDef = "4f0c3844-ed5a-469f-bded-749f5e2975ef";
        public const string PlanAuditDef = "fac5b06f-0727-41ae-a0b4-eefc449e0b3f";
        public const string EventDef = "39aa2493-9f3d-41a2-b830-40cbcc3b390d";
        public const string TaskDef = "855b7edb-50ad-4c2d-89ec-820b10ffb2b2";
        public const string DelayDef = "2be0eadc-bd1d-4e8d-a0b3-55644bb6cf75";
        /// <summary>
        /// Template file id that AddPlanAuditDef points its definition at; unlike the public ids it
        /// is only used inside the fixture.
        /// </summary>
        const string GanttTemplate = "7ab44ad0-ac88-4963-895e-35fe74b796a8";

        /// <summary>
        /// A fresh project id per instance keeps each test's rows apart, and every row the fixture
        /// inserts carries it so Dispose can find them.
        /// </summary>
        public readonly string PrjId = Guid.NewGuid().ToString();
        /// <summary>
        /// Random.Next's upper bound is exclusive, so the suffix runs from 1000 to 9999, giving
        /// names such as 测试项目1234.
        /// </summary>
        public readonly string PrjName = "测试项目" + new Random().Next(1000, 9999);
        /// <summary>
        /// One definition id per instance, shared by AddDefWithRowBelow and AddPlanAuditDef;
        /// Dispose deletes by it even when neither was called, and then the delete matches no row.
        /// </summary>
        readonly string DefId = Guid.NewGuid().ToString();

        /// <summary>
        /// Each call opens a context on the "default" connection, so inserts and deletes don't
        /// share a context object.
        /// </summary>
        public static IDbContext Db()
        {
            return ValdaNex.Db.Context("default");
        }

        /// <summary>
        /// Inserts the project row first, then its two members, so the member rows reference an
        /// existing project id.
        /// </summary>
        public ExportData()
        {
            Db().Insert("OI_PM_PRJ").Column("CN_G_ID", PrjId).Column("CN_S_PRJ_CODE", "P-T").Column("CN_S_NAME", PrjName)
                .Column("CN_S_PM_NAME", "王五").Column("CN_S_STATE", "执行").Column("CN_N_PROGRESS", 40)
                .Column("CN_T_CREATE", new DateTime(2024, 3, 1)).Column("CN_T_UPDATE", new DateTime(2024, 3, 2))
                .Column("CN_D_DUE", new DateTime(2024, 4, 30)).Execute();
            AddMember("wangwu", "王五");
            AddMember("zhaoliu", "赵六");
        }

        void AddMember(string id, string name)
        {
            Db().Insert("OI_PM_PRJ_MEMBER").Column("CN_G_PRJ_ID", PrjId).Column("CN_S_M_ID", id).Column("CN_S_M_NAME", name)
                .Column("CN_T_JOIN", new DateTime(2024, 3, 1)).Column("CN_N_PR_TYPE", 0).Execute();
        }

        /// <summary>
        /// Inserts a non-milestone task and returns its new id for AddEco. The due date fills both
        /// plan due and due date columns, and actStart and finish go in as null when omitted.
        /// </summary>
        public string AddTask(int gpt, string code, string name, string phase, string state, string takeon, DateTime start, DateTime due, DateTime? actStart = null, DateTime? finish = null)
        {
            string id = Guid.NewGuid().ToString();
            Db().Insert("OI_TASK").Column("CN_G_ID", id).Column("CN_G_PRJ_ID", PrjId)
                .Column("CN_C_MILESTONE", "N").Column("CN_S_STATE", state).Column("CN_S_NAME", name).Column("CN_S_TAKEON_NAME", takeon)
                .Column("CN_T_PLAN_START", start).Column("CN_D_PLAN_DUE", due).Column("CN_D_DUE_DATE", due).Column("CN_T_ACT_START", actStart).Column("CN_T_FINISH", finish)
                .Column("CN_S_TASK_CODE", code).Column("CN_S_PHASE_NAME", phase).Column("CN_N_GPT_ID", gpt).Execute();
            return id;
        }

        /// <summary>A change order (OI_PM_PRJ_ECO) of the task.</summary>
        public void AddEco(string taskId, string chgType, DateTime? newStart, DateTime? newDue)
        {
            Db().Insert("OI_PM_PRJ_ECO").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", PrjId)
                .Column("CN_G_TASK_ID", taskId).Column("CN_S_CHG_TYPE", chgType)
                .Column("CN_D_NEW_START", newStart).Column("CN_D_NEW_DUE", newDue).Execute();
        }

        /// <summary>
        /// A copy of a shipped list definition whose template, kept by the file server stand-in
        /// (run/files), has a row with the given text below the list's first row; its id.
        /// </summary>
        public string AddDefWithRowBelow(string def, string text)
        {
            // Reads the type, template location and config XML of the shipped definition to copy
            // them.
            dynamic row = Db().Sql("select CN_S_TYPE, CN_G_TEMPLATE_FILEID, CN_S_FILE_NAME, CN_S_CONFIG_XML from OI_GH_EXPORT_DEF where CN_G_ID=@0", def).QuerySingle<dynamic>();
            IWorkbook wk;
            using (FileStream fs = File.OpenRead(Path.Combine(Tests.TaltevoWork.JobTests.RepoRoot(), "taltevo.work/App_Data/files", (string)row.CN_G_TEMPLATE_FILEID, (string)row.CN_S_FILE_NAME)))
                wk = WorkbookFactory.Create(fs);
            // CreateRow takes a zero-based index, so row 4 is the sheet's fifth row and the text
            // lands in cell A5.
            wk.GetSheetAt(0).CreateRow(4).CreateCell(0).SetCellValue(text);
            // Writes the changed template to run/files/<DefId>/<same file name>, creating the
            // folder first, because the new definition below names DefId as its template file id.
            using (FileStream fs = File.Create(Path.Combine(Directory.CreateDirectory(Path.Combine(Tests.TaltevoWork.JobTests.RepoRoot(), "run/files", DefId)).FullName, (string)row.CN_S_FILE_NAME)))
                wk.Write(fs);
            // Copies type, file name and config XML, so the copy exports like the shipped
            // definition and differs only in its template.
            Db().Insert("OI_GH_EXPORT_DEF").Column("CN_G_ID", DefId).Column("CN_S_TYPE", (string)row.CN_S_TYPE).Column("CN_S_NAME", "测试")
                .Column("CN_G_TEMPLATE_FILEID", DefId).Column("CN_S_FILE_NAME", (string)row.CN_S_FILE_NAME).Column("CN_S_FILE_SERVER", "1")
                .Column("CN_S_CONFIG_XML", (string)row.CN_S_CONFIG_XML).Execute();
            return DefId;
        }

        /// <summary>A PLANAUDIT definition of the test's own on the Gantt template; its id.</summary>
        public string AddPlanAuditDef(string xml)
        {
            // Uses the same DefId as AddDefWithRowBelow, so one fixture instance supports one of
            // the two calls.
            Db().Insert("OI_GH_EXPORT_DEF").Column("CN_G_ID", DefId).Column("CN_S_TYPE", "PLANAUDIT").Column("CN_S_NAME", "测试")
                .Column("CN_G_TEMPLATE_FILEID", GanttTemplate).Column("CN_S_FILE_NAME", "gantt.xlsx").Column("CN_S_FILE_SERVER", "1")
                .Column("CN_S_CONFIG_XML", xml).Execute();
            return DefId;
        }

        public void AddEvent(string no, string title, string state, string takeon, string content, DateTime created)
        {
            // Quadrant, creator, update time and the zero counters are fixed, so tests only choose
            // the fields they check.
            Db().Insert("OI_PM_PRJ_EVENT").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", PrjId)
                .Column("CN_S_E_NO", no).Column("CN_S_TITLE", title).Column("CN_S_STATE", state).Column("CN_S_TAKEON_NAME", takeon)
                .Column("CN_S_CONTENT", content).Column("CN_T_CREATE", created).Column("CN_N_QUADRANT", 1)
                .Column("CN_S_CREATOR_ID", "zhang").Column("CN_T_UPDATE", created).Column("CN_N_REPLY_COUNT", 0).Column("CN_N_CLICK_COUNT", 0).Column("CN_N_WORKDAYS", 0).Column("CN_N_MOD", 0).Execute();
        }

        public void AddDelay(string code, string task, string creator, DateTime planDue, DateTime newDue, int state, string reason)
        {
            // The creation time is fixed, and PrjName is repeated in the row alongside the project
            // id.
            Db().Insert("OI_TASK_DELAY_APPLY").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", PrjId)
                .Column("CN_S_PRJ_NAME", PrjName).Column("CN_T_CREATE", new DateTime(2024, 4, 1)).Column("CN_S_CREATOR", creator)
                .Column("CN_S_REASON", reason).Column("CN_N_STATE", state).Column("CN_S_TASK_CODE", code).Column("CN_S_TASK_NAME", task)
                .Column("CN_D_PLAN_DUE", planDue).Column("CN_D_NEW_DUE", newDue).Execute();
        }

        /// <summary>The workbook an export wrote; the file is deleted once read.</summary>
        public static IWorkbook Open(string file)
        {
            // Passes the path as the message, so a failing test shows which file was missing.
            Assert.True(File.Exists(file), file);
            IWorkbook wk;
            // The stream is closed before File.Delete, and the workbook stays in memory after the
            // file is gone.
            using (FileStream fs = File.OpenRead(file))
            {
                wk = WorkbookFactory.Create(fs);
            }
            File.Delete(file);
            return wk;
        }

        /// <summary>The text of a cell named like "B5", "" for a cell that isn't there.</summary>
        public static string Text(ISheet sheet, string name)
        {
            ICell cell = Cell(sheet, name);
            // A missing row or cell gives "", so tests can compare text without null checks.
            return cell == null ? "" : cell.ToString();
        }

        public static ICell Cell(ISheet sheet, string name)
        {
            // CellReference parses "B5" into zero-based row 4 and column 1, matching GetRow and
            // GetCell.
            NPOI.SS.Util.CellReference at = new NPOI.SS.Util.CellReference(name);
            IRow row = sheet.GetRow(at.Row);
            return row == null ? null : row.GetCell(at.Col);
        }

        /// <summary>The merged regions of the sheet, as "B5:C5".</summary>
        public static System.Collections.Generic.List<string> Merged(ISheet sheet)
        {
            var list = new System.Collections.Generic.List<string>();
            // Regions come out in the sheet's index order, so tests comparing lists depend on that
            // order.
            for (int i = 0; i < sheet.NumMergedRegions; i++)
                list.Add(sheet.GetMergedRegion(i).FormatAsString());
            return list;
        }

        public void Dispose()
        {
            // Child tables are cleared by project id before the project row itself is deleted.
            foreach (string table in new[] { "OI_PM_PRJ_MEMBER", "OI_TASK", "OI_PM_PRJ_EVENT", "OI_TASK_DELAY_APPLY", "OI_PM_PRJ_ECO" })
                Db().Sql("delete from " + table + " where CN_G_PRJ_ID=@0", PrjId).Execute();
            Db().Sql("delete from OI_PM_PRJ where CN_G_ID=@0", PrjId).Execute();
            // Deletes the definition row; files written under run/files stay on disk.
            Db().Sql("delete from OI_GH_EXPORT_DEF where CN_G_ID=@0", DefId).Execute();
        }
    }
}
