/*
 * Serves the paper disclosure pages and their grid data. The two reply actions look up an
 * application by the appid request value through AreaService, parse its JSON Param settings, and
 * hand values to their view through ViewData; a failed check renders the shared _tip view with a
 * Ret. The two list actions read jqGrid paging and sort values, refuse filter text that
 * ValdaNex.SqlCondition.IsSafe rejects, query PaperService.GGetIssuingList and reshape its paged
 * result into jqgrid_json. Each action builds its own service, so no state is shared between
 * requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Models;

namespace TalteVo.Web.controllers
{
    public class PaperController : Controller
    {
        /// <summary>
        /// 纸质公开信息办件
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 依申请公开-答复界面
        /// </summary>
        /// <returns></returns>
        public ActionResult IssuingSelf()
        {
            Ret ret = new Ret();

            // The appid value selects the application whose Param field holds this page's JSON
            // settings.
            String appId = Request["appid"];
            var _svr = new AreaService();
            ret = _svr.GetAppInfo(appId);
            // A failed lookup is shown with the service's own Ret through the _tip view, not as an
            // error page.
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            // Only the first returned application is used; an empty list leads to the "得到应用失败" tip
            // below.
            var app = (ret.data as List<AppInfo>).FirstOrDefault();
            if (app == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到应用失败", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }

            if (String.IsNullOrEmpty(app.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "应用未配置扩展参数", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }

            PaperIssuingSelfClass param = null;
            try
            {
                param = Newtonsoft.Json.JsonConvert.DeserializeObject<PaperIssuingSelfClass>(app.Param);
            }
            catch (Exception)
            {
                // The raw Param text is appended to the message so the malformed setting can be
                // seen on the tip page.
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + app.Param, null);
                ViewData["ret"] = ret;
                return View("_tip");
            }

            // The parsed settings reach the issuingself view only through these ViewData keys.
            ViewData["State"] = param.state;
            ViewData["ReceiveType"] = param.receiveType;

            return View("issuingself");
        }

        /// <summary>
        /// 主动公开-答复界面
        /// </summary>
        /// <returns></returns>
        public ActionResult IssuingAdmin()
        {
            Ret ret = new Ret();

            String appId = Request["appid"];
            var _svr = new AreaService();
            ret = _svr.GetAppInfo(appId);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            var app = (ret.data as List<AppInfo>).FirstOrDefault();
            if (app == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到应用失败", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }

            if (String.IsNullOrEmpty(app.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "应用未配置扩展参数", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }

            PaperIssuingAdminClass param = null;
            try
            {
                // Same flow as IssuingSelf, but the settings are read as PaperIssuingAdminClass.
                param = Newtonsoft.Json.JsonConvert.DeserializeObject<PaperIssuingAdminClass>(app.Param);
            }
            catch (Exception)
            {
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + app.Param, null);
                ViewData["ret"] = ret;
                return View("_tip");
            }

            // Only state is passed on here; this page has no receiver type.
            ViewData["State"] = param.state;

            return View("issuingadmin");
        }

        /// <summary>
        /// 依申请公开-答复列表
        /// </summary>
        /// <returns></returns>
        public ActionResult PaperIssuingListS()
        {
            // Convert.ToInt32 turns a missing page or rows value into 0 and throws FormatException
            // on non-numeric text.
            Int32 pageIndex = Convert.ToInt32(Request["page"]);
            Int32 pageSize = Convert.ToInt32(Request["rows"]);
            String sqlWhere = Request["sqlwhere"];
            String state = Request["state"];
            String receiverType = Request["receivertype"];
            String sortField = Request["sidx"];
            String sortOrder = Request["sord"];
            // Without receivertype the service is queried with "本单位".
            if (String.IsNullOrEmpty(receiverType))
            {
                receiverType = "本单位";
            }
            // The filter string is forwarded to the service as is, so it must pass IsSafe first;
            // refused text returns a PARAM_ERROR Ret as JSON instead of grid data.
            if (!ValdaNex.SqlCondition.IsSafe(sqlWhere))
            {
                return new JsonResult() { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：sqlwhere") };
            }

            var _svr = new PaperService();
            // The sort column is kept only if non-empty and made of letters, digits and
            // underscores, otherwise CN_S_DISPLAY_NAME is used; e.g. sidx "CN_NAME desc" contains
            // a space and falls back. The order is "desc" only for a case-insensitive "desc";
            // anything else, null included, gives "asc".
            Ret ret = _svr.GGetIssuingList(state, receiverType, sqlWhere, pageIndex, pageSize, String.IsNullOrEmpty(sortField) || !sortField.All(c => char.IsLetterOrDigit(c) || c == '_') ? "CN_S_DISPLAY_NAME" : sortField, String.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc");

            // Copies the service's paged result onto the total, records, page and rows fields the
            // grid reads.
            jqgrid_json json = new jqgrid_json();
            json.total = ret.data.TotalPages;
            json.records = ret.data.Records;
            json.page = ret.data.CurPage;
            json.rows = ret.data.Body;
            json.sessionid = sortField;

            return new JsonResult() { Data = json };
        }

        /// <summary>
        /// 主动公开-答复列表
        /// </summary>
        /// <returns></returns>
        public ActionResult PaperIssuingListA()
        {
            Int32 pageIndex = Convert.ToInt32(Request["page"]);
            Int32 pageSize = Convert.ToInt32(Request["rows"]);
            String sqlWhere = Request["sqlwhere"];
            String state = Request["state"];
            String sortField = Request["sidx"];
            String sortOrder = Request["sord"];
            if (!ValdaNex.SqlCondition.IsSafe(sqlWhere))
            {
                return new JsonResult() { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：sqlwhere") };
            }

            var _svr = new PaperService();
            // Same as PaperIssuingListS, but the receiver type is passed as an empty string rather
            // than a default unit.
            Ret ret = _svr.GGetIssuingList(state, "", sqlWhere, pageIndex, pageSize, String.IsNullOrEmpty(sortField) || !sortField.All(c => char.IsLetterOrDigit(c) || c == '_') ? "CN_S_DISPLAY_NAME" : sortField, String.Equals(sortOrder, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc");

            jqgrid_json json = new jqgrid_json();
            json.total = ret.data.TotalPages;
            json.records = ret.data.Records;
            json.page = ret.data.CurPage;
            json.rows = ret.data.Body;
            json.sessionid = sortField;

            return new JsonResult() { Data = json };
        }
    }
}
