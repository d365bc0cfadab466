/*
 * Exposes MVC actions that read request parameters, hand them to SysTemAce, SysAdminService,
 * AreaService or FileConvert, and return the result as JSON or a partial view. The grid actions
 * turn jqGrid-style page, rows, sidx and sord parameters into service calls and wrap the answer in
 * jqgrid_json. The vault query carries a server session id from one page to the next and drops it
 * on page one. Each action builds a new service object, so nothing is shared between requests.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using TalteVo.Web.Models;
/****
 用户管理
 * */
namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        #region 全宗管理
        /// <summary>
        /// 获取全宗
        /// </summary>
        /// <returns></returns>
        public ActionResult GetVaultQuery()
        {
            string vaultName = this.Request["vaultName"];
            string vaultStatus = this.Request["vaultStatus"];
            string vaultClsID = this.Request["vaultClsID"];
            string vaultAdminStrator = this.Request["vaultAdminStrator"];

            string page = this.Request["page"];
            string rows = this.Request["rows"];

            string sidx = this.Request["sidx"];
            string sord = this.Request["sord"];

            string sessionid = this.Request["sessionid"]??"";
            string where = this.Request["where"];

            // Page one always starts a fresh query by dropping any session id the client sent.
            // Later pages send back the sessionid returned below, so the service can go on with
            // the same result set.
            if (page == "1")
            {
                sessionid = "";
            }
            SysTemAce oSysTemAce = new SysTemAce();
            Ret ret = oSysTemAce.VaultQuery(sessionid, where, vaultName, vaultStatus, vaultClsID, vaultAdminStrator, page, rows, sidx, sord);

            jqgrid_json jsonstr = new jqgrid_json();
            if (ret.data != null)
            {
                jsonstr.total = ret.data.TotalPages;
                jsonstr.records = ret.data.Records;
                jsonstr.page = ret.data.CurPage;
                jsonstr.rows = ret.data.Body;
                jsonstr.sessionid = ret.data.SessionID;
            }
            else
            {

                // When the service returns no data, the grid still gets a valid empty answer: one
                // page, zero records, page 1 and an empty session id. This makes the client reset
                // its paging.
                jsonstr.total = "1";
                jsonstr.records = "0";
                jsonstr.page = "1";
                jsonstr.rows = "";
                jsonstr.sessionid ="";
            }
            return new JsonResult { Data = jsonstr };
        }

        /// <summary>
        /// 获取档案列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetVaultInfo()
        {
            string _id = this.Request["id"];
            SysTemAce oSysTemAce = new SysTemAce();
            Ret ret = oSysTemAce.GetVaultInfo(_id);
            return Json(ret);
        }

        /// <summary>
        /// 创建全宗
        /// </summary>
        /// <returns></returns>
        public ActionResult creVault() {
            string _v = this.Request["v"];
            // The v parameter holds the whole vault as JSON. Properties missing from that JSON
            // keep their default values on the new object.
            TalteVo.Services.Vault vault = JsonConvert.DeserializeObject<TalteVo.Services.Vault>(_v);
            SysTemAce oSysTemAce = new SysTemAce();
            Ret ret = oSysTemAce.creVault(vault);
            return Json(ret);
        }

        /// <summary>
        /// 修改全宗
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateVault()
        {
            string _v = this.Request["v"];
            string _id = this.Request["id"];
            Vault vault = JsonConvert.DeserializeObject<Vault>(_v);
            SysTemAce oSysTemAce = new SysTemAce();
            // id picks the vault to change, and v holds its new values as JSON in the same shape
            // creVault reads.
            Ret ret = oSysTemAce.updVault(_id,vault);
            return Json(ret);
        }

        /// <summary>
        /// 删除全宗
        /// </summary>
        /// <returns></returns>
        public ActionResult DelVault()
        {
            string _id = this.Request["id"];
            SysTemAce oSysTemAce = new SysTemAce();
            Ret ret = oSysTemAce.delVault(_id);
            return Json(ret);
        }

        public ActionResult PreArchiveList() {
            string strnWsID = this.Request["sid"]; ;
            string strPageCurrent= this.Request["pc"];
            string strPageSize= this.Request["ps"];
            string strnWsVaultID= this.Request["vid"];
            string strOrderName= this.Request["on"];
            SysTemAce Ace = new SysTemAce();
            // The short parameters sid, pc, ps, vid and on are passed through as raw strings in
            // this order, with no defaults or conversion.
            Ret ret = Ace.GetPreArchiveList(strnWsID, strPageCurrent, strPageSize, strnWsVaultID, strOrderName);
            return Json(ret);
        }
            #endregion

            #region 转换相关
        [LoginNeed]
        public ActionResult getVaultType() {
            SysAdminService oSysAdminService = new SysAdminService();
            Ret ret = oSysAdminService.getVaultType();
            return new JsonResult { Data = ret};
        }

        [LoginNeed]
        public ActionResult getAdminStratorType() {
            SysAdminService oSysAdminService = new SysAdminService();
            Ret ret = oSysAdminService.getAdminStratorType();
            return new JsonResult { Data = ret };
        }

        [LoginNeed]
        public ActionResult Getclass() {
            string _id = this.Request["id"];
            string needace = this.Request["needace"];
            SysTemAce oSysTemAce = new SysTemAce();
            // The second argument is always empty here, and needace is passed on unchanged.
            Ret ret = oSysTemAce.GetClassList(_id, "", needace);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult GetVaultAce() {
            string id = this.Request["id"];
            string login_permit = this.Request["login_permit"];
            SysTemAce Ace = new SysTemAce();
            Ret ret = Ace.GetVaultAce(id);
            // The Ret is serialized to a string first, so the client gets a JSON string it must
            // parse again. GetVaultAcegrid instead returns ret.data directly and allows GET so a
            // grid can load it.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        [LoginNeed]
        public ActionResult GetVaultAcegrid()
        {
            string id = this.Request["id"];
            string login_permit = this.Request["login_permit"];
            SysTemAce Ace = new SysTemAce();
            Ret ret = Ace.GetVaultAce(id);
            return new JsonResult { Data = ret.data, JsonRequestBehavior=JsonRequestBehavior.AllowGet};
        }

        /// <summary>
        ///设置权限
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SetVaultAce() {
            string id = this.Request["id"];
            string ace = this.Request["ace"];//classid
            // Every class in the list is saved with state "0". The ace parameter is a JSON array
            // of SysClass.
            string classstate = "0";
            List<SysClass> syslist = JsonConvert.DeserializeObject<List< SysClass >> (ace);
            SysTemAce Ace = new SysTemAce();
            Ret ret = Ace.SetVaultAce(id, classstate, syslist);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        #region 文件格式转换
        public ActionResult FileConver() {
            Ret ret = new Ret();
            string appid = this.Request["appid"];
            AreaService areaServer = new AreaService();
            ret = areaServer.GetAppInfo(appid);
            // If several apps match, each loop pass overwrites ViewData, so the last item's icon
            // and name reach the view.
            foreach (AppInfo item in ret.data) {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            return PartialView("../sysadmin/_sys_fileconver");
        }

        public ActionResult FileConvertlist()
        {
            // Convert.ToInt32 returns 0 when the parameter is missing and throws FormatException
            // on non-numeric text.
            int iPage = Convert.ToInt32(this.Request["page"]);//当前页码

            int iSize = Convert.ToInt32(this.Request["rows"]);//每页显示行数

            string where = this.Request["sidx"];

            if (string.IsNullOrEmpty(where))
            {
                where = "CN_S_FILE_NAME";
            }

            string sord = this.Request["sord"];

            
            

            // A rows value of 0, including a missing rows parameter, falls back to 30 rows per
            // page.
            if (iSize == 0)
            {
               iSize = 30;
            }

            int iNo = 1;
            // iNo is the 1-based number of the first row on the page. For example, page 3 with 20
            // rows gives (2 * 20) + 1 = 41. Page 1, page 0 or a negative page gives 1.
            if ((iPage - 1) > 0 && iSize != 0)
            {
                iNo = ((iPage - 1) * iSize) + 1;
            }
            else
            {
                iNo = 1;
            }
            FileConvert sms = new FileConvert();
            Ret ret = sms.GetConvertlist(iPage, iSize, where, sord, iNo);

            //records	--返回记录数
            //page	--返回当前的页码
            //total	--返回的总页数。
            jqgrid_json jsonstr = new jqgrid_json();
            jsonstr.records = ret.data.R;
            jsonstr.total = ret.data.T;
            // The page sent back is the requested number, not a value taken from the service
            // result.
            jsonstr.page = iPage.ToString();
            jsonstr.rows = ret.data.list;

            return new JsonResult { Data = jsonstr, JsonRequestBehavior=JsonRequestBehavior.AllowGet};
        }

        public ActionResult FileConvertDel()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "",null);
            string id = this.Request["id"];
            string idd = this.Request["idd"];
            FileConvert fileServer = new FileConvert();
            // A single id takes priority over the idd list. When both are missing, nothing is
            // deleted and the preset success result is returned.
            if (!string.IsNullOrEmpty(id))
            {
                ret=fileServer.FileConvertDel(id);
            }
            else if (!string.IsNullOrEmpty(idd))
            {
                List<string> _id = JsonConvert.DeserializeObject<List<string>>(idd);
                // Each id in the idd JSON array is trimmed and deleted in turn. ret is overwritten
                // each time, so only the last delete's outcome reaches the client.
                foreach (string item in _id)
                {
                    ret=fileServer.FileConvertDel(item.Trim());
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        public ActionResult FileConvertRemove()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string type = this.Request["type"];
            FileConvert fileServer = new FileConvert();
            ret = fileServer.FileConvertRemove(type);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        public ActionResult FileConvertErrlist()
        {
            int iPage = Convert.ToInt32(this.Request["page"]);//当前页码

            int iSize = Convert.ToInt32(this.Request["rows"]);//每页显示行数

            string where = this.Request["sidx"];//排序字段

            string sord = this.Request["sord"];//排序方式

            

            // Without a sort column the order is forced to desc, and the service call below sorts
            // on CN_T_CREATE. When sidx is given, the client's sord is used as sent.
            if (string.IsNullOrEmpty(where))
            {
                sord = "desc";
            }

            // iNo is worked out here before the rows default is applied. With rows 0 the iSize !=
            // 0 check keeps iNo at 1, so the result matches FileConvertlist.
            int iNo = 1;
            if ((iPage - 1) > 0 && iSize != 0)
            {
                iNo = ((iPage - 1) * iSize) + 1;
            }
            else
            {
                iNo = 1;
            }

            if (iSize == 0)
            {
                iSize = 30;
            }
            FileConvert sms = new FileConvert();
            Ret ret = sms.GetConvertErrlist(iPage, iSize, string.IsNullOrEmpty(where)?"CN_T_CREATE":where, sord, iNo);

            //records	--返回记录数
            //page	--返回当前的页码
            //total	--返回的总页数。
            jqgrid_json jsonstr = new jqgrid_json();
            jsonstr.records = ret.data.R;
            jsonstr.total = ret.data.T;
            jsonstr.page = iPage.ToString();
            jsonstr.rows = ret.data.list;
            // sessionid sends back the sidx value the client supplied, which is null when none was
            // sent.
            jsonstr.sessionid = where;

            return new JsonResult { Data = jsonstr, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        #endregion
    }
}
