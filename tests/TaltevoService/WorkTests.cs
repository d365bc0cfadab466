/*
 * Creates a task in OI_TASK with a chosen CN_N_MOD, then exercises WorkService's discussion and
 * template calls and checks both their results and the tables directly. For mod 7, discussions
 * must land in OI_TASK_DISCUSS_7, and the task's CN_N_DISCUS counter must follow their number.
 * Each test signs a user in first, and Dispose clears the request.
 */
using System;
using System.Collections.Generic;
using FluentData;
using taltevo.service;
using Xunit;

namespace Tests.TaltevoService
{
    /// <summary>
    /// Tasks (WorkService) on MariaDB: a task's discussion lives in the one of the ten
    /// OI_TASK_DISCUSS_n tables that the task's CN_N_MOD names.
    /// </summary>
    public class WorkTests : IDisposable
    {
        // The signed-in request is this test's alone.
        public void Dispose() { System.Web.HttpContext.Current = null; }

        static IDbContext Db() { return new DbContext().ConnectionStringName("default", new SqlServerProvider()); }

        /// <summary>
        /// mod is written to CN_N_MOD and so picks the discussion table.
        /// </summary>
        static string NewTask(int mod)
        {
            string id = Guid.NewGuid().ToString();
            Db().Insert("OI_TASK").Column("CN_G_ID", id).Column("CN_S_NAME", "task").Column("CN_S_STATE", "执行")
                .Column("CN_N_TASK_TYPE", 0).Column("CN_N_PLAN_TYPE", 0).Column("CN_N_QUADRANT", 1).Column("CN_N_PTASK_TYPE", 0)
                .Column("CN_S_CREATOR", "Alice").Column("CN_S_CREATOR_ID", "alice").Column("CN_T_CREATE", DateTime.Now)
                .Column("CN_D_SET_TAKEON", DateTime.Now).Column("CN_N_MOD", mod).Column("CN_N_PROGRESS", 0)
                .Column("CN_N_ATTACHFILE", 0).Column("CN_N_DISCUS", 0).Column("CN_S_TASK_CODE", "T-1").Column("CN_S_FULL_CODE", "T-1")
                .Column("CN_N_ACT_TYPE", 0).Execute();
            return id;
        }

        [Fact]
        public void ADiscussionIsListedFromTheTasksOwnTableNewestFirst()
        {
            SignedIn.As("alice", "Alice");
            string task = NewTask(7);
            WorkService ws = new WorkService();
            Ret r = ws.AddDiscuz(task, "first");
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            // Waits more than a second so that the two discussions' creation times differ even at
            // whole-second resolution, making newest-first order determinate.
            System.Threading.Thread.Sleep(1100);
            Assert.Equal(ResultCode.SUCCESS, ws.AddDiscuz(task, "second").code);

            r = ws.Discuz(task, "1", "10");
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            ResultInfo page = r.data;
            // Records is a string.
            Assert.Equal("2", page.Records);
            List<WorkDiscuzInfo> list = page.Body;
            Assert.Equal(new[] { "second", "first" }, list.ConvertAll(d => d.CN_S_CONTENT));
            // Read straight from table 7 to show both rows went into the task's own table.
            Assert.Equal(2, Db().Sql("select count(1) from OI_TASK_DISCUSS_7 where CN_G_TASK_ID=@0", task).QuerySingle<int>());
            Assert.Equal(2, Db().Sql("select CN_N_DISCUS from OI_TASK where CN_G_ID=@0", task).QuerySingle<int>());
        }

        [Fact]
        public void TaskTemplatesAreFoundByPartOfTheirCode()
        {
            // A fresh login per run makes the editor filter below see only the two templates
            // inserted here.
            UserInfo user = SignedIn.As("ed" + Guid.NewGuid().ToString("N"), "Ed");
            foreach (string code in new[] { "T-1-a", "T-2-a" })
                Db().Insert("OI_TASK_TEMPLATE").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_S_NAME", "template " + code)
                    .Column("CN_S_TASK_CODE", code).Column("CN_S_STATE", "启用").Column("CN_S_EDITOR_ID", user.ID)
                    .Column("CN_T_CREATE", DateTime.Now).Column("CN_T_MODIFY", DateTime.Now).Execute();

            // The first argument is a raw SQL condition; "T-1" matches part of "T-1-a" but not of
            // "T-2-a".
            Ret r = new WorkService().TaskTemplateList("CN_S_STATE = '启用' and CN_S_EDITOR_ID ='" + user.ID + "'", "", "T-1");
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            List<TaskTemplateInfo> list = r.data;
            Assert.Equal(new[] { "T-1-a" }, list.ConvertAll(t => t.CN_S_TASK_CODE));
        }
    }
}
