using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
namespace TalteVo.Web.Framework
{
    /// <summary>
    /// 按皮肤查找视图的引擎基类
    /// </summary>
    public abstract class ThemeVirtualPathProviderViewEngine : VirtualPathProviderViewEngine
    {
        /// <summary>
        /// 前台视图路径
        /// </summary>
        private readonly string[] viewLocations;
        private string _theme;
        /// <summary>
        /// 皮肤名称
        /// </summary>
        public string Theme
        {
            get { return _theme; }
            set { _theme = string.IsNullOrEmpty(value) ? "default" : value; }
        }
        /// <summary>
        /// 构造函数（视图路径，文件扩展名）
        /// </summary>
        protected ThemeVirtualPathProviderViewEngine()
        {
            viewLocations = new[]
                                {
                                    "~/themes/{2}/views/{1}/{0}.cshtml",
                                    "~/themes/{2}/views/shared/{0}.cshtml"
                                };

            FileExtensions = new[] { "cshtml" };
        }
        /// <summary>
        /// 查找视图
        /// </summary>
        /// <param name="controllerContext"></param>
        /// <param name="viewName"></param>
        /// <param name="masterName"></param>
        /// <param name="useCache"></param>
        /// <returns></returns>
        public override ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            string controller = controllerContext.RouteData.GetRequiredString("controller");
            string area = GetRouteDataTokenValue("area", controllerContext.RouteData.DataTokens).ToLower();
            this.Theme = area;
            var searchLocation = new List<string>();

            foreach (var location in viewLocations)
            {
                // The views are stored in lower case: a look-up takes no case from the URL (as on Windows).
                var viewPath = string.Format(location, viewName, controller, Theme).ToLowerInvariant();
                searchLocation.Add(viewPath);
                if (FileExists(controllerContext, viewPath))
                {
                    return new ViewEngineResult(CreateView(controllerContext, viewPath, String.Empty), this);
                }
            }

            return new ViewEngineResult(searchLocation);
        }
        /// <summary>
        /// 查找部分视图
        /// </summary>
        /// <param name="controllerContext"></param>
        /// <param name="partialViewName"></param>
        /// <param name="useCache"></param>
        /// <returns></returns>
        public override ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            ViewEngineResult result = FindView(controllerContext, partialViewName, null, useCache);
            // A partial view found at the same places is created as a partial: no view-start pages and no layout.
            return result.View == null ? result : new ViewEngineResult(CreatePartialView(controllerContext, ((BuildManagerCompiledView)result.View).ViewPath), this);
        }

        private string GetRouteDataTokenValue(string key, RouteValueDictionary dict)
        {
            object o = dict[key];
            if (o == null) return string.Empty;

            return o.ToString();
        }
    }
}
