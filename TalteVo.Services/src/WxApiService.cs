/*
 * Holds string result codes for WeChat-facing responses and the WeChat API endpoint URLs. The
 * codes group by their leading digit: 1 for request parameters, 2 for database work, 3 for XML, 4
 * for web services and 5 for null data, with a trailing 99 marking the unknown error of a group.
 */
using TalteVo.Core;

namespace TalteVo.Services
{
    public class WXResultCode
    {
        public static readonly string SUCCESS = "00000";
        public static readonly string UNKNOWN = "99999";
        public static readonly string PARAM_ERROR = "10099";
        public static readonly string PARAM_REQUEST_ERROR = "10001";
        public static readonly string PARAM_LOGIN_ERROR = "10002";
        public static readonly string DB_INSERT_ERROR = "20001";
        public static readonly string DB_DELETE_ERROR = "20002";
        public static readonly string DB_UPDATE_ERROR = "20003";
        public static readonly string DB_SELECT_ERROR = "20004";
        public static readonly string DB_UNKNOWN_ERROR = "20099";
        public static readonly string XML_LOAD_ERROR = "30001";
        public static readonly string XML_UNKNOWN_ERROR = "30099";
        public static readonly string WEBSERVICE_UNKNOWN_ERROR = "40099";
        public static readonly string DATA_NULL_ERROR = "50001";
    }
    /// <summary>
    /// 发布服务的URL
    /// </summary>
    public static class WXApiUrl
    {
        /// <summary>
        /// WeChat's API: the WXApi.Url setting, else https://api.weixin.qq.com.
        /// </summary>
        private static readonly string Host = System.Configuration.ConfigurationManager.AppSettings["WXApi.Url"] ?? "https://api.weixin.qq.com";
        /// <summary>
        /// These initializers depend on Host being declared first, because static fields initialize
        /// in textual order; placed above it they would read a null Host and keep only the path.
        /// </summary>
        public static string ACCESS_TOKEN = Host + "/cgi-bin/token";
        /// <summary>
        /// {0} is the access token slot, filled for example by string.Format(MENU_GET, token).
        /// </summary>
        public static string MENU_GET = Host + "/cgi-bin/menu/get?access_token={0}";
        public static string MENU_CREATE = Host + "/cgi-bin/menu/create?access_token={0}";
    }


}
