/*
 * Web actions for an archive system of cabinets, catalogs and documents. Most actions read request
 * fields, pass them to a new DMSService, and return its Ret as JSON or through the "_tip" and
 * "_list" views. List checks the where clause, then calls QryDoc, which hands the grid data back
 * through a ref parameter. CabinetList can pass its work to DMS_Cabinet_QueryProject. JSON here is
 * built with Json(...) or new JsonResult without AllowGet, so by MVC's default these results are
 * refused on GET requests.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using taltevo.service;
using taltevo.work.models;
using talteVo.framework;
using System.Configuration;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// Always answers with WEBSERVICE_UNKNOWN_ERROR, a not-logged-in message and null data,
        /// whatever the request holds.
        /// </summary>
        public ActionResult account()
        {
            Ret _ret = new Ret(ResultCode.WEBSERVICE_UNKNOWN_ERROR, "用户未登录", null);
            return Json(_ret);
        }

        [LoginNeed]
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult OWA_OOS()
        {
            // A missing WebApp.Enable key becomes "false" and a missing WebApp.Extension key
            // becomes "". A key that is present but empty is passed on as it is, and both values
            // go out as strings.
            string ret = System.Configuration.ConfigurationManager.AppSettings["WebApp.Enable"] == null
                ? "false"
                : System.Configuration.ConfigurationManager.AppSettings["WebApp.Enable"];
            string extension = System.Configuration.ConfigurationManager.AppSettings["WebApp.Extension"] == null
                ? ""
                : System.Configuration.ConfigurationManager.AppSettings["WebApp.Extension"];

            return Json(new { webapp = ret, extension = extension });
        } 

        /// <summary>
        /// 查询档案室档案信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult CabinetInfo()
        {
            Ret _ret = new Ret();
            string id = Request["cabinet_id"];
            DMSService ds = new DMSService();
            _ret = ds.CabinetInfo (id);
            // msg is overwritten with the current user's ID whatever the service returned, so the
            // service's message never reaches the client.
            _ret.msg = UserSession.CurrentInfo.User.ID;
            return Json(_ret);
        }

        public ActionResult OpRegister()
        {
            string id = Request["docid"];
            string type = Request["type"];
            string note = Request["note"];
            DMSService ds = new DMSService();
            Ret _ret = ds.OpRegister(id, type, note);
            return Json(_ret);
        }

        [LoginNeed]
        public ActionResult Tree_Catalog()
        {
            Ret _ret = new Ret();
            string id = Request["id"];
            string cabinet_id = Request["cabinet_id"];
            // When the requested node is the cabinet itself, id is cleared so CatalogList is asked
            // for the cabinet's top level. Each child then reports the cabinet as its parent.
            if (cabinet_id == id) { id = ""; }
            DMSService ds = new DMSService();
            _ret = ds.CatalogList(cabinet_id, id);

            List<Object> items = new List<Object>();
            // On a failed lookup the client gets an empty list, not the error.
            if (_ret.code == ResultCode.SUCCESS)
            {
                foreach (DMSCatalogInfo child in _ret.data)
                {
                    // hasChildren comes from SubCount parsed as an integer: "3" gives true, "0"
                    // gives false, and a non-numeric value throws. The default and closed images
                    // are the same closed-folder icon.
                    items.Add(new { pid = string.IsNullOrEmpty(id) ? cabinet_id : id, id = child.ID, text = child.Name, hasChildren = int.Parse(child.SubCount) > 0, image = Url.Content("~/themes/default/images/floder_close_16.png"), imageClose = Url.Content("~/themes/default/images/floder_close_16.png"), imageOpen = Url.Content("~/themes/default/images/floder_open_16.png") });
                }
            }
            return Json(items);
        }

        /// <summary>
        /// 增加档案
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddDoc()
        {
            Ret _ret = new Ret();
            string json = Request["doc"];
            // The doc field must hold one DMSDocInfo as JSON, and the cabinet and catalog IDs are
            // read from inside it.
            DMSDocInfo d = JsonConvert.DeserializeObject<DMSDocInfo>(json);
            // The configured FILE_SERVER replaces any file server the client sent, for the
            // document and for each attachment.
            d.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
            if (d.Attach != null)
            {
                foreach (DMSAttachInfo att in d.Attach)
                {
                    att.FileServer = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                }
            }

            DMSService ds = new DMSService();
            _ret = ds.AddDoc(d.CabinetID, d.CatalogID, d);
            return Json(_ret);
        }

        [LoginNeed]
        public ActionResult BatchAddDoc()
        {
            Ret _ret = new Ret();
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];
            string req = Request["req"];
            DMSService ds = new DMSService();
            List<DMSDocInfo> doc = JsonConvert.DeserializeObject<List<DMSDocInfo>>(req);
            _ret = ds.BatchAddDoc(cabinet_id, catalog_id, doc);
			// The Ret is serialized to a string before it is wrapped, so the client receives a
			// JSON string literal and must parse it twice.
			return new JsonResult(){
                      Data = JsonConvert.SerializeObject(_ret)
                   };
        }


        #region -------------------列表------------------
        public ActionResult List()
        {
            string type_name = Request["type"];
            string kw = Request["content"];
            string select = Request["select"];
            string sessionid = Request["sessionid"];
            string page = Request["page"];
            string rows = Request["rows"];
            string istree = Request["sel_cab_nd"];
            string cabinetid = Request["cabinetid"];
            string where = Request["where"];

            string sort = Request["sort"];

            string showtype = Request["show_type"];
            // where is condition text from the client. It must pass IsSafe before QryDoc appends
            // the active-version filter to it.
            if (!ValdaNex.SqlCondition.IsSafe(where))
            {
                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数错误：where", null);
                return View("_tip");
            }
            string sidx = "";
            string sord = "";
            if (!string.IsNullOrEmpty(sort))
            {
                // sort must be a field and a direction separated by a space. For example, "Name
                // desc" gives sidx "Name" and sord "desc". A value with no space throws on index
                // 1.
                sidx = sort.Split(' ')[0];
                sord = sort.Split(' ')[1];
            }
            // Only a tree search ("sel_cab_nd" = "1") keeps cabinetid; otherwise it is blanked
            // before the query.
            if (istree != "1")
            {
                cabinetid = "";
            }
            jqgrid_json jqgrid_json = new jqgrid_json();
            // QryDoc fills jqgrid_json through ref, and its own returned JsonResult is not used
            // here.
            QryDoc(kw, type_name, page, rows, sidx, sord, sessionid, cabinetid, where, ref jqgrid_json);
            //分页控件参数
            ViewData["_list"] = jqgrid_json;//传给页面的json
            ViewData["type"] = "search";
            // A tree search picks "picture" when show_type is "true" and "load" otherwise, and
            // only a tree search sets typejson. Every other search stays "search".
            if (istree == "1")//单条件搜索
            {
                if (showtype == "true")//判断图片浏览状态
                {
                    ViewData["type"] = "picture";
                }
                else
                {
                    ViewData["type"] = "load";//正常列表
                }

                ViewData["typejson"] = "query";
            }
            return View("_list");
        }
        /// <summary>
        /// 列表中分页html部分
        /// </summary>
        /// <param name="t">排序字段</param>
        /// <param name="c">排序方向</param>
        /// <returns></returns>
        public ActionResult PagePart_Index(string t, string c)
        {
            ViewData["t"] = t;
            ViewData["c"] = c;
            return PartialView("_page_part_index");
        }

        /// <summary>
        /// A request field, when present, overrides the matching argument. Called from List, the
        /// type, page, rows and sessionid fields are therefore read again, while kw, sidx and sord
        /// are looked up under names that List does not use.
        /// </summary>
        public ActionResult QryDoc(string k, string t, string pi, string ps,
             string s, string de, string sd, 
            string cabinetid, string where, ref jqgrid_json _jqgrid_json)
        {
            Ret _ret = new Ret();
            string kw = Request["kw"] == null ? k : Request["kw"];
            string type = Request["type"]==null?t: Request["type"];
            string page = Request["page"] == null?pi :Request["page"];
            string rows = Request["rows"] == null?ps:Request["rows"];
            string sidx = Request["sidx"] == null?s:Request["sidx"];
            string sord = Request["sord"] == null?de:Request["sord"];

            string sessionid = "";
            // The paging sessionid is sent only for later pages. For example, page "2" passes the
            // request or argument value, while page "1" or an empty page sends "".
            if (!string.IsNullOrEmpty(page) && page != "1")
            {
                sessionid = Request["sessionid"] == null ? sd : Request["sessionid"];
            }

            // Only active versions are listed, and the filter is joined to any caller condition
            // with AND.
            if (string.IsNullOrEmpty(where))
            {
                where = " CN_C_ACTIVE_VER = 'Y'";
            }
            else
            {
                where = where + " AND CN_C_ACTIVE_VER = 'Y'";
            }

            var j = new { cabinet_id = cabinetid, kw = kw, type = type, sessionid = sessionid, pindex = page, psize = rows, sindex = sidx, where = where, sord = sord };
            DMSService ds = new DMSService();
            _ret = ds.DMSQueryDoc(j);
            // Body must be a List<DMSDocInfo>. Each listed document costs one more GetDocInfo call
            // to fill its FileID, and a failed lookup leaves that FileID as the query returned it.
            foreach (DMSDocInfo _doc in _ret.data.Body as List<DMSDocInfo>)
            {
                Ret R_Doc_Info = ds.GetDocInfo(new { doc_id = _doc.ID }, string.Empty);

                if (R_Doc_Info.code == ResultCode.SUCCESS)
                {
                    _doc.FileID = (R_Doc_Info.data as DMSDocInfo).FileID;
                }
            }
            // sessionid joins the service session ID and the sort field with '|'. For example,
            // "abc" and "Name" give "abc|Name".
            jqgrid_json _json = new jqgrid_json
            {
                total = _ret.data.TotalPages,
                records = _ret.data.Records,
                page = _ret.data.CurPage,
                rows = _ret.data.Body,//分页数据
                sessionid = _ret.data.SessionID + "|" + sidx
            };

            _jqgrid_json = _json;
            return Json(_json);
        }


        #endregion

        /// <summary>
        /// 根据过滤条件查询档案室
        /// </summary>
        /// <returns></returns>
        public ActionResult QueryCatDoc()
        {

            Ret _ret = new Ret();

            string downaudio = Request["downaudio"];
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];
            string catalog_name = Request["catalog_name"];
            string doc_name = Request["doc_name"];
            string session_id = Request["session_id"] == null ? "" : Request["session_id"];            
            string can_edit = Request["canedit"];
            string ace_edit = Request["aceedit"];
            // Paging defaults to page "1" with "10" rows when the fields are absent.
            string pindex = Request["pindex"] == null ? "1" : Request["pindex"];
            string psize = Request["psize"] == null ? "10" : Request["psize"];
            string where = Request["where"];
            string order = Request["order"];
            // This uses the same IsSafe check as List, and an active-version filter is added below
            // in the same way.
            if (!ValdaNex.SqlCondition.IsSafe(where))
            {
                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数错误：where", null);
                return View("_tip");
            }

            //只显示最新版本的文档信息
            if (string.IsNullOrEmpty(where))
            {
                where = " CN_C_ACTIVE_VER = 'Y'";
            }
            else
            {
                where += " AND CN_C_ACTIVE_VER = 'Y'";
            }

            DMSService ds = new DMSService();
            var req = new
            {
                cabinet_id = cabinet_id,
                catalog_id = catalog_id,
                queryname = doc_name,
                session_id = session_id,
                pindex = pindex,
                psize = psize,
                where = where,
                order = order,
                downaudio = downaudio
            };
            _ret = ds.QueryCatDocList_where(req);
            ViewData["ret"] = _ret;
            // The Ret is rendered through the _tip view whether it succeeded or failed.
            return View("_tip");
        }

        /// <summary>
        /// The content, page and num request fields take precedence over c, p and n, and session is
        /// always sent empty.
        /// </summary>
        public ActionResult DMS_Cabinet_QueryProject(string c,string p,string n)
        {
            Ret _ret = new Ret();           
            string content = Request["content"] == null ? c : Request["content"];
            string page = Request["page"] == null ? p : Request["page"];
            string num = Request["num"] == null ? n : Request["num"];

            DMSService ds = new DMSService();
            var req = new
            {
                kw = content,
                page = page,
                num = num,
                session = ""
            };
            _ret = ds.DMSQueryProject(req);

           return Json(_ret);
        }

        /// <summary>
        /// This is built like DMS_Cabinet_QueryProject but calls the cabinet query instead of the
        /// project query.
        /// </summary>
        public ActionResult DMS_Cabinet_Query(string c, string p, string n)
        {
            Ret _ret = new Ret();
            string content = Request["content"] == null ? c : Request["content"];
            string page = Request["page"] == null ? p : Request["page"];
            string num = Request["num"] == null ? n : Request["num"];

            DMSService ds = new DMSService();
            var req = new
            {
                kw = content,
                page = page,
                num = num,
                session = ""
            };
            _ret = ds.DMS_Cabinet_Query(req);

            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult CabinetList()
        {
            Ret _ret = new Ret();
            string type = Request["type"];
            string app = Request["app"];
            string property = "";
            // type maps to ntype: "2" and "1" pass through, "0" with app "1" becomes "2", and any
            // other type sends an empty ntype.
            if (type == "2")
            {
                property = "2";
            }
            if (type == "1")
            {
                property = "1";
            }
            if (type == "0")
            {
                if (app == "1")
                {
                    property = "2";
                }
                else
                {
                    // Type "0" without app "1" returns the project query for page 1 with 100 rows.
                    // Request fields named content, page or num still override these values.
                    return DMS_Cabinet_QueryProject("", "1", "100");
                }
            }
            DMSService ds = new DMSService();
            var req = new { ntype = property };
            _ret = ds.GetDMSList(req);
            return new JsonResult() { Data = _ret };
        }
    }
}
