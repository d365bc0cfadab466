/*
 * Adds HandleErrorAttribute to the global MVC filters, so every controller action's unhandled
 * exceptions pass through it without per-action attributes.
 */
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web
{
    /// <summary>
    /// 过滤器配置类
    /// </summary>
    public class FilterConfig
    {
        /// <summary>
        /// 过滤器注册
        /// </summary>
        /// <param name="filters">过滤器集合</param>
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
