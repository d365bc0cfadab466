// Stand-in for SolrNet (not served here): the attributes that map a class's properties to the
// fields of Solr documents.
using System;

namespace SolrNet.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SolrFieldAttribute : Attribute
    {
        public SolrFieldAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
    }

    /// <summary>The unique key field; without a name it is the property's name.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SolrUniqueKeyAttribute : SolrFieldAttribute
    {
        public SolrUniqueKeyAttribute() : base(null)
        {
        }

        public SolrUniqueKeyAttribute(string fieldName) : base(fieldName)
        {
        }
    }
}
