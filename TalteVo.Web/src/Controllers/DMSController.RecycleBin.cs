/*
 * Lists, searches and deletes recycle-bin documents for a cabinet. Both list actions resolve a
 * list style: show_type from the request, else the listType app setting, else "1". They call
 * RecycleBinDocList and copy the paging fields and the RBDocInfo list into ViewData. They then
 * render _doclist1, _doclist2 or _doclist according to that style. A failed call renders _tip with
 * the Ret instead. The SessionID placed in ViewData is the value the view sends back when asking
 * for later pages.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

using TalteVo.Services;
using TalteVo.Web.Framework;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        #region   回收站文件列表

        /// <summary>
        /// 回收站文件列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DMS_RecycleBinGetList()
        {
            // A missing cabinet_id becomes an empty string rather than null before reaching the
            // service.
            string cabinet_id = Request["cabinet_id"] ?? "";
            string showtype = ConfigurationManager.AppSettings["listType"];
            string pindex = Request["pindex"];
            string sessionid = Request["sessionid"];
            string order = Request["order"];
            string nodeid = Request["load_catdoc_type"];
            // psize only counts when the style is neither "1" nor "2"; those two styles force 20
            // and 30 rows below.
            string pcount = string.IsNullOrEmpty(Request["psize"]) ? "10" : Request["psize"]; //显示个数
            // Example: with show_type absent and listType "2" the style is "2"; with both absent
            // it is "1"; a request value such as "3" always wins.
            string showtype2 = (string.IsNullOrEmpty(Request["show_type"])) ? (string.IsNullOrEmpty(showtype) ? "1" : showtype) : Request["show_type"];//列表样式
            if (showtype2=="1"){
                pcount = "20";
            }
            if (showtype2 == "2"){
                pcount = "30";
            }
            DMSService svr = new DMSService();
            // The empty arguments are the query text, query mode and date range, which
            // Query_RecycleBinDocList fills in with the same call.
            Ret ret = svr.RecycleBinDocList(cabinet_id, showtype2, "", "", pindex, sessionid, pcount, order, "", "");
            if (ret.code == ResultCode.SUCCESS)
            {
                if (ret.data != null)
                {
                    // docarrys may be null while paging data exists; then rbdoclist stays unset
                    // and the view gets only the counts.
                    if (ret.data.docarrys != null)
                    {
                        List<TalteVo.Services.RBDocInfo> docList = ret.data.docarrys;
                        ViewData["rbdoclist"] = docList;
                    }

                    ViewData["Records"] = ret.data.Records;
                    ViewData["TotalPages"] = ret.data.TotalPage;
                    ViewData["CurPage"] = ret.data.CurPage;
                    ViewData["PageSize"] = ret.data.PageSize;
                    ViewData["SessionID"] = ret.data.SessionID;
                }
                else
                {
                    // With no data the view still gets an empty session id and a record count of
                    // "0", while the other paging keys stay unset.
                    ViewData["SessionID"] = "";
                    ViewData["Records"] = "0";
                }
                ViewData["cabinet_id"] = cabinet_id;
                // recyclebin and canver are fixed values shared with the other document list
                // views.
                ViewData["recyclebin"] = "1";
                ViewData["canver"] = "";
                //添加切换样式按钮的字段
                if (string.IsNullOrEmpty(Request["show_type"]))
                {
                    // ttttt receives the raw app setting only when the client sent no show_type,
                    // and it is null when the setting is absent.
                    ViewData["ttttt"] = showtype;
                }

                // Any style other than "1" or "2" falls through to the generic _doclist view.
                if (showtype2 == "1")
                    return View("_doclist1");
                if (showtype2 == "2")
                    return View("_doclist2");
                return View("_doclist");//不管什么情况，总要返回点什么吧
            }
            // On a failed call the whole Ret, including code and message, goes to the _tip partial
            // view.
            ViewData["ret"] = ret;
            return PartialView("_tip");
        }
        #endregion

        #region 回收站查询
        /// <summary>
        /// 回收站查询
        /// </summary>
        /// <returns></returns>
        public ActionResult Query_RecycleBinDocList()
        {
            string cabinet_id = Request["cabinet_id"] ?? "";
            string querycont = Request["querycont"];
            string querymode = Request["querymode"];
            string sessionid = Request["sessionid"];
            string nodeid = Request["load_catdoc_type"];
            string showtype = ConfigurationManager.AppSettings["listType"];
            string qStartDate = Request["start"];
            string qEndDate = Request["end"];
            string order = Request["order"];
            // Unlike the plain listing, pindex defaults to "0" and psize to "10", and the list
            // style never overrides psize; ?? only covers missing parameters, not empty ones.
            string pindex = Request["pindex"] ?? "0";
            string pcount = Request["psize"] ?? "10"; //显示个数
            string showtype2 = (string.IsNullOrEmpty(Request["show_type"])) ? (string.IsNullOrEmpty(showtype) ? "1" : showtype) : Request["show_type"];//列表样式
            

            DMSService svr = new DMSService();
            // Search text, mode and start/end dates are forwarded; all later handling matches
            // DMS_RecycleBinGetList.
            Ret ret = svr.RecycleBinDocList(cabinet_id, showtype2, querycont, querymode, pindex, sessionid, pcount, order, qStartDate, qEndDate);
            if (ret.code == ResultCode.SUCCESS)
            {
                if (ret.data != null)
                {
                    if (ret.data.docarrys != null)
                    {
                        List<TalteVo.Services.RBDocInfo> docList = ret.data.docarrys;
                        ViewData["rbdoclist"] = docList;
                    }

                    ViewData["Records"] = ret.data.Records;
                    ViewData["TotalPages"] = ret.data.TotalPage;
                    ViewData["CurPage"] = ret.data.CurPage;
                    ViewData["PageSize"] = ret.data.PageSize;
                    ViewData["SessionID"] = ret.data.SessionID;
                }
                else
                {
                    ViewData["SessionID"] = "";
                    ViewData["Records"] = "0";
                }

                ViewData["cabinet_id"] = cabinet_id;
                ViewData["recyclebin"] = "1";
                ViewData["canver"] = "";

                //添加切换样式按钮的字段
                if (string.IsNullOrEmpty(Request["show_type"]))
                {
                    ViewData["ttttt"] = showtype;
                }

                if (showtype2 == "1")
                    return View("_doclist1");
                if (showtype2 == "2")
                    return View("_doclist2");
                return View("_doclist");//不管什么情况，总要返回点什么吧
            }
            ViewData["ret"] = ret;
            return PartialView("_tip");
        }

        #endregion

        #region 回收站删除
        [LoginNeed]
        public ActionResult RecycleBinDelete()
        {
            string cabinet_id = Request["cabinet_id"] ?? "";
            // Starts as success and only an exception changes it, so per-id results from the
            // service are not checked.
            Ret result = new Ret(ResultCode.SUCCESS, "", null);
            string docids = Request["docid"];
            DMSService svr = new DMSService();
            // docid is a JSON array of strings such as ["12","15"]; parsing sits outside the try,
            // so a parse error is not turned into the UNKNOWN result.
            List<string> curRowids = JsonConvert.DeserializeObject<List<string>>(docids);
            try
            {
                if (curRowids != null)
                {
                    foreach (string curRowid in curRowids)
                    {
                        // One service call per id; if one throws, the remaining ids are skipped,
                        // while earlier deletions stay done.
                        svr.RecycleBinDocDelete(cabinet_id, curRowid);
                    }
                }
            }
            catch (Exception e)
            {
                result.code = ResultCode.UNKNOWN;
                // The exception message is appended to the error text returned to the client.
                result.msg = "服务器端错误" + e.Message;
                result.data = null;
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(result) };
        }
        #endregion
    }
}
