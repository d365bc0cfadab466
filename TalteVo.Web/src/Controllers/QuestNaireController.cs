/*
 * Serves the questionnaire form-definition pages and their AJAX calls: paged and published-only
 * listings, create, update/publish, state change, batch delete, single fetch, QR code images and
 * the group list. Each action reads request fields, packs them into an anonymous object and passes
 * it to a new QuestionNaireService, so no state is kept between calls. Most actions wrap the
 * returned Ret as a one-element array with status and message, adding retvalue on success,
 * serialize it with Json.NET and put that string in a JsonResult, so the client receives a JSON
 * string that it must parse again. Since these JsonResults keep MVC's default request behaviour,
 * only non-GET requests get their data.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;

using TalteVo.Services.QuestionNaire;

namespace TalteVo.Web.Controllers
{
    public class QuestNaireController : Controller
    {
        public ActionResult Index()
        {
            // The app record chosen by the appid query value supplies the icon style and name for
            // the view.
            string appid = Request["appid"];
            AreaService app = new AreaService();
            Ret ret_appInfo = app.GetAppInfo(appid);
            // Each iteration overwrites the same two ViewData keys, so the last AppInfo wins; with
            // no data, both keys stay unset.
            foreach (AppInfo obj in ret_appInfo.data)
            {
                ViewData["ret_appicon"] = obj.ImgFontStyle;
                ViewData["ret_appname"] = obj.Name;
            }
            return View();
        }
        //获取表单定义数据
        public ActionResult FormDefQuery()
        {

            Ret ret_formDef = new Ret();
            List<Object> argList = new List<Object>();
            // The where value is a JSON array of condition fragments, while page, rows, sord and
            // sidx are the standard jqGrid paging and sorting fields.
            var where = Request["where"];
            var pageLength = Request["page"];
            var pageSize = Request["rows"];
            var order = Request["sord"];
            var fieldSort = Request["sidx"];
            var isquery = Request["isquery"];
            var state = Request["state"];
            var group = Request["group"];
            var title = Request["title"];

            //处理数据
            string temwhere = "";
            // Each fragment must pass ValdaNex.SqlCondition.IsSafe or the whole request is
            // rejected with PARAM_ERROR; accepted fragments are joined with " and ", e.g.
            // ["a=1","b=2"] becomes "a=1 and b=2".
            if (!string.IsNullOrEmpty(where))
            {
                JArray jarr = (JArray)JsonConvert.DeserializeObject(where);
                for (int i = 0, jarrLen = jarr.Count; i < jarrLen; i++)
                {
                    if (!ValdaNex.SqlCondition.IsSafe(jarr[i].ToString())) return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：where") };
                    temwhere += jarr[i];
                    if (i < jarrLen - 1)
                    {
                        temwhere = temwhere + " and ";
                    }
                }
            }
            // A fresh search (isquery Y) always starts from page 1, whatever page the grid was
            // showing.
            if (isquery == "Y")
            {
                pageLength = "1";
            }
            // Order joins the sort column and direction with a space, e.g. sidx title and sord
            // desc give "title desc".
            var qt = new
            {
                PageSize = pageSize,
                Page = pageLength,
                where = temwhere,
                state = state,
                group = group,
                title = title,
                Order = fieldSort + " " + order
            };
            QuestionNaireService qsvc = new QuestionNaireService();
            ret_formDef = qsvc.FromDefQuery(qt);
            //转换数据
            Models.jqgrid_json jdata = new Models.jqgrid_json
            {
                total = ret_formDef.data.TotalPages,
                records = ret_formDef.data.Records,
                page = ret_formDef.data.CurPage,
                rows = ret_formDef.data.Body
            };
            return new JsonResult { Data = jdata };
        }

        //获取已发布的表单定义数据
        public ActionResult FormDefQueryLookOut()
        {

            Ret ret_formDef = new Ret();
            List<Object> argList = new List<Object>();
            string state = "发布";
            // Only the state filter is sent, fixed to the published state, so no paging or where
            // arguments reach the service.
            var qt = new { state = state };
            QuestionNaireService qsvc = new QuestionNaireService();
            ret_formDef = qsvc.FormDefQueryLookOut(qt);
            //转换数据
            Models.jqgrid_json jdata = new Models.jqgrid_json
            {
                total = ret_formDef.data.TotalPages,
                records = ret_formDef.data.Records,
                page = ret_formDef.data.CurPage,
                rows = ret_formDef.data.Body
            };
            return new JsonResult { Data = jdata };
        }

        //增加表单定义数据
        public ActionResult AddQiFormDef()
        {
            Ret ret = new Ret();
            List<Object> jo = new List<object>();

            QuestionNaireService qsvc = new QuestionNaireService();
            // The new id is generated here rather than taken from the request, so the client never
            // chooses it.
            var post_id = qsvc.GenerateGuid();
            var post_title = Request["post_title"];
            var post_type = Request["post_type"];
            var post_template = Request["post_template"];
            var post_state = Request["post_state"];
            var post_top = Request["post_top"];
            var post_group = Request["post_group"];
            var post_desc = Request["post_desc"];
            var post_content = Request["post_content"];
            var post_scheme = Request["post_scheme"];

            var actenity = new { id = post_id, title = post_title, type = post_type, template = post_template, state = post_state, top = post_top, group = post_group, desc = post_desc, content = post_content, scheme = post_scheme };
            ret = qsvc.AddQiFormDef(actenity);

            // On success, retvalue carries whatever data the service returned for the insert.
            if (ret.code == ResultCode.SUCCESS)
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                    retvalue = ret.data
                });
            }
            else
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(jo) };
        }
        //发布调查问卷表单
        public ActionResult UpdateQiFormDef()
        {
            Ret ret = new Ret();
            List<Object> jo = new List<object>();
            QuestionNaireService qsvc = new QuestionNaireService();
            // post_weblink is not sent to the service; it is used only to draw the QR code after a
            // successful update.
            var post_id= Request["post_id"];
            var post_content = Request["post_content"];
            var post_scheme = Request["post_scheme"];
            var post_title = Request["post_title"];
            var post_desc = Request["post_desc"];
            var post_state = Request["post_state"];
            var post_weblink= Request["post_weblink"];
            var actenity = new { id = post_id, content = post_content, scheme = post_scheme, title = post_title, desc = post_desc, state = post_state };
            ret = qsvc.UpdateQiFormDef(actenity);

            if (ret.code == ResultCode.SUCCESS)
            {
                // Builds a data URI by prefixing the base64 PNG from MakeQrCode, with 4 passed as
                // the size, so the client can assign it straight to an image src.
                string retvalue = "";

                TalteVo.Services.Stamp.StampDraw mkqrcode = new TalteVo.Services.Stamp.StampDraw();
                retvalue = "data:image/png;base64,";
                int size = 4;
                string info = post_weblink;
                retvalue += mkqrcode.MakeQrCode(size, info);

                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                    retvalue = retvalue
                });
            }
            else
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(jo) };
        }

        //设置表单状态
        public ActionResult SetDefFormState()
        {
            Ret ret = new Ret();
            List<Object> jo = new List<object>();

            QuestionNaireService qsvc = new QuestionNaireService();
            var post_id = Request["post_id"];
            var post_state = Request["post_state"];

            var actenity = new { id = post_id, state = post_state };
            ret = qsvc.SetDefFormState(actenity);

            if (ret.code == ResultCode.SUCCESS)
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                    retvalue = ret.data
                });
            }
            else
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(jo) };
        }

        //删除表单定义
        public ActionResult DeleteQiFormDef()
        {
            // post_ids is a JSON array of objects, each with an id property, e.g.
            // [{"id":"x"},{"id":"y"}].
            var post_ids = Request["post_ids"];
            Ret ret = new Ret();
            List<Object> argList = new List<Object>();
            QuestionNaireService qsvc = new QuestionNaireService();
            JArray jarr = (JArray)JsonConvert.DeserializeObject(post_ids);//JSON字符串转换为JSON集合
            // Deletes one id at a time and returns the first failing Ret at once; ids earlier in
            // the array have already been handed to DeleteQiFormDef by then, and later ones are
            // not attempted.
            for (int i = 0; i < jarr.Count; i++)
            {

                String str = jarr[i]["id"].ToString();
                ret = qsvc.DeleteQiFormDef(str);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }

            }

            // Unlike the other actions, this returns the Ret itself through Json(); with an empty
            // array it is the default Ret created above.
            return Json(ret);
        }

        //获取表单定义数据
        public ActionResult GetQiFormDef()
        {

            Ret ret = new Ret();

            List<Object> jo = new List<object>();

            QuestionNaireService qsvc = new QuestionNaireService();
            var post_id = Request["post_id"];
            // The single id is wrapped in an object so the service receives the same shape as the
            // other calls.
            var actenity = new { id = post_id };
            ret = qsvc.GetQiFormDef(actenity);

            if (ret.code == ResultCode.SUCCESS)
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                    retvalue = ret.data
                });
            }
            else
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                });
            }


            return new JsonResult { Data = JsonConvert.SerializeObject(jo) };
        }

        /// <summary>
        /// Turns arbitrary text from post_info into a base64 PNG data URI using the same QR drawing
        /// and size as UpdateQiFormDef.
        /// </summary>
        public ActionResult GetQrcodeBase64()
        {
            List<Object> jo = new List<object>();
            var post_info = Request["post_info"];
            try
            {
                string retvalue = "";

                TalteVo.Services.Stamp.StampDraw mkqrcode = new TalteVo.Services.Stamp.StampDraw();
                retvalue = "data:image/png;base64,";
                int size = 4;
                string info = post_info;
                retvalue += mkqrcode.MakeQrCode(size, info);
                jo.Add(new
                {
                    status = ResultCode.SUCCESS,
                    message = "",
                    retvalue = retvalue,
                });
            }
            catch (Exception ex)
            {
                jo.Add(new
                {
                    status = ResultCode.SUCCESS,
                    message = ex.Message,
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(jo) };
        }
        //获取表单分组列表
        public ActionResult GetGroupList()
        {

            Ret ret = new Ret();

            List<Object> jo = new List<object>();

            QuestionNaireService qsvc = new QuestionNaireService();

            // Passes null as the service argument, so no filter object is supplied and the call is
            // made for the full group list.
            ret = qsvc.GetGroupList(null);

            if (ret.code == ResultCode.SUCCESS)
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                    retvalue = ret.data
                });
            }
            else
            {
                jo.Add(new
                {
                    status = ret.code,
                    message = ret.msg,
                });
            }


            return new JsonResult { Data = JsonConvert.SerializeObject(jo) };
        }
    }
}
