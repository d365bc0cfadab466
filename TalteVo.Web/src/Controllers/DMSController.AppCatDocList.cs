/*
 * Builds the "my applications" resource listing. It reads paging, filter and sort values from the
 * request. Depending on load_catdoc_type, it asks DMSService for either a catalog-based page or a
 * tag-based page. On success it reshapes the service result into one object with TotalPages,
 * CurPage, Catalogs and Documents, so both modes give the client the same fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using TalteVo.Services;
using Newtonsoft.Json;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json.Converters;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
      
        #region 我的应用，分类查找全部资源

        /// <summary>
        /// 按分类或标签分页查询我的应用资源
        /// </summary>
        /// <param name="cabinet_id">资源柜id,全部资源柜传空值或不传值</param>
        /// <param name="catalog_id">分类树id,全部分类传根目录id</param>
        /// <param name="incatlog">
        /// （1）单一分类树，只递归查找本身所需查询出的资源<para />
        /// （2）多个资源柜或多个资源柜多个分类树查找时，不允许递归查询，只能传0
        /// </param>
        /// <param name="pindex">当前页</param>
        /// <param name="psize">分页大小</param>
        /// <param name="downaudio">1表示只查询可应用资源，0表示查询所有，不传值按照0处理</param>
        /// <param name="order">排序字段及排序方式和格式(按时间降序、类型升序)：createtime:desc,doctype:asc</param>
        /// <param name="load_catdoc_type">
        /// 加载我的应用分类资源类型<para/>（1）default：默认加载分类资源<para/>（2）label:根据标签加载应用资源
        /// </param>
        /// <param name="label_name">标签名称(格式为 [“标签1","标签2"])，多个标签之间取交集</param>
        /// <returns>分类树及相应分类树上的资源</returns>
        [LoginNeed]
        public ActionResult appCatDocList()
        {
            // If load_catdoc_type is neither "default" nor "label", no service call runs and this
            // new Ret is serialized unchanged.
            Ret ret = new Ret();

            string downaudio = Request["downaudio"];
            string cabinet_id = Request["cabinet_id"] ?? "";
            string catalog_id = Request["catalog_id"] ?? "";
            string label_name = Request["label_name"] ?? "";
            string load_catdoc_type = Request["load_catdoc_type"];
            // The "1" and "20" defaults apply only when the parameter is absent; an empty value is
            // passed on as an empty string.
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "20";
            string order = Request["order"];
            string incatlog = Request["incatlog"];
            // A missing or empty incatlog becomes "1", which is sent to the service as
            // include_catalog.
            if (string.IsNullOrEmpty(incatlog))
            {
                incatlog = "1";
            }
            DMSService service = new DMSService();

            if (load_catdoc_type == "default")
            {
                ret = service.GetCatDocList(new
                {
                    cabinet_id = cabinet_id,
                    catalog_id = catalog_id,
                    include_catalog = incatlog,
                    pindex = pindex,
                    psize = psize,
                    downaudio = downaudio,
                    order = order,
                    where = ""
                });
            }

            if (load_catdoc_type == "label")
            {
                // label_name must be a JSON array of strings. For example, ["a","b"] becomes
                // taglist "a;b". A null result, as from the literal null, falls back to an empty
                // list and so to an empty taglist.
                List<string> labelnames = JsonConvert.DeserializeObject<List<string>>(label_name) ?? new List<string>();
                string labelnamesall = string.Join(";", labelnames);
                ret = service.GetTagDocList(new
                {
                    cabinet_id = cabinet_id,
                    taglist = labelnamesall,
                    pindex = pindex,
                    psize = psize,
                    downaudio = downaudio
                });
            }
            if (ret.code == ResultCode.SUCCESS)
            {
                object responses = null;
                if (load_catdoc_type == "default")
                {
                    // In default mode the service must supply Body as a dictionary holding "cat"
                    // and "doc" entries; these become Catalogs and Documents.
                    Dictionary<string, IEnumerable<object>> body = ret.data.Body as Dictionary<string, IEnumerable<object>>;
                    responses = new
                    {
                        TotalPages = ret.data.TotalPages,
                        CurPage = ret.data.CurPage,
                        Catalogs = body["cat"],
                        Documents = body["doc"]
                    };
                }

                if (load_catdoc_type == "label")
                {
                    // Label mode has no catalog tree, so Catalogs is an empty list to keep the
                    // same response shape as default mode.
                    responses = new
                    {
                        TotalPages = ret.data.TotalPages,
                        CurPage = ret.data.CurPage,
                        Catalogs = new List<CatalogInfo>(),
                        Documents = ret.data.Body
                    };
                };
                // Only a successful result is reshaped; on failure ret.data stays as the service
                // returned it.
                ret.data = responses;
            }
            JsonResult jsonresult = new JsonResult();
            // Data holds an already serialized string, so JsonResult encodes it again and the
            // client receives the JSON text as a JSON string value.
            jsonresult.Data = JsonConvert.SerializeObject(ret);
            return jsonresult;
        }

        #endregion
    }

}
