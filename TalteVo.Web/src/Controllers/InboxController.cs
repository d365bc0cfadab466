/*
 * Serves the inbox pages and the JSON endpoints behind them. Every action reads its inputs from
 * Request, builds a fresh service object and wraps the returned Ret in a JsonResult, either as a
 * serialized string or as the object itself. Listing goes through InBoxService, file-server
 * details come from FileService, and the export writes CSV through InBoxService.WriteFile.
 * FileDownLoad checks that the built URL answers before returning it, and on failure uses the
 * inbox record to tell which file server could not be reached.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public class InboxController : Controller
    {
        public ActionResult Index()
        {
            string appid = Request["appid"];
            AreaService service = new AreaService();
            var r = service.GetAppInfo(appid);
            dynamic appinfo = r.data;
            // Each pass overwrites the same ViewData keys, so the last AppInfo in the result wins.
            foreach (AppInfo ai in appinfo)
            {
                ViewData["ret_appicon"] = ai.ImgFontStyle;
                ViewData["ret_appname"] = ai.Name;
            }

            return View();
        }

        [LoginNeed]
        public ActionResult InBoxList()
        {
            // The "page" parameter holds the page number despite the variable name;
            // Convert.ToInt32 gives 0 for a missing value and throws on non-numeric text.
            Int32 pageSize = Convert.ToInt32(Request["page"]);   //当前页
            Int32 PerPageNum = Convert.ToInt32(Request["rows"]);   //每页显示数
            string intype = Request["datatype"]; ;
            string state = Request["inboxstate"];
            string filename = Request["inboxname"];
            string code = Request["inboxcode"];
            string act = Request["app"];
            string sidx = Request["sidx"];   //排序列名
            string sord = Request["sord"];   //排序方法
            // Flips the requested direction: "asc" becomes "desc", anything else (including null)
            // becomes "asc".
            if (sord == "asc") { sord = "desc"; } else sord = "asc";
            InBoxService service = new InBoxService();
            // An empty or missing sidx falls back to sorting on CN_T_CREATE.
            var r = service.GetInBoxList(state, filename, intype, code, pageSize, PerPageNum, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, sord);
            // app=1 returns the whole Ret serialized to a JSON string; other callers get the
            // jqGrid paging shape below.
            if (act == "1") {

                return new JsonResult { Data = JsonConvert.SerializeObject(r) };
                }
            // sessionid carries the sort column name back to the grid.
            jqgrid_json result = new jqgrid_json
            {
                total = r.data.TotalPages,
                records = r.data.Records,
                page = r.data.CurPage,
                rows = r.data.Body,
                sessionid = sidx
            };
            
            return new JsonResult { Data = result };
        }

        [LoginNeed]
        public ActionResult DelRead()
        {
            string id = Request["id"];
            InBoxService service = new InBoxService();
            var r = service.DelRead(id);
            // The Ret is pre-serialized, so the client receives a JSON string that must be parsed
            // again.
            return new JsonResult { Data = JsonConvert.SerializeObject(r)};
        }

        public ActionResult UpdRead()
        {
            string id = Request["id"];
            InBoxService service = new InBoxService();
            DateTime now = System.DateTime.Now;
            // The timestamp is server local time, formatted with the current culture.
            string time = now.ToString();
            var r = service.UpdRead(id, time);
            return new JsonResult { Data = JsonConvert.SerializeObject(r) };
        }

        public ActionResult getTypeRead()
        {
            InBoxService service = new InBoxService();
            var r = service.GetTypeRead();
            // Unlike DelRead and UpdRead, the Ret object is returned directly rather than as a
            // serialized string.
            return new JsonResult { Data = r };
        }

        public ActionResult FileCode()
        {
            // The "id" parameter is passed on as the table argument.
            string table = Request["id"];
            InBoxService service = new InBoxService();
            var r = service.GetFileCode(table);

            return new JsonResult { Data = r };
        }

        [LoginNeed]
        public void OutFileList()
        {
            InBoxService service = new InBoxService();
            var r = service.GetInBoxList();

            //定义Excel文件的头文件，并返回到浏览器，让用户选择如何打开此文件：
            StringBuilder sb = new StringBuilder("编号, 编码, 名称, 状态, 数据类型, 来源, 日期, 备注");
            sb.AppendLine();
            // Expects r.data to be a List<InBoxService.InBoxInfo>; the as-cast yields null for any
            // other type.
            foreach (InBoxService.InBoxInfo vm in r.data as List<InBoxService.InBoxInfo>)
            {
                // Values are written unquoted, and each row ends with a trailing comma before the
                // line break.
                sb.Append(vm.CN_G_ID).Append(",");
                sb.Append(vm.CN_S_CODE).Append(",");
                sb.Append(vm.CN_S_NAME).Append(",");
                sb.Append(vm.CN_N_STATE).Append(",");
                sb.Append(vm.CN_S_DATA_TYPE).Append(",");
                sb.Append(vm.CN_S_FROM).Append(",");
                sb.Append(vm.CN_T_CREATE).Append(",");
                sb.Append(vm.CN_S_ERR).Append(",");
                sb.AppendLine();
            }
            // The action returns void, so the CSV reaches the client only through WriteFile.
            InBoxService.WriteFile("数据转换日志信息.csv", "application/ms-excel", sb.ToString());

        }

        [LoginNeed]
        public ActionResult UpdfileInBox()
        {
            string _id = Request["id"];
            string data = Request["req"];

            FileService fservice = new FileService();
            var ret = fservice.GetServerInfo("");
            string[] v = ret.data.Split('/');
            string[] ip = v[2].Split(':');
            // Shared values applied to every uploaded file, including the current file server host
            // and port.
            InBoxService.InBoxInfo i = new InBoxService.InBoxInfo
            {
                CN_S_OPENF_TOOLS = "Adober",
                CN_C_ZIPPED="N",
                CN_S_ERR = "",
                CN_S_FROM = "手工上传",
                CN_S_FILES_IP = ip[0],
                CN_N_FILES_PORT = Convert.ToInt32(ip[1])
            };

            // req must be a JSON array of InBoxInfo objects.
            List<InBoxService.InBoxInfo> files = JsonConvert.DeserializeObject<List<InBoxService.InBoxInfo>>(data);
            InBoxService service = new InBoxService();
            ret = service.UpdFileInbox(_id, files, i);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 取数据的文件下载地址
        /// </summary>
        /// <returns></returns>
        public ActionResult FileDownLoad()
        {
            Ret ret =new Ret();
            string fileid = Request["fileid"];
            // Wraps the id in braces, e.g. "abc" becomes "{abc}"; the braces are stripped again
            // for the database lookup in the catch block.
            fileid = "{" + fileid + "}";
            FileService fservice = new FileService();
            //判断文件服务器是否可以连接
            ret = fservice.GetFileServerFlag("");

            //获取url文件地址
            ret = fservice.GetServerInfo(ret.data);

            // Host and port are kept so a failure can be compared against the server recorded for
            // the file.
            string[] v = ret.data.Split('/');
            string[] ip = v[2].Split(':');
            string url = fservice.FileUrl(ret.data, fileid);

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(url.ToString()));
            // This setting is process-wide on ServicePointManager, not limited to this request.
            ServicePointManager.Expect100Continue = false;
            try
            {
                // Any response counts as reachable; closing it releases the connection.
                WebResponse response = (HttpWebResponse)req.GetResponse();
                response.Close();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = url;
            }
            catch (WebException)
            {
                InBoxService service = new InBoxService();
                // GetResponse throws WebException for connection failures and for HTTP error
                // statuses alike.
                ret = service.GetInBoxFileList(fileid.Replace("{", "").Replace("}", ""));

                // If the file was stored on the current server, that server is down; otherwise the
                // file lives on another server that cannot be accessed.
                if (ret.data.CN_S_FILES_IP.Replace(" ", "") == ip[0] && ret.data.CN_N_FILES_PORT ==Convert.ToInt32(ip[1]))
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "文件服务器（" + ip[0] + ":" + ip[1] + "）连接不上！";
                    ret.data = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "文件服务器（" + ret.data.CN_S_FILES_IP.Replace(" ", "") + ":" + ret.data.CN_N_FILES_PORT + "）无法访问！";
                    ret.data = "";
                }
                
            }

            return new JsonResult { Data = ret };
        }
    }
}
