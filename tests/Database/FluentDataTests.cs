/*
 * Exercises each kind of FluentData statement (paged select, raw select, insert, update, delete
 * and a transaction) against the table dbo.FD_TEST_TASK, which the constructor creates when it is
 * absent. Every statement goes through a context from Db(). Most tests tag their rows with a fresh
 * group GUID from AddRows and filter on it. The table is shared and never emptied, so this lets
 * each test count only its own rows.
 */
using System;
using System.Collections.Generic;
using FluentData;
using Xunit;

namespace Tests.Database
{
    // One round trip of each kind of statement the services send through FluentData, on the
    // MariaDB that stands in for SQL Server, with the services' own T-SQL forms.
    public class FluentDataTests
    {
        /// <summary>
        /// Its properties carry the table's column names, so the Select&lt;TaskRow&gt;("*") in
        /// UpdateChangesTheRow can fill the row without a mapper.
        /// </summary>
        public class TaskRow
        {
            public int CN_N_ID { get; set; }
            public string CN_G_ID { get; set; }
            public string CN_S_NAME { get; set; }
            public int CN_N_ORDER { get; set; }
        }

        /// <summary>
        /// Each call builds a new context on the "default" connection string. Statements from
        /// separate calls share no transaction unless one context is kept and UseTransaction is
        /// called on it, as TransactionWithoutCommitRollsBack does.
        /// </summary>
        static IDbContext Db()
        {
            // As the services' Db.Context(sectionName) opens it.
            return new DbContext().ConnectionStringName("default", new SqlServerProvider());
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test. IF NOT EXISTS
        /// makes every run after the first do nothing.
        /// </summary>
        public FluentDataTests()
        {
            Db().Sql("CREATE TABLE IF NOT EXISTS dbo.FD_TEST_TASK (CN_N_ID int AUTO_INCREMENT PRIMARY KEY,"
                + " CN_G_ID varchar(36), CN_S_GROUP varchar(36), CN_S_NAME nvarchar(100), CN_N_ORDER int, CN_T_CREATE datetime)").Execute();
        }

        /// <summary>
        /// Inserts count rows under one new group GUID, named "task 1" to "task count" with
        /// CN_N_ORDER 1 to count. It returns the group for the caller's filters. A count of zero
        /// inserts nothing and still returns a group.
        /// </summary>
        static string AddRows(int count)
        {
            string group = Guid.NewGuid().ToString();
            for (int i = 1; i <= count; i++)
                Db().Insert("dbo.FD_TEST_TASK").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_S_GROUP", group)
                    .Column("CN_S_NAME", "task " + i).Column("CN_N_ORDER", i).Column("CN_T_CREATE", DateTime.Now).Execute();
            return group;
        }

        [Fact]
        public void SelectWithNolockTopAndPaging()
        {
            string group = AddRows(5);

            // Paging(2, 2) asks for page 2 at 2 rows a page. Orders 5,4,3,2,1 run descending, so
            // page 1 holds 5 and 4 and page 2 holds 3 and 2, the names asserted below.
            List<TaskRow> page = Db().Select<TaskRow>("*").From("dbo.FD_TEST_TASK with ( nolock )")
                .Where("CN_S_GROUP=@group").Parameter("group", group, DataTypes.String, ParameterDirection.Input)
                .OrderBy("CN_N_ORDER desc").Paging(2, 2)
                .QueryMany((row, reader) =>
                {
                    row.CN_S_NAME = reader.GetString("CN_S_NAME");
                    // The column name is given in lower case here, so the test also relies on the
                    // reader finding columns by name regardless of case.
                    row.CN_N_ORDER = reader.GetInt32("cn_n_order");
                });
            Assert.Equal(new[] { "task 3", "task 2" }, page.ConvertAll(r => r.CN_S_NAME));

            // "top 2" in ascending order yields orders 1 and 2, so the second row's CN_N_ORDER is
            // 2. Style 23 formats the date as yyyy-mm-dd to match the ToString pattern below. @0
            // binds the first extra argument, the group.
            List<dynamic> top = Db().Sql("select top 2 CN_N_ORDER, CONVERT(varchar(10),CN_T_CREATE,23) DAY from dbo.FD_TEST_TASK with(nolock)"
                + " where CN_S_GROUP=@0 and CN_T_CREATE <= getdate() order by CN_N_ORDER", group).QueryMany<dynamic>();
            Assert.Equal(2, top.Count);
            Assert.Equal(2, (int)top[1].CN_N_ORDER);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), (string)top[0].DAY);
        }

        [Fact]
        public void InsertReturnsTheNewId()
        {
            string id = Guid.NewGuid().ToString();
            // ExecuteReturnLastId<int> hands back the generated CN_N_ID. Looking that key up must
            // return the GUID just written.
            int newId = Db().Insert("dbo.FD_TEST_TASK").Column("CN_G_ID", id, DataTypes.String).Column("CN_S_NAME", "new")
                .ExecuteReturnLastId<int>();

            Assert.Equal(id, Db().Sql("select CN_G_ID from dbo.FD_TEST_TASK where CN_N_ID=@id").Parameter("id", newId).QuerySingle<string>());
        }

        [Fact]
        public void UpdateChangesTheRow()
        {
            string group = AddRows(1);
            string id = Db().Sql("select CN_G_ID from dbo.FD_TEST_TASK where CN_S_GROUP=@0", group).QuerySingle<string>();

            // Execute returns the affected row count. The group holds one row, hence 1.
            int count = Db().Update("dbo.FD_TEST_TASK").Column("CN_S_NAME", "renamed").Column("CN_N_ORDER", 7)
                .Where("CN_G_ID", id, DataTypes.Object).Execute();

            Assert.Equal(1, count);
            TaskRow row = Db().Select<TaskRow>("*").From("dbo.FD_TEST_TASK").Where("CN_G_ID=@id").Parameter("id", id).QuerySingle();
            Assert.Equal("renamed", row.CN_S_NAME);
            Assert.Equal(7, row.CN_N_ORDER);
        }

        [Fact]
        public void DeleteRemovesTheRows()
        {
            string group = AddRows(2);
            // Ordering by CN_N_ORDER puts the id of "task 1" first and "task 2" second.
            List<string> ids = Db().Select<string>("CN_G_ID").From("dbo.FD_TEST_TASK").Where("CN_S_GROUP=@0").Parameters(group)
                .OrderBy("CN_N_ORDER").QueryMany();

            // The builder delete and the raw T-SQL delete (with no FROM) each remove one row,
            // which leaves the group empty.
            Assert.Equal(1, Db().Delete("dbo.FD_TEST_TASK").Where("CN_G_ID", ids[0]).Execute());
            Assert.Equal(1, Db().Sql("delete dbo.FD_TEST_TASK where CN_G_ID=@id").Parameter("id", ids[1]).Execute());
            Assert.Equal(0, Db().Sql("select count(*) from dbo.FD_TEST_TASK where CN_S_GROUP=@0", group).QuerySingle<int>());
        }

        [Fact]
        public void TransactionWithoutCommitRollsBack()
        {
            string group = Guid.NewGuid().ToString();
            IDbContext db = Db();
            // Statements made through scope run in one transaction. Leaving the using block
            // without Commit rolls them back. The row counted inside the block is therefore gone
            // when a fresh context counts at the next check.
            using (IDbContext scope = db.UseTransaction(true))
            {
                scope.Insert("dbo.FD_TEST_TASK").Column("CN_S_GROUP", group).Column("CN_S_NAME", "in transaction").Execute();
                Assert.Equal(1, scope.Sql("select count(*) from dbo.FD_TEST_TASK where CN_S_GROUP=@0", group).QuerySingle<int>());
            }

            Assert.Equal(0, Db().Sql("select count(*) from dbo.FD_TEST_TASK where CN_S_GROUP=@0", group).QuerySingle<int>());
            // Disposed, the context runs each statement on its own again, and what it writes stays.
            db.Insert("dbo.FD_TEST_TASK").Column("CN_S_GROUP", group).Column("CN_S_NAME", "after").Execute();
            Assert.Equal(1, Db().Sql("select count(*) from dbo.FD_TEST_TASK where CN_S_GROUP=@0", group).QuerySingle<int>());
        }
    }
}
