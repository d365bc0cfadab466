/*
 * Exposes stamp-application management as MVC actions that read raw request values, pass them to
 * StampAppService as anonymous objects or strings, and report the resulting Ret. Most actions copy
 * code and msg, and sometimes data or a new appid, into a one-element list. They serialize that
 * list with Json.NET and return the text as a JsonResult's Data. SetCodeAce and GetCodeAce instead
 * return the Ret through Json directly. The Index page uses AreaService for the app's name and
 * icon. Nothing is kept between requests; each action creates its own service instance.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using TalteVo.Services.StampApp;
using TalteVo.Services;
using Newtonsoft.Json;

namespace TalteVo.Web.Controllers
{
    public class StampAppController : Controller
    {
        public ActionResult Index()
        {
            // Each row found for the app overwrites the view data, so with several rows the last
            // row's icon and name are shown, and with none the keys are never set.
            string appid = Request["appid"];
            AreaService ser = new AreaService();
            Ret o = ser.GetAppInfo(appid);
            foreach (AppInfo row in o.data)
            {
                ViewData["ret_appicon"] = row.ImgFontStyle;
                ViewData["ret_appname"] = row.Name;
            }
            return View();
        }

        public ActionResult GetStampAppList()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            StampAppService stampSer = new StampAppService();
            // An empty query string is always sent, so this action takes no filter from the
            // request.
            var rSet = new { query = "" };
            ret = stampSer.GetStampAppList(rSet);
            // Both branches build the same object, so the client always receives code, msg and
            // data and must check code itself.
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            // JsonResult serializes Data again, so the response is a JSON string literal whose
            // content is the array text, and the client has to parse twice.
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        public ActionResult AddStampApp()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            string appname = Request["post_name"];
            StampAppService stampSer = new StampAppService();
            // The id is generated here before the insert and echoed back as appid even when the
            // insert fails, so the client must check code before using it.
            string appId = stampSer.GetGuid();
            var p = new { name = appname, id = appId };
            ret = stampSer.AddStampApp(p);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    appid = appId
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    appid = appId
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        /// <summary>
        /// Renames the app identified by post_id to post_name; only code and msg come back.
        /// </summary>
        public ActionResult ModifyStampApp()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            string appname = Request["post_name"];
            string appId = Request["post_id"];
            StampAppService stampSer = new StampAppService();
            var p = new { name = appname, id = appId };
            ret = stampSer.ModifyStampApp(p);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }
        /// <summary>
        /// Deletes the app identified by post_id; only code and msg come back.
        /// </summary>
        public ActionResult DelStampApp()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            string appId = Request["post_id"];
            StampAppService stampSer = new StampAppService();
            var p = new { id = appId };
            ret = stampSer.DelStampApp(p);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        /// <summary>
        /// Position, offsets and the flag fields are forwarded as raw strings with no parsing or
        /// checking here, and the app id is read from "post_addid" and sent under the name addid.
        /// </summary>
        public ActionResult StampAppAddStamp()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            StampAppService ser = new StampAppService();
            string appid = Request["post_addid"];
            string stampid = Request["post_stampid"];
            string stampname = Request["post_stampname"];
            string pos = Request["post_pos"];
            string offx = Request["post_offx"];
            string offy = Request["post_offy"];
            string ispsn = Request["post_ispsn"];
            string isdpt = Request["post_isdpt"];
            string istm = Request["post_istm"];
            string fts = Request["post_fts"];
            var p = new { addid = appid, stampid, stampname, pos, offx, offy, ispsn, isdpt, istm, fts };
            ret = ser.StampAppAddStamp(p);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        /// <summary>
        /// Carries the same fields as adding, plus oldstampid from "post_oldstampid" next to the
        /// new stampid, again keyed by "post_addid".
        /// </summary>
        public ActionResult StampAppMdfStamp()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            StampAppService ser = new StampAppService();
            string appid = Request["post_addid"];
            string stampid = Request["post_stampid"];
            string oldstampid = Request["post_oldstampid"];
            string stampname = Request["post_stampname"];
            string pos = Request["post_pos"];
            string offx = Request["post_offx"];
            string offy = Request["post_offy"];
            string ispsn = Request["post_ispsn"];
            string isdpt = Request["post_isdpt"];
            string istm = Request["post_istm"];
            string fts = Request["post_fts"];
            var p = new { addid = appid, stampid, oldstampid, stampname, pos, offx, offy, ispsn, isdpt, istm, fts };
            ret = ser.StampAppMdfStamp(p);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        /// <summary>
        /// Unlike add and modify, this action reads the app id from "post_appid" and sends it as
        /// appid.
        /// </summary>
        public ActionResult StampAppDelStamp()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            StampAppService ser = new StampAppService();
            string stampid = Request["post_stampid"];
            string appid = Request["post_appid"];
            var p = new { appid, stampid };
            ret = ser.StampAppDelStamp(p);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        /// <summary>
        /// Returns the service's data for the app in "post_appid", wrapped like the other list
        /// results.
        /// </summary>
        public ActionResult GetStampAppAceCompose()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            StampAppService ser = new StampAppService();
            string appid = Request["post_appid"];
            ret = ser.GetStampAppAceCompose(appid);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }

        public ActionResult SetCodeAce()
        {
            Ret ret = new Ret();
            string appId = Request["post_id"];
            string appName = Request["post_name"];
            string reqData = Request["post_req"];
            // post_req must be a JSON array of StampAppAce objects; a missing or malformed value
            // throws out of the action, since nothing here catches it.
            var sSaaList = JsonConvert.DeserializeObject<List<StampAppAce>>(reqData);
            StampAppService ser = new StampAppService();
            ret = ser.SetCodeAce(appId, appName, sSaaList);
            // Json without JsonRequestBehavior.AllowGet refuses GET requests, so this action only
            // answers POSTs.
            return Json(ret);
        }

        public ActionResult GetCodeAce()
        {
            Ret ret = new Ret();
            string appId = Request["post_id"];
            string appName = Request["post_name"];
            StampAppService ser = new StampAppService();
            // Returns the Ret directly through Json, so, as with SetCodeAce, a GET request is
            // refused.
            ret = ser.GetCodeAce(appId, appName);
            return Json(ret);
        }

        /// <summary>
        /// Looks up one stamp of an app by "post_appid" and "post_stampid" and returns the
        /// service's data with code and msg.
        /// </summary>
        public ActionResult StampAppGetStamp()
        {
            Ret ret = new Ret();
            var data = new List<object>();
            StampAppService ser = new StampAppService();
            string appid = Request["post_appid"];
            string stampid = Request["post_stampid"];
            var p = new { appid, stampid };
            ret = ser.StampAppGetStamp(p);
            if (ret.code == ResultCode.SUCCESS)
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            else
                data.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            return new JsonResult { Data = JsonConvert.SerializeObject(data) };
        }
    }
}
