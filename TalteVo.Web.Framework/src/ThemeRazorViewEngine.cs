/*
 * Supplies the Razor-specific creation and release of views to the themed lookup inherited from
 * the base engines.
 */
using System;
using System.Web.Mvc;
namespace TalteVo.Web.Framework
{
    /// <summary>
    /// razor模板
    /// </summary>
    public class ThemeRazorViewEngine : ThemeBuildManagerViewEngine
    {
        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            // The true argument runs _ViewStart pages for full views; masterPath is whatever
            // FindView passes, which in the base class is always empty.
            return new RazorView(controllerContext, viewPath, masterPath, true, FileExtensions);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            // Partial views are built without a layout and without running _ViewStart pages.
            return new RazorView(controllerContext, partialPath, null, false, FileExtensions);
        }

        public override void ReleaseView(ControllerContext controllerContext, IView view)
        {
            // Views that do not implement IDisposable are simply left alone.
            var disposable = view as IDisposable;

            if (disposable != null)
                disposable.Dispose();
        }
    }
}
