/*
 * Registers the "app" MVC area and one route that sends app/... URLs to its controllers,
 * defaulting to home and index.
 */
using TalteVo.Web.Framework;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.App
{
    public class AreaRegistration : System.Web.Mvc.AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "app";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The namespace list limits matching to this area's controllers, so same-named
            // controllers elsewhere don't clash.
            context.MapRoute(
                "app_default",
                "app/{controller}/{action}/{id}",
                new { controller= "home", action = "index", area = "app", id = UrlParameter.Optional },
                new[] { "TalteVo.Web.App.Controllers" }
            );
        }
    }
}
