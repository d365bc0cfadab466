/*
 * Forwards request parameters to DMSService and shapes the replies for a bill-of-materials
 * composition grid, two views and a file query. GetDataObjComposeGetListByBOM turns the service
 * result into a jqGrid-style paging object, with a fixed empty page (total "1", records "0", page
 * "1") whenever the call fails or brings no list. selectallGetDataObjComposeGetListByBOM sends the
 * same request but returns the raw Ret. File_PdfViewer and Gojsdview only render views. FileDvc
 * calls queryFileDvc once per ID in a JSON array and returns the sum of the integer results.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        /// <summary>
        /// 数据对象成份表取得
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetDataObjComposeGetListByBOM()
        {
            string sessionid = Request["sessionid"];
            // A missing parameter yields null, which Convert.ToInt32 turns into 0; a non-numeric
            // value throws FormatException before the service is called.
            int page = Convert.ToInt32(Request["page"]);
            int pagesize = Convert.ToInt32(Request["rows"]);
            string ItemCode = Request["ItemCode"];
            string BomType = Request["BomType"];
            string Status = Request["Status"];
            string ExpandDate = Request["ExpandDate"];
            // Only an empty string is replaced with today's date in yyyy-MM-dd form; an absent
            // parameter stays null and is passed on as null.
            if (ExpandDate == "") 
            {
                ExpandDate = DateTime.Now.ToString("yyyy-MM-dd");
            }
            string OnlyOneLvl = Request["OnlyOneLvl"];
            string MakeRoute = Request["MakeRoute"];
            string AssemRoute = Request["AssemRoute"];
            string ComposeDataClassID = Request["ComposeDataClassID"];

            //返回值
            Ret ret = new Ret();
            //参数
            var para = new
            {
                SessionID = sessionid,
                Page = page,
                psize = pagesize,
                ItemCode = ItemCode,
                BomType = BomType,
                Status = Status,
                ExpandDate = ExpandDate,
                OnlyOneLvl = OnlyOneLvl,
                MakeRoute = MakeRoute,
                AssemRoute = AssemRoute,
                ComposeDataClassID = ComposeDataClassID,
            };
            //握手
            DMSService dmsService = new DMSService();
            ret = dmsService.DataObjComposeGetListByBOM(para);
            // Any non-success code ends here with the empty page, so the SUCCESS check below only
            // ever sees successful results.
            if (ret.code != ResultCode.SUCCESS) {
                jqgrid_json info = new jqgrid_json();
                info.total = "1";
                info.records = "0";
                info.page = "1";
                info.rows = "";
                info.sessionid = "";
                return Content(JsonConvert.SerializeObject(info));
            }
            // Collects one grid row per composition entry; it stays empty if the loop never runs.
            List<JObject> jj = new List<JObject>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // A successful call with no list also gets the empty page; in that page rows is an
                // empty string, not an array.
                if (ret.data.ComposeObjList == null)
                {
                    jqgrid_json info = new jqgrid_json();
                    info.total = "1";
                    info.records = "0";
                    info.page = "1";
                    info.rows = "";
                    info.sessionid = "";
                    return Content(JsonConvert.SerializeObject(info));
                }
               
                //返回了编辑的结果
                var dataObjComposeGetListByBOM = ret.data as DataObjComposeGetListByBOM; 
                 //members中包含了list
                var composeObjList = dataObjComposeGetListByBOM.ComposeObjList;
                // Each entry is renamed for the client, e.g. ObjID is sent as data_obj_id and
                // ObjVID as G_VID; only these eight fields are kept.
                foreach (ComposeObjList r in composeObjList)
                {
                    //内容
                    JObject j = new JObject(
                      new JProperty("data_obj_id", r.ObjID),
                      new JProperty("G_VID", r.ObjVID),
                      new JProperty("DTCreate", r.DTCreate),
                      new JProperty("ImgFontStyle", r.ImgFontStyle),
                      new JProperty("ClassID", r.ClassID),
                      new JProperty("data_obj_name", r.ObjName),
                      new JProperty("itemMakeRoute", r.ItemMakeRoute),
                      new JProperty("itemAssembRoute", r.ItemAssembRoute)
                      );
                    jj.Add(j);
                }
            }
            if (ret.data!=null)
            {
                jqgrid_json info = new jqgrid_json();
                // Paging values and SessionID are copied from the service result as they are, so
                // the client sees whatever page counts the service computed.
                info.total = ret.data.TotalPages;
                info.records = ret.data.Records;
                info.page = ret.data.CurPage;
                info.rows = jj;
                info.sessionid = ret.data.SessionID;
                return Content(JsonConvert.SerializeObject(info));
            }
            else
            {
                jqgrid_json info = new jqgrid_json();
                info.total = "1";
                info.records = "0";
                info.page = "1";
                info.rows = "";
                info.sessionid = "";
                return Content(JsonConvert.SerializeObject(info));
            }
        }

        /// <summary>
        /// Takes the same parameters as GetDataObjComposeGetListByBOM and builds the same service
        /// request, but applies no empty-page fallback or row mapping.
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult selectallGetDataObjComposeGetListByBOM()
        {
            string sessionid = Request["sessionid"];
            int page = Convert.ToInt32(Request["page"]);
            int pagesize = Convert.ToInt32(Request["rows"]);
            string ItemCode = Request["ItemCode"];
            string BomType = Request["BomType"];
            string Status = Request["Status"];
            string ExpandDate = Request["ExpandDate"];
            // As in the paged action, only an empty ExpandDate defaults to today; null passes
            // through.
            if (ExpandDate == "")
            {
                ExpandDate = DateTime.Now.ToString("yyyy-MM-dd");
            }
            string OnlyOneLvl = Request["OnlyOneLvl"];
            string MakeRoute = Request["MakeRoute"];
            string AssemRoute = Request["AssemRoute"];
            string ComposeDataClassID = Request["ComposeDataClassID"];

            //返回值
            Ret ret = new Ret();
            //参数
            var para = new
            {
                SessionID = sessionid,
                Page = page,
                psize = pagesize,
                ItemCode = ItemCode,
                BomType = BomType,
                Status = Status,
                ExpandDate = ExpandDate,
                OnlyOneLvl = OnlyOneLvl,
                MakeRoute = MakeRoute,
                AssemRoute = AssemRoute,
                ComposeDataClassID = ComposeDataClassID,
            };
            //握手
            DMSService dmsService = new DMSService();
            ret = dmsService.DataObjComposeGetListByBOM(para);
            
            // Under MVC's default JsonRequestBehavior, a GET request to this action is rejected,
            // so callers must use POST.
            return Json(ret);
        }

        /// <summary>
        /// 文件查看
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult File_PdfViewer()
        {
            // The view is found by this relative path, not by the action name; no model or
            // ViewData is supplied.
            return View("../data/file_viewer");
        }
        /// <summary>
        /// gojs图形化展示
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Gojsdview()
        {
            string classId = Request["class_id"];
            string objId = Request["objId"];
            ViewData["class_id"] = classId;
            ViewData["objId"] = objId;
            // Set to the same constant on every request, next to the two IDs copied unchecked from
            // the query string.
            ViewData["gojs_type"] = "gojs_dview";
            return View();
        }
        /// <summary>
        /// 文件的打印
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult FileDvc()
        {
            //类ID
            string classId = Request["class_id"];
            //数据ID
            string dataId = Request["dataId"];
            //服务器优先 还是 本地优先
            string optype = Request["optype"];
            //文件状态 固化 沉淀等等
            string status = Request["status"];
            //哪个文件字段
            string sfrom = Request["sfrom"];
            //拥有者ID
            string ownerid = Request["ownerid"];
            //pdf还是正文转pdf 还是rdf
            string valid = Request["valid"];

            //数据ID
            var ss = JsonConvert.DeserializeObject<List<string>>(dataId);


            //DMS Service
            DMSService dmsService = new DMSService();
            //返回值
            Ret ret = new Ret();
            // Running total of the per-ID results. Before the loop, dataId must be a JSON array of
            // strings: null throws. In the loop, the greedy regex takes the text between the first
            // '{' and the last '}', so "a{12}b" gives "12". An item without braces yields an empty
            // ID that is still sent to the service.
            int pdfPath = 0;

            //去取每个文件的绝对集合
            foreach (var item in ss)
            {
                //使用正则表达式取其中的ID
                var m = System.Text.RegularExpressions.Regex.Match(item, @"\{(.*)\}");
                //取好ID
                var parentObjId = m.Groups[1].Value;
                //服务器取
                ret = dmsService.queryFileDvc(new
                {
                    //类ID
                    class_id = classId,
                    //数据ID
                    dataId = parentObjId,
                    //服务器优先 还是 本地优先
                    optype = optype,
                    //文件状态 固化 沉淀等等
                    status = status,
                    //哪个文件字段
                    sfrom = sfrom,
                    //拥有者ID
                    ownerid = ownerid,
                    //pdf还是正文转pdf 还是rdf
                    valid = valid
                });
                //结果集合 + 后生成集合
                pdfPath = pdfPath + Convert.ToInt32(ret.data);
            }
            // Only data is overwritten, so code and any other fields come from the last call
            // alone. For example, IDs returning 3 and 2 give 5. An empty array skips the loop and
            // returns a fresh Ret with data 0. A null data converts to 0, but a non-numeric one
            // throws.
            ret.data = pdfPath;
            // Like the select-all action, this Json call uses the default behaviour, so only
            // non-GET requests get a response.
            return Json(ret);
        }
    }
}
