/*
 * Serves a page that shows an app's icon and name, plus two JSON endpoints for querying templates
 * through the questionnaire service. The page looks up the app from the "appid" request value and
 * hands its fields to the view through ViewData. The paged query turns jqGrid-style request values
 * into one query object and maps the service's page data back into the jqgrid_json shape. The
 * all-templates query wraps the service result's code and message in a one-element list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.formtpmang
{
    public class FormTpmangController : Controller
    {
        public ActionResult Index()
        {
      
            string strappid = Request["appid"];
            TalteVo.Services.AreaService areaS = new Services.AreaService();
            TalteVo.Services.Ret ret = areaS.GetAppInfo(strappid);
            // Each app overwrites the same two ViewData keys, so with several results the last one
            // wins; with none, the view gets no icon or name.
            foreach(dynamic app in ret.data)
            {

                TalteVo.Services.AppInfo appinfo = (TalteVo.Services.AppInfo)app;
                this.ViewData["ret_appicon"] = appinfo.ImgFontStyle;
                this.ViewData["ret_appname"] = appinfo.Name;
            }
            return View();
        }


        /// <summary>
        /// 按条件分页查询模板
        /// </summary>
        public ActionResult FromQueryTemplate()
        {
            
           
            
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();
            var datalist = new List<object>();
    
            #region 获取请求的参数
            
            var where = Request["where"];
            var currpage = Request["page"];//当前页
            var pagesize = Request["rows"];//每页条数
            var sord = Request["sord"];//排序方式（asc desc）
            var sidx = Request["sidx"];//排序依据字段
            
            var searchOper = Request["isquery"];
            var strGroup = Request["group"];
            var templateTitle = Request["title"];
            var strWhere = "";
            var displayfields = "";
            if (!string.IsNullOrEmpty(where))
            {
                // "where" must be a JSON array, or the cast throws. Each element's text is joined
                // with " and ", so two elements "a=1" and "b=2" give "a=1 and b=2".
                Newtonsoft.Json.Linq.JArray qarray = (Newtonsoft.Json.Linq.JArray)Newtonsoft.Json.JsonConvert.DeserializeObject(where);
                var qlen = qarray.Count;
                for (var i = 0; i < qlen; i++)
                {
                    // One element failing the IsSafe check ends the request with PARAM_ERROR, and
                    // nothing is queried.
                    if (!ValdaNex.SqlCondition.IsSafe(qarray[i].ToString())) return new JsonResult { Data = new TalteVo.Services.Ret(TalteVo.Services.ResultCode.PARAM_ERROR, "参数错误：where") };
                    strWhere += qarray[i].ToString();
                    if(i< qlen - 1)
                    {
                        strWhere += " and ";
                    }

                }
            }
            // "isquery" set to "Y" forces page 1, whatever page was asked for.
            if (searchOper == "Y")
            {
                currpage = "1";
            }
            // Order is the sort field, a space, then the direction, as in "name asc". The state
            // value is always empty.
            var item = new { PageSize = pagesize, Page = currpage, where = strWhere, state = displayfields, group = strGroup, title = templateTitle, Order = (sidx + " "+sord)};
            
            #endregion


            TalteVo.Services.QuestionNaire.QuestionNaireService obj = new Services.QuestionNaire.QuestionNaireService();
            ret = obj.FromQueryTemplate(item);
        
            // The service's page data is read dynamically, so its field names must match these at
            // run time.
            TalteVo.Web.Models.jqgrid_json json = new Models.jqgrid_json()
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.Body,
            };
       
            return new JsonResult { Data = json };

        }

        //查询所有的模板
        public ActionResult FromQueryAllTemplate()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();
            var datalist = new List<object>();
            TalteVo.Services.QuestionNaire.QuestionNaireService obj = new Services.QuestionNaire.QuestionNaireService();
            ret = obj.FromQueryAllTemplate();
            if(ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                datalist.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }
            else
            {
                datalist.Add(new { code = ret.code, msg = ret.msg });
            }
            // The JSON result wraps a string that was already serialized.
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(datalist) };
        }
     

    }
}
