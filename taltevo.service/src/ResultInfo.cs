namespace taltevo.service
{
    /// <summary>
    /// 返回数据 (paged results; the form ValdaNex and TalteVo.Services have, with Body dynamic since callers add to
    /// it, and Data for what goes beside the page)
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
        public string SessionID;
        /// <summary>
        /// 任意类型数据
        /// </summary>
        public dynamic Body;
        /// <summary>
        /// 附加数据
        /// </summary>
        public dynamic Data;
    }
}
