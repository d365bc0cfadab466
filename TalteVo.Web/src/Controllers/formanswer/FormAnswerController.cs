/*
 * Serves a form-answer page and its JSON endpoints. Index looks up app info by the appid request
 * value and puts its icon and name into ViewData. FormAnswerAllQuery joins a JSON array of
 * conditions into one where string, checks it, and passes paging, sort and filter values to
 * FormLookFbService, then reshapes the paged result into a jqgrid_json. DelAnswerForms and
 * MarkAnswerForms walk a posted JSON array and call the service once per entry, stopping at the
 * first failure.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Services.FormLookOut;
using TalteVo.Web.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.controllers.formanswer
{
    public class FormAnswerController : Controller
    {
        public ActionResult Index()
        {
            string appid= Request["appid"];
            AreaService aser = new AreaService();
            Ret ret = aser.GetAppInfo(appid);
            // If several AppInfo entries come back, the last one's values stay in ViewData; if
            // none do, both keys are left unset.
            foreach (AppInfo tmp in ret.data) {
                ViewData["ret_appicon"] = tmp.ImgFontStyle;
                ViewData["ret_appname"] = tmp.Name;
            }
            return View();
        }
        public ActionResult FormAnswerAllQuery()
        {
            Ret ret = new Ret();
            FormLookFbService rfbser = new FormLookFbService();
            jqgrid_json json = new jqgrid_json();
            string _where = Request["where"];
            string pageIndex = Request["page"];//当前第几页，例如 1
            string pageSize = Request["rows"];//每页多少行
            string order = Request["sord"];//desc 、asc
            string sortName = Request["sidx"];//排序字段
            string IsQuery = Request["isquery"];//是否查询，如果是查询，则从第一页开始
            string _stage= Request["state"];//状态
            string _group = Request["group"];//分组
            string _name = Request["name"];//名称

            string where = "";
            if (!string.IsNullOrEmpty(_where))
            {
                // Each element's string form is appended in order, so ["a=1","b=2"] becomes "a=1
                // and b=2".
                JArray arr = (JArray)JsonConvert.DeserializeObject(_where);
                int length=arr.Count;
                for (int i = 0; i < length; i++)
                {
                    where += arr[i].ToString();
                    if (i < length-1) {
                        where += " and ";
                    }
                }
            }
            // The check runs on the joined string, and a failing string returns PARAM_ERROR before
            // the service is called.
            if (!ValdaNex.SqlCondition.IsSafe(where)) return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：where") };
            // A new search restarts at page 1, so a page index from earlier paging is not reused
            // against fewer results.
            if (IsQuery == "Y") { pageIndex = "1"; }
            object obj = new
            {
                rows = pageSize,
                page = pageIndex,
                where = where,
                state = _stage,
                group = _group,
                name = _name,
                sord = (sortName + " " + order)
            };
            ret = rfbser.FormAnswerAllQuery(obj);
            json.total = ret.data.TotalPages;
            json.records = ret.data.Records;
            json.page = ret.data.CurPage;
            json.rows= ret.data.Body;
            return new JsonResult { Data = json };
        }
        public ActionResult DelAnswerForms()
        {
            Ret res = new Ret();
            string post_answers = Request["post_answers"];
            FormLookFbService rfbser = new FormLookFbService();
            JArray arr = (JArray)JsonConvert.DeserializeObject(post_answers);
            for (int i = 0; i < arr.Count; i++)
            {
                // An entry without an id, releaseid or mod key gives a null token here, and
                // ToString on it throws.
                string _id = arr[i]["id"].ToString();
                string relid = arr[i]["releaseid"].ToString();
                string mod= arr[i]["mod"].ToString();
                res = rfbser.DelAnswerForms(_id, relid,mod);
                // Entries before the failing one stay deleted; an empty array returns the new,
                // untouched Ret.
                if (res.code != ResultCode.SUCCESS) { return this.Json(res); }
            }
            return this.Json(res);
        }
        public ActionResult MarkAnswerForms()
        {
            Ret res = new Ret();
            string post_answers = Request["post_answers"];
            FormLookFbService rfbser = new FormLookFbService();
            JArray arr = (JArray)JsonConvert.DeserializeObject(post_answers);
            for (int i = 0; i < arr.Count; i++)
            {
                string _id = arr[i]["id"].ToString();
                string relid = arr[i]["releaseid"].ToString();
                string state = arr[i]["state"].ToString();
                res = rfbser.MarkAnswerForms(_id,relid, state);
                // Entries before the failing one keep their new state.
                if (res.code != ResultCode.SUCCESS) { return this.Json(res); }
            }
            return this.Json(res);
        }
    }
}
