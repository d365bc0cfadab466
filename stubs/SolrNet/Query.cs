// Stand-in for SolrNet (not served here): queries in Solr's query syntax, their options and
// their results.
using System.Collections.Generic;

namespace SolrNet
{
    public interface ISolrQuery
    {
        string Query { get; }
    }

    public class SolrQuery : ISolrQuery
    {
        public SolrQuery(string query)
        {
            Query = query;
        }

        public string Query { get; }

        /// <summary>Either query (Solr's default operator, OR).</summary>
        public static SolrQuery operator +(SolrQuery a, SolrQuery b)
        {
            return new SolrQuery("(" + a.Query + " " + b.Query + ")");
        }
    }

    public class SolrQueryResults<T> : List<T>
    {
        public int NumFound { get; set; }

        /// <summary>Highlighted snippets: document id, then field name, then snippets.</summary>
        public IDictionary<string, IDictionary<string, ICollection<string>>> Highlights { get; set; } =
            new Dictionary<string, IDictionary<string, ICollection<string>>>();
    }
}

namespace SolrNet.Commands.Parameters
{
    public class QueryOptions
    {
        public HighlightingParameters Highlight { get; set; }
    }

    public class HighlightingParameters
    {
        public ICollection<string> Fields { get; set; }

        public int? Fragsize { get; set; }

        public bool? RequireFieldMatch { get; set; }
    }
}

namespace SolrNet.Exceptions
{
    /// <summary>Solr could not be reached, or answered with an error.</summary>
    public class SolrConnectionException : System.Exception
    {
        public SolrConnectionException(string message, System.Exception inner = null) : base(message, inner)
        {
        }
    }
}
