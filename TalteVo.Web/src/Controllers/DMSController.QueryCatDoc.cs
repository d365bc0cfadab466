/*
 * Handles a document query request. It reads paging, sort, filter and cabinet parameters from the
 * request, checks the caller's where text with ValdaNex.SqlCondition.IsSafe, and then adds an
 * active-version filter to it. When queryfiled is given, it runs field queries through
 * DMSQueryDoc3 and returns the rows as jqgrid JSON. Otherwise it lists the catalog's documents
 * with QueryCatDocList_where and renders one of three list views. A rejected where or a failed
 * listing renders _tip.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using System.Web.Security;
using TalteVo.Services;
using TalteVo.Web.Models;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using TalteVo.Web;

namespace TalteVo.Web.Controllers
{
    // 用户个人文档管理控制器
    public partial class DMSController : Controller
    {
        // 查询文档
        [LoginNeedAttribute]
        public ActionResult QueryCatDoc()
        {
            Ret ret = new Ret();
            string query_word = Request["queryfiled"];
            string page = Request["page"];
            string rows = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            // A missing page or page 1 sends an empty session id; later pages pass on the
            // sessionid value from the request.
            string sessionid = String.IsNullOrEmpty(page) || page == "1" ? "" : Request["sessionid"];
            string cabinet_id = Request["cabinet_id"];
            string where = Request["where"];
            string type = ConfigurationManager.AppSettings["listType"];
            string catalog_id = Request["catalog_id"];
            string catalog_name = Request["catalog_name"];
            string doc_name = Request["doc_name"];
            string canEdit = Request["canedit"] ?? "";
            string aceEdit = Request["aceedit"] ?? "";
            string pageIndex = Request["pindex"] ?? "1";
            string pageSize = Request["psize"] ?? "10";
            string sort = Request["order"];
            string downAudio = Request["downaudio"];
            string session_id = Request["session_id"] ?? "";
            string show_type = Request["show_type"] ?? ConfigurationManager.AppSettings["listtype"];
            // Each single quote is doubled, so a cabinet id of O'K becomes O''K inside the quoted
            // literals built below.
            string safe_cabinet_id = (cabinet_id ?? "").Replace("'", "''");
            if (String.IsNullOrEmpty(Request["show_type"]))
            {
                ViewData["ttttt"] = type;
            }
            // The check runs on the raw where text before the active-version clause is added, and
            // a rejected value ends the request with a parameter error view.
            if (!ValdaNex.SqlCondition.IsSafe(where))
            {
                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数错误：where", null);
                return View("_tip");
            }
            //为修改数据:添加已过期,已失效的判断
            if (String.IsNullOrEmpty(where))
            {
                where = " CN_C_ACTIVE_VER = 'Y'";
            }
            else
            {
                where += " AND CN_C_ACTIVE_VER = 'Y'";
            }
            // From here on, where always ends with the CN_C_ACTIVE_VER = 'Y' clause; for example,
            // A=1 becomes A=1 AND CN_C_ACTIVE_VER = 'Y', and an empty where becomes just that
            // clause.
            DMSService c = new DMSService();
            List<DocQueryInfo> docs = new List<DocQueryInfo>();
            jqgrid_json jqgrid = new jqgrid_json();
            // A non-empty queryfiled selects the JSON path; without it the request is a plain
            // catalog listing rendered as HTML.
            if (!String.IsNullOrEmpty(query_word))
            {
                //判断目录id、文档名称是否为空，若不为空则按照名称查询，若为空则检索全文
                if (!String.IsNullOrEmpty(catalog_id) && !String.IsNullOrEmpty(doc_name))
                {
                    //需求调整20201106，查询目录文档时，只获取该目录下的文档，不再递归显示文档
                    //查询目录 doc_name:文档名称
                    var sr = new { cabinet_id = cabinet_id, catalog_id = catalog_id, doc_name = doc_name, session_id = "", pindex = page, psize = rows, downaudio = "" };
                    // This listing pages by page and rows, not by pindex and psize, and sends an
                    // empty session id.
                    Ret list_ret = c.QueryCatDocList(sr);
                    foreach (DocInfo n in list_ret.data.Body)
                    {
                        where = "[CN_S_ID]='" + n.ID + "' AND CN_S_CABINET_ID='" + safe_cabinet_id + "'";

                        //doc_type，值为系统配置的档案文档类型，这里传空
                        var b = new { kw = "", type = "", sessionid = sessionid, pindex = page, psize = rows, sindex = sidx, sord = sord, fileds = query_word, where = where, status = "", in_cat = 0 };
                        // Each listed document gets its own DMSQueryDoc3 call whose where names
                        // only that document ID and the cabinet, replacing the earlier where text;
                        // the matching rows are gathered into docs.
                        ret = c.DMSQueryDoc3(b);

                        foreach (DocQueryInfo o in ret.data.Body)
                        {
                            docs.Add(o);
                        }
                    }
                    // Page counts come from the catalog listing, while the session id below comes
                    // from the last per-document query.
                    jqgrid.total = list_ret.data.TotalPages;
                    jqgrid.records = list_ret.data.Records;
                    jqgrid.page = list_ret.data.CurPage;
                    jqgrid.rows = docs;
                    // The grid session id joins the service session id and the sort column, so abc
                    // and name give abc|name.
                    jqgrid.sessionid = ret.data.SessionID + "|" + sidx;
                }
                else
                {
                    where = where + " AND CN_S_CABINET_ID='" + safe_cabinet_id + "'";
                    //查询全部
                    var f = new { kw = "", type = "", sessionid = sessionid, pindex = page, psize = rows, sindex = sidx, sord = sord, fileds = query_word, where = where, status = "", in_cat = 0 };
                    // Here the cabinet clause is added to the active-version where, and a single
                    // query supplies both the rows and the page counts.
                    ret = c.DMSQueryDoc3(f);
                    foreach (DocQueryInfo o in ret.data.Body)
                    {
                        docs.Add(o);
                    }
                    jqgrid.total = ret.data.TotalPages;
                    jqgrid.records = ret.data.Records;
                    jqgrid.page = ret.data.CurPage;
                    jqgrid.rows = docs;
                    jqgrid.sessionid = ret.data.SessionID + "|" + sidx;
                }
                return Json(jqgrid);
            }
            else
            {
                //doc_name，文档名称查询封装
                var g = new { cabinet_id = cabinet_id, catalog_id = catalog_id, doc_name = doc_name, session_id = session_id, pindex = pageIndex, psize = pageSize, where = where, order = sort, downaudio = downAudio };
                // This path pages by pindex and psize, which default to 1 and 10, and passes order
                // and downaudio through unchanged.
                ret = c.QueryCatDocList_where(g);

                if (ret.code == ResultCode.SUCCESS)
                {
                    // Query results hold only documents, so the catalog list handed to the view is
                    // empty.
                    ViewData["cat"] = new List<CatalogInfo>();
                    ViewData["doc"] = ret.data.Body;
                    ViewData["Records"] = ret.data.Records;
                    ViewData["TotalPages"] = ret.data.TotalPages;
                    ViewData["CurPage"] = ret.data.CurPage;
                    ViewData["PageSize"] = ret.data.PageSize;
                    ViewData["SessionID"] = ret.data.SessionID;

                    ViewData["cabinet_id"] = cabinet_id;
                    ViewData["catalog_id"] = catalog_id;
                    ViewData["catalog_name"] = catalog_name;
                    ViewData["CanEdit"] = canEdit;
                    ViewData["AceEdit"] = aceEdit;
                    ViewData["canver"] = "";
                    ViewData["thistype"] = "query";
                    ViewData["UserID"] = UserSession.CurrentInfo.User.ID;

                    // show_type comes from the request or, when it is absent, from the listtype
                    // app setting; 1 and 2 pick alternative views and any other value uses
                    // _doclist.
                    if (show_type == "1")
                    {
                        return View("_doclist1");

                    }
                    else if (show_type == "2")
                    {
                        return View("_doclist2");
                    }
                    else
                    {
                        return View("_doclist");
                    }
                }
            }
            // Reached only when the listing call does not return SUCCESS, so the tip view shows
            // that failed result.
            ViewData["ret"] = ret;
            return View("_tip");
        }
    }
}
