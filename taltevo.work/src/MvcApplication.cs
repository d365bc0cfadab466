/*
 * Sets up the web application once at startup, in a fixed order. It first points SolrNet at the
 * Solr core, then registers MVC areas and routes, then Web API routes with JSON-only output, then
 * a single theme view engine, then ServiceConfig. Last, it loads web.config.json into the cache
 * that webconfig.obtain reads. A missing or unparsable web.config.json throws, so the site does
 * not start.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Http;
using System.IO;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using Newtonsoft.Json;
using SolrNet;
using TalteVo.Services;

namespace taltevo.work
{
    // 注意: 有关启用 IIS6 或 IIS7 经典模式的说明，
    // 请访问 http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // SolrController takes its ISolrOperations from the ServiceLocator that SolrNet's
            // Startup sets (as TalteVo.Web's start does).
            Startup.Init<SolrAllInfo>("http://127.0.0.1:8983/solr/core");

            AreaRegistration.RegisterAllAreas();

            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");


            RouteTable.Routes.MapRoute("am", "am/{action}", new {controller = "am", action = "index" });
            // Routes are tried in order, so these prefixed routes must stay above default. For
            // example, "area/foo" matches here as controller foo with action index. If default
            // came first, it would read the same URL as controller "area" with action "foo".
            RouteTable.Routes.MapRoute("area", "area/{controller}/{action}", new { controller = "taltevo", action = "index" });
            RouteTable.Routes.MapRoute("mobile", "mobile/{controller}/{action}", new { controller = "taltevo", action = "index" });
            // MVC anchors the constraint regex to the whole value, so only a controller named
            // exactly "api" is refused. For example, "api/values" skips this route and is left for
            // the Web API routes, while "apix/list" still matches.
            RouteTable.Routes.MapRoute("default", "{controller}/{action}", new { controller = "taltevo", action = "index" }, new { controller = "(?!api$).*" });           

            //设置使用json返回
            GlobalConfiguration.Configuration.Formatters.XmlFormatter.SupportedMediaTypes.Clear();

            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = System.Web.Http.RouteParameter.Optional }
            );

            // {name} and {url} each match one path segment, so a file name containing "/" matches
            // neither file route.
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "FileInfo",
                routeTemplate: "wopiapi/files/{name}",
                defaults: new { controller = "oosWOPI", action = "Get" }
            );

            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "getfilecontents",
                routeTemplate: "wopiapi/files/{url}/contents",
                defaults: new { controller = "oosWOPI", action = "GetFile" }
            );

            // Clearing the list removes the stock engines, so every view lookup, including "tip",
            // goes through ThemeRazorViewEngine.
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new ThemeRazorViewEngine
            {
                Theme = "",
            });

            //从配置文件初始化 ServiceConfig
            ServiceConfig.Init();



            //缓存web.config.json
            string configPath = Server.MapPath("~/web.config.json");
            if (File.Exists(configPath))
            {
                using (StreamReader sr = new StreamReader(configPath))
                {
                    string json = sr.ReadToEnd();
                    try
                    {
                        var webconfig = JsonConvert.DeserializeObject<webconfig>(json);
                        // No file dependency is attached, so later edits to web.config.json are
                        // not seen until Application_Start runs again.
                        HttpRuntime.Cache.Insert("web.config", webconfig);
                    }
                    catch (Exception ex)
                    {
                        // The parse error's text is appended so the cause shows in the startup
                        // failure.
                        throw new Exception("网站启动失败，web.config.json的内容不正确\n"+ex.ToString());
                    }
                }
            }
            else
            {
                throw new Exception("网站启动失败，web.config.json不存在");
            }
        }
    }
}
