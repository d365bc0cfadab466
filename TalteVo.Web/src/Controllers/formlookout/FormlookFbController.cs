/*
 * Serves the MVC endpoints behind a form-answer review page. Index fills the page header from app
 * info. The other actions read raw request fields, pack them into anonymous objects or into lists
 * of AnswerInfo and ComponentsInfo, and hand them to a new FormLookFbService on each call.
 * FormAnswerQuery returns a jqGrid-shaped object directly. The note, statistics and export actions
 * instead wrap the service Ret's code and msg, plus its data on success everywhere except SetNote,
 * in a one-element list that is serialized to a string before being returned as JSON.
 * ExportFileUpload builds a callback URL whose query keys match what UpdateFileUpload reads, and
 * no state is kept between actions.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using Newtonsoft.Json;
using TalteVo.Web.Models;
using Newtonsoft.Json.Linq;
using TalteVo.Core;
using SolrNet.Commands.Parameters;
using Newtonsoft.Json.Converters;
using System.Security.Cryptography;
using SolrNet.Exceptions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Security.Policy;
using TalteVo.Services.FormLookOut;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.Runtime.ConstrainedExecution;
using SolrNet.Impl;

namespace TalteVo.Web.controllers.formlookout
{
    public class FormlookFbController : Controller
    {
        /// <summary>
        /// Renders the page shell, putting the icon style and name of the app given by the appid
        /// query field into ViewData for the view.
        /// </summary>
        public ActionResult Index()
        {
            string appid = Request["appid"];

            AreaService areaService = new AreaService();
            Ret ret_app = areaService.GetAppInfo(appid);
            // Each item overwrites the same two keys, so when several apps come back the last one
            // wins; when data is empty neither key is set and the view sees nulls. The cast throws
            // InvalidCastException if an item is not an AppInfo.
            foreach (var item in ret_app.data)
            {
                ViewData["ret_appicon"] = ((AppInfo)(item)).ImgFontStyle;
                ViewData["ret_appname"] = ((AppInfo)(item)).Name;
            }

            return View();
        }

        /// <summary>
        /// Pages the answer list for a jqGrid: it turns the client's filter array into one
        /// condition string, checks it with SqlCondition.IsSafe, and passes paging, sorting and
        /// filter values to FormAnswerQuery.
        /// </summary>
        public ActionResult FormAnswerQuery()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            FormLookFbService service = new FormLookFbService();

            jqgrid_json jqjson = new jqgrid_json();

           
           
            string jsonWhere = Request["where"];
            string InPage = Request["page"];
            string InPageRows = Request["rows"];
            string sord = Request["sord"];
            string sidx = Request["sidx"];
            string isquery = Request["isquery"];
            string state = Request["state"];
            string group = Request["group"];
            string name = Request["name"];
            string releaseid = Request["releaseid"];

            // A sort on CN_N_ORDER is sent to the service as a sort on CN_T_CREATE instead, so
            // that grid column orders by creation time.
            if(sidx== "CN_N_ORDER")
            {
                sidx = "CN_T_CREATE";
            }
            string strWhere = "";
            // The where field must be a JSON array. Each element is turned into text and joined
            // with " and ": ["a='1'","b='2'"] becomes "a='1' and b='2'". A missing or empty field
            // leaves strWhere as "", and a non-array value makes the JArray cast throw.
            if (!string.IsNullOrEmpty(jsonWhere))
            {
                JArray json_where = (JArray)JsonConvert.DeserializeObject(jsonWhere);
                var len_json_where = json_where.Count;
                for (int i = 0; i < len_json_where; i++)
                {
                    strWhere += json_where[i] + "";
                    if (i < len_json_where-1)
                    {
                        strWhere += " and ";
                    }
                }
            }
            // The joined condition must pass IsSafe, or the call stops here with a PARAM_ERROR Ret
            // and the service is never reached.
            if (!ValdaNex.SqlCondition.IsSafe(strWhere)) return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：where") };
          
            // A fresh search (isquery "Y") always starts from page 1, so a filter change cannot
            // leave the grid on a page past the new result count.
            if (isquery == "Y")
            {
                InPage = "1";
            }
            // order is sidx and sord joined by a space, e.g. sidx CN_N_ORDER and sord desc give
            // "CN_T_CREATE desc"; if sidx is empty the value is just " desc".
            var jm = new { rows = InPageRows, page = InPage, where = strWhere, state = state, group = group, name = name, releaseid = releaseid, order = (sidx + " " + sord) };
            ret = service.FormAnswerQuery(jm);
            // These fields are read off ret.data without checking ret.code, so the service must
            // return a paged result here even on failure.
            jqjson.total = ret.data.TotalPages;
            jqjson.records = ret.data.Records;
            jqjson.page = ret.data.CurPage;
            jqjson.rows = ret.data.Body;

            // This JsonResult keeps MVC's default request behavior, which refuses GET requests, so
            // the grid has to POST.
            return new JsonResult { Data = jqjson };
        }
        
        /// <summary>
        /// Saves a note against one answer, identified by post_id within the release
        /// post_releaseid.
        /// </summary>
        public ActionResult SetNote()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            FormLookFbService service = new FormLookFbService();

            string post_note = Request["post_note"];
            string post_id = Request["post_id"];
            string post_releaseid = Request["post_releaseid"];

            var jn = new { post_note = post_note, post_id = post_id, post_releaseid = post_releaseid };
            ret = service.SetNote(jn);


            // Both branches return only code and msg, so a failed save can be told apart from a
            // successful one by code alone.
            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                   
                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            // The list is serialized here and the string then becomes the JsonResult's data. The
            // client therefore receives a JSON string whose content is a one-element array and
            // must parse it a second time; every action below does the same.
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }

        /// <summary>
        /// Fetches the answer log of one release; data is included only when the service reports
        /// SUCCESS.
        /// </summary>
        public ActionResult GetAnswerLog()
        {
            Ret ret = new Ret();
            FormLookFbService service = new FormLookFbService();
            List<object> list_ret = new List<object>();

            string post_releaseid = Request["post_releaseid"];
           

            var jo = new { post_releaseid = post_releaseid };
            ret = service.GetAnswerLog(jo);


            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    dataset = ret.data

                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }

        /// <summary>
        /// Fetches numeric statistics for one question, chosen by release, mod and order, and
        /// passes all three values through unchanged.
        /// </summary>
        public ActionResult GetNumberStatis()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            FormLookFbService service = new FormLookFbService();

            string post_releaseid = Request["post_releaseid"];
            string post_mod = Request["post_mod"];
            string post_order = Request["post_order"];
            
            var jq = new { post_releaseid = post_releaseid, post_mod = post_mod, post_order = post_order };
            ret = service.GetNumberStatis(jq);


            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    dataset = ret.data

                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }

        /// <summary>
        /// Like GetNumberStatis, but asks the service for star-rating statistics of the chosen
        /// question.
        /// </summary>
        public ActionResult GetStarStatis()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            FormLookFbService service = new FormLookFbService();

            string post_releaseid = Request["post_releaseid"];
            string post_mod = Request["post_mod"];
            string post_order = Request["post_order"];

            var jq = new { post_releaseid = post_releaseid, post_mod = post_mod, post_order = post_order };
            ret = service.GetStarStatis(jq);


            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    dataset = ret.data

                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }

        /// <summary>
        /// Fetches option counts for a single-choice question; the option names come from
        /// post_values.
        /// </summary>
        public ActionResult GetSingleStatis()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            FormLookFbService service = new FormLookFbService();

            string post_releaseid = Request["post_releaseid"];
            string post_mod = Request["post_mod"];
            string post_order = Request["post_order"];
            string post_values = Request["post_values"];
            // post_values must be a JSON array of objects, and only their name fields are kept, in
            // array order: [{"name":"A"},{"name":"B"}] gives ["A","B"]. An element without name
            // makes the indexer return null, so ToString throws.
            JArray array_values_json = (JArray)JsonConvert.DeserializeObject(post_values);
            List<string> list_vals = new List<string>();
            string item_val = "";
            for (int i = 0; i < array_values_json.Count; i++)
            {
                item_val = array_values_json[i]["name"].ToString();
                list_vals.Add(item_val);
            }

            var jr = new { post_releaseid = post_releaseid, post_mod = post_mod, post_order = post_order, list_vals = list_vals };
            ret = service.GetSingleStatis(jr);


            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    dataset = ret.data

                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }

        /// <summary>
        /// Parses post_values exactly as GetSingleStatis does, so the client sends the same array
        /// of objects carrying a name field.
        /// </summary>
        public ActionResult GetMultiStatis()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            FormLookFbService service = new FormLookFbService();

            string post_releaseid = Request["post_releaseid"];
            string post_mod = Request["post_mod"];
            string post_order = Request["post_order"];
            string post_values = Request["post_values"];
            JArray array_values_json = (JArray)JsonConvert.DeserializeObject(post_values);
            List<string> list_vals = new List<string>();
            string item_val = "";
            for (int i = 0; i < array_values_json.Count; i++)
            {
                item_val = array_values_json[i]["name"].ToString();
                list_vals.Add(item_val);
            }

            var jr = new { post_releaseid = post_releaseid, post_mod = post_mod, post_order = post_order, list_vals = list_vals };
            ret = service.GetSingleStatis(jr);


            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    dataset = ret.data

                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }

        /// <summary>
        /// Exports the selected answers against the given form components; both request fields are
        /// JSON arrays turned into typed lists before the service call.
        /// </summary>
        public ActionResult ExportAnswer()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            string post_answer = Request["post_answer"];
            string post_components = Request["post_components"];
            FormLookFbService service = new FormLookFbService();

            // Every answer object must carry id, mod, releaseid and order. Any missing key makes
            // ToString throw and the request fails before the service is called.
            JArray array_values_json = (JArray)JsonConvert.DeserializeObject(post_answer);
            List<AnswerInfo> list_answer = new List<AnswerInfo>();
            for (int i = 0; i < array_values_json.Count; i++)
            {
                AnswerInfo item_answer = new AnswerInfo();
                item_answer.id= array_values_json[i]["id"].ToString();
                item_answer.mod = array_values_json[i]["mod"].ToString();
                item_answer.releaseid = array_values_json[i]["releaseid"].ToString();
                item_answer.order = array_values_json[i]["order"].ToString();
                list_answer.Add(item_answer);
            }

            List<ComponentsInfo> list_components = new List<ComponentsInfo>();
            // Every component object needs title, order and name; the list keeps the client's
            // array order.
            JArray array_components_json = (JArray)JsonConvert.DeserializeObject(post_components);
            for (int i = 0; i < array_components_json.Count; i++)
            {
                ComponentsInfo item_coponent = new ComponentsInfo();
                item_coponent.title = array_components_json[i]["title"].ToString();
                item_coponent.order = array_components_json[i]["order"].ToString();
                item_coponent.name = array_components_json[i]["name"].ToString();
                list_components.Add(item_coponent);
            }




            ret = service.ExportAnswer(list_answer,list_components);


            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    dataset = ret.data

                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }


        /// <summary>
        /// Starts a packaged export of the uploaded files of the selected answers into the folder
        /// named by post_mkdir. It also gives the service the URL used to report the result.
        /// </summary>
        public ActionResult ExportFileUpload()
        {
            Ret ret = new Ret();
            List<object> list_ret = new List<object>();
            string post_answer = Request["post_answer"];
            string post_mkdir = Request["post_mkdir"];
            string url = "http://" + Request.Url.Authority + @Url.Content("~/") + "FormlookFb/UpdateFileUpload?id=%ReqID%&state=[Status]&fileserver=[FileServer]&fileid=[FileID]&filesize=[FileSize]";

            FormLookFbService service = new FormLookFbService();

            // Besides the four keys ExportAnswer needs, each answer here must also carry login,
            // loginname and title, or ToString throws on the missing key.
            JArray array_values_json = (JArray)JsonConvert.DeserializeObject(post_answer);
            List<AnswerInfo> list_answer = new List<AnswerInfo>();
            for (int i = 0; i < array_values_json.Count; i++)
            {
                AnswerInfo item_answer = new AnswerInfo();
                item_answer.id = array_values_json[i]["id"].ToString();
                item_answer.mod = array_values_json[i]["mod"].ToString();
                item_answer.releaseid = array_values_json[i]["releaseid"].ToString();
                item_answer.order = array_values_json[i]["order"].ToString();
                item_answer.login = array_values_json[i]["login"].ToString();
                item_answer.loginname = array_values_json[i]["loginname"].ToString();
                item_answer.title = array_values_json[i]["title"].ToString();
                list_answer.Add(item_answer);
            }

            ret = service.ExportFileUpload(list_answer, post_mkdir, url);


            if (ret.code == ResultCode.SUCCESS)
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    dataset = ret.data

                });
            }
            else
            {
                list_ret.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var result = JsonConvert.SerializeObject(list_ret);
            return new JsonResult { Data = result };
        }


        /// <summary>
        /// 更新任务表数据库
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateFileUpload()
        {
            // Receives the outcome of an export task by task id and stores its status, file
            // server, file id and size through UpdPackFile.
            Ret ret = new Ret();
            string post_taskid = Request["id"];
            string post_state = Request["state"];
            string post_fileserver = Request["fileserver"];
            string post_fileid = Request["fileid"];
            string order_filesize = Request["filesize"];

            // Only state "1" is stored as the available label; any other value, including a
            // missing one, is stored as the error label.
            if (post_state == "1")
            {
                post_state = "可用";
            }
            else
            {
                post_state = "错误";
            }
            FormLookFbService srv = new FormLookFbService();
            ret = srv.UpdPackFile(post_taskid, post_state, post_fileid, post_fileserver, order_filesize);


            // AllowGet lets a plain GET request to the URL built in ExportFileUpload get this Ret
            // back. It is returned as a JSON object, not as the pre-serialized string the other
            // actions send.
            return Json(ret, JsonRequestBehavior.AllowGet);
        }
    }
}
