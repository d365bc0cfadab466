using System.Web;

namespace TalteVo.Services
{
    /// <summary>
    /// 返回数据
    /// </summary>
    public class ResultInfo
    {
        /// <summary>
        /// 总数
        /// </summary>
        public string Records;
        /// <summary>
        /// 总页数
        /// </summary>
        public string TotalPages;
        /// <summary>
        /// 当前页
        /// </summary>
        public string CurPage;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public string PageSize;
        /// <summary>
        /// Paging fields are strings, so callers must format the numbers before assigning them.
        /// </summary>
        public string SessionID;
        /// <summary>
        /// 任意类型数据
        /// </summary>
        public dynamic Body; 
    }
}
