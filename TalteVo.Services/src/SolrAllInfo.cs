/*
 * Maps one Solr document for SolrNet, with each property bound to the Solr field named in its
 * attribute rather than to the property name.
 */
namespace TalteVo.Services
{
    using SolrNet.Attributes;
    using System.Collections.Generic;

    public class SolrAllInfo
    {
        /// <summary>
        /// SolrNet treats this as the document's unique key; since no name is given, the field name
        /// is the property name, id.
        /// </summary>
        [SolrUniqueKey]
        public string id { get; set; }

        /// <summary>
        /// A collection, so this field can hold several values per document.
        /// </summary>
        [SolrField("content")]
        public ICollection<string> content { get; set; }

        [SolrField("obj_id")]
        public string OBJ_ID { get; set; }

        [SolrField("obj_name")]
        public string OBJ_NAME { get; set; }

        [SolrField("file_name")]
        public string File_NAME { get; set; }

        [SolrField("class_id")]
        public string CLASS_ID { get; set; }

        [SolrField("class_name")]
        public string CLASS_NAME { get; set; }

        [SolrField("version")]
        public string Version { get; set; }

        [SolrField("creator")]
        public string CREATEOR { get; set; }

        [SolrField("datetime_create")]
        public string DateTime_Create { get; set; }

        /// <summary>
        /// Mapped as an int, so stored values must parse as integers.
        /// </summary>
        [SolrField("secret_lvl")]
        public int Secret_Lvl { get; set; }

        [SolrField("cabinet_id")]
        public string Cabinet_ID { get; set; }

        [SolrField("cabinet_name")]
        public string Cabinet_Name { get; set; }
    }
}
