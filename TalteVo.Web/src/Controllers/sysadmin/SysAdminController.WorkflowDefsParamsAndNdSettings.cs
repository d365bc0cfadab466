/*
 * Backs the admin pages for workflow definitions, system parameters, theme images and network-disk
 * preset icons. Each action reads request values, creates a fresh SysTemAce, AreaService or
 * DiskSetting, and returns the service's Ret, usually serialized to a string inside a JsonResult,
 * so clients parse twice. The settings pages first put the app icon and name into ViewData for the
 * view header. Long parameter text goes through LongStrSave before ParmateSet stores the
 * parameter, and LongStrLoad reads long text back by blobID. The preset-icon flag is the parameter
 * with code 1005, read by NDCheckPreDefAll and written by NDSetPreDefAllUsers.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        /// <summary>
        /// 获取当前分类下的流程及表格样式设置情况
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult WfListCount()
        {
            // There is one flag per workflow list kind plus one for grid styles. Each flag starts
            // false and becomes true only when its list comes back non-empty.
            bool newbool = false;
            bool editbool = false;
            bool apprbool = false;
            bool evalbool = false;
            bool exegeboo = false;
            bool summbool = false;
            bool actboo = false;
            bool gridstyle = false;
            string typeID = Request["classid"];
            SysTemAce ace = new SysTemAce();
            // The kind codes "0" to "6" map in order to the new, edit, appr, eval, exege, summ and
            // act flags. A failed call leaves its flag false.
            Ret wfresult = ace.WfDefGetList("0", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> wflist = (List<Wfinfo>)wfresult.data;
                if (wflist.Count > 0) newbool = true;
            }
            wfresult = ace.WfDefGetList("1", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> wflist = (List<Wfinfo>)wfresult.data;
                if (wflist.Count > 0) editbool = true;
            }
            wfresult = ace.WfDefGetList("2", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> wflist = (List<Wfinfo>)wfresult.data;
                if (wflist.Count > 0) apprbool = true;
            }
            wfresult = ace.WfDefGetList("3", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> wflist = (List<Wfinfo>)wfresult.data;
                if (wflist.Count > 0) evalbool = true;
            }
            wfresult = ace.WfDefGetList("4", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> wflist = (List<Wfinfo>)wfresult.data;
                if (wflist.Count > 0) exegeboo = true;
            }
            wfresult = ace.WfDefGetList("5", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> wflist = (List<Wfinfo>)wfresult.data;
                if (wflist.Count > 0) summbool = true;
            }
            wfresult = ace.WfDefGetList("6", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<Wfinfo> wflist = (List<Wfinfo>)wfresult.data;
                if (wflist.Count > 0) actboo = true;
            }
            // The grid style query passes an empty first argument and, unlike the workflow lists,
            // also treats null data as no styles.
            wfresult = ace.GridStyle_list("", typeID);
            if (wfresult.code == ResultCode.SUCCESS)
            {
                List<GridStyle> gl = (List<GridStyle>)wfresult.data;
                if ((gl != null) && (gl.Count > 0)) gridstyle = true;
            }
            // The @ prefix only lets C# use keywords such as new as member names; the serialized
            // keys are plain "new", "edit" and so on.
            var rList = new
            {
                @new=newbool ,
                edit=editbool,
                @appr=apprbool ,
                @eval=evalbool,
                exege= exegeboo ,
                @summ=summbool,
                act=actboo ,
                gridstyle =gridstyle
            };
            string rStr = JsonConvert.SerializeObject(rList);
            // This JsonResult keeps the default behavior that refuses GET, so callers must use
            // POST; the same holds for every JsonResult below without AllowGet.
            JsonResult jsonresult = new JsonResult();
            jsonresult.Data = rStr;
            return jsonresult;
        }
        /// <summary>
        /// 创建
        /// </summary>
        [LoginNeedAttribute]
        public Ret WFDefCreateiod(string id, string type, string proce)
        {
            Ret ret = new Ret();
            proce proL;
            try
            {
                // proce arrives as JSON text bound from the request. Malformed JSON ends the
                // action with WEBSERVICE_UNKNOWN_ERROR and a message prefixed "BUG", before any
                // service call.
                proL = JsonConvert.DeserializeObject<proce>(proce);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = "BUG" + ex.Message;
                ret.data = null;
                return ret;
            }
            SysTemAce ace = new SysTemAce();
            // Because the return type is Ret rather than an ActionResult, MVC writes the object's
            // string conversion as the response body.
            ret = ace.WF_Def_Create(id, type, proL);
            return ret;
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult WFDefDelete()
        {
            string id = Request["id"];
            SysTemAce ace = new SysTemAce();
            Ret ret = ace.WFDefDelete(id);
            string retjson = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = retjson;
            return result;
        }

        /// <summary>
        /// 获取流程信息 根据ID
        /// </summary>
        public ActionResult WFDefGetinfo()
        {
            string id = Request["id"];
            SysTemAce ace = new SysTemAce();
            Ret ret = ace.GetWFInfo(id);
            string retjson = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = retjson;
            return result;
        }

        /// <summary>
        /// 修改
        /// </summary>
        [LoginNeedAttribute]
        public Ret WFDefUpdateiod(string id, string wfid,string type, string proce)
        {
            Ret ret = new Ret(ResultCode.SUCCESS,"", null);
            proce proL;
            try
            {
                proL = JsonConvert.DeserializeObject<proce>(proce);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = "BUG" + ex.Message;
                ret.data = null;
                return ret;
            }
            SysTemAce ace = new SysTemAce();
            // Error handling matches creation: id, wfid and type pass to WF_Def_Update unchanged,
            // and the Ret again goes out through its string conversion.
            ret = ace.WF_Def_Update(id,wfid, type, proL);
            return ret;
        }
        /// <summary>
        /// 设置
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult Parameter()
        {
            string appid = Request["appid"];
            AreaService service = new AreaService();
            TalteVo.Services.Ret ret = service.GetAppInfo(appid);
            // ret.data is enumerated untyped and each item is cast to AppInfo. With several apps,
            // the last one's icon and name are shown.
            foreach (var item in (System.Collections.IEnumerable)ret.data)
            {
                TalteVo.Services.AppInfo info = (TalteVo.Services.AppInfo)item;
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }
            // PartialView renders the parameter page without the layout.
            return PartialView("../sysadmin/parmate");
        }

        [LoginNeedAttribute]
        public ActionResult ParmateList()
        {
            SysTemAce ace = new SysTemAce();
            Ret ret = ace.ParamGetList();
            List<Param> svalue = (List<Param>)ret.data;
            // OrderBy is stable, so parameters in the same Group keep the order the service gave.
            // The sort runs lazily when the JsonResult is serialized.
            ret.data = svalue.OrderBy(x => x.Group);
            // Unlike most actions here, this sends the objects themselves rather than a
            // pre-serialized string, and AllowGet permits GET.
            return new JsonResult { Data = ret.data,JsonRequestBehavior=JsonRequestBehavior.AllowGet };
        }
        [ValidateInput(false)]
        [LoginNeedAttribute]
        public ActionResult ParmateSet(string strcontent, string par)
        {
            Ret ret = new Ret();
            // par is a JSON Param. strcontent is exempt from request validation and carries long
            // text.
            Param pa = JsonConvert.DeserializeObject<Param>(par);
            SysTemAce ace = new SysTemAce();
            if (!string.IsNullOrEmpty(strcontent))
            {
                // When long content is sent, LongStrSave receives the parameter's current Value
                // together with the text. The string it returns replaces Value before ParmateSet
                // stores the parameter.
                ret = ace.LongStrSave(pa.Value, strcontent);
                pa.Value = (string)ret.data;
            }
            ret = ace.ParmateSet(pa);
            string jRet = JsonConvert.SerializeObject(ret);
            return new JsonResult { Data = jRet };
        }
        [LoginNeedAttribute]
        public ActionResult picuoload()
        {
            string picstrcode = Request["pic"];
            if (Request.Files.Count < 1)
            {
                return null;
            }
            var fileBase = System.Web.HttpContext.Current.Request.Files[0];
            // pic chooses which fixed theme image the upload overwrites: "1" the 200x40 image, "2"
            // logo.png, "3" noanything.png. Any other value saves nothing, and every path returns
            // null, giving an empty response.
            switch (picstrcode)
            {
                case "1":
                    fileBase.SaveAs(Server.MapPath("~/themes/default/images/mobox_log_200x40.png"));
                    break;
                case "2":
                    fileBase.SaveAs(Server.MapPath("~/themes/default/images/logo.png"));
                    break;
                case "3":
                    fileBase.SaveAs(Server.MapPath("~/themes/default/images/noanything.png"));
                    break;
            }

            return null;
        }
        public ActionResult LongStrLoad()
        {
            Ret ret = new Ret();
            List<object> jRet = new List<object>();
            string blobID = Request["blobID"];
            SysTemAce ace = new SysTemAce();
            // The response carries the whole Ret from LongStrLoad, on success or failure alike,
            // serialized to a string.
            ret = ace.LongStrLoad(blobID);
            if (ret.code == ResultCode.SUCCESS)
            {
                jRet.Add(new { ret.code, ret.msg, data = ret.data });
            }
            else
            {
                jRet.Add(new { ret.code, ret.msg, data = ret.data });
            }

            string rStr = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = rStr;
            return result;
        }
        [LoginNeedAttribute]
        public ActionResult DMSSetting()
        {
            string appid = Request["appid"];
            AreaService service = new AreaService();
            // Uses the same app header lookup as Parameter, then renders the dms_setting view by
            // name from the controller's view folders.
            TalteVo.Services.Ret ret = service.GetAppInfo(appid);
            foreach (var item in (System.Collections.IEnumerable)ret.data)
            {
                TalteVo.Services.AppInfo info = (TalteVo.Services.AppInfo)item;
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }
            return View("dms_setting");
        }
        /// <summary>
        /// 存储配置信息
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult NDSetting()
        {
            string appid = Request["appid"];
            AreaService ser = new AreaService();
            // Uses the same header lookup again, here for the nd_setting view.
            TalteVo.Services.Ret ret = ser.GetAppInfo(appid);
            foreach (var item in (System.Collections.IEnumerable)ret.data)
            {
                TalteVo.Services.AppInfo info = (TalteVo.Services.AppInfo)item;
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }
            return View("nd_setting");
        }
        /// <summary>
        /// 获取预定义图标是否应用于所有用户
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult NDCheckPreDefAll()
        {
            Ret ret = new Ret(ResultCode.SUCCESS,string.Empty, null);
            // The Ret built above is replaced by ParamGet for code 1005, the code
            // NDSetPreDefAllUsers writes.
            ret = new SysTemAce().ParamGet("1005");
            if (ret.code == ResultCode.SUCCESS)
            {
                Param item = (Param)ret.data;
                // On success, data is narrowed from the Param to just its Value string. A failed
                // Ret is returned as the service gave it.
                ret.data = item.Value;
            }
            
            string rStr = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = rStr;
            return result;
        }
        /// <summary>
        /// 设置预定义图标是否应用于所有用户
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult NDSetPreDefAllUsers()
        {
            string enable = Request["enable"];
            // Only Code and Value are filled, and enable is stored as the raw request string.
            Param p = new Param();
            p.Code = "1005";
            p.Value = enable;
            SysTemAce ace = new SysTemAce();
            Ret ret = ace.ParmateSet(p);
            string rStr = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = rStr;
            return result;
        }
        /// <summary>
        /// 获取默认图标列表
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult NdPreDefGetList()
        {
            DiskSetting ds = new DiskSetting();
            // The preset icon list is returned whole as the serialized Ret, data included.
            Ret ret = ds.Nd_PreDef_GetList();
            string rStr = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = rStr;
            return result;
        }

        [LoginNeedAttribute]
        public ActionResult NdPreDefDel()
        {
            string val = Request["p"];
            // Deletion takes one PreDef object as JSON in p, whereas NdPreDefAdd takes a JSON
            // array in the same parameter.
            PreDef pd = JsonConvert.DeserializeObject<PreDef>(val);
            DiskSetting ds = new DiskSetting();
            Ret ret = ds.Nd_PreDef_Del(pd);
            string rStr = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = rStr;
            return result;
        }

        [LoginNeedAttribute]
        public ActionResult NdPreDefAdd()
        {
            string val = Request["p"];
            // Adding accepts a list, so several preset icons go to Nd_PreDef_Add in a single call.
            List<PreDef> pdlist = JsonConvert.DeserializeObject<List<PreDef>>(val);
            DiskSetting ds = new DiskSetting();
            Ret ret = ds.Nd_PreDef_Add(pdlist);
            string rStr = JsonConvert.SerializeObject(ret);
            JsonResult result = new JsonResult();
            result.Data = rStr;
            return result;
        }
    }
}
