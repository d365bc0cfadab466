/*
 * Registers the "wap" MVC area and its single route, so wap/ URLs reach this area's controllers,
 * defaulting to home/index.
 */
using System.Web.Mvc;

namespace TalteVo.Web.Wap
{
    public class AreaRegistration : System.Web.Mvc.AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "wap";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // Restricting to this namespace keeps same-named controllers outside the area from
            // matching.
            context.MapRoute(
                "wap_default",
                "wap/{controller}/{action}/{id}",
                new { controller = "home", action = "index", area="wap", id = UrlParameter.Optional },
                new string[] { "TalteVo.Web.Wap.Controllers" }
            );
        }
    }
}
