/*
 * Both endpoints read calendar settings from request values, pass them as raw strings to a new
 * FactDate instance, and return its Ret result as JSON.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web;
using Newtonsoft.Json;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController: Controller
    {
        /// <summary>
        /// 设置周的休息日
        /// </summary>
        public ActionResult ShopCalendarSetWeekRest()
        {
            // Missing keys come back as null and are forwarded unchecked.
            string CalendarId = Request["calendarid"];
            string Rest = Request["rest"];

            Services.FactDate FDate = new Services.FactDate();
            Services.Ret Ret = FDate.ShopCalendarSetWeekRest(CalendarId, Rest);
            // Ret is serialized to a string before JsonResult wraps it, so clients receive a
            // JSON-encoded string, not an object.
            return new JsonResult() { Data = JsonConvert.SerializeObject(Ret) };
        }

        /// <summary>
        /// 设置日日历为休息日
        /// </summary>
        public ActionResult ShopCalendarSetException()
        {
            string CalendarId = Request["calendarid"];
            string Day = Request["day"];
            // Day and Type are not parsed here; FactDate interprets them.
            string Type = Request["type"];
            
            Services.FactDate FDate = new Services.FactDate();
            Services.Ret Ret = FDate.ShopCalendarSetException(CalendarId, Day, Type);
            return new JsonResult() { Data = JsonConvert.SerializeObject(Ret) };
        }
    }
}
