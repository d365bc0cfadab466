/*
 * MVC controller for reviewing code requests. Index puts an app's icon and name into ViewData.
 * CodeRequestQuery turns the jqGrid paging and sorting fields into one paged query and returns it
 * as jqGrid JSON. CodeApplyProcess applies one result and note to every id in a posted JSON array.
 * Each action creates its own service object, so no state is shared between calls.
 */
using TalteVo.Services;
using TalteVo.Services.Code;
using TalteVo.Web.Models;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.controllers.codereview
{
    public class CodeReviewController : Controller
    {
        public ActionResult Index()
        {
            string _appid = Request["appid"];
            AreaService av_s = new AreaService();
            Ret ret = av_s.GetAppInfo(_appid);
            // If several AppInfo entries come back, the last one's values remain; if none come
            // back, both ViewData keys stay unset.
            foreach (AppInfo item in ret.data)
            {
                this.ViewData["ret_appicon"] = item.ImgFontStyle;
                this.ViewData["ret_appname"] = item.Name;
            }
            return View();
        }


        public ActionResult CodeRequestQuery()
        {
            Ret entity = new Ret();

            string _note = Request["note"];
            string _codeid = Request["codeid"];
            string _codename = Request["codename"];
            string _sessionid = Request["SessionID"];

            string _page = Request["page"];         //请求第几页数据
            string _rows = Request["rows"];         //请求显示记录数
            string _sord = Request["sord"];         //排序方式 asc/desc
            string _sidx = Request["sidx"];         //排序字段

            // A request for page 1 is always sent with an empty SessionID instead of the client's
            // value; later pages pass the client's value through.
            if (_page == "1")
            {
                _sessionid = "";
            }


            // Order joins the sort field and direction, e.g. "name" and "desc" become "name desc".
            var p = new { SessionID = _sessionid, PageSize = _rows, Page = _page, codeid = _codeid, codename = _codename, note = _note, Order = _sidx + " " + _sord };
            CodeDefService _s_area = new CodeDefService();
            entity = _s_area.CodeReviewRequestQuery(p);


            var jsontxt = new jqgrid_json
            {

                total = entity.data.TotalPages,
                records = entity.data.Records,
                page = entity.data.CurPage,
                rows = entity.data.Body                //此处返回带分页排序的整个查询结果
            };


            // Built without JsonRequestBehavior.AllowGet, so the JSON is only returned for non-GET
            // requests.
            return new JsonResult
            {
                Data = jsontxt
            };
        }

        public ActionResult CodeApplyProcess()
        {
            Ret entity = new Ret();

            string _post_ids = Request["post_requestid"];
            string _post_result = Request["post_result"];
            string _post_note= Request["post_note"];
          
            // Expects an array of objects that each carry an "id", e.g. [{"id":"5"},{"id":"7"}].
            JArray c = (JArray)JsonConvert.DeserializeObject(_post_ids);
            CodeDefService _s_code = new CodeDefService();
          
            
          
            // Ids are processed in order, and the loop stops at the first failure. Ids handled
            // before it keep their result. An empty array returns the blank Ret created above.
            for (int i = 0; i < c.Count; i++)
            {
                string _id = c[i]["id"].ToString();
                entity = _s_code.CodeApplyProcess(_id, _post_result, _post_note);

                if (entity.code != ResultCode.SUCCESS)
                {
                    //以第一个错误为准
                    return Json(entity);
                }

            }
            return Json(entity);

        }
    }
}
