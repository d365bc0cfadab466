/*
 * Runs the wrapper end to end against one Solr core: it initializes the server, indexes a file
 * with extra field XML, counts hits by obj_id through SolrNet directly, deletes the document,
 * counts again and optimizes. Each wrapper call returns false on failure, and the program then
 * stops with exit code 1 and the wrapper's last error.
 */
using System;
using System.IO;
using CommonServiceLocator;
using SolrNet;
using SolrNetWrap;

namespace SolrNetWrapExample
{
    /// <summary>
    /// Example use of SolrNetAppWrap: indexes a file with its fields, finds it, deletes it and
    /// optimizes the index.
    /// Usage: mono SolrNetWrapExample.exe [solr url] [file]
    /// (default http://127.0.0.1:8983/solr/core and a small text file it writes).
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8983/solr/core";
            string file = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "solrnetwrap-example.txt");
            // The sample file is written only when no file argument was given, so a supplied file
            // is never overwritten.
            if (args.Length < 2)
                File.WriteAllText(file, "年度采购合同 annual purchase contract");
            // The id is built from the file name alone, so two files with the same name in
            // different folders get the same id.
            string id = "example-" + Path.GetFileName(file);

            var wrap = new SolrNetAppWrap();
            // Initialization comes first, and the later wrapper calls and the service locator
            // lookup run only after it returned true.
            if (!wrap.InitSolrNetServer(url))
                return Fail(wrap);
            Console.WriteLine("indexing " + file + " as " + id);
            string fields = "<Fields><obj_id>" + id + "</obj_id><file_name>" + Path.GetFileName(file) + "</file_name></Fields>";
            if (!wrap.ExtractFileInfo(id, file, fields))
                return Fail(wrap);

            ISolrOperations<DocInfo> solr = ServiceLocator.Current.GetInstance<ISolrOperations<DocInfo>>();
            // Counting by the quoted obj_id phrase before and after DeleteFileInfo shows whether
            // the delete removed the document.
            Console.WriteLine("found by obj_id: " + solr.Query(new SolrQuery("obj_id:\"" + id + "\""), null).NumFound);

            Console.WriteLine("deleting " + id);
            if (!wrap.DeleteFileInfo(id))
                return Fail(wrap);
            Console.WriteLine("found after delete: " + solr.Query(new SolrQuery("obj_id:\"" + id + "\""), null).NumFound);

            if (!wrap.Optimize())
                return Fail(wrap);
            Console.WriteLine("optimized");
            return 0;
        }

        /// <summary>
        /// Prints the wrapper's last error to standard error and gives the process exit code 1.
        /// </summary>
        static int Fail(SolrNetAppWrap wrap)
        {
            Console.Error.WriteLine("failed: " + wrap.GetLastError());
            return 1;
        }
    }
}
