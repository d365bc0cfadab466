/*
 * Serves a code-table management page and the AJAX calls of its grids. Index looks up an app by
 * the "appid" request value and puts its icon and name in ViewData. The two query actions read
 * paging, sort and filter values from the request and pass them as an anonymous object to
 * CodeDefService. They map the returned page onto a jqgrid_json result. UpdateNoteRegister and
 * IsSysAdmin return a one-item list serialized to a JSON string inside a JsonResult, and each
 * action creates its own service objects.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using TalteVo.Web.Models;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Services.Code;

namespace TalteVo.Web.controllers.codeglquery
{
    //控制器：码表管理查询控制器
    public class CodeGlQueryController: Controller
    {

        public ActionResult Index()
        {

            string id = Request["appid"];
            AreaService service = new AreaService();
            Ret ret = service.GetAppInfo(id);
            // If several AppInfo rows come back, the last one's icon and name win; if none come
            // back, both ViewData keys stay unset.
            foreach (AppInfo ai in ret.data)
            {
                ViewData["ret_appicon"] = ai.ImgFontStyle;
                ViewData["ret_appname"] = ai.Name;
            }
            return View();
        }

        // 未登记维护查询
        public ActionResult CodeRequestQuery()
        {
            Ret result = new Ret();//返回值
            //从表单值中获取参数
            string note=Request["note"];
            string codestate=Request["codestate"];
            string codeid=Request["codeid"];
            string codename = Request["codename"];
            string SessionID = Request["SessionID"];
            string page = Request["page"];
            string rows= Request["rows"];
            string sord= Request["sord"];
            string sidx= Request["sidx"];
            string isquery = Request["isquery"];
            // A new search resets the page to 1, which in turn clears SessionID below.
            if (isquery == "Y")//刷新表格后将当前页设为第一页
            {
                page = "1";
            }
            // Only letters, digits and underscores are kept as the sort column; "CN_S_CODE desc"
            // contains a space, so it becomes CN_T_CREATE.
            if (!System.Text.RegularExpressions.Regex.IsMatch(sidx ?? "", "^[A-Za-z0-9_]+$")) sidx = "CN_T_CREATE";
            // Null, empty or any value other than "desc" (any case) becomes "asc".
            if (!String.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase)) sord = "asc";
            // The display column sorts by two real columns; with sord "desc" the Order is
            // "CN_S_RESULT,CN_S_CODE desc", so the direction only attaches to the last column.
            if (sidx == "CN_S_SHOWCODE")
            {
                sidx = "CN_S_RESULT,CN_S_CODE";
            }
            // Whenever page is 1, the service receives an empty SessionID instead of the client's.
            if (page == "1") {
                SessionID = "";
            }
            //封装向后台传递的参数以备查询
            object arg = new
            {
                SessionID = SessionID,
                PageSize=rows,
                Page = page,
                codeid= codeid,
                codename=codename,
                codestate=codestate,
                note=note,
                Order=sidx+" "+sord
            };
            CodeDefService codequeryservice = new CodeDefService();

            result = codequeryservice.CodeRequestGlQuery(arg);


            jqgrid_json data = new jqgrid_json();
            // The grid fields are copied from the service page: total pages, record count, current
            // page and the row data.
            data.total = result.data.TotalPages;
            data.records = result.data.Records;
            data.page = result.data.CurPage;
            data.rows = result.data.Body;//返回页面立即数据
            

            JsonResult jresult = new JsonResult();
            jresult.Data = data;
            return jresult;
        }

        //已登记表的显示
        public ActionResult CodeRegisterQuery()
        {

            Ret result = new Ret();//返回值
            //从表单值中获取参数
            string note = Request["note"];
            string codeid = Request["codeid"];
            string codename = Request["codename"];
            string where = Request["where"];
            string page = Request["page"];
            string rows = Request["rows"];
            string sord = Request["sord"];
            string sidx = Request["sidx"];
            string isquery = Request["isquery"];
            string WHERE = "";

            if (!string.IsNullOrEmpty(where))
            {
                // The value must be a JSON array, or the cast throws; each element's text is
                // joined with " and ", so ["A=1","B=2"] becomes "A=1 and B=2".
                JArray jsonarray = (JArray)JsonConvert.DeserializeObject(where);
                var num = jsonarray.Count;
                for (int i = 0; i < num; i++)
                {
                    WHERE += jsonarray[i].ToString();
                    if (i < num - 1)
                    {
                        WHERE += " and ";
                    }
                }
                
            }
            // When the check fails, a PARAM_ERROR Ret is returned instead of grid data; an empty
            // WHERE also goes through the check.
            if (!ValdaNex.SqlCondition.IsSafe(WHERE)) return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：where") };

            if (isquery == "Y")//刷新表格后将当前页设为第一页
            {
                page = "1";
            }

            //封装向后台传递的参数以备查询
            object arg = new
            {
                PageSize = rows,
                Page =page,
                codeid = codeid,
                codename = codename,
                note = note,
                where = WHERE,
                Order = (System.Text.RegularExpressions.Regex.IsMatch(sidx ?? "", "^[A-Za-z0-9_]+$") ? sidx : "CN_T_CREATE") + " " + (String.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc")
            };

            // Order is built inline with the same column and direction rules as CodeRequestQuery
            // but without the CN_S_SHOWCODE mapping, and no SessionID is sent.
            CodeDefService codequeryservice = new CodeDefService();

            result = codequeryservice.CodeRegisterQuery(arg);


            jqgrid_json data = new jqgrid_json();
            data.total = result.data.TotalPages;
            data.records = result.data.Records;
            data.page = result.data.CurPage;
            data.rows = result.data.Body;//返回页面立即数据
            return new JsonResult { Data = data };
        }

        public ActionResult UpdateNoteRegister()
        {
            Ret result = new Ret();//返回值
            List<object> param = new List<object>();

            string id = Request["post_id"];
            string note=Request["post_note"];
            string code = Request["post_codecode"];

            CodeDefService update_CodeDef = new CodeDefService();

            // The row id, note and code come from the post_ form fields.
            result = update_CodeDef.UpdateNoteRegister(id, note,code);

            if (result.code == ResultCode.SUCCESS)
            {
                param.Add(new { code = result.code, msg = result.msg });
            }
            else
            {
                param.Add(new { code = result.code, msg = result.msg });
            }
            // Because the list is serialized first, the client receives a JSON string that holds
            // the array, not the array itself.
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(param) };
        }

        public ActionResult IsSysAdmin()
        {
            List<Object> param = new List<object>();
            UserInfo user = UserSession.CurrentInfo.User;
            // A Type of "1" yields SUCCESS with data "1"; any other value yields UNKNOWN with data
            // "0".
            if (user.Type == "1")
            {
                param.Add(new { code = ResultCode.SUCCESS, msg = "", data = "1" });
            }
            else 
            {
                param.Add(new { code = ResultCode.UNKNOWN, msg = "", data = "0" });
            }
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(param) }; 
        }
    }
}
