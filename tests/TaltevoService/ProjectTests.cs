/*
 * Seeds a project and the rows that hang on it directly with FluentData, then calls ProjectService
 * and checks what it reads back or writes. Several values are stored with a trailing space and
 * asserted trimmed, and numbers come back as strings. Field reads the properties of the anonymous
 * objects some calls return, by reflection.
 */
using System;
using System.Collections.Generic;
using FluentData;
using taltevo.service;
using Xunit;

namespace Tests.TaltevoService
{
    /// <summary>
    /// A project (ProjectService) read from MariaDB with what hangs on it.
    /// </summary>
    public class ProjectTests : IDisposable
    {
        // The signed-in request is this test's alone.
        public void Dispose() { System.Web.HttpContext.Current = null; }

        static IDbContext Db() { return new DbContext().ConnectionStringName("default", new SqlServerProvider()); }

        [Fact]
        public void AProjectComesWithItsMembersInJoinOrderRolesFollowersAndAuditSteps()
        {
            string id = Guid.NewGuid().ToString();
            // The trailing space in the project type, the role name and the follower login is
            // there so the asserts below can check that each is trimmed.
            Db().Insert("OI_PM_PRJ").Column("CN_G_ID", id).Column("CN_S_NAME", "Bridge").Column("CN_S_PRJ_TYPE", "研发 ")
                .Column("CN_T_CREATE", DateTime.Now).Column("CN_S_CREATOR", "bob").Column("CN_S_CREATOR_NAME", "Bob").Column("CN_S_PM_ID", "bob").Column("CN_S_PM_NAME", "Bob").Column("CN_S_STATE", "启动")
                .Column("CN_N_PROGRESS", 10).Column("CN_N_MOD", 3).Execute();
            // carol is inserted first but joined now, bob a day earlier; the expected order bob,
            // carol is by join time, not insertion.
            Db().Insert("OI_PM_PRJ_MEMBER").Column("CN_G_PRJ_ID", id).Column("CN_S_M_ID", "carol").Column("CN_S_M_NAME", "Carol")
                .Column("CN_T_JOIN", DateTime.Now).Column("CN_N_PR_TYPE", 1).Execute();
            Db().Insert("OI_PM_PRJ_MEMBER").Column("CN_G_PRJ_ID", id).Column("CN_S_M_ID", "bob").Column("CN_S_M_NAME", "Bob")
                .Column("CN_T_JOIN", DateTime.Now.AddDays(-1)).Column("CN_N_PR_TYPE", 0).Execute();
            Db().Insert("OI_PM_PRJ_ROLE").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", id).Column("CN_S_ROLE_NAME", "测试 ").Execute();
            Db().Insert("OI_PM_PRJ_ATTENTION").Column("CN_G_PRJ_ID", id).Column("CN_S_CREATOR", "bob").Column("CN_S_CREATOR_NAME", "Bob")
                .Column("CN_T_CREATE", DateTime.Now).Column("CN_N_STATE", 1).Column("CN_S_USER_LOGIN", "dave ").Column("CN_S_USER_NAME", "Dave").Execute();
            Db().Insert("OI_PM_PRJ_AUDIT_DEF").Column("CN_G_PRJ_ID", id).Column("CN_N_AUDIT_TYPE", 1).Column("CN_S_AUDITOR_SET", "[]").Execute();

            // The id is passed in brace form, and the lookup still finds the row inserted without
            // braces.
            Ret r = new ProjectService().ProjectInfo("{" + id + "}");

            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            ProjectInfo p = r.data;
            Assert.Equal("Bridge", p.CN_S_NAME);
            Assert.Equal("研发", p.CN_S_PRJ_TYPE);
            // CN_N_PROGRESS, stored as 10, is exposed as the string "10".
            Assert.Equal("10", p.CN_N_PROGRESS);
            Assert.Equal(new[] { "bob", "carol" }, p.rel.ConvertAll(m => m.CN_S_M_ID));
            Assert.Equal("测试", p.role[0].CN_S_ROLE_NAME);
            Assert.Equal("dave", p.project_atten[0].CN_S_USER_LOGIN);
            Assert.Equal("1", p.process[0].CN_N_AUDIT_TYPE);
        }

        // Ret.data of these calls is an anonymous object of the service's assembly.
        static string Field(Ret r, string name) { object d = r.data; return Convert.ToString(d.GetType().GetProperty(name).GetValue(d)); }

        [Fact]
        public void AProjectWithoutDescriptionIsCreatedAndTheUnfilteredListAnswersAPage()
        {
            // Add needs a current user, which this sets up.
            SignedIn.As("bob", "Bob");
            ProjectService ps = new ProjectService();
            // No description is set; the member lists are empty rather than null.
            Ret r = ps.Add(new ProjectInfo { CN_S_NAME = "No desc", CN_S_PM_ID = "bob", CN_S_PM_NAME = "Bob",
                rel = new List<ProjectRelPsnInfo>(), sul = new List<project_Member>() });
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);

            // the newest project, so the one row of the page is a complete one
            Db().Insert("OI_PM_PRJ").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_S_NAME", "Listed").Column("CN_S_PRJ_TYPE", "研发")
                .Column("CN_T_CREATE", DateTime.Now).Column("CN_S_PM_ID", "bob").Column("CN_S_PM_NAME", "Bob").Column("CN_S_STATE", "启动").Execute();
            // Asks for the first page, one row long, with an empty filter; the project inserted
            // just above is the newest.
            r = ps.List("1", "1", "");
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            ResultInfo page = r.data;
            Assert.NotEmpty((List<ProjectInfo>)page.Body);
        }

        [Fact]
        public void GanttSpansThePlanTasksAndAnEventPastItsPlannedCloseIsOverdue()
        {
            string id = Guid.NewGuid().ToString();
            // Two plan tasks (CN_N_FROM_TYPE 2): starts 1/6 and 1/13, dues 1/20 and 2/1, so the
            // Gantt span runs from the earliest start, 1/6, to the latest due, 2/1.
            Db().Insert("OI_TASK").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", id).Column("CN_N_FROM_TYPE", 2)
                .Column("CN_T_PLAN_START", new DateTime(2020, 1, 6)).Column("CN_D_DUE_DATE", new DateTime(2020, 1, 20)).Execute();
            Db().Insert("OI_TASK").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", id).Column("CN_N_FROM_TYPE", 2)
                .Column("CN_T_PLAN_START", new DateTime(2020, 1, 13)).Column("CN_D_DUE_DATE", new DateTime(2020, 2, 1)).Execute();
            // An event still in state 执行 whose planned close was yesterday is the one overdue
            // event counted below.
            Db().Insert("OI_PM_PRJ_EVENT").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", id).Column("CN_S_STATE", "执行")
                .Column("CN_T_PLAN_CLOSE", DateTime.Today.AddDays(-1)).Execute();
            ProjectService ps = new ProjectService();

            Ret r = ps.ProjectGanttTaskDT(id);
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            Assert.Equal(new DateTime(2020, 1, 6), Convert.ToDateTime(Field(r, "start")));
            Assert.Equal(new DateTime(2020, 2, 1), Convert.ToDateTime(Field(r, "end")));
            r = ps.GetEventcount(id);
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            Assert.Equal("1", Field(r, "overTask"));
        }
    }
}
