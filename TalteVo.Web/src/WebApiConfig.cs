/*
 * Configures Web API: XML output is switched off, and three routes are added, a generic api route
 * and two file routes served by the oosWOPI controller.
 */
using System.Web;
using System.Web.Http;

namespace TalteVo.Web
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            
            // With no supported media types left, the XML formatter never wins content
            // negotiation, so responses use the JSON formatter.
            config.Formatters.XmlFormatter.SupportedMediaTypes.Clear();
            config.Routes.MapHttpRoute(
                        name: "DefaultApi",
                        routeTemplate: "api/{controller}/{id}",
                        defaults: new { id = RouteParameter.Optional }
                    );

            config.Routes.MapHttpRoute(
                        name: "FileInfo",
                        routeTemplate: "wopiapi/files/{name}",
                        defaults: new { controller = "oosWOPI", action ="Get"}
                    );

            // The trailing contents segment makes this a four-segment pattern, so it never
            // competes with the three-segment FileInfo route.
            config.Routes.MapHttpRoute(
                        name: "getfilecontents",
                        routeTemplate: "wopiapi/files/{url}/contents",
                        defaults: new { controller = "oosWOPI", action = "GetFile" }
                    );
        }
    }
}
