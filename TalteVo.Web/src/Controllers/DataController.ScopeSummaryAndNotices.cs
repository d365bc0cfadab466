/*
 * Serves the data-issuing screens: issuing-scope edits, a summary of issued items with CSV export,
 * and notices that users publish, withdraw and sign for. Most actions read request fields, often
 * JSON text parsed with Newtonsoft.Json, pass them to a new DataIssuingService or AreaService, and
 * return the Ret as JSON or a view. The two list actions share one pattern: a JSON string array in
 * andwhere is joined with " and ", checked with class_info by ValdaNex.SqlCondition.IsSafe, then
 * paged and shaped for jqGrid unless app is "1". Summary and Notice put the app's icon and name in
 * ViewData and show the _tip view with the Ret when a step fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using Newtonsoft.Json;
using System.Text;
using System.Linq;
using System.Configuration;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        [LoginNeed]
        public ActionResult GetUseDepart()
        {
            Ret ret = new Ret();

            string strObjVID = Request["strObjVID"];
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            ret = dataIssuingSvr.GetUseDepart(strObjVID);
            // Json without JsonRequestBehavior.AllowGet refuses GET requests, so this and the
            // other Json(ret) actions must be called by POST.
            return Json(ret);

        }
        #region 发放范围
        [LoginNeed]
        public ActionResult AddByCodeScope()
        {
            Ret ret = new Ret();

            string req = Request["req"];
            // req is a JSON array; the whole list goes to the service in one call.
            List<IssuingTypeScopeInfo> issuingTypeScopelist = JsonConvert.DeserializeObject<List<IssuingTypeScopeInfo>>(req);
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            ret = dataIssuingSvr.AddIssuingTypeScope(issuingTypeScopelist);
            return Json(ret);

        }
        [LoginNeed]
        public ActionResult UpdByCodeReceive()
        {
            Ret ret = new Ret();

            string obj_id = Request["obj_id"];  //传入类型ID
            string req = Request["req"];
            List<IssuingTypeScopeInfo> issuingTypeScopelist = JsonConvert.DeserializeObject<List<IssuingTypeScopeInfo>>(req);
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            // obj_id is passed apart from the list so the service knows which type the scope
            // entries belong to.
            ret = dataIssuingSvr.UpdByCodeReceive(obj_id, issuingTypeScopelist);
            return Json(ret);

        }
        #endregion
        #region 统计汇总

        public ActionResult Summary()
        {
            Ret ret = new Ret();

            string appid = Request["appid"];
            AreaService areaSvr = new AreaService();
            // The app record supplies both the header icon and name and the Param JSON read below.
            ret = areaSvr.GetAppInfo(appid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            // Each element overwrites the icon and name, so with several apps the last one wins.
            foreach (var item in (IEnumerable)ret.data)
            {
                var app = (AppInfo)item;
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            AppInfo one = (ret.data as List<AppInfo>).FirstOrDefault();

            if (one == null)
            {
                // An app lookup that succeeds but returns no rows is reported as a parameter
                // error.
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到发放统计汇总应用失败");
                ViewData["ret"] = ret;
                return View("_tip");
            }

            try
            {
                if (string.IsNullOrEmpty(one.Param))
                {
                    AppDataSumMaryExtend dataExtData = JsonConvert.DeserializeObject<AppDataSumMaryExtend>(one.Param);
                    ViewData["data"] = dataExtData;
                    return View();
                }
                else
                {
                    // A Param of exactly "{}" counts as not configured and is shown as an error
                    // rather than parsed into an empty settings object.
                    if (one.Param == "{}")
                    {
                        ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "发放统计汇总应用未配置扩展参数");
                        ViewData["ret"] = ret;
                        return View("_tip");
                    }
                    AppDataSumMaryExtend dataExtData = JsonConvert.DeserializeObject<AppDataSumMaryExtend>(one.Param);
                    ViewData["data"] = dataExtData;
                    return View();
                }
            }
            catch (Exception e)
            {
                // Any parse failure is reported with the raw Param text in the message.
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + one.Param);
                ViewData["ret"] = ret;
                return View("_tip");
            }
        }

        [LoginNeed]
        public ActionResult SummaryList()
        {
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string summary_name = Request["summary_name"];
            string class_info = Request["class_info"];
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];

            string andWhere = Request["andwhere"];
            string sqlStr = "";
            string objectWhere = "CN_N_STATE>=1 and CN_N_NUM >0";

            // The requested order is inverted before use: "asc" is sent as desc, and any other
            // value, including a missing one, is sent as asc.
            if (sord == "asc")
                sord = "desc";
            else
                sord = "asc";

            if (!string.IsNullOrEmpty(andWhere))
            {
                // andwhere holds a JSON array of condition strings; for example ["A=1","B=2"] is
                // joined to "A=1 and B=2".
                List<string> andList = JsonConvert.DeserializeObject<List<string>>(andWhere);
                if (andList != null)
                {
                    foreach (string str in andList)
                    {
                        if (!string.IsNullOrEmpty(sqlStr))
                        {
                            sqlStr += " and ";
                        }
                        sqlStr += str;
                    }
                }
            }
            // The joined conditions and class_info are checked before anything reaches the query;
            // a failure returns at once with PARAM_ERROR naming the field.
            if (!ValdaNex.SqlCondition.IsSafe(sqlStr))
            {
                // The Ret is serialized to a string first, so the client receives a JSON-encoded
                // string, matching the app == "1" branch below.
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：andwhere")) };
            }
            if (!ValdaNex.SqlCondition.IsSafe(class_info))
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：class_info")) };
            }
            if (!string.IsNullOrEmpty(sqlStr))
            {
                // Continuing the example, the filter becomes "CN_N_STATE>=1 and CN_N_NUM >0 and
                // A=1 and B=2"; the base conditions always apply.
                objectWhere += (" and " + sqlStr) ;
            }
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            // With no sidx the list is sorted by CN_S_ISSUING_CODE.
            Ret ret = dataIssuingSvr.GetSumMaryList(objectWhere, summary_name, class_info, page, rows, string.IsNullOrEmpty(sidx) ? "CN_S_ISSUING_CODE" : sidx, sord);
            // app "1" returns the whole Ret as a JSON string; any other value returns the paging
            // fields jqGrid reads.
            if (app == "1")
            {
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(ret);
                return new JsonResult { Data = json };
            }
            else
            {
                return new JsonResult
                {
                    Data = new jqgrid_json
                    {
                        total = ret.data.TotalPages,
                        records = ret.data.Records,
                        page = ret.data.CurPage,
                        rows = ret.data.Body,
                        sessionid = sidx
                    }
                };
            }
        }
        [LoginNeed]
        public void OutFileSumList()
        {
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            // The parameterless overload is used, so the export ignores the filters and paging of
            // SummaryList.
            Ret ret = dataIssuingSvr.GetSumMaryList();
            // The header names ten columns, matching the ten fields appended for each row below.
            StringBuilder sbHTML = new StringBuilder("发放单号, 变更单号, 文件类型, 发放对象名称,发放日期,接收部门,介质,份数,签收人,签收时间");
            sbHTML.AppendLine();
            // The as cast yields null if data is not a List of IssuingReceiveInfo, and the loop
            // would then throw.
            foreach (IssuingReceiveInfo item in (ret.data as List<IssuingReceiveInfo>))
            {
                
                sbHTML.Append(item.CN_S_ISSUING_CODE).Append(",");
                sbHTML.Append(item.CN_S_ECN).Append(",");

                sbHTML.Append(item.CN_S_CLS_NAME).Append(",");
                sbHTML.Append(item.CN_S_DISPLAY_NAME).Append(",");
                sbHTML.Append(item.CN_T_ISSUING).Append(",");
                sbHTML.Append(item.CN_S_RECEIVER_NAME).Append(",");
                sbHTML.Append(item.CN_S_MEDIA).Append(",");
                sbHTML.Append(item.CN_N_NUM).Append(",");
                sbHTML.Append(item.CN_S_SIGNER).Append(",");
                sbHTML.Append(item.CN_T_SIGN).Append(",");
                sbHTML.AppendLine();
            }
            // The CSV text is handed to WriteFile with a file name and MIME type; the action
            // returns nothing itself.
            SysAdminService.WriteFile("发放统计汇总信息.csv", "application/ms-excel", sbHTML.ToString(), "");
        }
        #endregion

        #region 通告
        //下发统计
        [LoginNeed]
        public ActionResult Notice()
        {
            Ret ret = new Ret();

            string appid = Request["appid"];
            AreaService areaSvr = new AreaService();
            ret = areaSvr.GetAppInfo(appid);
            // Unlike Summary, the app lookup's code is not checked here, and a null data would
            // throw in this loop.
            foreach (var item in (IEnumerable)ret.data)
            {
                var app = (AppInfo)item;
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            string name = "公告";
            // The fixed type name selects the notice issuing types, which the view receives as
            // notice_type.
            ret = dataIssuingSvr.IssuingTypeDef(name);
            if(ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            ViewData["notice_type"] = ret.data;
            return View();
        }

        //下发统计列表
        [LoginNeed]
        public ActionResult NoticeList()
        {
            UserInfo user = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string notice_name = Request["notice_name"];
            string class_info = Request["class_info"];
            string andWhere = Request["andwhere"];
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];

            //过滤本人下发的通告
            string objectWhere = "CN_S_CREATOR = '" + (user.Name ?? "").Replace("'", "''") + "' AND CN_S_RELEASE_TYPE='公告'";
            string sqlStr = "";

            if (!string.IsNullOrEmpty(andWhere))
            {
                List<string> andList = JsonConvert.DeserializeObject<List<string>>(andWhere);
                if (andList != null)
                {
                    foreach (string str in andList)
                    {
                        if (!string.IsNullOrEmpty(sqlStr))
                        {
                            sqlStr += " and ";
                        }
                        sqlStr += str;
                    }
                }
            }
            // Each "|" in class_info becomes "%" before the check.
            class_info = class_info.Replace("|", "%").Replace("|", "%");
            if (!ValdaNex.SqlCondition.IsSafe(sqlStr))
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：andwhere")) };
            }
            if (!ValdaNex.SqlCondition.IsSafe(class_info))
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：class_info")) };
            }
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            // Here the base filter and the joined andwhere conditions are passed separately, and
            // sord is passed as received, not inverted as in SummaryList; the default sort is
            // CN_T_CREATE.
            ret = dataIssuingSvr.NoticeList(objectWhere, sqlStr, notice_name, class_info, page, rows, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, sord);
            if (app == "1")
            {
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(ret);
                return new JsonResult { Data = json };
            }
            else
            {
                return new JsonResult
                {
                    Data = new jqgrid_json
                    {
                        total = ret.data.TotalPages,
                        records = ret.data.Records,
                        page = ret.data.CurPage,
                        rows = ret.data.Body,
                        sessionid = sidx
                    }
                };
            }
        }
        #endregion

        #region 新增通告和新增通告接入点
        /// <summary>
        /// ValidateInput(false) lets the request through ASP.NET request validation even when
        /// fields contain markup, which notice content may carry.
        /// </summary>
        [LoginNeed]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult AddIssuing_Notice(string req, string issuing_scope, string issuing_data)
        {
            Ret ret = new Ret();
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            DataIssuingInfo data = JsonConvert.DeserializeObject<DataIssuingInfo>(req);
            List<IssuingScopeInfo> issuingScope = JsonConvert.DeserializeObject<List<IssuingScopeInfo>>(issuing_scope);
            List<IssuingDataInfo> issuingData = JsonConvert.DeserializeObject<List<IssuingDataInfo>>(issuing_data);
            UserInfo user = UserSession.CurrentInfo.User;

            #region 处理创建人和部门参数
            // Creator and source department are filled from the session user only where the client
            // left them empty, so values sent by the client are kept.
            if (string.IsNullOrEmpty(data.CN_S_FOUNDER_ID))
            {
                data.CN_S_FOUNDER_ID = user.ID;
            }
            if (string.IsNullOrEmpty(data.CN_S_FOUNDER))
            {
                data.CN_S_FOUNDER = user.Name;
            }
            if (string.IsNullOrEmpty(data.CN_S_FROM_DEPARTID))
            {
                data.CN_S_FROM_DEPARTID = user.DeptID;
            }
            if (string.IsNullOrEmpty(data.CN_S_FROM_DEPARTNAME))
            {
                data.CN_S_FROM_DEPARTNAME = user.DeptName;
            }
            // The requested-object fields go together: if any of the three is empty, all three are
            // cleared.
            if (string.IsNullOrEmpty(data.CN_S_REQOBJ_CLS_ID) || string.IsNullOrEmpty(data.CN_G_REQOBJ_OBJ_ID) || string.IsNullOrEmpty(data.CN_S_REQOBJ_NAME))
            {
                data.CN_S_REQOBJ_CLS_ID = "";
                data.CN_G_REQOBJ_OBJ_ID = "";
                data.CN_S_REQOBJ_NAME = "";
            }
            if (!string.IsNullOrEmpty(data.CN_G_REQOBJ_OBJ_ID))
            {
                // Braces are stripped from the object ID, so "{abc}" becomes "abc".
                data.CN_G_REQOBJ_OBJ_ID = data.CN_G_REQOBJ_OBJ_ID.Replace("{", "").Replace("}", "");
            }
            #endregion

            ret = dataIssuingSvr.AddIssuing_Notice(data, issuingScope, issuingData);

            return Json(ret);
        }
        #endregion

        #region 通告撤消
        [LoginNeed]
        public ActionResult DelNotice()
        {
            Ret ret = new Ret();
            // A missing issuing_id defaults to an empty JSON array, giving the service an empty
            // list.
            string issuing_ids = Request["issuing_id"] ?? "[]";
            List<DataIssuingInfo> listIssuing = JsonConvert.DeserializeObject<List<DataIssuingInfo>>(issuing_ids);
            DataIssuingService dataIssuingSvr = new DataIssuingService();

            ret = dataIssuingSvr.DelIssuing(listIssuing);

            return Json(ret);
        }
        #endregion

        #region 通告签收
        [LoginNeed]
        public ActionResult Notice_ProFile()
        {
            Ret ret = new Ret();
            // A missing req defaults to "{}", giving an object with default field values.
            string req = Request["req"] ?? "{}";
            DataIssuingService dataIssuingSvr = new DataIssuingService();
            ProFileInfo notice = JsonConvert.DeserializeObject<ProFileInfo>(req);
            // The FILE_SERVER app setting is passed with the notice; if the setting is absent the
            // service receives null.
            string notice_file_url = ConfigurationManager.AppSettings["FILE_SERVER"];

            ret = dataIssuingSvr.Notice_ProFile(notice, notice_file_url);

            return Json(ret);
        }

        #endregion
    }
}
