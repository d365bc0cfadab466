/*
 * Indexes a temporary text file through SolrNetAppWrap with a block of field XML, then queries the
 * core directly through SolrNet to check what was indexed. Each test names its document and temp
 * file after a fresh GUID and deletes the file in finally, whatever the asserts did. Found goes
 * through the service locator, so each test calls it only after InitSolrNetServer has succeeded.
 */
using System;
using System.IO;
using CommonServiceLocator;
using SolrNet;
using SolrNetWrap;
using Xunit;

namespace Tests.Solr
{
    // Runs against the Solr stand-in that scripts/test.sh starts (stubs/SolrServer, 127.0.0.1:8983).
    public class SolrNetWrapTests
    {
        const string Url = "http://127.0.0.1:8983/solr/core";

        /// <summary>
        /// Only the hit count of the query is returned; no options are passed.
        /// </summary>
        static int Found(string query)
        {
            return ServiceLocator.Current.GetInstance<ISolrOperations<DocInfo>>().Query(new SolrQuery(query), null).NumFound;
        }

        [Fact]
        public void ExtractedFileIsFoundByTextAndFieldsUntilDeleted()
        {
            string id = Guid.NewGuid().ToString("N");
            // The "N" format gives 32 hex digits with no hyphens, so the word is "w" plus eight
            // hex digits, e.g. "w3f2a9c1b", a token that content:word matches in this file alone.
            string word = "w" + id.Substring(0, 8);
            string file = Path.Combine(Path.GetTempPath(), id + ".txt");
            File.WriteAllText(file, "季度报告 " + word + " quarterly report");
            try
            {
                var wrap = new SolrNetAppWrap();
                Assert.True(wrap.InitSolrNetServer(Url), wrap.GetLastError());
                Assert.True(wrap.ExtractFileInfo(id, file, "<Fields><obj_name>季度报告</obj_name><file_name>" + id + ".txt</file_name></Fields>"), wrap.GetLastError());

                Assert.Equal(1, Found("content:" + word));
                // Checks that the obj_name value from the field XML was stored as a field and is
                // searchable alongside the id.
                Assert.Equal(1, Found("id:" + id + " AND obj_name:季度报告"));

                Assert.True(wrap.DeleteFileInfo(id), wrap.GetLastError());
                // The delete must be visible to the very next query for the count to drop to 0.
                Assert.Equal(0, Found("content:" + word));
                Assert.True(wrap.Optimize(), wrap.GetLastError());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void BadFieldXmlIndexesNothing()
        {
            string id = Guid.NewGuid().ToString("N");
            string file = Path.Combine(Path.GetTempPath(), id + ".txt");
            File.WriteAllText(file, "text " + id);
            try
            {
                var wrap = new SolrNetAppWrap();
                Assert.True(wrap.InitSolrNetServer(Url));
                // obj_name is never closed, so the field XML is malformed; the call must fail,
                // report the format error and leave nothing under the id.
                Assert.False(wrap.ExtractFileInfo(id, file, "<Fields><obj_name>x</Fields>"));
                Assert.Equal("文件属性信息格式不正确", wrap.GetLastError());
                Assert.Equal(0, Found("id:" + id));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
