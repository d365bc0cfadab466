/*
 * MVC actions for rectification receipt orders and detail export. Each action reads its inputs
 * from the request, hands them to a new DataIssuingService, and returns the service's Ret as JSON.
 * The list action turns the paging result into jqGrid fields. Export picks Export or Export_MT
 * depending on whether a maintain value was posted.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        #region 整改回执单

        [LoginNeed]
        public ActionResult ReceiveOrderList()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            string state = Request["state"];
            string receiveType = Request["receiveType"];//整改类型
            string title_name = Request["title_name"];//表中文名
            // Page and page size default to "1" and "10" when absent, and they stay strings all
            // the way to the service.
            string pages = Request["page"] ?? "1";//页码
            string rows = Request["rows"] ?? "10";//每页记录数
            string index = Request["sidx"] ?? "";//列名
            string order = Request["sord"] ?? "";//顺序asc/desc
            // Column and direction are joined, for example "name asc".
            string sort = index + " " + order;
            string sql = Request["sql"];
            // Without a column name, sort would be just " " or " desc", so it is cleared and the
            // service gets no ordering.
            if (string.IsNullOrEmpty(index))
            {
                sort = "";
            }
            DataIssuingService info = new DataIssuingService();
            ret = info.ReceiveOrderList(appid, state, receiveType, pages, rows, sort, title_name);
            jqgrid_json json = new jqgrid_json();

            // If the service returns no data, a single empty page is sent (total 1, records 0,
            // page 1), so the grid still gets every field it reads.
            if (ret.data != null)
            {


                json.total = ret.data.TotalPages;
                json.records = ret.data.Records;
                json.page = ret.data.CurPage;
                json.rows = ret.data.Body;
                json.sessionid = ret.data.SessionID;
            }
            else
            {
                json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid = "";

            }
            return Json(json);

        }
        #endregion

        #region 整改回执单发布
        /// <summary>
        /// 发布整改回执单
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult IssuingROInfo()
        {
            Ret ret = new Ret();
            string codeName = Request["receive_id"];
            DataIssuingService info = new DataIssuingService();
            var user = TalteVo.Services.UserSession.CurrentInfo.User;
            // The receive_id value is passed on unchanged, and the service's Ret is serialized as
            // it is.
            ret = info.IssuingROList(codeName);
            return Json(ret);

        }
        #endregion

        #region 单位回复整改回执单
        [LoginNeed]
        public ActionResult UpdIssuingRO()
        {
            Ret ret = new Ret();
            string receiveId = Request["receive_id"];
            string req = Request["req"];
            // The req value must be a JSON array of IssuingReceiverOrderInfo objects; malformed
            // JSON throws here, before the service is called.
            List<IssuingReceiverOrderInfo> model = JsonConvert.DeserializeObject<List<IssuingReceiverOrderInfo>>(req);
            DataIssuingService info = new DataIssuingService();
            ret = info.UpdIssuingRO(receiveId, model);
            return Json(ret);

        }
        #endregion 


        #region 详细浏览的导出
        /// <summary>
        /// 数据对象 - 导出
        /// </summary>
        [HttpPost]
        public void DataObjList_Export()
        {
            string id = Request["class_id"];
            string where = Request["where"];
            string maintain = Request["maintain"];
            string takeon = Request["takeon"];
            string style = Request["gridstyle"];
            string subid = Request["subclsID"];
            string substyle = Request["subgridstyle"];
            // A non-empty maintain value selects Export_MT, which also receives it; otherwise
            // Export gets the same remaining arguments. The action returns void, so any response
            // body comes from the called method.
            if (string.IsNullOrEmpty(maintain))
            {
                Export(id, where, takeon, style, subid, substyle);
            }
            else
            {
                Export_MT(id, where, maintain, takeon, style, subid, substyle);
            }
        }




        #endregion

    }
}
