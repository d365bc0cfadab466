/*
 * Registers the MVC URL routes. Routes are tried in the order they are added and the first
 * matching pattern wins. That is why the specific dms routes precede the dms_default catch-all,
 * and literal-prefixed routes precede the generic {controller}/{action} route. Most routes
 * restrict controller lookup to TalteVo.Web.Controllers.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace TalteVo.Web
{
    public class RouteConfig
    {

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Leaves .axd handler requests to the runtime instead of routing them to controllers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // Sends workspace/dview URLs to the workspace controller's dview action; both IDs may
            // be left off, so workspace/dview alone also matches.
            routes.MapRoute(
                name: "workspace_data_view",
                url: "workspace/dview/{class_id}/{id}",
                defaults: new { controller = "workspace", action="dview", class_id = UrlParameter.Optional, id = UrlParameter.Optional },
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );
            // Placed before dms_default so an upload URL binds cabinet_id, catalog_id, classid and
            // view by name; dms_default would bind id, type and app instead.
            routes.MapRoute(
                name: "dms_upfile",
                url: "dms/upfile/{cabinet_id}/{catalog_id}/{classid}/{view}",
                defaults: new { controller = "dms", action = "upfile", cabinet_id = UrlParameter.Optional, catalog_id=UrlParameter.Optional, classid = UrlParameter.Optional , view = UrlParameter.Optional},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );
            // Here action comes from the segment after dms/view, defaulting to dview. cabinet_id
            // and type have no defaults, so every segment up to type must be present. For example,
            // dms/view/dview/5/7/pdf matches, while dms/view/dview/5/7 does not.
            routes.MapRoute(
                name: "dms_doc_view",
                url:"dms/view/{action}/{cabinet_id}/{id}/{type}",
                defaults: new { controller = "dms", action = "dview" , id = UrlParameter.Optional},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );


            // Gives dms/mbc URLs the parameter names t, name, lid and sessionid, all optional. It
            // must stay ahead of dms_default, which would also match dms/mbc.
            routes.MapRoute(
                name: "dmsmbc",
                url: "dms/mbc/{id}/{t}/{name}/{lid}/{sessionid}",
                defaults: new { controller = "dms", action = "mbc" , id = UrlParameter.Optional ,t = UrlParameter.Optional, name= UrlParameter.Optional, lid= UrlParameter.Optional, sessionid= UrlParameter.Optional},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );


            // Catch-all for dms: dms alone runs index, and up to three further segments after the
            // action bind as id, type and app.
            routes.MapRoute(
                name: "dms_default",
                url: "dms/{action}/{id}/{type}/{app}",
                defaults: new { controller = "dms", action = "index", id = UrlParameter.Optional, type=UrlParameter.Optional, app = UrlParameter.Optional},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );

            // Sends sysadmin/dms to the sysadmin controller's dmssetting action, and
            // sysadmin/dms/x to action x. Registered before the default route, which would
            // otherwise read sysadmin/dms as action dms.
            routes.MapRoute(
                name: "dms_setting",
                url: "sysadmin/dms/{action}",
                defaults: new { controller = "sysadmin", action = "dmssetting" },
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );


            //微信公共接口
            routes.MapRoute(
                name: "wxapi_default",
                url: "wxapi/{action}/{wxid}",
                defaults: new { controller = "WXAPI", action = "index", wxid =UrlParameter.Optional},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );

            //微信接口
            routes.MapRoute(
                name: "wx_default",
                url: "wx/{action}/{wxid}",
                defaults: new { controller = "WX", action = "ajax", wxid =UrlParameter.Optional},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );
            //微信组织筛选接口
            routes.MapRoute(
                name: "org_default",
                url: "org/{action}/{wxid}",
                defaults: new { controller = "Org", action = "Ajax", wxid =UrlParameter.Optional}
            );

            // area has no default, so taltevo/area needs that third segment to match.
            routes.MapRoute(
                name: "taltevo_area",
                url: "taltevo/area/{area}",
                defaults: new { controller = "taltevo", action = "area"},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );
            // area is required, but loginid, pwd and port may be dropped from the end;
            // mbc/area/main matches with only area set.
            routes.MapRoute(
                name: "taltevo_mbcarea",
                url: "mbc/area/{area}/{loginid}/{pwd}/{port}",
                defaults: new { controller = "taltevo", action = "mbcarea",loginid = UrlParameter.Optional, pwd = UrlParameter.Optional,port = UrlParameter.Optional},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );

            // Generic fallback: an empty path runs taltevo/ajax and a one-segment path runs that
            // controller's ajax action. URLs with more segments fall through to later routes.
            routes.MapRoute(
                name: "default",
                url: "{controller}/{action}",
                defaults: new { controller = "taltevo", action = "ajax"},
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );
            //表单管理信息快捷方式
            routes.MapRoute(
                name: "makeform",
                url: "mf/{controller}/{action}/{id}",
                defaults: new { controller = "QuestNaire", action = "index" },
                namespaces: new string[] { "TalteVo.Web.Controllers" }
            );
        }
    }
}
