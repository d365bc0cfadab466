/*
 * Drives the data issue-and-recover flow. Receive and Receive_Sel render pages from an
 * application's JSON Param. ReceiveList builds an SQL condition from request fields and returns
 * issuing records, either serialized for app callers or as jqgrid_json. IssuingReceive, Received
 * and ReceivedReceive pass issuing and recovery operations through DataIssuingService.
 * Receive_FileDownLoad builds a file URL from the file server and document info, then probes it
 * before handing it to the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using TalteVo.Web.Models;


namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        /// <summary>
        /// 数据收发步骤一：发放
        /// 设置应用配置参数流程
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Receive()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            // A failed lookup renders the tip view, and otherwise data is enumerated as an AppInfo
            // list.
            ret = areaService.GetAppInfo(appid);
            if(ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            foreach(AppInfo info in ret.data)
            {
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }

            // When several entries come back, the header uses the last one and the settings use
            // the first.
            AppInfo appinfo = (ret.data as List<AppInfo>).FirstOrDefault();
            if(appinfo == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到数据发放应用失败");
                ViewData["ret"] = ret;
                return View("_tip");
            }
            if (string.IsNullOrEmpty(appinfo.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据发放应用未配置扩展参数");
                ViewData["ret"] = ret;
                return View("_tip");
            }
            AppIssuingReceiveExtend extend;
            try
            {
                // "{}" is rejected before parsing because it would yield settings with no values.
                if (appinfo.Param == "{}")
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据发放应用未配置扩展参数");
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                extend = JsonConvert.DeserializeObject<AppIssuingReceiveExtend>(appinfo.Param);
            }
            catch (Exception e)
            {
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + appinfo.Param);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            ViewData["data"] = extend;
            //查询包文件类型
            DMSService dmsService = new DMSService();
            // The parsed settings' clsID selects the class whose info goes to the view unchecked.
            ret = dmsService.GetClassInfo(extend.clsID);
            ViewData["class_info"] = ret.data;

            WorkSpaceService workspaceservice = new WorkSpaceService();
            Ret ret_extension = workspaceservice.GetDViewExtension();
            if (ret_extension.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret_extension;
                return View("tip");
            }
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret_extension.data);
            return View();
        }

        /// <summary>
        /// 数据收发步骤一：发放
        /// 发放列表查询
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ReceiveList()
        {
            Ret ret = new Ret();
            string cls_id = Request["class_id"];
            string receive = Request["receive"];
            string condition = Request["condition"];
            string title_name = Request["title_name"];
            // Paging defaults to page "1" with "10" rows.
            string page = Request["page"] ?? "1";
            string rows = Request["rows"] ?? "10";
            string app = Request["app"];
            string prop = Request["sidx"] ?? "";
            string order = Request["sord"] ?? "";
            string sortName = prop + " " + order;
            string xSql = Request["sql"];
            string cls_name = Request["cls_name"];
            // The sort is kept only if sidx is a plain identifier and sord is empty, "asc" or
            // "desc" in any case. E.g. "CN_S_TITLE_NAME desc" is kept, but "a;b" or an empty sidx
            // clears sortName.
            if (!System.Text.RegularExpressions.Regex.IsMatch(prop, "^[A-Za-z_][A-Za-z0-9_]*$") || !System.Text.RegularExpressions.Regex.IsMatch(order, "^(?i:asc|desc)?$"))
            {
                sortName = "";
            }
            if (!string.IsNullOrEmpty(cls_id))
            {
                if (!string.IsNullOrEmpty(condition))
                {
                    condition += " and ";
                }
                // Single quotes are doubled before quoting, e.g. a'b becomes a''b. title_name is
                // matched as a substring with LIKE '%…%'.
                condition += "(CN_S_CLS_ID='" + cls_id.Replace("'", "''") + "')";
            }
            if (!string.IsNullOrEmpty(title_name))
            {
                if (!string.IsNullOrEmpty(condition))
                {
                    condition += " and ";
                }
                condition += "(CN_S_TITLE_NAME like '%" + title_name.Replace("'", "''") + "%')";
            }
            if (!string.IsNullOrEmpty(xSql))
            {
                if (!string.IsNullOrEmpty(condition))
                {
                    condition += " and ";
                }
                // sql and cls_name are added inside parentheses without changes.
                condition += "(" + xSql + ")";
            }
            if (!string.IsNullOrEmpty(cls_name))
            {
                if (!string.IsNullOrEmpty(condition))
                {
                    condition += " and ";
                }
                condition += "(" + cls_name + ")";
            }
            // The whole condition, wrapped in parentheses, is checked only when it is non-empty,
            // and a rejection skips the query.
            if (!string.IsNullOrEmpty(condition) && !ValdaNex.SqlCondition.IsSafe("(" + condition + ")"))
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：condition/sql/cls_name")) };
            }
            DataIssuingService dataissuingService = new DataIssuingService();
            // title_name is passed on its own as well as inside condition.
            ret = dataissuingService.AppReceiveList(receive,title_name, condition, page, rows, sortName);
            //app应用调用时
            if(app == "1")
            {
                JsonResult jsonres = new JsonResult();
                jsonres.Data = JsonConvert.SerializeObject(ret);
                return jsonres;
            }
            //ajax调用时
            jqgrid_json jgrid = new jqgrid_json
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.Body,
                sessionid = prop
            };
            return new JsonResult() { Data = jgrid };

        }

        /// <summary>
        ///得到发放的类型列表
        /// </summary>
        /// <returns></returns>
        public ActionResult getReceiveType()
        {
            DataIssuingService dataIssuging = new DataIssuingService();
            // Returns the issuing type list as JSON.
            Ret ret = dataIssuging.getReceiveType();
           
            return new JsonResult() { Data = ret };
        }

        /// <summary>
        /// 数据发放修改条件字符串
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdReceive()
        {
            Ret ret = new Ret();
            string receive_id = Request["receive_id"];
            string contstr = Request["contstr"];
            DataIssuingService dataissuingService = new DataIssuingService();
            // Replaces the condition string of the issuing record receive_id.
            ret = dataissuingService.UpdReceive(receive_id, contstr);
            return new JsonResult() { Data = ret };
        }
        /// <summary>
        /// 数据发放应用发放操作
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult IssuingReceive()
        {
            Ret ret = new Ret();
            string receiveID = Request["receive_id"];
            string note = Request["note"];
            DataIssuingService dataissuingService = new DataIssuingService();
            // Performs the issuing for receive_id with the note text.
            ret = dataissuingService.IssuingReceive(receiveID, note);
            return Json(ret);
        }

        /// <summary>
        /// 数据收发步骤二：回收
        /// 回收已发放的数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Received()
        {
            Ret ret = new Ret();
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"] ?? "asc";
            string issuingID = Request["issuing_id"];
            string radiowhere = Request["radiowhere"];
            DataIssuingService dataissuingService = new DataIssuingService();
            // A rejected radiowhere returns PARAM_ERROR without calling the service. A sidx that
            // is not an identifier becomes CN_S_RECEIVER_NAME. sord is "asc" only for asc in any
            // case, so "ASC" gives "asc" and "x" gives "desc".
            ret = !ValdaNex.SqlCondition.IsSafe(radiowhere) ? new Ret(ResultCode.PARAM_ERROR, "参数错误：radiowhere") : dataissuingService.Received(issuingID, radiowhere, !System.Text.RegularExpressions.Regex.IsMatch(sidx ?? "", "^[A-Za-z_][A-Za-z0-9_]*$") ? "CN_S_RECEIVER_NAME" : sidx, String.Equals(sord, "asc", StringComparison.OrdinalIgnoreCase) ? "asc" : "desc");
             //app应用调用时
            if (app == "1")
            {
                JsonResult jsonres = new JsonResult();
                jsonres.Data = JsonConvert.SerializeObject(ret);
                return jsonres;
            }
            // Non-app callers get the Ret through Json, while app callers get it pre-serialized.
            return Json(ret);
        }
        /// <summary>
        /// 数据收发步骤二：回收
        /// 回收已发放的数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ReceivedReceive()
        {
            Ret ret = new Ret();
            string issuingID = Request["issuing_id"];
            string receiveID = Request["receive_id"];
            string receiveType = Request["receive_type"];
            DataIssuingService dataissuingService = new DataIssuingService();
            // Records the recovery of receive_id under issuing_id with the given type.
            ret = dataissuingService.ReceivedReceive(issuingID, receiveID, receiveType);
            return Json(ret);
        }

        /// <summary>
        /// 数据收发发放查询的包文件下载
        /// </summary>
        /// <returns></returns>
        public ActionResult Receive_FileDownLoad()
        {
            Ret ret = new Ret();
            string docid = Request["docid"];
            DMSService dmsService = new DMSService();
            // The document info supplies the FileID used to build the URL below.
            Ret retDocInfo = dmsService.GetDocInfo(new { doc_id = docid }, "");
            //得到文件服务器标识
            FileService fileService = new FileService();
            // The server flag is fetched first, and its data then selects the server info, whose
            // data is the server base URL.
            ret = fileService.GetFileServerFlag("");
            //得到文件服务器信息
            ret = fileService.GetServerInfo(ret.data);
            //解析文件服务器信息得到下载文件的URL
            string[] ary = ret.data.Split('/');
            string[] ary1 = ary[2].Split(':');
            // The full download URL is built from the server base and the document's FileID.
            string url = fileService.FileUrl(ret.data, retDocInfo.data.FileID);
            //调用http方式调用文件下载
            HttpWebRequest request = HttpWebRequest.Create(new Uri(url)) as HttpWebRequest;
            // This is a process-wide ServicePointManager setting, so it also affects later HTTP
            // requests.
            ServicePointManager.Expect100Continue = false;
            try
            {
                (request.GetResponse() as HttpWebResponse).Close();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = url;
            }
            catch (WebException webExc)
            {
                // Connection failures and HTTP error statuses both raise WebException and are
                // reported with the server's host and port.
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = "文件服务器（" + ary1[0] + ":" + ary1[1] + "）连接不上，下载失败！";
                ret.data = "";
            }
            return new JsonResult() { Data = ret };
        }

        /// <summary>
        /// 数据收发步骤三：统计查询
        /// 设置应用配置参数流程
        /// </summary>
        /// <returns></returns>
        public ActionResult Receive_Sel()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            ret = areaService.GetAppInfo(appid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            foreach (AppInfo info in ret.data)
            {
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }

            AppInfo appinfo = (ret.data as List<AppInfo>).FirstOrDefault();
            if (appinfo == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到发放签收查询应用失败");
                ViewData["ret"] = ret;
                return View("_tip");
            }
            try
            {
                if (string.IsNullOrEmpty(appinfo.Param))
                {
                    AppDataSumMaryExtend extend = JsonConvert.DeserializeObject<AppDataSumMaryExtend>(appinfo.Param);
                    ViewData["data"] = extend;
                    return View();
                }
                // "{}" counts as missing settings and renders the tip view.
                if (appinfo.Param == "{}")
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "发放签收查询应用未配置扩展参数");
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                // The parsed settings go to the view as data.
                AppDataSumMaryExtend masterdev = JsonConvert.DeserializeObject<AppDataSumMaryExtend>(appinfo.Param);
                ViewData["data"] = masterdev;
            }
            catch (Exception e)
            {
                // A parse failure reports the raw Param text.
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + appinfo.Param);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            return View();
        }
    }
}
