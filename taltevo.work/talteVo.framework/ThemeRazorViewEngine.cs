// taltevo.work's view engine (namespace talteVo.framework).
// It is TalteVo.Web.Framework.ThemeRazorViewEngine (Razor views of a theme, "default" when
// none is set) looking where taltevo.work's view names point ("tip", "../../shared/views/tip",
// "../../dms/views/_list"): ~/themes/{theme}/{controller}/views/{name}.cshtml, then
// ~/themes/{theme}/shared/views/{name}.cshtml. Names are lower-cased, as the files are: Linux
// paths are case-sensitive.
using System;
using System.Collections.Generic;
using System.Web.Compilation;
using System.Web.Mvc;

namespace talteVo.framework
{
    public class ThemeRazorViewEngine : VirtualPathProviderViewEngine
    {
        /// <summary>
        /// {0} is the lower-cased view name, {1} the lower-cased controller and {2} the theme; the
        /// first location whose file exists wins.
        /// </summary>
        private static readonly string[] viewLocations =
        {
            "~/themes/{2}/{1}/views/{0}.cshtml",
            "~/themes/{2}/shared/views/{0}.cshtml"
        };
        private string _theme = "default";
        /// <summary>
        /// 皮肤名称
        /// </summary>
        public string Theme
        {
            get { return _theme; }
            set { _theme = string.IsNullOrEmpty(value) ? "default" : value; }
        }

        public ThemeRazorViewEngine()
        {
            // These extensions are also handed to every RazorView for its _ViewStart lookup.
            FileExtensions = new[] { "cshtml" };
        }

        /// <summary>
        /// masterName and useCache are ignored: every call probes again, and the caller supplies no
        /// layout. When nothing matches, the searched paths are returned so MVC can list them in
        /// its error.
        /// </summary>
        public override ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            string controller = controllerContext.RouteData.GetRequiredString("controller").ToLower();
            var searchLocation = new List<string>();
            foreach (var location in viewLocations)
            {
                var viewPath = string.Format(location, viewName.ToLower(), controller, Theme);
                searchLocation.Add(viewPath);
                if (FileExists(controllerContext, viewPath))
                {
                    return new ViewEngineResult(CreateView(controllerContext, viewPath, String.Empty), this);
                }
            }
            return new ViewEngineResult(searchLocation);
        }

        public override ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            // Partials go through FindView, so CreateView builds them with view-start pages on,
            // just like full views.
            return FindView(controllerContext, partialViewName, null, useCache);
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            // GetObjectFactory with throwIfNotFound false returns null for a missing file, so a
            // missing view reads as false instead of throwing.
            return BuildManager.GetObjectFactory(virtualPath, false) != null;
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new RazorView(controllerContext, viewPath, masterPath, true, FileExtensions);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new RazorView(controllerContext, partialPath, null, false, FileExtensions);
        }

        public override void ReleaseView(ControllerContext controllerContext, IView view)
        {
            // Only views that implement IDisposable are disposed; others are left alone.
            var disposable = view as IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }
    }
}
