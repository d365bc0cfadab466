/*
 * Gives views a site root taken from configuration, through an extension so it can be written as
 * `Url.Virtual()`.
 */
using System.Web.Mvc;
namespace TalteVo.Web.Framework
{
    /// <summary>
    /// URL输出扩展方法
    /// </summary>
    public static class UrlExtend
    {
        /// <summary>
        /// 获取根目录
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string Virtual(this UrlHelper url)
        {
            string result = "/";
            // When the `root` appSetting is absent, the result stays `/`. The UrlHelper argument
            // itself is never used.
            if (System.Configuration.ConfigurationManager.AppSettings["root"] != null)
            {
                result = System.Configuration.ConfigurationManager.AppSettings["root"].ToString();
            }
            return result;
        }
    }
}
