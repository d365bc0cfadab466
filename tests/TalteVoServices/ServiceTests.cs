/*
 * Checks TalteVo.Services directly, without the web site. Each test writes its own rows through
 * FluentData, keyed by a fresh GUID so runs never share data, then calls a service and checks the
 * Ret it returns, both its code and its data. SignIn puts a user into UserSession.CurrentInfo for
 * the services that read it. Dispose clears HttpContext.Current after every test, because xUnit
 * makes and disposes one instance per test. Query builds the dynamic name/value objects that the
 * form services take.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using FluentData;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Services.FormLookOut;
using Xunit;

namespace Tests.TalteVoServices
{
    // TalteVo.Services as TalteVo.Web calls it, against MariaDB (scripts/db.sh, TalteVo.Web's schema,
    // started by scripts/test.sh).
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// Opens a new FluentData context on the connection string named "default"; every caller
        /// disposes it with a using block.
        /// </summary>
        static IDbContext Db()
        {
            return new DbContext().ConnectionStringName("default", new SqlServerProvider());
        }

        // A request whose session holds the user, as TalteVo.Web's sign-in leaves it; it is the test's alone.
        static void SignIn(string login)
        {
            Tests.TaltevoService.SignedIn.As(login, login);
            UserSession.CurrentInfo = new SessionInfo { User = new UserInfo { ID = login, Name = login } };
        }

        public void Dispose() { System.Web.HttpContext.Current = null; }

        [Fact]
        public void CabinetLogListIsPagedAndKeepsToItsCabinet()
        {
            string cabinet = Guid.NewGuid().ToString();
            using (IDbContext db = Db())
            {
                for (int i = 1; i <= 3; i++)
                {
                    // Three log rows of this cabinet, doc1 to doc3, whose operating times rise
                    // with i; each CN_S_ID is the cabinet id plus i, so it is unique.
                    db.Insert("OI_SYS_LOG").Column("CN_S_ID", cabinet + i).Column("CN_S_OBJ_NAME", "doc" + i)
                        .Column("CN_T_OPERATING", new DateTime(2024, 3, i)).Column("CN_S_OPERATOR", "Alice").Column("CN_S_OPERATOR_ID", "alice")
                        .Column("CN_S_OPERATE_TYPE", "view").Column("CN_N_CONT_TYPE", 2).Column("CN_G_CONT_ID", cabinet).Execute();
                }
                // This row has another CN_G_CONT_ID, so the cabinet filter must leave it out and
                // Records stays 3.
                db.Insert("OI_SYS_LOG").Column("CN_S_ID", cabinet + "x").Column("CN_S_OBJ_NAME", "other")
                    .Column("CN_T_OPERATING", new DateTime(2024, 3, 9)).Column("CN_N_CONT_TYPE", 2).Column("CN_G_CONT_ID", Guid.NewGuid().ToString()).Execute();
            }

            // Page 1 with a page size of 2, sorted by CN_T_OPERATING descending: three rows give
            // ceil(3/2) = 2 pages, and the two latest rows, doc3 and doc2, fill the page.
            Ret ret = new DMSService().GetLogList(cabinet, "", "", "", "", 1, 2, "CN_T_OPERATING", "desc");
            Assert.Equal(ResultCode.SUCCESS, ret.code);
            // ret.data is dynamic, so it goes through JObject to read fields by name; the page
            // numbers are compared as strings.
            JObject data = JObject.FromObject(ret.data);
            Assert.Equal("2", (string)data["TotalPages"]);
            Assert.Equal("3", (string)data["Records"]);
            Assert.Equal("1", (string)data["CurPage"]);
            Assert.Equal(new[] { "doc3", "doc2" }, data["Body"].Select(l => (string)l["CN_S_OBJ_NAME"]));
        }

        [Fact]
        public void FileSizeShowsInKbAndMb()
        {
            // Under a kilobyte the size stays a bare byte count; 3072 = 3 × 1024 gives 3 KB; 300 ×
            // 1024 × 1024 = 314,572,800 bytes, which is about fifteen times the bound named below.
            Assert.Equal("1500", new DocInfo { FileSize = "1500" }.FileSizeStrrr());
            Assert.Equal("3 KB", new DocInfo { FileSize = "3072" }.FileSizeStrrr());
            // big files: sizes past 2^31/100 bytes must not overflow
            Assert.Equal("300 MB", new DocInfo { FileSize = (300L * 1024 * 1024).ToString() }.FileSizeStrrr());
        }
    

        [Fact]
        public void DictionaryKeepsNamesUniqueAndOneDefaultItem()
        {
            SysAdminService svc = new SysAdminService();
            string name = "dict-" + Guid.NewGuid();
            // The name carries a GUID so the first create is new; creating the same name again is
            // refused with DB_INSERT_ERROR.
            Ret created = svc.CreateDictionary(new SysDictInfo { CN_S_NAME = name, CN_N_TYPE = 0 }, "");
            Assert.Equal(ResultCode.SUCCESS, created.code);
            Assert.Equal(ResultCode.DB_INSERT_ERROR, svc.CreateDictionary(new SysDictInfo { CN_S_NAME = name, CN_N_TYPE = 0 }, "").code);

            // created.data holds the new dictionary's id, which every item points to.
            string dict = created.data;
            Assert.Equal(ResultCode.SUCCESS, svc.AddDictItem(new SysDictItemInfo { CN_G_DICT_ID = dict, CN_S_NAME = "a", CN_C_IS_DEFAULT = "Y", CN_N_ORDER = 2 }, "").code);
            // b is added as default after a, so a's flag drops to N and only one default remains.
            Assert.Equal(ResultCode.SUCCESS, svc.AddDictItem(new SysDictItemInfo { CN_G_DICT_ID = dict, CN_S_NAME = "b", CN_C_IS_DEFAULT = "Y", CN_N_ORDER = 1 }, "").code);
            // A second item named a is refused even without a default flag, so names are unique
            // within the dictionary.
            Assert.Equal(ResultCode.DB_INSERT_ERROR, svc.AddDictItem(new SysDictItemInfo { CN_G_DICT_ID = dict, CN_S_NAME = "a" }, "").code);

            // the default item comes first, then by order
            List<SysDictItemInfo> items = svc.GetDictItemList(dict).data;
            Assert.Equal(new[] { "b", "a" }, items.Select(i => i.CN_S_NAME));
            Assert.Equal(new[] { "Y", "N" }, items.Select(i => i.CN_C_IS_DEFAULT));
        }

        // A grant of three downloads gives the third, then is used up.
        [Fact]
        public void TheLastAllowedDownloadIsGiven()
        {
            SignIn("dv");
            string id = Guid.NewGuid().ToString();
            // The grant has used 2 of its CN_N_MAX_NUM of 3, is marked 可用, and is valid from now.
            // The first check takes the third use; the second finds nothing left to give and
            // answers DATA_NULL_ERROR.
            using (IDbContext db = Db())
                db.Insert("OI_DMS_FILE_DVC").Column("CN_G_ID", id).Column("CN_S_OP_TYPE", "下载").Column("CN_N_LIMIT", 2).Column("CN_N_NUM", 2)
                    .Column("CN_N_MAX_NUM", 3).Column("CN_S_STATUS", "可用").Column("CN_T_VALID", DateTime.Now).Execute();
            Ret ret = new DMSService().CheckFileDVInfo(id);
            Assert.True(ret.code == ResultCode.SUCCESS, ret.msg);
            Assert.Equal(ResultCode.DATA_NULL_ERROR, new DMSService().CheckFileDVInfo(id).code);
        }

        // The week's rest days of a year other than this one are set again; the calendar, with no
        // rest, work or holiday days, is then deleted.
        [Fact]
        public void AnotherYearsCalendarIsSetAgainAndDeleted()
        {
            // The year is next year's, so the test never touches the current year's calendar.
            string org = Guid.NewGuid().ToString(), year = (DateTime.Now.Year + 1).ToString();
            FactDate svc = new FactDate();
            // The org id goes in wrapped in braces but the query below finds it bare, so the
            // service stores it without them. The second call replaces the rest days of the first,
            // and QuerySingle reads the one row as 3.
            Assert.Equal(ResultCode.SUCCESS, svc.Setrest("{" + org + "}", "65", year).code);
            Assert.Equal(ResultCode.SUCCESS, svc.Setrest("{" + org + "}", "3", year).code);
            using (IDbContext db = Db())
                Assert.Equal(3, db.Sql("select CN_N_WEEK_REST_DAY from OI_SYS_SHOP_CALENDAR where CN_G_ORG_ID=@0 and CN_N_YEAR=@1", org, year).QuerySingle<int>());
            // DelDate takes the same braced id and year as Setrest; deleted.msg shows the reason
            // if the delete fails.
            Ret deleted = svc.DelDate("{" + org + "}", year);
            Assert.True(deleted.code == ResultCode.SUCCESS, deleted.msg);
        }

        // The page app/work/detail: a work's attachments, asked for by the work's id.
        [Fact]
        public void AWorksDetailCarriesItsAttachmentsInAndOut()
        {
            string wid = Guid.NewGuid().ToString();
            using (IDbContext db = Db())
            {
                // One work row plus two attachments tied to it by CN_S_WI_ID; CN_C_ISOUT_DOC N
                // marks an input and Y an output.
                db.Insert("OI_PROCESS_TASK").Column("CN_S_ID", wid).Column("CN_S_NAME", "w").Execute();
                db.Insert("OI_TASK_WORITEM_ATTACH").Column("CN_S_WI_ID", wid).Column("CN_S_FILE_NAME", "in.txt").Column("CN_C_ISOUT_DOC", "N").Execute();
                db.Insert("OI_TASK_WORITEM_ATTACH").Column("CN_S_WI_ID", wid).Column("CN_S_FILE_NAME", "out.txt").Column("CN_C_ISOUT_DOC", "Y").Execute();
            }
            // GetWorkDetail splits the attachments by that flag; Assert.Single also proves that
            // neither list takes the other's file.
            WorkDetail work = new WorkService().GetWorkDetail(wid).data;
            Assert.Equal("in.txt", Assert.Single(work.WorkUploadInput).CN_S_FILE_NAME);
            Assert.Equal("out.txt", Assert.Single(work.WorkUploadOutput).CN_S_FILE_NAME);
        }

        // A questionnaire's log is kept without a time from the service: the table stamps it.
        [Fact]
        public void AnswerLogCountsTheViewsOfTheDay()
        {
            string release = Guid.NewGuid().ToString();
            // Two views logged under a new release id, both of type 看单击.
            for (int i = 0; i < 2; i++) new FormLookOutService().SetLog(Query("id", release, "type", "看单击"));
            // The log is read by post_releaseid, the same id SetLog took as id. Both views fall on
            // today, so exactly one day comes back with pageviews 2.
            List<FmAnswerLogGraphData> days = new FormLookFbService().GetAnswerLog(Query("post_releaseid", release)).data;
            FmAnswerLogGraphData day = Assert.Single(days);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), day.date);
            Assert.Equal(2, day.pageviews);
        }

        /// <summary>
        /// Turns alternating name and value strings into an ExpandoObject: ("id", "r", "type", "t")
        /// gives id = r and type = t. An odd count reads past the end and throws
        /// IndexOutOfRangeException, and a repeated name keeps its last value.
        /// </summary>
        static dynamic Query(params string[] fields)
        {
            IDictionary<string, object> q = new ExpandoObject();
            for (int i = 0; i < fields.Length; i += 2) q[fields[i]] = fields[i + 1];
            return q;
        }
    }
}
