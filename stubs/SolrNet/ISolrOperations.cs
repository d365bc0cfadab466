// Stand-in for SolrNet (not served here): the operations on one Solr core that the project calls.
using SolrNet.Commands.Parameters;

namespace SolrNet
{
    public interface ISolrOperations<T>
    {
        /// <summary>Adds (or replaces, by unique key) a document.</summary>
        void Add(T doc);

        /// <summary>Sends a file to /update/extract: its text becomes the document's content, with the given fields.</summary>
        ExtractResponse Extract(ExtractParameters parameters);

        void Delete(string id);

        void Commit();

        void Optimize();

        SolrQueryResults<T> Query(ISolrQuery query, QueryOptions options);
    }

    public class ExtractResponse
    {
        /// <summary>The extracted text (only when ExtractOnly was set).</summary>
        public string Content { get; set; }
    }
}
