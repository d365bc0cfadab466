/*
 * Two actions serve document-management listings by reading cabinet_id, catalog_id, pindex, psize
 * and order from the request and passing them to DMSService. DMSDoc answers with JSON. Without a
 * catalog, it wraps the catalog list in a one-page result whose body uses the same "catalog" and
 * "doc" keys as a document page. newDMSDoc always fetches a document page and renders it into the
 * list view through ViewData. It returns JSON instead when the service reports failure.
 */
namespace taltevo.work.controllers
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using taltevo.service;
    using System.Net.Http;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public partial class ProjectController : Controller
    {
        //档案
        public ActionResult DMSDoc()
        {
            Ret rt = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string curPage = Request["pindex"];
            string curSize = Request["psize"];
            // A missing order becomes an empty string, so null is never passed on.
            string order = Request["order"] == null ? "" : Request["order"];
            DMSService DMSServer = new DMSService();
            // An empty catalog_id lists only catalogs, so the paging values are fixed. For
            // example, 7 catalogs give Records "7" on one page of size 100.
            if (String.IsNullOrEmpty(catalogId))
            {
                rt = DMSServer.CatalogList(cabinetId, catalogId);
                if (rt.code != ResultCode.SUCCESS)
                {
                    return Json(rt);
                }
                ResultInfo d = new ResultInfo();
                d.Records = rt.data.Count.ToString();
                d.TotalPages = "1";
                d.CurPage = "1";
                d.PageSize = "100";
                d.Body = new Dictionary<string, IEnumerable<object>>();
                d.Body.Add("catalog", rt.data);
                d.Body.Add("doc", new List<DMSDocInfo>());
                rt.data = d;
            }
            else
            {
                // The paging and order values are passed on as unparsed strings.
                rt = DMSServer.DMSCatalogDoc(cabinetId, catalogId, curPage, curSize, order);
            }		
            return Json(rt);
        }

        public ActionResult newDMSDoc()
        {
            Ret rt = new Ret();
            string cabinetId = Request["cabinet_id"];
            string catalogId = Request["catalog_id"];
            string curPage = Request["pindex"];
            string curSize = Request["psize"];
            string order = Request["order"] == null ? "" : Request["order"];
            string show_type = Request["show_type"];
            DMSService DMSServer = new DMSService();
           
                rt = DMSServer.DMSCatalogDoc(cabinetId, catalogId, curPage, curSize, order);
                if (rt.code != ResultCode.SUCCESS)
                {
                    return Json(rt);
                }
                ViewData["Records"] = rt.data.Records;
                ViewData["TotalPages"] = rt.data.TotalPages;
                ViewData["CurPage"] = rt.data.CurPage;
                ViewData["PageSize"] = rt.data.PageSize;
                // Only the exact string "true" selects picture mode. Any other or missing value
                // gives "load".
                if (show_type == "true")
                { ViewData["type"] = "picture"; }
                else
                { ViewData["type"] = "load"; }
                // If Body is not this dictionary type, the as-cast yields null and the indexers
                // below throw, so both keys must be present.
                var obj = rt.data.Body as Dictionary<string, IEnumerable<object>>;
                ViewData["cat"] = obj["catalog"];
                ViewData["doc"] = obj["doc"];
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;
            return View("../../dms/views/_list");
       
          
        }

      
    }
}
