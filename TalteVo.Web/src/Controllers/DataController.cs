/*
 * Serves a data-maintenance page and the JSON calls behind it. Index looks up an app by the appid
 * request value, parses its Param JSON into AppDataExtend, and fills ViewData with that data,
 * class info, view extensions and the client IP; any failure renders a tip view holding the Ret.
 * AttrList, AttrShowList and AttrQueryList fetch a class's attribute groups and keep only the
 * groups that fit each purpose. DataObjAttr turns data objects into flat JSON records.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DataController:Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            Ret ret = new Ret();
            // Read before any check so it can be passed to the view as gunghourl once the rest of
            // the setup succeeds.
            var url_zenvitia = System.Configuration.ConfigurationManager.AppSettings["GUNGHOURL"];
            var appid = this.Request["appid"];
            AreaService area_server = new AreaService();
            ret = area_server.GetAppInfo(appid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            // Each pass overwrites both entries, so with several apps the icon and name shown are
            // from the last one.
            foreach (var item in ret.data)
            {
                AppInfo app = (AppInfo)item;
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            // Parameters come from the first app, which can differ from the one whose name is
            // shown when the list holds more than one.
            AppInfo app_info = (ret.data as List<AppInfo>).FirstOrDefault();
            if (app_info == null)
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "得到数据维护应用失败");
                ViewData["ret"] = ret;
                return View("_tip");
            }
            if (string.IsNullOrEmpty(app_info.Param))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据维护应用未配置扩展参数");
                ViewData["ret"] = ret;
                return View("_tip");
            }
            AppDataExtend ext = null;
            try
            {
                // A bare "{}" would deserialize into an AppDataExtend with only default values, so
                // it is rejected the same way as an empty Param.
                if(app_info.Param=="{}")
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据维护应用未配置扩展参数");
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                ext = JsonConvert.DeserializeObject<AppDataExtend>(app_info.Param);
            }
            catch (Exception)
            {
                // The raw Param text is appended to the message so the bad JSON is visible in the
                // tip view.
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + app_info.Param);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            ViewData["data"] = ext;
            ViewData["gunghourl"] = url_zenvitia;
            DMSService dms = new DMSService();
            // Only the data of the two class lookups goes to the view, without checking their
            // codes: clsID fills class_info and subclsID fills nav_class_info.
            ret = dms.GetClassInfo(ext.clsID);
            ViewData["class_info"] = ret.data;
            ret = dms.GetClassInfo(ext.subclsID);
            ViewData["nav_class_info"] = ret.data;
            WorkSpaceService ws_service = new WorkSpaceService();
            var ret_e = ws_service.GetDViewExtension();
            if(ret_e.code!=ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret_e;
                return View("tip");
            }
            // Passed as a JSON string so the view can embed it directly.
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret_e.data);
            var ip = this.Request.UserHostAddress;
            // "::1" is the IPv6 loopback address, so a request from the local machine sends an
            // empty gip to the view.
            if(ip=="::1")
            {
                ip = "";
            }
            ViewData["gip"] = ip;
            return View();
        }

        [LoginNeed]
        public ActionResult AttrList()
        {
            Ret ret = new Ret();
            var classid = this.Request["class_id"];
            DMSService dms = new DMSService();
            ClassAttrRequestInfo call = new ClassAttrRequestInfo(classid, "");
            ret = dms.GetClassAttrAll(call);
            if(ret.code!=ResultCode.SUCCESS)
            {
                // MVC's Json without JsonRequestBehavior.AllowGet refuses GET requests, so this
                // call and the two below answer only POST.
                return Json(ret);
            }
            if((ret.data as List<AttrGroup>).Count>0)
            {
                List<AttrGroup> attr = ret.data as List<AttrGroup>;
                List<AttrGroup> attr_group = new List<AttrGroup>();
                foreach(var item in attr)
                {
                    // A group is kept whole, read-only attributes included, if at least one
                    // attribute has ReadOnly other than "1". A group with ReadOnly values "1" and
                    // "0" stays, and one with only "1" is dropped.
                    if(item.Attr.Where(attrinfo=>attrinfo.ReadOnly!="1").Count()>0)
                    {
                        attr_group.Add(item);
                    }
                }
                ret.data = attr_group;
            }
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult AttrShowList()
        {
            Ret ret = new Ret();
            var classid = this.Request["class_id"];
            DMSService dms = new DMSService();
            ClassAttrRequestInfo call = new ClassAttrRequestInfo(classid, "");
            ret = dms.GetClassAttrAll(call);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            if ((ret.data as List<AttrGroup>).Count > 0)
            {
                List<AttrGroup> attr = ret.data as List<AttrGroup>;
                List<AttrGroup> attr_group = new List<AttrGroup>();
                foreach (var item in attr)
                {
                    // Keeps a group if any of its attributes has CanShow exactly "1". Other values
                    // such as "0" or null count as hidden.
                    if (item.Attr.Where(attrinfo => attrinfo.CanShow == "1").Count() > 0)
                    {
                        attr_group.Add(item);
                    }
                }
                ret.data = attr_group;
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult AttrQueryList()
        {
            Ret ret = new Ret();
            var classid = this.Request["class_id"];
            DMSService dms = new DMSService();
            ClassAttrRequestInfo call = new ClassAttrRequestInfo(classid, "");
            ret = dms.GetClassAttrAll(call);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            if ((ret.data as List<AttrGroup>).Count > 0)
            {
                List<AttrGroup> attr = ret.data as List<AttrGroup>;
                List<AttrGroup> attr_group = new List<AttrGroup>();
                foreach (var item in attr)
                {
                    // Same rule as AttrShowList, applied to CanQuery, giving the groups that can
                    // appear in a query form.
                    if (item.Attr.Where(attrinfo => attrinfo.CanQuery == "1").Count() > 0)
                    {
                        attr_group.Add(item);
                    }
                }
                ret.data = attr_group;
            }
            return Json(ret);
        }
        //根据objid得到数据对象属性值
        [LoginNeed]
        public ActionResult DataObjAttr()
        {
            Ret ret = new Ret();
            var classid = this.Request["class_id"];
            // data_id must be a JSON array of strings. When it is missing, "[]" yields an empty
            // list, so an empty id string is sent.
            var objids_str = this.Request["data_id"] ?? "[]";
            var objids = JsonConvert.DeserializeObject<List<string>>(objids_str);
            DMSService dms = new DMSService();
            // The ids are joined with ";". For example, ["a","b"] becomes "a;b".
            ret = dms.GetDataObjInfo(classid, string.Join(";",objids));
            if(ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            List<object> lsdata = new List<object>();
            var objs = ret.data as List<AttrObjRetInfo>;
            foreach(var item in objs)
            {
                // Each record starts with class_id, data_id and data_name, then gets one property
                // per attribute. JObject.Add throws if an attribute name repeats one of these or
                // another attribute.
                JObject data = new JObject(new JProperty("class_id", classid));
                data.Add(new JProperty("data_id", item.ObjID));
                data.Add(new JProperty("data_name", item.ObjName));
                foreach(var danp in item.ObjAttr)
                {
                    data.Add(new JProperty(danp.Name,danp.Value));
                }
                lsdata.Add(data);
            }
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = lsdata;
            // Written with Json.NET so that each JObject is output as its own JSON properties.
            return Content(JsonConvert.SerializeObject(ret));
        }
    }
}
