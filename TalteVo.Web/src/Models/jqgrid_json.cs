/*
 * Shapes one page of grid data for jqGrid: page total, record count and current page as strings,
 * the rows as any object, plus a session ID.
 */
using System.Web;

namespace TalteVo.Web.Models
{
    /// <summary>
    /// jqgrid 列表数据
    /// </summary>
    public class jqgrid_json
    {
        /// <summary>
        /// 总页数,即共几页
        /// </summary>
        public string total;
        /// <summary>
        /// 总记录数,即共有多少记录
        /// </summary>
        public string records;
        /// <summary>
        /// 当前页
        /// </summary>
        public string page;

        /// <summary>
        /// 数据源
        /// </summary>
        public object rows;
        public string sessionid;
    }
}
