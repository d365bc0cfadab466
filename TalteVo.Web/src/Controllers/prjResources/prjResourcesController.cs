/*
 * Serves the project resource management page and its AJAX calls. Each action reads its arguments
 * from Request by name, shapes them into an anonymous object or a typed list, calls one method on
 * PrjResService, AreaService or FactDate, and returns the service's result as JSON.
 * ProjectResGetList wraps rows in a jqGrid-style envelope. ShopCalendarGetInfo merges a calendar's
 * exception days into its detail record as two comma-separated day lists.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Services.PrjResources;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.prjResources
{
    public class prjResourcesController : Controller
    {
        //
        // GET: /prjResources/
        public ActionResult Index()
        {
            var ret = new Services.Ret();
            var appid = Request["appid"];
            var serv = new TalteVo.Services.AreaService();
            var result = serv.GetAppInfo(appid);
            // If GetAppInfo returns several entries, each pass overwrites the ViewData values, so
            // the view shows the last entry's icon and name.
            foreach(var r in result.data)
            {
                var _app = (Services.AppInfo)r;
                ViewData["ret_appicon"] = (_app.ImgFontStyle);
                ViewData["ret_appname"] = (_app.Name);
            }
            return View();
        }

        public ActionResult prjResGetGroupList()
        {
            var serv = new Services.PrjResources.PrjResService();
            var result = serv.prjResGetGroupList();
            return Json(result);
        }

        public ActionResult ProjectResGetList()
        {
            string groupName = Request["groupName"];
            var serv = new TalteVo.Services.PrjResources.PrjResService();
            var result = serv.ProjectResGetList(groupName);

            // Paging values are fixed at one page and zero records, so the grid receives every row
            // in a single response.
            jqgrid_json jsonData = new jqgrid_json { total = "1", records = "0", page = "1" };
             
            if (result.data != null)
            {
                // result.data is a JSON string, and it is parsed here so the rows are embedded as
                // JSON rather than as a quoted string when jsonData is serialized.
                jsonData.rows = JsonConvert.DeserializeObject(result.data);
            }
            else
            {
                jsonData.rows = "";
            }

            jsonData.sessionid = "";
            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(jsonData));
            
        }

        public ActionResult ProjectResAdd()
        {
            string resCode = Request["resCode"];		//资源标识
            string resType = Request["resType"];		//资源类型  Org，Role，
            string resObjID = Request["resObjID"];		//资源对应机构或角色的值
            string resName = Request["resName"];		//资源名称
            string resGroup = Request["resGroup"];		//资源组
            string resDesc = Request["resDesc"];		//资源描述
            string resManagedUser = Request["resManagedUser"];


            var serv = new Services.PrjResources.PrjResService();

            // resManagedUser is expected as a JSON array of selpsn; if the field is missing,
            // JsonConvert.DeserializeObject throws ArgumentNullException.
            List<selpsn> list = JsonConvert.DeserializeObject<List<selpsn>>(resManagedUser);

            // The property names of this anonymous object are what the service reads, so renaming
            // them changes what gets stored.
            var result = serv.ProjectResAdd(new {
                Name = resName,
                ResObjID=resObjID,
                ResType = resType,
                GroupName = resGroup,
                Code = resCode,
                Desc = resDesc
            },list);
            return Json(result);
        }

        public ActionResult ProjectResUpdate()
        {
            var id = Request["id"];				//资源ID
            var state = Request["state"];		//状态：[DEL,NORMAL]，DEL-删除，NORMAL-正常
            string resGroup = Request["resGroup"];		//资源组
            string resCode = Request["resCode"];		//资源标识
            string resDesc = Request["resDesc"];		//资源描述
            string resManagedUser = Request["resManagedUser"];

            var serv = new Services.PrjResources.PrjResService();

            List<selpsn> list = JsonConvert.DeserializeObject<List<selpsn>>(resManagedUser);

            // Unlike ProjectResAdd, only Id, State, group, code and description are sent; name,
            // type and object ID are not part of an update.
            var result = serv.ProjectResUpdate(new
            {
                Id = id,
                State = state,
                GroupName = resGroup,
                Code = resCode,
                Desc = resDesc
            },list);

            return Json(result);
        }

        public ActionResult ProjectResRemove()
        {
            string req = Request["req"] ?? "{}";
           
            var serv = new Services.PrjResources.PrjResService();

            // req is expected to be a JSON array of PrjResList entries, each naming a resource to
            // remove.
            List<PrjResList> list = JsonConvert.DeserializeObject<List<PrjResList>>(req);

            var result = serv.ProjectResRemove(list);
            return Json(result);
        }

        public ActionResult ProjectResRenameGroup()
        {
            string groupName = Request["groupName"];
            string newName = Request["newName"];
            var serv = new Services.PrjResources.PrjResService();
            // The lower-case newName member name is passed to the service as written.
            var result = serv.ProjectResRenameGroup(new
            {
                GroupName = groupName,
                newName = newName
            });
            return Json(result);
        }

        public ActionResult ProjectResDeleteGroup()
        {
            string groupName = Request["groupName"];
            var serv = new Services.PrjResources.PrjResService();
            var result = serv.ProjectResDeleteGroup(groupName);
            return Json(result);
        }

        public ActionResult ShopCalendar_GetYearList()
        {
            string type = Request["type"];
            string resId = Request["resId"];
            var serv = new Services.PrjResources.PrjResService();
            var result = serv.ShopCalendar_GetYearList(type,resId);
            return Json(result);
        }
        
        public ActionResult ShopCalendar_GetIDByYearOrg()
        {
            string resID = Request["resID"];
            var serv = new Services.PrjResources.PrjResService();
            var result = serv.ShopCalendar_GetIDByYearOrg(resID);
            return Json(result);
        }

        public ActionResult ShopCalendarGetInfo()//获取日历的详细信息（工作日，非工作日等）
        {
            string calendarID = Request["calendarID"];
            var serv = new Services.FactDate();
            var result = serv.ShopCalendarGetException(calendarID);//获取该日历的例外日期
            var _restNo = "";//休息日
            var _restYes = "";//工作日
            // result.data is cast to a plain IEnumerable and each element to
            // ShopCalendarGetRestDayInfo, so an element of any other type throws
            // InvalidCastException.
            foreach (ShopCalendarGetRestDayInfo item in (System.Collections.IEnumerable)result.data)
            {
                if (item.Type == "0")//Type=休息日
                {
                    // A comma is added only when the list already holds a day, so no leading comma
                    // appears; for items (0,"3"), (1,"5"), (0,"9"), _restNo ends as "3,9" and
                    // _restYes as "5".
                    if (!string.IsNullOrEmpty(_restNo))
                    {
                        _restNo += ",";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(_restYes))
                    {
                        _restYes += ",";
                    }
                }
                // Any Type other than "0" counts as a working day.
                if (item.Type == "0")
                {
                    _restNo += item.Day;
                }
                else
                {
                    _restYes += item.Day;
                }
            }
            // result is replaced by the calendar detail, so the exception list is returned only in
            // its merged, comma-separated form.
            result = serv.ShopCalendarGetInfo(calendarID);
            // The two day lists are stored in the WorkCount and RestCount members of the returned
            // data.
            result.data.WorkCount = _restYes;//1为工作日
            result.data.RestCount = _restNo;//0为休息日

            return Json(result);
        }
    }
}
