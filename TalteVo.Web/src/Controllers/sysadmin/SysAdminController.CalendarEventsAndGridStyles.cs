/*
 * Adds SysAdminController actions for three areas. It handles per-organization work, rest and
 * holiday settings through FactDate; event tasks and saved grid styles through SysTemAce; and the
 * data-center page. Most actions copy request values straight into one service call and return its
 * Ret serialized to a JSON string. GridStyle_list shapes styles into tree nodes. DataCenter chains
 * several lookups (app info, then its JSON extension parameter, then the vault) and stops at the
 * first failure with the _tip view and the failing Ret in ViewData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using Newtonsoft.Json;
using TalteVo.Web.Models;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        #region DataDict
        /// <summary>
        /// 获取当前机构下的工作日
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDateWhere()
        {
            // Returns a newly created Ret as the JSON object without calling any service.
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string sql = string.Format(TalteVo.Services.RequestConfig.Org_GetParent, "", "", "", "", "");
            return new JsonResult { Data = ret };
        }
        public ActionResult Setrest()
        {
            string rest = Request["rest"];
            string orgid = Request["orgid"];
            string newYear = Request["newYear"];

            // Values go to Setrest unchecked, with orgid first, then rest and newYear.
            TalteVo.Services.Ret ret =new TalteVo.Services.FactDate().Setrest(orgid, rest,newYear);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 删除指定日期节点
        /// </summary>
        /// <returns></returns>
        public ActionResult DelDate()
        {
            string orgid = Request["orgid"];
            string newYear = Request["newYear"];

            TalteVo.Services.Ret ret = new TalteVo.Services.FactDate().DelDate(orgid, newYear);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 设置工时，课时，休息日
        /// </summary>
        /// <returns></returns>
        public ActionResult SetHOWORE()
        {
            // This starting success value is always replaced below, either by the update result or
            // by the read's code and message.
            TalteVo.Services.Ret ret = new Ret( ResultCode.SUCCESS, "", null);
            string orgid = Request["orgid"];
            string work = Request["work"];
            string rest = Request["rest"];
            string holi = Request["holi"];
          // The organization's date record is read first because the update is keyed by its
          // CN_G_ID, not by orgid.
          var   retA= new TalteVo.Services.FactDate().ReadFactDate(orgid, "");
          TalteVo.Services.FactDate fact = null;
          if (retA.code == ResultCode.SUCCESS)
          {
              fact = retA.data.list;
          }
            // If the read fails, or succeeds without a record, nothing is written. The reply then
            // carries the read's code and message with null data, so a success code can come back
            // without any update.
            if (fact != null)
            {
                ret =   new TalteVo.Services.FactDate().SetRest_holi_work(fact.CN_G_ID, work, rest, holi); ;
            }
            else
            {
                ret = new Ret(retA.code, retA.msg, null);
            }
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region MyRegion
        #region event
        /// <summary>
        /// 事件任务列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetEventList()
        {
            string classid = Request["classid"];

            TalteVo.Services.SysTemAce sys = new SysTemAce();
            TalteVo.Services.Ret ret = sys.EventList(classid);
            // Unlike the other actions here, this one sets AllowGet so GET requests are answered.
            // It returns ret.data itself rather than the whole Ret as a string.
            return new JsonResult { Data = ret.data, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        public ActionResult AddEvent()
        {
            string id = Request["id"];

            string t = Request["t"];
            string f = Request["f"];
            string d = Request["d"];
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            TalteVo.Services.Ret ret = sys.EventAdd(id, t, f, d);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        public ActionResult UpdEvent()
        {
            string id = Request["id"];

            string ot = Request["ot"];
            string t = Request["t"];
            string f = Request["f"];
            string d = Request["d"];
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            TalteVo.Services.Ret ret = sys.EventUpd(id, ot, t, f, d);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        public ActionResult DelEvent()
        {
            string id = Request["id"];

            string t = Request["t"];
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            TalteVo.Services.Ret ret = sys.EventDel(id, t);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        #endregion       
        #endregion

        #region Grid Style 
        /// <summary>
        /// 列表信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GridStyle_list(string idd,string cd)
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();

            string classid = Request["classid"];
            string id = Request["id"];
            // Non-empty action parameters idd and cd override the id and classid request values.
            // With id "7" in the request and idd "9", the styles for "9" are listed.
            if (!string.IsNullOrEmpty(idd)&&idd!="")
            {
                id = idd;
            }
            if (!string.IsNullOrEmpty(cd) && cd != "")
            {
                classid = cd;
            }
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            ret = sys.GridStyle_list(id, classid);
            List<object> ds = new List<object>();
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                List<GridStyle> data = ret.data;
                if (data != null && data.Count > 0)
                {
                    foreach (GridStyle gst in data)
                    {
                        // Every style becomes a leaf tree node with the same icon, resolved from
                        // the application root. Its id is "-5_" plus the style name, so a style
                        // "Main" under id "9" becomes {id "-5_Main", pId "9"}.
                        var imgss = this.Url.Content("~/themes/default/images/spreadjs_table.png");
                        ds.Add(new { id = "-5_" + gst.Name, pId = id, classid = classid, name = gst.Name, isParent = false, icon = imgss });
                    }
                }
             }
            // A failed call and a call with no styles both reply with an empty array.
            return new JsonResult { Data = JsonConvert.SerializeObject(ds) };
        }

        /// <summary>
        /// 保存将样式
        /// </summary>
        /// <returns></returns>
        public ActionResult GridStyle_add()
        {
            string id = Request["id"];
            string def = Request["def"];
            string name = Request["name"];
            string json = Request["json"];
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            // GridStyle_add takes json before def and name, whereas GridStyle_upd takes on, id,
            // def, name, then json.
            TalteVo.Services.Ret ret = sys.GridStyle_add(id, json, def, name);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 保存将样式
        /// </summary>
        /// <returns></returns>
        public ActionResult GridStyle_upd()
        {
            string on = Request["on"];
            string id = Request["id"];
            string def = Request["def"];
            string name = Request["name"];
            string json = Request["json"];
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            TalteVo.Services.Ret ret = sys.GridStyle_upd(on, id, def, name, json);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 删除样式
        /// </summary>
        /// <returns></returns>
        public ActionResult GridStyle_del()
        {
            string id = Request["id"];
            string name = Request["name"];
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            TalteVo.Services.Ret ret = sys.GridStyle_del(id, name);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 获取样式信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GridStyle_Info()
        {
            string id = Request["id"];
            string name = Request["name"];
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            TalteVo.Services.Ret ret = sys.GridStyle_Info(id, name);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
        public ActionResult GridStyle_default()
        {
            string id = Request["id"];

            TalteVo.Services.SysTemAce sys = new SysTemAce();
            // The default style is fetched by id alone, without a name.
            TalteVo.Services.Ret ret = sys.GridStyle_DefaultInfo(id);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        #endregion
        #region DataCenter

        public ActionResult DataCenter()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();
            // Each failed check below puts a Ret in ViewData["ret"] and renders _tip, so the
            // data-center page is built only when the app, its parameter and its vault are all
            // found.
            string appID = Request["appid"];
            TalteVo.Services.AreaService lsvc = new TalteVo.Services.AreaService();

            ret = lsvc.GetAppInfo(appID);
            if (ret.code != TalteVo.Services.ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            // Only the first app entry is used; if there is none, the result becomes
            // PARAM_REQUEST_ERROR.
            TalteVo.Services.AppInfo appInfo = (ret.data as List<TalteVo.Services.AppInfo>).FirstOrDefault();
            if (appInfo == null)
            {
                ret = new TalteVo.Services.Ret(TalteVo.Services.ResultCode.PARAM_REQUEST_ERROR, "得到数据维护应用失败", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            if (string.IsNullOrEmpty(appInfo.Param))
            {
                ret = new TalteVo.Services.Ret(TalteVo.Services.ResultCode.PARAM_REQUEST_ERROR, "数据维护应用未配置扩展参数", null);
                ViewData["ret"] = ret;
                return View("_tip");
            }
            GridModalExtend extParam;
            try
            {
                // An empty JSON object counts as unconfigured and gets the same message as an
                // empty Param.
                if (appInfo.Param == "{}")
                {
                    ret = new TalteVo.Services.Ret(TalteVo.Services.ResultCode.PARAM_REQUEST_ERROR, "数据维护应用未配置扩展参数", null);
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
                extParam = Newtonsoft.Json.JsonConvert.DeserializeObject<GridModalExtend>(appInfo.Param);
                // The vault id is wrapped in braces before use, so "1A2B" becomes "{1A2B}". A
                // Param that cannot be deserialized is reported as UNKNOWN with the raw Param
                // text. A Param of "null" ends up there too, because extParam is then null and
                // this line throws.
                extParam.VaultID = "{" + extParam.VaultID + "}";
            }
            catch (Exception)
            {
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + appInfo.Param, null);
                ViewData["ret"] = ret;
                return View("_tip");
            } 
            // ViewData["data"] holds the parameters after the braces have been added.
            ViewData["data"] = Newtonsoft.Json.JsonConvert.SerializeObject(extParam);
            TalteVo.Services.SysTemAce sys = new SysTemAce();
            
            ret = sys.GetVaultInfo(extParam.VaultID);
            if (ret.code != TalteVo.Services.ResultCode.SUCCESS || ret.data == null)
            {
                // A successful call with null data is turned into PARAM_REQUEST_ERROR; a failed
                // call keeps its own code and message.
                if (ret.code == TalteVo.Services.ResultCode.SUCCESS)
                {
                    ret = new TalteVo.Services.Ret(TalteVo.Services.ResultCode.PARAM_REQUEST_ERROR, "得到库信息失败", null);
                }
                ViewData["ret"] = ret;
                return View("_tip");
            }

            ViewData["classid"] = ret.data.ClassID;
            ViewData["vaultt"] = ret.data.Name;
            // ViewData["login"] holds the ID of the user in the current session.
            ViewData["login"] = TalteVo.Services.UserSession.CurrentInfo.User.ID;
            TalteVo.Services.Vault v = new Vault();
            // ExtParam is cleared on the vault before it is serialized into ViewData, so neither
            // serialized copy below contains it.
            ret.data.ExtParam = "";
            // The earlier return already guarantees this condition, so v becomes ret.data cast to
            // Vault. If that cast fails, v is null and "Vault" serializes as null.
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS&&ret.data!=null)
            { 
                    v = ret.data as TalteVo.Services.Vault;
            }
            // "admin" and "Vault" are serialized from the same vault object.
            ViewData["admin"] = Newtonsoft.Json.JsonConvert.SerializeObject(ret.data);
            ViewData["Vault"] = Newtonsoft.Json.JsonConvert.SerializeObject(v);
            return View("../sysadmin/datacenter");
        }

        #endregion
    }
}
