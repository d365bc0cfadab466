/*
 * Decides whether a themed view exists by asking the ASP.NET build manager whether the path can be
 * compiled.
 */
using System.Web.Mvc;
using System.Web.Compilation;
namespace TalteVo.Web.Framework
{
    public abstract class ThemeBuildManagerViewEngine : ThemeVirtualPathProviderViewEngine
    {
        /// <summary>
        /// 检查视图是否存在
        /// </summary>
        /// <param name="controllerContext"></param>
        /// <param name="virtualPath"></param>
        /// <returns></returns>
        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            // With throwIfNotFound set to false, GetObjectFactory returns null for a missing path
            // instead of throwing, so a miss is simply reported as false.
            return BuildManager.GetObjectFactory(virtualPath, false) != null;
        }
    }
}
