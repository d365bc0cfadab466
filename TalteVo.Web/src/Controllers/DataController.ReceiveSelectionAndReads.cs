/*
 * Serves the issuing and receipt query pages. ReceiveSelList and DePart_ReceiveList page through
 * DataIssuingService lists. They return a pre-serialized Ret when app is "1" and jqgrid_json
 * fields otherwise. OutFileSelList exports the receipt list as CSV text through
 * DataIssuingService.WriteFile. DePart_Receive and issuingorder prepare page views from the
 * application record. The remaining actions are thin pass-throughs for receipt-read settings and
 * single receipt details.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        [LoginNeed]
        public ActionResult ReceiveSelList()
        {
            // Convert.ToInt32 turns a missing value into 0 and throws FormatException on
            // non-numeric text.
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            String receive_name  = Request["receive_name"];
            String class_info = Request["class_info"];
            String condition = Request["condition"];
            string wheres = Request["andwhere"];
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];

            string where = "";
            if (sord == "asc")
            {
                sord = "desc";
            }
            else
            {
                sord = "asc";
            }
            // andwhere is a JSON array of conditions joined with " and ", e.g. ["A=1","B=2"] gives
            // "A=1 and B=2".
            if (!string.IsNullOrEmpty(wheres))
            {
                List<string> jarray = JsonConvert.DeserializeObject<List<string>>(wheres);
                if( jarray != null)
                {
                    foreach (var item in jarray)
                    {
                        if (!string.IsNullOrEmpty(where))
                        {
                            where += " and ";
                        }

                        where += item;
                    }
                }
            }
            // The joined conditions and the raw class_info are each checked, and either rejection
            // returns PARAM_ERROR.
            if (!ValdaNex.SqlCondition.IsSafe(where))
            {
                // Data is already a JSON string, so the client receives that string JSON-encoded
                // again.
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：andwhere")) };
            }
            if (!ValdaNex.SqlCondition.IsSafe(class_info))
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：class_info")) };
            }
            // The organisation id is always passed empty.
            string orgid = "";
            DataIssuingService _op = new DataIssuingService();
            // Sorting falls back to CN_S_ISSUING_CODE when no sidx is given.
            Ret ret =  _op.GetReceiveSelList(orgid, where, receive_name, class_info, condition, page, rows, string.IsNullOrEmpty(sidx) ? "CN_S_ISSUING_CODE" : sidx, sord);
            // App callers ("1") get the whole Ret serialized, and grid callers get the paging
            // fields and Body rows.
            if(app == "1")
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
            else
            {
                jqgrid_json jdata = new jqgrid_json();
                jdata.total = ret.data.TotalPages;
                jdata.records = ret.data.Records;
                jdata.page = ret.data.CurPage;
                jdata.rows = ret.data.Body;
                jdata.sessionid = sidx;

                return new JsonResult { Data = jdata };
            }
        }

        public void OutFileSelList()
        {
            DataIssuingService _op = new DataIssuingService();
            Ret ret = _op.GetReceiveSelList();
            // The first line is the column header, and every following line is one record with its
            // fields appended as is, each followed by a comma.
            StringBuilder str = new StringBuilder("发放单号, 变更单号, 文件类型, 发放对象名称,发放日期,接收部门,介质,份数,签收人,签收时间");
            str.AppendLine();
            foreach (var item in ret.data as List<IssuingReceiveInfo>)
            {
                str.Append(item.CN_S_ISSUING_CODE).Append(",");
                str.Append(item.CN_S_ECN).Append(",");
                str.Append(item.CN_S_CLS_NAME).Append(",");
                str.Append(item.CN_S_DISPLAY_NAME).Append(",");
                str.Append(item.CN_T_ISSUING).Append(",");
                str.Append(item.CN_S_RECEIVER_NAME).Append(",");
                str.Append(item.CN_S_MEDIA).Append(",");
                str.Append(item.CN_N_NUM).Append(",");
                str.Append(item.CN_S_SIGNER).Append(",");
                str.Append(item.CN_T_SIGN).Append(",");
                str.AppendLine();
            }

            // The action returns nothing, so the download content comes entirely from WriteFile
            // with this file name and MIME type.
            DataIssuingService.WriteFile("发放签收查询信息.csv", "application/ms-excel", str.ToString());
        }

        public ActionResult DePart_Receive()
        {
            Ret ret1 = new Ret();
            string appid = Request["appid"];

            AreaService _appAre = new AreaService();
            // The application record only supplies the header icon and name here, and its result
            // code is not checked.
            Ret ret = _appAre.GetAppInfo(appid);
            foreach (AppInfo item in ret.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }
            SysTemAce sys = new SysTemAce();
            // The class list is serialized so the view can embed it as JSON.
            Ret ret2 = sys.GetClassList("1", "", "");
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret2.data);
            return View();
        }
        [LoginNeed]
        public ActionResult DePart_ReceiveList()
        {
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string cls_name = Request["cls_name"];
            string dep_name = Request["dep_name"];
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string orgid = "";

            DataIssuingService _op = new DataIssuingService();
            // Sorting falls back to CN_S_CLS_ID, sord is passed as given, and the organisation id
            // is empty.
            Ret ret = _op.GetDePart_ReceiveList(orgid,cls_name, dep_name, page, rows, string.IsNullOrEmpty(sidx) ? "CN_S_CLS_ID" : sidx, sord);
            if (app == "1")
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
            else
            {
                jqgrid_json jdata = new jqgrid_json();
                jdata.total = ret.data.TotalPages;
                jdata.records = ret.data.Records;
                jdata.page = ret.data.CurPage;
                jdata.rows = ret.data.Body;
                jdata.sessionid = sidx;

                return new JsonResult { Data = jdata };
            }
        }

        //签收管理中的分类签收设置
        [LoginNeed]
        public ActionResult GetReceiveClsRead()
        {
            DataIssuingService op = new DataIssuingService();
            // The Ret is handed to JsonResult as an object, not pre-serialized.
            Ret ret = op.GetReceiveClsRead();
            return new JsonResult { Data = ret };
        }

        public ActionResult DelReceiveRead()
        {
            string id = Request["id"];
            DataIssuingService _op = new DataIssuingService();
            // Deletes the receipt-read setting by id and returns the result as a serialized
            // string.
            Ret ret = _op.DelReceiveRead(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        public ActionResult AddReceiveRead()
        {
            Ret ret = new Ret();
            // req holds the setting as JSON and defaults to "{}".
            string reqjson = Request["req"] ?? "{}";
            DataIssuingService _op = new DataIssuingService();
            IssuingReceiveSetInfo appinfo = JsonConvert.DeserializeObject<IssuingReceiveSetInfo>(reqjson);
            // Braces are stripped from the department id, e.g. "{D01}" becomes "D01".
            appinfo.CN_G_DEP_ID = appinfo.CN_G_DEP_ID.Replace("{", "").Replace("}", "");
            // An empty CN_G_ID marks a new setting and any other value updates an existing one.
            if (string.IsNullOrEmpty(appinfo.CN_G_ID))
            {
                ret =_op.AddReceiveRead(appinfo);
            }
            else
            {
                ret =_op.UpdReceiveRead(appinfo);
            }
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult ReceiveInfo()
        {
            Ret ret = new Ret();
            string receive_id = Request["receive_id"];
            DataIssuingService _op = new DataIssuingService();
            // Both outcomes return the service result unchanged.
            ret = _op.ReceiveInfo(receive_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult issuingorder()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];

            AreaService _appAre = new AreaService();
            // Same start as the maintenance page: a failed lookup renders the tip view.
            ret = _appAre.GetAppInfo(appid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            foreach (AppInfo item in ret.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            AppInfo app_entity = (ret.data as List<AppInfo>).FirstOrDefault();

            if (app_entity == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到数据发放应用失败");
                ViewData["ret"] = ret;
                return View("_tip");
            }

            // Only an empty Param and "{}" are rejected before parsing, and the text "null" is not
            // special-cased here.
            if (string.IsNullOrEmpty(app_entity.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据发放应用未配置扩展参数");
                ViewData["ret"] = ret;
                return View("_tip");
            }

            IssuingReceiveOrderExtend iss_rec_extend;
            try
            {
                if (app_entity.Param == "{}")
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据发放应用未配置扩展参数");
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                // Param is parsed as IssuingReceiveOrderExtend, and any exception goes to the tip
                // view with the raw text.
                iss_rec_extend = JsonConvert.DeserializeObject<IssuingReceiveOrderExtend>(app_entity.Param);
            }
            catch (Exception)
            {
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + app_entity.Param);
                ViewData["ret"] = ret;
                return View("_tip");
            }           
            ViewData["data"] = iss_rec_extend;
            // appid is passed on so the page can send it back on later requests.
            ViewData["app_id"] = appid;

            //获取文件类型查看字段信息
            WorkSpaceService ws = new WorkSpaceService();
            Ret re = ws.GetDViewExtension();
            if (re.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = re;
                return View("tip");
            }
            // The view-extension list is serialized for embedding, as on the other pages.
            ViewData["json_extension"] = JsonConvert.SerializeObject(re.data);
            return View();
        }
    }
}
