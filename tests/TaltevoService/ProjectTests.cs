using System;
using FluentData;
using taltevo.service;
using Xunit;

namespace Tests.TaltevoService
{
    /// <summary>
    /// A project (ProjectService) read from MariaDB with what hangs on it.
    /// </summary>
    public class ProjectTests
    {
        static IDbContext Db() { return new DbContext().ConnectionStringName("default", new SqlServerProvider()); }

        [Fact]
        public void AProjectComesWithItsMembersInJoinOrderRolesFollowersAndAuditSteps()
        {
            string id = Guid.NewGuid().ToString();
            Db().Insert("OI_PM_PRJ").Column("CN_G_ID", id).Column("CN_S_NAME", "Bridge").Column("CN_S_PRJ_TYPE", "研发 ")
                .Column("CN_T_CREATE", DateTime.Now).Column("CN_S_CREATOR", "bob").Column("CN_S_CREATOR_NAME", "Bob").Column("CN_S_PM_ID", "bob").Column("CN_S_PM_NAME", "Bob").Column("CN_S_STATE", "启动")
                .Column("CN_N_PROGRESS", 10).Column("CN_N_MOD", 3).Execute();
            Db().Insert("OI_PM_PRJ_MEMBER").Column("CN_G_PRJ_ID", id).Column("CN_S_M_ID", "carol").Column("CN_S_M_NAME", "Carol")
                .Column("CN_T_JOIN", DateTime.Now).Column("CN_N_PR_TYPE", 1).Execute();
            Db().Insert("OI_PM_PRJ_MEMBER").Column("CN_G_PRJ_ID", id).Column("CN_S_M_ID", "bob").Column("CN_S_M_NAME", "Bob")
                .Column("CN_T_JOIN", DateTime.Now.AddDays(-1)).Column("CN_N_PR_TYPE", 0).Execute();
            Db().Insert("OI_PM_PRJ_ROLE").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_PRJ_ID", id).Column("CN_S_ROLE_NAME", "测试 ").Execute();
            Db().Insert("OI_PM_PRJ_ATTENTION").Column("CN_G_PRJ_ID", id).Column("CN_S_CREATOR", "bob").Column("CN_S_CREATOR_NAME", "Bob")
                .Column("CN_T_CREATE", DateTime.Now).Column("CN_N_STATE", 1).Column("CN_S_USER_LOGIN", "dave ").Column("CN_S_USER_NAME", "Dave").Execute();
            Db().Insert("OI_PM_PRJ_AUDIT_DEF").Column("CN_G_PRJ_ID", id).Column("CN_N_AUDIT_TYPE", 1).Column("CN_S_AUDITOR_SET", "[]").Execute();

            Ret r = new ProjectService().ProjectInfo("{" + id + "}");

            Assert.True(r.code == ResultCode.SUCCESS, r.msg);
            ProjectInfo p = r.data;
            Assert.Equal("Bridge", p.CN_S_NAME);
            Assert.Equal("研发", p.CN_S_PRJ_TYPE);
            Assert.Equal("10", p.CN_N_PROGRESS);
            Assert.Equal(new[] { "bob", "carol" }, p.rel.ConvertAll(m => m.CN_S_M_ID));
            Assert.Equal("测试", p.role[0].CN_S_ROLE_NAME);
            Assert.Equal("dave", p.project_atten[0].CN_S_USER_LOGIN);
            Assert.Equal("1", p.process[0].CN_N_AUDIT_TYPE);
        }
    }
}
