/*
 * Seeds a download grant directly in OI_DMS_FILE_DVC and checks that DMSService gives out the last
 * allowed download and retires the grant. Db opens a new context on the "default" connection
 * string for every statement. The service reads the current user, so the test signs in first, and
 * Dispose clears the request afterwards.
 */
using System;
using FluentData;
using taltevo.service;
using Xunit;

namespace Tests.TaltevoService
{
    /// <summary>
    /// Counted view/download grants on a document (DMSService, OI_DMS_FILE_DVC) on MariaDB.
    /// </summary>
    public class DmsTests : IDisposable
    {
        // The signed-in request is this test's alone.
        public void Dispose() { System.Web.HttpContext.Current = null; }

        static IDbContext Db() { return new DbContext().ConnectionStringName("default", new SqlServerProvider()); }

        // A grant of at most two downloads, one of them already used.
        static string NewGrant(string doc)
        {
            string id = Guid.NewGuid().ToString();
            Db().Insert("OI_DMS_FILE_DVC").Column("CN_G_ID", id).Column("CN_G_DOC_ID", doc).Column("CN_G_FILE_ID", "f")
                .Column("CN_S_OP_TYPE", "下载").Column("CN_S_STATUS", "可用").Column("CN_N_LIMIT", 2).Column("CN_N_MAX_NUM", 2)
                .Column("CN_N_NUM", 1).Column("CN_S_OWNER_ID", "alice").Column("CN_T_CREATE", DateTime.Now).Execute();
            return id;
        }

        [Fact]
        public void TheLastAllowedDownloadIsGivenAndRetiresTheGrant()
        {
            SignedIn.As("alice", "Alice");
            DMSService dms = new DMSService();
            string doc = Guid.NewGuid().ToString();
            string byDoc = NewGrant(doc), byId = NewGrant(Guid.NewGuid().ToString());

            // The grant is reached two ways, by document and operation type, and by grant id; each
            // call uses its own grant.
            foreach (Ret r in new[] { dms.CheckDocDVInfo(doc, "下载"), dms.CheckFileDVInfo(byId) })
            {
                Assert.True(r.code == ResultCode.SUCCESS, r.msg);
                // The stored file id "f" comes back wrapped in braces.
                Assert.Equal("{f}", ((FileDVInfo)r.data).FileID);
            }
            foreach (string id in new[] { byDoc, byId })
                Assert.Equal("废止 2", Db().Sql("select concat(CN_S_STATUS, ' ', CN_N_NUM) from OI_DMS_FILE_DVC where CN_G_ID=@0", id).QuerySingle<string>());
        }
    }
}
