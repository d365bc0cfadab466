// Stand-in for SolrNet (not served here): the parameters of an /update/extract request.
using System.Collections.Generic;
using System.IO;

namespace SolrNet
{
    public enum ExtractFormat
    {
        Xml,
        Text,
    }

    public class ExtractParameters
    {
        public ExtractParameters(Stream content, string id, string resourceName)
        {
            Content = content;
            Id = id;
            ResourceName = resourceName;
        }

        public Stream Content { get; }

        public string Id { get; }

        public string ResourceName { get; }

        /// <summary>Literal fields stored with the document.</summary>
        public IEnumerable<ExtractField> Fields { get; set; }

        /// <summary>True: only return the extracted text, index nothing.</summary>
        public bool ExtractOnly { get; set; }

        public ExtractFormat ExtractFormat { get; set; }
    }

    public class ExtractField
    {
        public ExtractField(string fieldName, string value)
        {
            FieldName = fieldName;
            Value = value;
        }

        public string FieldName { get; }

        public string Value { get; }
    }
}
