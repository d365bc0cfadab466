/*
 * Serves a project back-office area over ASP.NET MVC: each action reads its inputs from Request,
 * creates a new service object for that call, and returns the service's Ret as JSON, a view, or a
 * written file. The list action builds a filter string from a fixed state exclusion and then
 * either serializes the whole Ret for app clients or reshapes its paging fields into a jqgrid_json
 * object. The export action walks the unpaged list and quotes each value through CsvField before
 * passing the text to SysAdminService.WriteFile. No state is shared between actions.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using TalteVo.Services;
using Microsoft.CSharp.RuntimeBinder;
using TalteVo.Services.PrjBackstage;
using TalteVo.Web.Models;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using TalteVo.Web.Framework;
using Newtonsoft.Json;

namespace TalteVo.Web.controllers.prjBackstage
{
    public class prjBackstageController : Controller
    {
        public ActionResult prjBackstage()
        {
            Ret ret = new Ret();
            string app = Request["appid"];

            AreaService areaService = new AreaService();
            Ret tmpret = areaService.GetAppInfo(app);
            // The cast assumes data enumerates AppInfo items; with several, the last one's icon
            // and name remain in ViewData, and with none both keys stay unset.
            foreach (AppInfo o in (IEnumerable)tmpret.data)
            {
                ViewData["ret_appicon"] = o.ImgFontStyle;
                ViewData["ret_appname"] = o.Name;
            }

            return View();
        }

        [LoginNeed]
        public ActionResult PrjBackstageList()
        {
            // Convert.ToInt32 gives 0 when the parameter is missing and throws FormatException for
            // non-numeric text.
            int loadpage = Convert.ToInt32(Request["page"]);
            int pagecount = Convert.ToInt32(Request["rows"]);

            string prjstate = Request["prjstate"] ?? "";
            string prjtype = Request["prjtype"] ?? "";
            string prjname = Request["prjname"] ?? "";

            string app = Request["app"];

            string sortname = Request["sidx"];
            // The sort column is kept only if it is made of letters, digits and underscores;
            // otherwise it becomes null and CN_T_CREATE is used below.
            if (!string.IsNullOrEmpty(sortname) && !Regex.IsMatch(sortname, "^[A-Za-z0-9_]+$"))
            {
                sortname = null;
            }
            string sortorder = Request["sord"];

            string andwhere = Request["andwhere"];
            // Rows whose state is '删除' are always excluded; any extra andwhere text is joined
            // after it with "and".
            string where = "CN_S_STATE <> '删除'";

            if (sortorder == "asc")
            {
                sortorder = "desc";
            }
            else
            {
                sortorder = "asc";
            }

            if (!string.IsNullOrEmpty(andwhere))
            {
                // A rejected condition returns PARAM_ERROR before the service is called.
                if (!ValdaNex.SqlCondition.IsSafe(andwhere)) return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：andwhere"));
                where = where + " and " + andwhere;
            }

            PrjBackstageService prjBackstateService = new PrjBackstageService();
            Ret ret = prjBackstateService.PrjBackstageList(where, prjstate, prjtype, prjname, loadpage, pagecount, string.IsNullOrEmpty(sortname) ? "CN_T_CREATE" : sortname, sortorder);
            if (app == "1")
            {
                // The Ret is serialized to a string first, so the response body is a JSON string
                // whose content is itself JSON.
                return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
            }
            else
            {
                // ret.data members are resolved at run time, so a data object without TotalPages,
                // Records, CurPage or Body throws RuntimeBinderException here.
                jqgrid_json json = new jqgrid_json
                {
                    sessionid = sortname,
                    total = ret.data.TotalPages,
                    records = ret.data.Records,
                    page = ret.data.CurPage,
                    rows = ret.data.Body
                };

                return new JsonResult { Data = json };
            }

        }

        public ActionResult GetDictItemList()
        {
            SysAdminService sysadminService = new SysAdminService();
            string dataid = Request["id"];
            Ret ret = sysadminService.GetDictItemList(dataid);

            return Json(ret);
        }

        public ActionResult DelPrjBackstage()
        {

            string prjids = Request["prj_id"];

            PrjBackstageService prjBackstageService = new PrjBackstageService();

            //把这个json数据转换成list
            //反序列化：将json转换成list对象
            List<PrjBackstageInfo> jsonToList = JsonConvert.DeserializeObject<List<PrjBackstageInfo>>(prjids);

            //根据这个list 传入方法去执行 得到不同的返回消息
            Ret ret = prjBackstageService.DelPrjBackstage(jsonToList);

            return Json(ret);
        }

        public ActionResult ExitsPrjBackstage()
        {

            string prjwhere = Request["where"];

            PrjBackstageService prjBackstageService = new PrjBackstageService();

            // The where text from the request is passed to the service unchanged; the same holds
            // for the two actions below.
            Ret ret = prjBackstageService.ExitsPrjBackstage(prjwhere);

            return Json(ret);
        }

        public ActionResult ManagePrjBackstage()
        {

            string prjwhere = Request["where"];

            PrjBackstageService prjBackstageService = new PrjBackstageService();

            Ret ret = prjBackstageService.ManagePrjBackstage(prjwhere);


            return Json(ret);
        }

        public ActionResult ReConcernsBackstage()
        {
            string prjwhere = Request["where"];

            PrjBackstageService prjBackstageService = new PrjBackstageService();

            Ret ret = prjBackstageService.ReConcernsBackstage(prjwhere);

            return Json(ret);
        }

        //第一步用prjBackstateService类的方法获取所有项目信息，遍历得到每个项目信息

        public void OutFilePrjBackstageList()
        {
            PrjBackstageService prjBackstateService = new PrjBackstageService();
            Ret ret = prjBackstateService.PrjBackstageList();

            //第二步
            StringBuilder strsb = new StringBuilder();
            strsb.Append("项目ID, 项目编号, 项目状态, 项目名称, 项目类型, 项目经理, 创建人, 创建日期, 完成日期, 备注");
            strsb.AppendLine();
            // If data is not a List<PrjBackstageInfo>, the as-cast yields null and the foreach
            // throws NullReferenceException.
            foreach (PrjBackstageInfo o in ret.data as List<PrjBackstageInfo>)
            {
                strsb.Append(CsvField(o.CN_G_ID)).Append(",");
                strsb.Append(CsvField(o.CN_S_PRJ_CODE)).Append(",");
                // Trim is called on these fields directly, so a null value throws; CN_G_ID and
                // CN_S_NOTE are not trimmed and CsvField turns null into an empty field.
                strsb.Append(CsvField(o.CN_S_STATE.Trim())).Append(",");
                strsb.Append(CsvField(o.CN_S_NAME.Trim())).Append(",");
                strsb.Append(CsvField(o.CN_S_PRJ_TYPE.Trim())).Append(",");
                strsb.Append(CsvField(o.CN_S_PM_NAME.Trim())).Append(",");
                strsb.Append(CsvField(o.CN_S_CREATOR_NAME.Trim())).Append(",");
                strsb.Append(CsvField(o.CN_T_CREATE.Trim())).Append(",");
                // This text is how DateTime.MinValue prints, so an unset finish date is written as
                // an empty field.
                if (o.CN_D_FINISH == "0001-01-01 00:00:00")
                {
                    o.CN_D_FINISH = "";
                }
                strsb.Append(CsvField(o.CN_D_FINISH.Trim())).Append(",");
                strsb.Append(CsvField(o.CN_S_NOTE)).Append(",");
                strsb.AppendLine();
            }

            //第三步
            SysAdminService.WriteFile("Northwind项目汇总信息.csv", "application/ms-excel", strsb.ToString(), "");

        }

        private static string CsvField(object value)
        {
            string s = value == null ? "" : value.ToString();
            // Every value is wrapped in double quotes and inner quotes are doubled, so a"b becomes
            // "a""b" and commas or line breaks stay inside one field.
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

    }
}
