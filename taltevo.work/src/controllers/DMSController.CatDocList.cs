/*
 * Loads one page of catalogs and documents for a cabinet, fetched either by catalog or by a list
 * of tag names, and renders them as a partial list view. Request parameters set the mode and the
 * page size, DMSService does the fetching, and the results and paging figures reach the view
 * through ViewData. A failed call renders the _tip view instead.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Mvc;
using taltevo.service;
using talteVo.framework;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        [LoginNeed]
        public ActionResult CatDocList()
        {
            Ret ret = new Ret();

            //获取公共参数
            string cabinetId = Request["cabinet_id"] ?? "";
            string catalogId = Request["catalog_id"] ?? "";
            string catalogName = Request["catalog_name"];
            string showType = Request["show_type"];//1档案栏网格视图2档案柱网格视图
            string showDir = Request["downaudio"];
            string curpage = Request["pindex"] ?? "0";
            string psize = Request["psize"] ?? "10";
            string order = Request["order"];
            string labelName = Request["label_name"] ?? "";
            string load_catdoc_type = Request["load_catdoc_type"];
            string includeCatalog = Request["include_catalog"];

            // Show types "1" and "2" replace any requested psize with 20 or 30. Any other value
            // keeps the request's psize, or 10 if none was given.
            if (showType == "1")
            {
                psize = "20";
            }
            if (showType == "2")
            {
                psize = "30";
            }

            DMSService s = new DMSService();
            //调用接口获取最新数据
            if (load_catdoc_type == "default")
            {
                // This mode always sends include_catalog as "1".
                var cond = new { cabinet_id = cabinetId, catalog_id = catalogId, include_catalog = "1", pindex = curpage, psize = psize, downaudio = showDir, order = order };
                ret = s.GetCatDocList(cond);
            }
            if (load_catdoc_type == "label")
            {
                // label_name is a JSON array of strings, so ["a","b"] is sent as "a;b". If the
                // deserializer returns null, the empty list is used and taglist becomes "".
                List<string> xx = JsonConvert.DeserializeObject<List<string>>(labelName) ?? new List<string>();
                string names = string.Join(";", xx);
                var condI = new { cabinet_id = cabinetId, taglist = names, pindex = curpage, psize = psize, downaudio = showDir };
                ret = s.GetTagDocList(condI);
            }

            if (ret.code == ResultCode.SUCCESS)
            {
                if (load_catdoc_type == "default")
                {
                    // The default mode expects Body to be a dictionary with both "cat" and "doc"
                    // keys.
                    Dictionary<string, IEnumerable<object>> catAndDoc = ret.data.Body as Dictionary<string, IEnumerable<object>>;

                    ViewData["cat"] = catAndDoc["cat"];
                    ViewData["doc"] = catAndDoc["doc"];
                }
                if (load_catdoc_type == "label")
                {
                    // Tag results carry no catalogs, so "cat" gets an empty list rather than being
                    // left unset.
                    ViewData["cat"] = new List<DMSCatalogInfo>();
                    ViewData["doc"] = ret.data.Body;
                }

                ViewData["Records"] = ret.data.Records;
                ViewData["TotalPages"] = ret.data.TotalPages;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["PageSize"] = ret.data.PageSize;
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;

                // The "picture" type is set only when show_type is the string "true", a value that
                // gets neither page-size override above.
                if (showType == "true")
                {
                    ViewData["type"] = "picture";
                }
                else
                {
                    ViewData["type"] = "load";
                }
                return View("_list");
            }
            else
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
        }
    }
}
