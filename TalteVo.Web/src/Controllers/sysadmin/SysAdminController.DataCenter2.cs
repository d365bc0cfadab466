/*
 * Renders the data maintenance page for one application. The vault record looked up by the
 * request's appid must exist and hold JSON extension settings, which are parsed into a grid
 * configuration and passed to the view through ViewData along with the record. Each failure
 * renders the "_tip" view with an explanatory Ret instead.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using TalteVo.Web.Models;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        public ActionResult DataCenter2()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];
            TalteVo.Services.SysTemAce sysTemAce = new TalteVo.Services.SysTemAce();
            ret = sysTemAce.GetVaultInfo(appid);
            if (ret.code != ResultCode.SUCCESS || ret.data == null)
            {
                ViewData["ret"] = ret; return View("_tip");
            }
            TalteVo.Web.Models.GridModalExtend ext;
            TalteVo.Services.Vault vault;
            try
            {
                // An empty object "{}" counts as unconfigured, just like null or "".
                if (ret.data.ExtParam == "{}" || string.IsNullOrEmpty(ret.data.ExtParam))
                {
                    ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "数据维护应用未配置扩展参数", null);
                    ViewData["ret"] = ret; return View("_tip");
                }
                // A JSON literal null deserializes to null, so the next line throws and the catch
                // reports a parse error.
                ext = JsonConvert.DeserializeObject<TalteVo.Web.Models.GridModalExtend>(ret.data.ExtParam);
                // The record's ID overrides any VaultID given in the JSON.
                ext.VaultID = ret.data.ID;

            }
            catch (Exception)
            {
                ret = new Ret(ResultCode.UNKNOWN, "扩展参数解析错误，" + ret.data.ExtParam, null);
                ViewData["ret"] = ret; return View("_tip");
            }
            ViewData["ret_appicon"] = ret.data.ImgFontStyle;
            ViewData["data"] = JsonConvert.SerializeObject(ext);
            ViewData["classid"] = ret.data.ClassID;
            ViewData["vaultt"] = ret.data.Name;
            ViewData["login"] = UserSession.CurrentInfo.User.ID;
            vault = new TalteVo.Services.Vault();
            // Cleared after the settings went into "data", so the record serialized into "admin"
            // does not repeat them.
            ret.data.ExtParam = "";
            if (ret.code == TalteVo.Services.ResultCode.SUCCESS && ret.data != null)
            {
                vault = ret.data as TalteVo.Services.Vault;
            }
            ViewData["admin"] = JsonConvert.SerializeObject(ret.data); ViewData["Vault"] = JsonConvert.SerializeObject(vault);
            return View("../sysadmin/datacenter");
        }
    }
}
