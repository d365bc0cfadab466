/*
 * Extends NDViewDoc for recently viewed documents, adding the last view time, the containing
 * cabinet's ID and name, and Durl.
 */
namespace TalteVo.Services
{
    /// <summary>
    /// 用于最近查看文档的实体
    /// </summary>
    public  class FavoDoc : NDViewDoc
    {

        /// <summary>
        /// 最后查看的时间
        /// </summary>
        public string LinkTime;

        /// <summary>
        /// 文档所在的柜子ID
        /// </summary>
        public string CabinetID;

        /// <summary>
        /// 文档所在的柜子名称
        /// </summary>
        public string CabinetName;

        public string Durl;
    }
}
