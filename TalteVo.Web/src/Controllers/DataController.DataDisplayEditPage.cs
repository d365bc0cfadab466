/*
 * Serves the data display and edit page. Unless OperateType is "新增", it turns the ObjKey request
 * value into an equality filter, queries the class's objects and puts the single match's ID and
 * name into ViewData. It then checks the user's session through UserService and hands class and
 * operation data to the view. Each failure puts a message in ViewData["msg"] and returns the same
 * view. CatalogGetVisibleUser passes cabinet and catalog parameters to the DMS service and returns
 * its result as JSON.
 */
using TalteVo.Services;
using TalteVo.Web.Models;
using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;

using Newtonsoft.Json;
using System.Net.Http.Formatting;
using System.Net.Http;
using GrapeCity.Spread.Sheets.ExcelIO;

using NPOI.SS.Formula.Functions;
using NPOI.HSSF.UserModel;
using TalteVo.Web.Framework;
using System.Dynamic;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        [LoginNeed]
        public ActionResult datadisplayeditpage()
        {
            string clsName = Request["ClsName"];
            string clsId = Request["cls_id"];
            string OperateType = Request["OperateType"];
            // A missing or empty OperateType is treated as "浏览".
            if(OperateType == null || OperateType == "")
            {
                OperateType = "浏览";
            }
            string ObjKey = Request["ObjKey"];
            string UserID = Request["UserID"];
            string Password = Request["Password"];
            string Session = Request["Session"];
            string cname = Request["cname"];
            string UserHostAddress = Request.UserHostAddress;
            // The IPv6 loopback address is sent to SignInSession as an empty string.
            if (UserHostAddress == "::1") {
                UserHostAddress = "";
            }
            if (OperateType != "新增")
            {
                // Example: "[{Attr:code,Value:A1},{Attr:type,Value:X}]" loses its brackets and
                // splits on '}' into "{Attr:code,Value:A1", ",{Attr:type,Value:X" and a trailing
                // empty piece, which the empty check skips.
                string tmpObjKey = ObjKey.Replace("[", "").Replace("]", "");
                string[] sepKey = tmpObjKey.Split('}');
                DMSService dMSService= new DMSService();
                Ret ret = new Ret();
                string fil = "";
                foreach (string subKey in sepKey)
                {
                    if (!String.IsNullOrEmpty(subKey))
                    {
                        string Attr = "";
                        string Value = "";
                        // Removing ",{" and "{" leaves "Attr:code,Value:A1", which is split into
                        // "Attr:code" and "Value:A1" and then split on ':'.
                        string sk = subKey.Replace(",{", "").Replace("{", "");
                        string[] arrAttrValue = sk.Split(',');
                        foreach (string attrValue in arrAttrValue)
                        {
                            string[] arrAV = attrValue.Split(':');
                           
                            string nm = arrAV[0];
                            if (arrAV[0] == "Attr")
                            {
                                Attr = arrAV[1];
                            }
                            if (arrAV[0] == "Value")
                            {
                                Value = arrAV[1];
                            }
                        }
                        // Attr goes into the filter unquoted, so a name that fails IsAttrName
                        // stops the action before any query runs.
                        if (!IsAttrName(Attr))
                        {
                            ViewData["msg"] = "查询条件的属性名无效！";
                            return View();
                        }
                        if (!String.IsNullOrEmpty(fil))
                        {
                            fil = fil + " and ";
                        }
                        // Single quotes in Value are doubled, so the example becomes "code='A1'
                        // and type='X'".
                        fil = fil + Attr + "='" + Value.Replace("'", "''") + "'";

                    }
                }
                DataObjRequest dr = new DataObjRequest("", clsId, "", fil, "","1","65535","");
                ret = dMSService.DataObjQuery(dr);
                string sb = "";
                string tt = "";
                // More than one match is rejected. No match leaves objId and objname as empty
                // strings.
                if (ret.data.ObjList.Count > 1)
                {
                    ViewData["msg"] = "查询的结果不是唯一的！";
                    return View();
                }
                foreach (var v in ret.data.ObjList)
                {
                    sb = v.ObjID;
                    tt = v.ObjName;
                }
                ViewData["objId"] = sb;
                ViewData["objname"] = tt;
            }
            Ret rt = new Ret();
            UserService us= new UserService();
            // This session check runs after the object query. A null data value means it failed,
            // and rt.msg is shown instead.
            rt = us.SignInSession(UserID, Session,UserHostAddress, cname);//通过登录名获取用户详细信布息，前端保存当前用户自定义工作区，用于初始化当前工作区
            if (rt.data == null)
            {
                ViewData["msg"] = rt.msg;
                return View();
            }
            else {
                ViewData["class_id"] = clsId;//当前类别ID，用于保存工作区，数据浏览，搜索引擎搜索等
                ViewData["class_name"] = clsName;
                ViewData["OperateType"] = OperateType;
                return View();
            }
        }
      
        /// <summary>
        /// Returns true only for a non-empty name made of letters, digits or '_'.
        /// Char.IsLetterOrDigit also accepts non-Latin letters, such as Chinese characters.
        /// </summary>
        private static bool IsAttrName(string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                return false;
            }
            foreach (char c in name)
            {
                if (!Char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }

        [LoginNeed]
        public ActionResult CatalogGetVisibleUser() {
            Ret ret = new Ret();
            string cabinet_id = Request["cabinet_id"];
            string catalog_id = Request["catalog_id"];
            string allMember = Request["allMember"];
            DMSService dMSService = new DMSService();
            // Request values are passed as read, so any parameter that is absent arrives as null.
            CatalogGetVisibleUserReq cgv = new CatalogGetVisibleUserReq(cabinet_id,catalog_id,allMember);
            ret = dMSService.CatalogGetVisibleUser(cgv);
            return Json(ret);
        }

    }

}
