/*
 * Serves the document-cabinet pages and JSON endpoints. They cover a paged document list for one
 * catalog, rendered into one of two list views, and a batch download that looks up each chosen
 * document's stored file before registering a package. Also here are an application header page
 * and cabinet queries shaped for a jqGrid table. Every action builds its own DMSService or
 * AreaService and reads its inputs straight from Request, so the actions share no state. The paged
 * cabinet query depends on a server session ID that the client sends back for later pages; asking
 * for page 1 always clears it.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Services.NPOI;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 文件列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SubCatDocList()
        {
            Ret ret = new Ret();
            string downAudio = Request["downaudio"];
            // listType from appSettings is the default display mode when the request has no
            // show_type; if both are empty the mode falls back to "1".
            string st = ConfigurationManager.AppSettings["listType"];

            string cabinet_id = Request["cabinet_id"] ?? "";
            string catalog_id = Request["catalog_id"] ?? "";
            string catalog_name = Request["catalog_name"] ?? "";
            //文件中号栏目权限
            string canEdit = Request["canedit"] ?? "";
            string aceEdit = Request["aceedit"] ?? "";
            string lastviewtime = Request["lastviewtime"] ?? "";
            string pindex = Request["pindex"] ?? "0";
            string psize = Request["psize"] ?? "10";
            string order = Request["order"];
            string where = Request["where"];
            // Example: no show_type in the request and listType "2" gives show_Type "2", so psize
            // below becomes "30" whatever psize the request sent.
            string show_Type = string.IsNullOrEmpty(Request["show_type"]) ? (string.IsNullOrEmpty(st) ? "1" : st) : Request["show_type"];
            // The display mode overrides any requested psize: mode 1 pages by 20 and mode 2 by 30.
            // Any other mode keeps the requested size, or the default of 10.
            if (show_Type == "1")
            {
                psize = "20";
            }
            if (show_Type == "2")
            {
                psize = "30";
            }
            DMSService service = new DMSService();
            // include_catalog is always sent as "1". pindex defaults to "0" here, while the other
            // list actions in this controller default to "1".
            var query = new { cabinet_id = cabinet_id, catalog_id = catalog_id, include_catalog = "1", pindex = pindex, psize = psize, downaudio = downAudio, order = order, where = where };
            ret = service.GetCatDocList(query);

            if (ret.code == ResultCode.SUCCESS)
            {
                // Body must be a dictionary with a "doc" entry; the as-cast yields null for any
                // other shape.
                Dictionary<string, IEnumerable<object>> data = ret.data.Body as Dictionary<string, IEnumerable<object>>;
                //文件列表
                ViewData["doc"] = data["doc"];
                ViewData["canver"] = "1";
                //存储栏目ID
                ViewData["catalog_id"] = catalog_id;
                ViewData["catalog_name"] = catalog_name;
                ViewData["Records"] = ret.data.Records;
                ViewData["TotalPages"] = ret.data.TotalPages;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["PageSize"] = ret.data.PageSize;
                ViewData["cabinet_id"] = cabinet_id;
                ViewData["CanEdit"] = canEdit;
                ViewData["AceEdit"] = aceEdit;
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;
                ViewData["sub"] = "sub";
                ViewData["lastviewtime"] = lastviewtime;
                // ttttt carries the configured listType only when the request had no show_type;
                // otherwise the key is left unset.
                if (string.IsNullOrEmpty(Request["show_type"]))
                {
                    ViewData["ttttt"] = st;
                }
                // Mode "1" uses the first list layout; every other value, including "2" and
                // unknown modes, renders the second.
                if (show_Type == "1")
                {
                    return View("_catalogdoclist1");
                }
                else
                {
                    return View("_catalogdoclist2");
                }
            }
            else
            {
                // On failure the service Ret is handed whole to the shared _tip view instead of
                // the list.
                ViewData["ret"] = ret;
                return View("_tip");
            }
        }

        /// <summary>
        /// 批量下载打包获取
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PackagingAndDownloading()
        {
            var data_obj = Request["data_obj"];
            Ret ret = new Ret();
            DMSService service = new DMSService();
            // data_obj is a JSON array of PackFileInfo whose ID fields hold document IDs; the loop
            // below overwrites each ID with the stored file ID.
            List<PackFileInfo> packFile = JsonConvert.DeserializeObject<List<PackFileInfo>>(data_obj);

            // Documents are looked up one at a time. The first failed lookup returns that error
            // Ret at once, so AddPackFile is never called for a partial selection.
            foreach (PackFileInfo obj in packFile)
            {
                //按照id查询档案信息
                var query = new { doc_id = obj.ID };
                ret = service.GetDocInfo(query, "");
                if (ret.code == ResultCode.SUCCESS)
                {
                    // After this step ID holds the file ID rather than the document ID, along with
                    // the file server and display name that AddPackFile receives.
                    obj.ID = (string)ret.data.FileID;
                    obj.FileServer = (string)ret.data.FileServer;
                    obj.Name = (string)ret.data.Name;
                }
                else
                {
                    return Json(ret);
                }
            }

            FileService fileService = new FileService();

            // Every package from this action is sent with type "0", the same fixed name and memo,
            // and an empty third argument.
            string packType = "0";
            string packName = "档案柜批量下载";
            string packMemo = "档案柜批量下载";

            ret = service.AddPackFile(packName, packMemo, "", packType, packFile);

            return Json(ret);
        }

        /// <summary>
        /// 由档案柜进入业务系统跳转逻辑处理
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectCabinet()
        {

            var app_id = Request["appid"];

            AreaService areaService = new AreaService();
            var ret = areaService.GetAppInfo(app_id);

            // If GetAppInfo returns several apps, the last one's icon and name win; if it returns
            // none, both ViewData keys stay unset.
            foreach (AppInfo app in ret.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            return View();
        }

        /// <summary>
        /// 获取列表分页条数
        /// </summary>
        /// <returns></returns>
        public ActionResult Pc_Cabinet_QueryProject_Count()
        {
            Ret ret = new Ret();
            DMSService service = new DMSService();
            // psize is sent as "-1", with page 1 and an empty session and name.
            var query = new { pindex = "1", psize = "-1", sessionid = "", name = "" };
            ret = service.CabinetQueryProject(query);
            //无数据时返回空列表
            if (ret.data == null)
            {
                // When data is null it is replaced with zero counts, an empty Cabinet list and an
                // empty session ID, so the client always gets the same shape.
                ret.data = new { Records = "0", TotalPages = "0", CurPage = "0", Body = new List<Cabinet>(), SessionID = "" };
            }
            return Json(ret);
        }

        /// <summary>
        /// 按名称查询档案柜
        /// </summary>
        /// <returns></returns>
        public ActionResult Pc_Cabinet_QueryProject()
        {
            Ret ret = new Ret();
            DMSService service = new DMSService();
            string page = Request["page"];
            string rows = Request["rows"];
            string sessionid = Request["sessionid"];
            string name = Request["name"];
            // Page 1 always starts without a session: any sessionid sent with it is dropped, while
            // later pages pass the client's sessionid back unchanged.
            if (page == "1")
            {
                sessionid = string.Empty;
            }

            var query = new { pindex = page, psize = rows, sessionid = sessionid, name = name };

            ret = service.CabinetQueryProject(query);
            // Errors render the _tip view, so this action answers with HTML on failure and with
            // JSON on success.
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            //无数据时返回空列表
            if (ret.data == null)
            {
                ret.data = new { Records = "0", TotalPages = "0", CurPage = "0", Body = new List<Cabinet>(), SessionID = "" };
            }

            // Service paging fields are renamed for jqGrid: TotalPages to total, Records to
            // records, CurPage to page, Body to rows, plus the session ID the client returns on
            // the next page.
            jqgrid_json data = new jqgrid_json
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.Body,
                sessionid = ret.data.SessionID
            };
            // A JsonResult built this way keeps the default JsonRequestBehavior, which in ASP.NET
            // MVC refuses GET requests.
            return new JsonResult() { Data = data };
        }



        /// <summary>
        /// Delegates entirely to ExportHelper and returns its Ret as JSON.
        /// </summary>
        public ActionResult Isthereanyexistence()
        {
            Ret ret = new Ret();
            ExportHelper exportHelper = new ExportHelper();
            ret = exportHelper.Isthereanyexistence();
            return Json(ret);

        }


    }
}
