using System.Web;

namespace TalteVo.Services
{
    /// <summary>
    /// 服务结果代码
    /// </summary>
    public class ResultCode
    {
        /// <summary>
        /// Holds only static code strings, so an instance carries no state.
        /// </summary>
        public ResultCode() { }
        /// <summary>
        /// 正确
        /// </summary>
        public static readonly string SUCCESS = "00000";

        #region 通用错误
        /// <summary>
        /// 未知异常
        /// </summary>
        public static readonly string UNKNOWN = "99999";
        #endregion

        #region 验证错误
        /// <summary>
        /// 参数错误
        /// </summary>
        public static readonly string PARAM_ERROR = "10099";
        
        /// <summary>
        /// 获取请求参数异常
        /// </summary>
        public static readonly string PARAM_REQUEST_ERROR = "10001";

        /// <summary>
        /// 获取登录参数异常
        /// </summary>
        public static readonly string PARAM_LOGIN_ERROR = "10002";

        #endregion

        #region 数据库错误
        /// <summary>
        /// 插入数据错误
        /// </summary>
        public static readonly string DB_INSERT_ERROR = "20001";
        /// <summary>
        /// 删除数据错误
        /// </summary>
        public static readonly string DB_DELETE_ERROR = "20002";
        /// <summary>
        /// 更新数据错误
        /// </summary>
        public static readonly string DB_UPDATE_ERROR = "20003";
        /// <summary>
        /// 查找数据错误
        /// </summary>
        public static readonly string DB_SELECT_ERROR = "20004";
        /// <summary>
        /// 未知异常
        /// </summary>
        public static readonly string DB_UNKNOWN_ERROR = "20099";

        #endregion

        #region XML错误
        /// <summary>
        /// 读取XML文件错误
        /// </summary>
        public static readonly string XML_LOAD_ERROR = "30001";
        /// <summary>
        /// 未知异常
        /// </summary>
        public static readonly string XML_UNKNOWN_ERROR = "30099";
        #endregion

        #region 接口调用错误
        /// <summary>
        /// 接口未知异常
        /// </summary>
        public static readonly string WEBSERVICE_UNKNOWN_ERROR = "40099";
        #endregion

        #region 其他错误
        /// <summary>
        /// 获取信息为空
        /// </summary>
        public static readonly string DATA_NULL_ERROR = "50001";
        #endregion
        /// <summary>
        /// 创建数量超过限制
        /// </summary>
        public static readonly string DATA_LIMIT_ERROR = "11002";
        /// <summary>
        /// 存在子节点不能删除
        /// </summary>
        public static readonly string DATA_NOTDELETESUBORG_ERROR = "12005"; 
    }
}
