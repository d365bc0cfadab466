/*
 * Serves the page and JSON endpoints for records handled by ExcelPortService: a paged list,
 * add-or-update, delete, fetch by id, file processing, and a check that a download URL answers.
 * Each action reads request values, deserializes any JSON with Newtonsoft, and passes the work to
 * a service. It then returns that service's Ret as JSON, and only some actions carry LoginNeed.
 */
using TalteVo.Services;
using TalteVo.Services.ExcelPort;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.Net;

namespace TalteVo.Web.controllers
{
    public class excelPortController : Controller
    {
        // GET: excelPort
        [LoginNeed]
        public ActionResult excelport()
        {
            string appid = Request["appid"];
            AreaService areaservice = new AreaService();
            Ret ret = areaservice.GetAppInfo(appid);
            //绑定工具栏图标和名称
            foreach (AppInfo item in ret.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }
            return View();
        }

        [LoginNeed]
        public ActionResult ExcelPortList()
        {
            Ret ret = new Ret();
            UserInfo loginuse = UserSession.CurrentInfo.User;
            // Convert.ToInt32 gives 0 for a missing value and throws FormatException on
            // non-numeric text, which nothing here catches.
            int intpage = Convert.ToInt32(Request["page"]);
            int introws = Convert.ToInt32(Request["rows"]);
            string excel_Name = Request["excel_name"];
            string excel_type = Request["excel_type"];
            string _view = Request["app"];
            string order = Request["sidx"];
            string sort = Request["sord"];
            string creator = "";
            // The requested direction is flipped: asc becomes desc, and anything else, including a
            // missing value, becomes asc.
            if (sort == "asc") sort = "desc";
            else sort = "asc";
            ExcelPortService service = new ExcelPortService();
            // creator is always passed as empty, and the sort column defaults to CN_T_CREATE when
            // sidx is absent.
            ret = service.GetExcelPortList(creator, excel_Name, excel_type, intpage, introws, String.IsNullOrEmpty(order) ? "CN_T_CREATE" : order, sort);
            // With app=1 the whole Ret is first serialized to a JSON string, which JsonResult then
            // encodes again as a string. Otherwise the paging fields of ret.data are reshaped into
            // the jqgrid_json layout.
            if (_view == "1")
            {
                return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
            else
            {
                var data = new jqgrid_json()
                {
                    total = ret.data.TotalPages,
                    records = ret.data.Records,
                    page = ret.data.CurPage,
                    rows = ret.data.Body,
                    sessionid = order
                };
                return new JsonResult { Data = data };
            }
        }


        [HttpPost]
        [ValidateInput(false)]
        public ActionResult AddExcelPort(string req)
        {
            string excelFileId = Request["excelFileId"];
            Ret ret = new Ret();
            UserInfo loginuse = UserSession.CurrentInfo.User;
            ExcelPortService service = new ExcelPortService();
            ExcelPortInfo excel_port = Newtonsoft.Json.JsonConvert.DeserializeObject<ExcelPortInfo>(req);
            // A null or empty CN_G_ID marks a new record, and any other value updates the existing
            // one together with excelFileId.
            if (string.IsNullOrEmpty(excel_port.CN_G_ID))
            {
                ret = service.AddExcelPort(excel_port);
            }
            else
            {
                ret = service.UpdExcelPort(excel_port, excelFileId);
            }
            return Json(ret);
        }



        [HttpPost]
        [LoginNeed]
        public ActionResult DelExcelPort()
        {
            string excelport_id = Request["excelport_id"];
            Ret ret = new Ret();
            ExcelPortService service = new ExcelPortService();
            // excelport_id carries a JSON array of records, so several selected rows are deleted
            // in one call.
            List<ExcelPortInfo> excelportList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ExcelPortInfo>>(excelport_id);//多选
            ret = service.DelExcelPort(excelportList);
            return Json(ret);
        }
        [HttpPost]
        public ActionResult GetExcelPortById()
        {
            string excelport_id = Request["excelport_id"];
            Ret ret = new Ret();
            UserInfo loginuse = UserSession.CurrentInfo.User;
            ExcelPortService service = new ExcelPortService();
            ret = service.GetExcelPortById(excelport_id);
            return Json(ret);
        }


        [LoginNeed]
        public ActionResult Excel_ProFile()
        {
            Ret ret = new Ret();
            // A missing req becomes an empty object, and the FILE_SERVER app setting tells the
            // service which file server to use.
            var req = Request["req"] ?? "{}";
            ExcelPortService service = new ExcelPortService();
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Excel_ProFileInfo>(req);
            var fileserver = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
            ret = service.Excel_ProFile(data, fileserver);
            return Json(ret);
        }


        //Excel附件下载
        public ActionResult FileDownLoad()
        {
            Ret ret = new Ret();
            string fileid = Request["fileid"];
            string fileserver = Request["fileserver"];
            FileService service = new FileService();
            // The server record for fileserver feeds FileUrl, which builds the file's URL from it
            // and fileid.
            ret = service.GetServerInfo(fileserver);
            string url = service.FileUrl(ret.data, fileid);
            //判断远程文件路径可以访问不
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(new Uri(url));
            // This ServicePointManager setting is process-wide, so it also affects every later
            // HttpWebRequest in the application domain.
            ServicePointManager.Expect100Continue = false;
            try
            {
                // Any response that arrives without an exception counts as reachable. The response
                // is closed at once, and the URL goes back as data.
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                webResponse.Close();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = url;
            }
            catch (WebException ex)
            {
                // Only WebException is caught, which HttpWebRequest also raises for error status
                // codes. The client gets its message with empty data.
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = ex.Message;
                ret.data = "";
            }
            return new JsonResult { Data = ret };
        }
    }
}
