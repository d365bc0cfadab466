/*
 * Builds the organization tree for the work-calendar screen and forwards calendar create and
 * delete requests to FactDate. ShopCalendarGetOrgList runs in one of two modes: with no orgtype it
 * lists the companies from OrgService.BaseGetInfo; otherwise it lists the children of id from
 * GetOrgList. For every node it finds the calendar assigned to that node in FactDate's org
 * calendar list for newYear, then loads the calendar, its rest days and its exception days. It
 * emits a tree node whose icon and fields show whether a calendar exists. The node list is
 * returned as a JSON string, but a failed rest-day lookup aborts the request and returns that Ret
 * instead.
 */
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : System.Web.Mvc.Controller
    {
        /// <summary>
        /// 获取组织机构节点及对应的工作日历
        /// </summary>
        /// <returns>树json数据</returns>
        [LoginNeedAttribute()]
        public System.Web.Mvc.ActionResult ShopCalendarGetOrgList()
        {
            var ret = new Ret();
            var id = Request["id"];
            var orgtype = Request["orgtype"];
            var newYear = Request["newYear"];

            // Clicking the company node reloads from the root: id is cleared here, and in p both
            // an empty id and "-1" become "".
            if (orgtype == "公司")
            {
                id = null;
            }
            var store = new OrgService();
            // p is the query for both OrgService calls, and its ver is always empty.
            var p = new
            {
                id = string.IsNullOrEmpty(id) || id == "-1" ? "" : id,
                ver = ""
            };
            var treeList = new List<object>();
            // orgtype is null only on the first load, which returns the company level; any other
            // value lists the children of id.
            if (orgtype == null)
            {

                //获取公司
                ret = store.BaseGetInfo(p);
                // When BaseGetInfo fails, treeList stays empty and an empty JSON array string is
                // returned.
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (var orgInfo in ret.data)
                    {
                        {
                            var baseinfo = (BaseGetInfo)orgInfo;
                            //获取工作日历
                            var shopRet = new FactDate().ShopCalendarGetOrgList(newYear);
                            // Top-level company nodes get parentid "0" when no id was requested.
                            if (string.IsNullOrEmpty(id))
                            {
                                id = "0";
                            }

                            //获取公司的工作日历ID
                            var isDefault = false;
                            var s = new FactDate();
                            var CalendarID = "";
                            foreach (var s1 in shopRet.data)
                            {
                                var info = (ShopCalendarGetOrgInfo)s1;
                                // The company's calendar is the entry with an empty ID. If several
                                // match, the last one wins; if none match, CalendarID stays empty.
                                if (info.ID == "")
                                {
                                    CalendarID = info.CalendarID;
                                }
                            }
                            //获取日历公司内容
                            var shopCalendarGetInfoRet = s.ShopCalendarGetInfo(CalendarID);
                            var shop = new ShopCalendarGetInfo();
                            var shoprest = new ShopCalendarGetRestDayInfo();
                            // isDefault becomes true only when the calendar loads successfully,
                            // and it drives both the calendar icon and the isdefault field.
                            if (shopCalendarGetInfoRet.code == ResultCode.SUCCESS)
                            {
                                isDefault = true;
                                {
                                    shop = (ShopCalendarGetInfo)shopCalendarGetInfoRet.data;
                                }
                            }
                            else
                            {
                                // On failure, an empty ShopCalendarGetInfo is substituted and the
                                // result forced to success, so a company without a calendar is
                                // still listed.
                                shopCalendarGetInfoRet.code = ResultCode.SUCCESS;
                                shopCalendarGetInfoRet.data = new ShopCalendarGetInfo();
                                shop = (ShopCalendarGetInfo)shopCalendarGetInfoRet.data;
                                if (shopCalendarGetInfoRet.data == null)
                                {
                                    return Json(shopCalendarGetInfoRet);
                                }
                            }
                            // These are the default company icons; they are replaced by the
                            // calendar icon when a calendar was found.
                            var openIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                            var closeIcon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                            var icon = Url.Content("~/themes/default/images/tree/home-2.PNG");
                            if (isDefault)
                            {
                                openIcon = Url.Content("~/themes/default/images/calender_blue_16.png");
                                closeIcon = Url.Content("~/themes/default/images/calender_blue_16.png");
                                icon = Url.Content("~/themes/default/images/calender_blue_16.png");
                            }
                            if (shop != null)
                            {
                                var calendarid = "";
                                //设置日历当前选择ID
                                foreach (var s1 in shopRet.data)
                                {
                                    var info = (ShopCalendarGetOrgInfo)s1;
                                    if (shop.ID != null)
                                    {
                                        if (shop.ID == info.CalendarID)
                                        {
                                            calendarid = info.CalendarID;
                                        }
                                        else
                                        {
                                            calendarid = shop.ID;
                                        }
                                    }
                                }

                                //获取日历本身异常数据
                                var shopRestRet = s.ShopCalendarGetRestDay(calendarid);
                                var shopExceptionDayRet = s.ShopCalendarGetException(calendarid);
                                // With no calendarid, both lookups are replaced by empty
                                // successful lists, so the node is still built but carries no
                                // dates.
                                if (string.IsNullOrEmpty(calendarid))
                                {
                                    shopRestRet.code = ResultCode.SUCCESS;
                                    shopRestRet.data = new List<ShopCalendarGetRestDayInfo>();
                                    shopExceptionDayRet.code = ResultCode.SUCCESS;
                                    shopExceptionDayRet.data = new List<ShopCalendarGetRestDayInfo>();
                                }
                                if (shopRestRet.code == ResultCode.SUCCESS)
                                {
                                    var resstr = "";
                                    var workstr = "";
                                    {
                                        // Exception days are split by Type: entries of type "0"
                                        // join resstr and all others join workstr. For example,
                                        // days 3 and 7 of type "0" plus day 5 of type "1" give
                                        // resstr "3,7" and workstr "5".
                                        foreach (var s1 in shopExceptionDayRet.data)
                                        {
                                            {
                                                var info = (ShopCalendarGetRestDayInfo)s1;
                                                if (info.Type == "0")
                                                {
                                                    if (!string.IsNullOrEmpty(resstr))
                                                    {
                                                        resstr += ",";
                                                    }
                                                    resstr += info.Day;
                                                }
                                                else
                                                {
                                                    if (!string.IsNullOrEmpty(workstr))
                                                    {
                                                        workstr += ",";
                                                    }
                                                    workstr += info.Day;
                                                }
                                            }
                                        }
                                    }
                                    // The company node has an empty id. num and num1 carry the
                                    // exception day lists, or "0" when the calendar's WorkCount or
                                    // RestCount is null, and dates carries the rest-day records.
                                    treeList.Add(new
                                    {
                                        id = "",
                                        parentid = id,
                                        text = baseinfo.Name,
                                        orgtype = "公司",
                                        isparent = true,
                                        isshopcalendar = true,
                                        openicon = closeIcon,
                                        closeicon = icon,
                                        shopid = calendarid,
                                        num = shop.WorkCount == null ? "0" : workstr,
                                        num1 = shop.RestCount == null ? "0" : resstr,
                                        num2 = "0",
                                        isdefault = isDefault,
                                        obj = shop,
                                        dates = shopRestRet.data
                                    });
                                    continue;
                                }
                                else
                                {
                                    // A failed rest-day lookup ends the whole request with that
                                    // Ret, discarding any nodes already built.
                                    return Json(shopRestRet);
                                }


                            }

                        }
                    }
                }

            }
            else
            {

                //获取基础信息及子单位
                ret = store.GetOrgList(p);
                // When GetOrgList fails, no child nodes are added and an empty JSON array string
                // is returned.
                if (ret.code == ResultCode.SUCCESS)
                {
                    // Children requested without an id get parentid "0"; otherwise they point at
                    // the requested id.
                    if (string.IsNullOrEmpty(id))
                    {
                        id = "0";
                    }
                    foreach (var orgInfo in ret.data)
                    {
                        var orginfo = (OrgInfo)orgInfo;
                        var shop = new ShopCalendarGetInfo();
                        var shoprest = new ShopCalendarGetRestDayInfo();

                        //获取工作日历
                        var shopRet = new FactDate().ShopCalendarGetOrgList(newYear);
                        var baseInfo = orginfo;
                        // A node is a parent when it has sub-organizations. Parents get open and
                        // close icons; leaves get a single icon.
                        var isParent = baseInfo.SubOrgs > 0 ? true : false;
                        var iscompany = baseInfo.IsUnit;

                        //获取公司对应日历ID
                        var isDefault = false;
                        var s = new FactDate();
                        var CalendarID = "";
                        foreach (var s1 in shopRet.data)
                        {
                            var info = (ShopCalendarGetOrgInfo)s1;
                            // The organization's calendar is the list entry with the same ID; with
                            // several matches, the last one wins.
                            if (orginfo.ID == info.ID)
                            {
                                CalendarID = info.CalendarID;
                            }
                        }

                        //获取日历公司数据
                        var shopCalendarGetInfoRet = s.ShopCalendarGetInfo(CalendarID);
                        if (shopCalendarGetInfoRet.code == ResultCode.SUCCESS)
                        {
                            isDefault = true;
                            {
                                shop = (ShopCalendarGetInfo)shopCalendarGetInfoRet.data;
                            }
                        }
                        else
                        {
                            // As in the company branch, a missing calendar is replaced by an empty
                            // one forced to success, so the node is still listed.
                            shopCalendarGetInfoRet.code = ResultCode.SUCCESS;
                            shopCalendarGetInfoRet.data = new ShopCalendarGetInfo();
                            shop = (ShopCalendarGetInfo)shopCalendarGetInfoRet.data;
                            if (shopCalendarGetInfoRet.data == null)
                            {
                                return Json(shopCalendarGetInfoRet);
                            }
                        }
                        var openIcon = Url.Content("~/themes/default/images/floder_close_16.png");
                        var closeIcon = Url.Content("~/themes/default/images/floder_open_16.png");
                        var icon = Url.Content("~/themes/default/images/floder_close_16.png");
                        // IsUnit "1" marks a unit and switches to the unit icon. orgtype is
                        // overwritten for each node and written into the node as 单位 or 部门.
                        if ("1" == iscompany)
                        {
                            openIcon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                            closeIcon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                            icon = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                            orgtype = "单位";
                        }
                        else
                        {
                            orgtype = "部门";
                        }
                        // A loaded calendar overrides the unit or folder icon with the calendar
                        // icon.
                        if (isDefault)
                        {
                            openIcon = Url.Content("~/themes/default/images/calender_blue_16.png");
                            closeIcon = Url.Content("~/themes/default/images/calender_blue_16.png");
                            icon = Url.Content("~/themes/default/images/calender_blue_16.png");
                        }
                        if (shop != null)
                        {
                            var calendarid = "";
                            // Uses the same selection as the company branch: calendarid becomes
                            // shop.ID when shop.ID is set and the list is non-empty.
                            foreach (var s1 in shopRet.data)
                            {
                                var info = (ShopCalendarGetOrgInfo)s1;
                                if (shop.ID != null)
                                {
                                    if (shop.ID == info.CalendarID)
                                    {
                                        calendarid = info.CalendarID;
                                    }
                                    else
                                    {
                                        calendarid = shop.ID;
                                    }
                                }
                            }

                            //获取日历本身异常数据
                            var shopRestRet = s.ShopCalendarGetRestDay(calendarid);
                            var shopExceptionRet = s.ShopCalendarGetException(calendarid);
                            // An empty calendarid turns both lookups into empty successful lists,
                            // so the node carries no dates.
                            if (string.IsNullOrEmpty(calendarid))
                            {
                                shopRestRet.code = ResultCode.SUCCESS;
                                shopRestRet.data = new List<ShopCalendarGetRestDayInfo>();
                                shopExceptionRet.code = ResultCode.SUCCESS;
                                shopExceptionRet.data = new List<ShopCalendarGetRestDayInfo>();
                            }

                            if (shopRestRet.code == ResultCode.SUCCESS)
                            {
                                var resstr = "";
                                var workstr = "";
                                {
                                    // Exception days of type "0" go to resstr and all others to
                                    // workstr, each joined with commas.
                                    foreach (var s1 in shopExceptionRet.data)
                                    {
                                        {
                                            var info = (ShopCalendarGetRestDayInfo)s1;
                                            if (info.Type == "0")
                                            {
                                                if (!string.IsNullOrEmpty(resstr))
                                                {
                                                    resstr += ",";
                                                }
                                                resstr += info.Day;
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(workstr))
                                                {
                                                    workstr += ",";
                                                }
                                                workstr += info.Day;
                                            }
                                        }
                                    }
                                }

                                // Parent nodes get openicon and closeicon so the tree can expand
                                // them; leaf nodes get only icon.
                                if (isParent)
                                {
                                    treeList.Add(new
                                    {
                                        id = baseInfo.ID,
                                        parentid = id,
                                        text = baseInfo.Name,
                                        orgtype = orgtype,
                                        isparent = isParent,
                                        openicon = closeIcon,
                                        closeicon = icon,
                                        isdefault = isDefault,
                                        shopid = calendarid,
                                        num = shop.WorkCount == null ? "0" : workstr,
                                        num1 = shop.RestCount == null ? "0" : resstr,
                                        num2 = "0",
                                        obj = shop,
                                        dates = shopRestRet.data
                                    });
                                }
                                else
                                {
                                    treeList.Add(new
                                    {
                                        id = baseInfo.ID,
                                        parentid = id,
                                        text = baseInfo.Name,
                                        orgtype = orgtype,
                                        isparent = isParent,
                                        icon = icon,
                                        isdefault = isDefault,
                                        shopid = calendarid,
                                        num = shop.WorkCount == null ? "0" : workstr,
                                        num1 = shop.RestCount == null ? "0" : resstr,
                                        num2 = "0",
                                        obj = shop,
                                        dates = shopRestRet.data
                                    });
                                }
                                // continue skips the calendar-less node shape below and moves to
                                // the next organization.
                                continue;
                            }
                            else
                            {
                                return Json(shopRestRet);
                            }

                        }


                        // Reached only when shop is null. These nodes omit all calendar fields and
                        // carry num2 65.
                        if (isParent)
                        {
                            treeList.Add(new
                            {
                                id = baseInfo.ID,
                                parentid = id,
                                text = baseInfo.Name,
                                orgtype = orgtype,
                                isparent = isParent,
                                openicon = closeIcon,
                                closeicon = icon,
                                isdefault = isDefault,
                                num2 = 65
                            });
                        }
                        else
                        {
                            treeList.Add(new
                            {
                                id = baseInfo.ID,
                                parentid = id,
                                text = baseInfo.Name,
                                orgtype = orgtype,
                                isparent = isParent,
                                icon = icon,
                                isdefault = isDefault,
                                num2 = 65
                            });
                        }
                    }

                }

            }
            // The tree is serialized to a string with Json.NET, so the client receives a
            // JSON-encoded string that it must parse again.
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(treeList)
            };
        }
        //新建请求
        public System.Web.Mvc.ActionResult ShopCalendarCreate()
        {
            var type = Request["type"];
            var rest = Request["rest"];
            var ownerid = Request["ownerid"];
            var newYear = Request["newYear"];
            var store = new FactDate();
            // type, ownerid, rest and newYear are passed unchanged, and the Ret comes back as a
            // JSON string.
            var ret = store.ShopCalendarCreate(type, ownerid, rest,newYear);
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }
        //删除请求
        public System.Web.Mvc.ActionResult ShopCalendarDelete()
        {
            var orgid = Request["orgid"];
            var store = new FactDate();
            // Deletes by orgid through FactDate and returns its Ret as a JSON string.
            var ret = store.ShopCalendarDelete(orgid);
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }
    }
}
