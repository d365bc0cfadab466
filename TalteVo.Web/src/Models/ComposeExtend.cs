using TalteVo.Services;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.Models
{
    /// <summary>
    /// 组件模板列表
    /// </summary>
    public class compose_json
    {
        /// <summary>
        /// 组件模板id
        /// </summary>
        public string compose_id;
        /// <summary>
        /// 组件模板资料json
        /// </summary>
        public List<compose_data> compose_data;
    }
    /// <summary>
    /// 组件模板资料json
    /// </summary>
    public class compose_data {
        /// <summary>
        /// 分类ID
        /// </summary>
        public string class_id;
        /// <summary>
        /// 资料ID
        /// </summary>
        public string data_id;
        /// <summary>
        /// 资料名称
        /// </summary>
        public string data_name;
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity;
    }
    /// <summary>
    /// 资料表单附件
    /// </summary>
    public class compose_upfile
    {
        /// <summary>
        /// 附件ID
        /// </summary>
        public string file_id;
        /// <summary>
        /// 附件名称
        /// </summary>
        public string file_name;
        /// <summary>
        /// 附件大小
        /// </summary>
        public string file_size;
    }
}
