/*
 * Shapes a paged table response: overall and filtered record counts, the request counter, start
 * position and page total, all as strings, with rows as untyped objects. Its namespace uses
 * lower-case models, distinct from TalteVo.Web.Models.
 */
using System.Collections.Generic;
using System.Web;

namespace TalteVo.Web.models.tabledatas
{
    public class dt_json
    {
        /// <summary>
        /// 本表格共有多少记录(不受查询条件影响)
        /// </summary>
        public string iTotalRecords;
        /// <summary>
        /// 总页数======
        /// 自己加的，jqgrid那边分页需要得到的参数名
        /// 所以需要保留，因为有需要jqgrid下载导出(excel)
        /// </summary>
        public string TotalPages;
        /// <summary>
        /// 请求次数计数器.默认为1,改成发起第几次请求
        /// </summary>
        public string sEcho;
        /// <summary>
        /// 本次请求共有多少记录(查询后)
        /// </summary>
        public string iTotalDisplayRecords;
        /// <summary>
        /// SessionID 
        /// </summary>
        public string SessionID;
        /// <summary>
        /// 当前显示的页数
        /// </summary>
        public string iDisplayStart;
        /// <summary>
        /// 对象列表
        /// </summary>
        public List<object> aaData;
    }
}
