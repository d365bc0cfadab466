/*
 * Backs the "my subscriptions" page and the document-catalog page. One action renders the
 * subscription page with app branding and the file server address. Two actions page through the
 * user's subscriptions, one for a jqGrid table and one for a plain JSON client, and another
 * removes subscriptions from a posted JSON list. docCatalog collects the catalog permission and
 * the cabinet details before rendering. Both list actions follow the session-ID paging rule: page
 * 1 always goes out with an empty session ID, and later pages send back the ID from the previous
 * response.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 我的订阅页面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult mysubscription()
        {
            string appId = Request["appid"];
            //获取应用名称和图标字体
            AreaService apsrv = new AreaService();
            Ret apret = apsrv.GetAppInfo(appId);
            // When several apps come back the last one's icon and name win; when none do, the keys
            // stay unset.
            foreach (AppInfo appinfo in apret.data)
            {
                ViewData["ret_appicon"] = appinfo.ImgFontStyle;//应用图标
                ViewData["ret_appname"] = appinfo.Name;//应用名称
            }
            // FILE_SERVER is copied from appSettings; if the key is missing the view receives
            // null.
            ViewData["FileServer"] = ConfigurationManager.AppSettings["FILE_SERVER"];//文件服务器
            return View("subscribe/mysubscription");
        }
        /// <summary>
        /// 用户订阅列表查询
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SubscribeList()
        {
            Ret ret_obj = new Ret();
            DMSService srv = new DMSService();
            String objname = Request["name"] ?? "";
            String objtype = Request["objtype"] ?? "";
            String subtype = Request["subtype"] ?? "";
            String where = Request["where"] ?? "";
            // page and rows come from jqGrid and have no defaults here, so a request without them
            // sends null paging values to the service.
            String pindex = Request["page"];
            String psize = Request["rows"];
            String sessionid = Request["sessionid"] ?? "";//会话ID，第一页一定为空
            String sidx = Request["sidx"];
            String sord = Request["sord"];
            String sortname = "";
            //如果是检索第一页清除会话ID
            if (pindex == "1")
                sessionid = "";
            // Sorting applies only when sidx is given; sidx "name" with sord "desc" gives orderBy
            // "name desc".
            if (!string.IsNullOrEmpty(sidx))
            {
                sortname = sidx + " " + sord;
            }
            // A non-empty filter is wrapped in an XML CDATA section, so a<b becomes
            // <![CDATA[a<b]]>; an empty filter stays empty.
            if (!string.IsNullOrEmpty(where))
            {
                where = "<![CDATA[" + where + "]]>";
            }
            var arg = new
            {
                name = objname,
                pindex = pindex,
                subtype = subtype,
                objtype = objtype,
                orderBy = sortname,
                psize = psize,
                sessionid = sessionid,
                where = where
            };
            ret_obj = srv.SubscribeGetList(arg);
            // A null result is replaced with zero counts, an empty UserList body and an empty
            // session ID, so the grid object below can always be filled.
            if (ret_obj.data == null)
            {
                ret_obj.data = new
                {
                    TotalPages = "0",
                    CurPage = "0",
                    Records = "0",
                    Body = new List<UserList>(),
                    SessionID = ""
                };
            }
            jqgrid_json json = new jqgrid_json();
            json.total = ret_obj.data.TotalPages;
            json.page = ret_obj.data.CurPage;
            json.records = ret_obj.data.Records;
            json.rows = ret_obj.data.Body;
            json.sessionid = ret_obj.data.SessionID;
            // This JsonResult keeps the default behavior of refusing GET requests, so the grid
            // must post.
            return new JsonResult
            {
                Data = json
            };   
        }
        /// <summary>
        /// 用户订阅列表查询
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SubscribeListForm()
        {
            Ret ret_obj = new Ret();
            DMSService srv = new DMSService();
            String objname = Request["name"] ?? "";
            String objtype = Request["objtype"] ?? "";
            // Unlike SubscribeList, this reads pindex and psize with defaults of 1 and 20, sends
            // no sort, subtype or filter, and returns the whole Ret instead of a jqGrid object.
            String pindex = Request["pindex"] ?? "1";
            String psize = Request["psize"] ?? "20";
            String sessionid = Request["sessionid"] ?? "";//会话ID，第一页一定为空
            //如果是检索第一页清除会话ID
            if (pindex == "1")
                sessionid = "";
            var arg = new
            {
                name = objname,
                pindex = pindex,
                subtype = "",
                objtype = objtype,
                orderBy = "",
                psize = psize,
                sessionid = sessionid,
                where = ""
            };
            ret_obj = srv.SubscribeGetList(arg);
            if (ret_obj.data == null)
            {
                ret_obj.data = new
                {
                    TotalPages = "0",
                    CurPage = "0",
                    Records = "0",
                    Body = new List<UserList>(),
                    SessionID = ""
                };
            }
            // Controller.Json without a JsonRequestBehavior argument also refuses GET requests.
            return Json(ret_obj);
        }
        /// <summary>
        /// 删除订阅信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult delsubscribe()
        {
            Ret ret_obj = new Ret();
            DMSService srv = new DMSService();
            // A missing objdata becomes an empty JSON array, so the service receives an empty list
            // rather than nothing to deserialize.
            String objdata = Request["objdata"] ?? "[]";
            List<SubscribeInfo> objdatajosn = JsonConvert.DeserializeObject<List<SubscribeInfo>>(objdata);
            ret_obj = srv.SubscribeRemove(objdatajosn);
            return Json(ret_obj);
        }
        /// <summary>
        /// 文档库目录页面(目录展现当前文档库目录)
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult docCatalog()
        {
            string id = Request["id"];//目录ID
            string name = Request["name"];//目录名
            string cabinetid = Request["cabinetid"];//文档库ID
            string cabinetname = Request["cabinetname"];//文档库名称
            string jumpname = Request["jumpname"];//跳转过来的菜单名称
            string lastviewtime = Request["lastviewtime"];//上次查看时间
            DMSService dmssrv = new DMSService();
            Ret ret_obj = new Ret();
            //获取当前文档库目录
            var argc = new
            {
                cabinet_id = cabinetid,
                catalog_id = id
            };
            // argc carries both the cabinet and catalog IDs and is reused for the cabinet lookup
            // below.
            ret_obj = dmssrv.GetCatalogAce(argc);
            if (ret_obj.code == ResultCode.SUCCESS)
            {
                //权限判断
                for (int i = 0; i < ret_obj.data.Count; i++)
                {
                    // When several entries come back, the last one's Permit wins. The ViewData key
                    // includes a trailing space, and views must read it with that exact spelling.
                    ViewData["permit "] = ret_obj.data[i].Permit;
                }
            }
            else
            {
                // A failed permission lookup sets permit to "0" but does not stop the page; a
                // successful call with no entries leaves the key unset.
                ViewData["permit "] = "0";
            }
            // Only this lookup decides the outcome: its success renders doc_catalog whatever the
            // permission result was.
            ret_obj = dmssrv.GetCabinetInfo(argc);
            //获取文档库相关信息
            if (ret_obj.code == ResultCode.SUCCESS)
            {
                ViewData["AdminID"] = ret_obj.data.AdminLogin;
                ViewData["AdminName"] = ret_obj.data.AdminName;
                ViewData["RecycleAdminID"] = ret_obj.data.RecycleAdminLogin;
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;
                ViewData["DownloadAudit"] = ret_obj.data.DownloadAudit;
                ViewData["catalog_id"] = id;
                ViewData["catalog_name"] = name;
                ViewData["cabinet_id"] = cabinetid;
                ViewData["cabinet_name"] = cabinetname;
                ViewData["FileServer"] = ConfigurationManager.AppSettings["FILE_SERVER"];//文件服务器
                // These two settings control whether documents open through Office Web App and for
                // which file types; both are passed to the view unparsed.
                ViewData["iswebapp"] = ConfigurationManager.AppSettings["Is_Officewebapp"];//是否使用Office Web App方式打开文档
                ViewData["webapp_filetype"] = ConfigurationManager.AppSettings["webapp_viewtype"];//Office Web App查看的文件类型
                ViewData["jumpname"] = jumpname;//跳转过来的菜单名称，传入到下一画面的文件夹名
                ViewData["lastviewtime"] = lastviewtime;//上次查看时间
                return View("doc_catalog");
            }
            // Reached only when the cabinet lookup fails; the tip view shows that Ret.
            ViewData["ret"] = ret_obj;
            return View("_tip");
        }
    }
}
