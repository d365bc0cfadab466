/*
 * Lets any origin read the responses of the actions it decorates, by adding a CORS header before
 * each action runs.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System.Web.Mvc;
namespace TalteVo.Web.Framework
{
    public class AllowCrossSiteAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // The wildcard origin is added before the action executes, so the header is present
            // whatever result the action returns.
            filterContext.RequestContext.HttpContext.Response.AddHeader("Access-Control-Allow-Origin", "*");
            base.OnActionExecuting(filterContext);
        }
    }
}
