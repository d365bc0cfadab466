/*
 * Maps one Solr document onto a C# object through SolrNet attributes. Each property is read from
 * or written to the Solr field named in its SolrField attribute, and id is the document's unique
 * key.
 */
using System;
using System.Collections.Generic;
using SolrNet;
using SolrNet.Attributes;

namespace TalteVo.Services
{
    public class SolrAllInfo
    {
        /// <summary>
        /// SolrNet uses this property, mapped to the Solr field "id", as the document's unique key.
        /// </summary>
        [SolrUniqueKey("id")]
        public string id { get; set; }
        /// <summary>
        /// content is a collection, so this field can carry several values for one document.
        /// </summary>
        [SolrField("content")]
        public ICollection<string> content { get; set; }

        //资料ID
        [SolrField("obj_id")]
        public string OBJ_ID { get; set; }
        //资料名称
        [SolrField("obj_name")]
        public string OBJ_NAME { get; set; }
        //文件名
        [SolrField("file_name")]
        public string File_NAME { get; set; }
        //文档类型Id
        [SolrField("class_id")]
        public string CLASS_ID { get; set; }
        //文档类型名称
        [SolrField("class_name")]
        public string CLASS_NAME { get; set; }
        //版本号Version
        [SolrField("version")]
        public string Version { get; set; }
        //创建人
        [SolrField("creator")]
        public string CREATEOR { get; set; }
        //创建时间
        [SolrField("datetime_create")]
        public string DateTime_Create { get; set; }
        //文档密级
        [SolrField("secret_lvl")]
        public int Secret_Lvl { get; set; }
        //文档柜ID
        [SolrField("cabinet_id")]
        public string Cabinet_ID { get; set; }
        //文档柜名称
        [SolrField("cabinet_name")]
        public string Cabinet_Name { get; set; }

    }
}
