/*
 * Exposes the calendar, sharing, event, attendance and shop-calendar operations as login-guarded
 * MVC actions that read loose request fields, pass them to CalendarService (and to UserService,
 * OrgService or STKService where needed), and send the service's Ret back as JSON. No action keeps
 * state between requests; each creates its own service instance, and the current user comes from
 * UserSession. A few actions chain calls: AddShare sends a notice to each share target after the
 * share is stored, AddEvent may look up the default calendar and rewrite the reminder first,
 * UpdEventDT reads an event before saving it, and AddAtten deletes before it adds. Replies go
 * through Controller.Json or a JsonResult with the default request behaviour, so GET requests are
 * refused.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using Newtonsoft.Json;
using System.Text;

namespace taltevo.work.controllers
{
    /// <summary>
    /// Every action returns a Ret whose code is compared with ResultCode.SUCCESS, and failures are
    /// passed through to the client unchanged.
    /// </summary>
    public class CalendarController : Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            return View();
        }

        #region 日历
        [LoginNeed]
        public ActionResult Add()
        {
            Ret ret = new Ret();

            string year = Request["year"];
            string name = Request["name"];
            string tp = Request["type"];
            string is_default = Request["is_default"];

            CalendarService s = new CalendarService();
            // Only year, name, type and is_default come from the request; the other three
            // arguments are sent as empty strings.
            ret = s.AddCalendar(year, name, tp, "", is_default, "", "");

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult List()
        {
            Ret ret = new Ret();

            string year = Request["year"];

            CalendarService s = new CalendarService();
            ret = s.GetCalendarList(year);

            return Json(ret);
        }

        /// <summary>
        /// 其他日历列表(没分组)
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult OtherList()
        {
            Ret ret = new Ret();
            string year = Request["year"];

            CalendarService s = new CalendarService();
            ret = s.GetCalendarOtherList();

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult Del()
        {
            Ret ret = new Ret();

            string id = Request["id"];

            CalendarService s = new CalendarService();
            ret = s.DelCalendar(id);

            return Json(ret);
        }
        #endregion

        #region 分享
        [LoginNeed]
        public ActionResult UserQuery()
        {
            Ret ret = new Ret();

            string kw = Request["kw"];

            UserService s = new UserService();
            ret = s.UserQuery(kw);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult AddShare()
        {
            Ret ret = new Ret();

            string calendar_id = Request["calendar_id"];
            string share_user = Request["share_user"];
            // A missing share_user field makes DeserializeObject return null for the list, and
            // that null still reaches AddCalendarShare.
            List<CalendarShareUserInfo> lst = JsonConvert.DeserializeObject<List<CalendarShareUserInfo>>(share_user);

            CalendarService s = new CalendarService();
            ret = s.AddCalendarShare(calendar_id, lst);
            // Messages are sent only once the share is stored, so a failed share never notifies
            // anyone.
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            {
                // The sender's display name is read once and inserted into every notice through
                // the calendar_share format string.
                UserInfo user = UserSession.CurrentInfo.User;
                if (lst != null)
                {
                    // Each share target gets a separate message, addressed by its Login and Name,
                    // from the fixed system sender.
                    foreach (var l in lst)
                    {
                        STKMsgInfo m = new STKMsgInfo();
                        m.Sender = "Sys_Mobox";
                        m.SenderName = "系统消息";
                        m.Receiver = l.Login;
                        m.ReceiverName = l.Name;
                        m.ContentType = "Text/Html";
                        m.MsgSource = "日程";
                        m.Content = string.Format(models.remind_plain.calendar_share, user.Name);
                        m.Note = "";
                        m.Data = "";

                        STKService msgs = new STKService();
                        Ret m_res = msgs.SendMsg(m);
                        // The first failed send ends the loop with that failure and the prefixed
                        // text; shares already stored and messages already sent stay in place.
                        if (m_res.code != ResultCode.SUCCESS)
                        {
                            m_res.msg = "分享成功，发送消息失败 " + m_res.msg;
                            return Json(m_res);
                        }
                    }
                }
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult GetShare()
        {
            Ret ret = new Ret();
            string calendar_id = Request["calendar_id"];

            CalendarService s = new CalendarService();
            ret = s.GetCalendarShare(calendar_id);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelShare()
        {
            Ret ret = new Ret();
            string calendar_id = Request["calendar_id"];
            string share_user_id = Request["share_user_id"];

            CalendarService s = new CalendarService();
            ret = s.DelCalendarShare(share_user_id, calendar_id);
            return Json(ret);
        }
        #endregion

        #region 默认日历
        [LoginNeed]
        public ActionResult SetDefault()
        {
            Ret ret = new Ret();

            string calendar_id = Request["calendar_id"];

            CalendarService s = new CalendarService();
            ret = s.SetDefaultCalendar(calendar_id);

            return Json(ret);
        }
        #endregion

        #region 日程
        [LoginNeed]
        public ActionResult AddEvent()
        {
            Ret ret = new Ret();

            string calendar_id = Request["calendar_id"];
            string ev_id = Request["ev_id"];
            string obj_str = Request["req"] ?? "";

            // An absent req field becomes "", which DeserializeObject turns into null, so obj can
            // be null from here on.
            EventInfo obj = JsonConvert.DeserializeObject<EventInfo>(obj_str);

            CalendarService s = new CalendarService();

            // With no calendar_id, the event goes into the user's default calendar, and a service
            // error or an empty result stops the request.
            if (string.IsNullOrEmpty(calendar_id))
            {
                Ret dft_r = s.DefaultCalendar();
                if (dft_r.code != ResultCode.SUCCESS)
                {
                    return Json(dft_r);
                }
                else
                {
                    dynamic calendar = dft_r.data;
                    // The dynamic data is converted to CalendarInfo at run time, and the
                    // conversion throws if the service returned some other shape.
                    CalendarInfo info = calendar;
                    if (info == null)
                    {
                        return Json(new Ret(ResultCode.UNKNOWN, "得到当前用户的默认日历失败，未指定默认日历"));
                    }
                    calendar_id = info.ID;
                }
            }
            if (obj != null && obj.Remind != null)
            {
                var cuser = UserSession.CurrentInfo.User;
                // Any receivers the client sent are discarded, so the reminder goes only to the
                // current user, with receiver type "0".
                obj.Remind.ReceiverList = new List<EventRemindReceiveInfo>();
                obj.Remind.ReceiverList.Add(new EventRemindReceiveInfo() { ID = cuser.ID, Type = "0", Name = cuser.Name });
                // StartTime must parse as a date, or DateTime.Parse throws; the reminder time
                // keeps minute precision, so "2020-03-05 09:30:45" becomes "2020-03-05 09:30".
                DateTime startTime = DateTime.Parse(obj.StartTime);
                var remindTime = startTime.ToString("yyyy-MM-dd HH:mm");
                event_remind remind = new event_remind
                {
                    dt = remindTime,
                    title = obj.Name,
                    content = obj.Remind.Content,
                };
                // The reminder's time, title and original content become JSON, then bytes in the
                // server's default encoding, then Base64, which is carried as the remind query
                // value.
                string b64_str = Convert.ToBase64String(Encoding.Default.GetBytes(JsonConvert.SerializeObject(remind)));
                // The link uses http and the host and port of the current request, so it points
                // back at the server that handled the call.
                string remind_url = "http://" + Request.Url.Authority + Url.Content("~/am/remind") + "?remind=" + b64_str;
                // The reminder text is replaced by the link, and the content type is changed to
                // match it.
                obj.Remind.Content = remind_url;
                obj.Remind.ContentType = "Text/URL";
            }
            // An empty ev_id creates a new event, and any other value updates that event with the
            // submitted fields.
            if (string.IsNullOrEmpty(ev_id))
            {
                ret = s.AddEvent(calendar_id, obj);
                return Json(ret);
            }
            else
            {
                ret = s.UpdEvent(calendar_id, ev_id, obj);
                return Json(ret);
            }
        }

        [LoginNeed]
        public ActionResult EventInfo()
        {
            Ret ret = new Ret();

            string calendar_id = Request["calendar_id"];
            string ev_id = Request["ev_id"];

            CalendarService s = new CalendarService();
            ret = s.GetEventInfo(calendar_id, ev_id);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult EventList()
        {
            Ret ret = new Ret();

            string calendar_id = Request["calendar_id"];
            string month = Request["month"];
            string start = Request["start"];
            string end = Request["end"];

            CalendarService s = new CalendarService();
            // month, start and end are all forwarded as given; any of them may be null.
            ret = s.GetEventList(calendar_id, month, start, end);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult AppEventList()
        {
            Ret ret = new Ret();

            string calendar_id = Request["calendar_id"];
            string start = Request["start"];
            string end = Request["end"];

            CalendarService s = new CalendarService();
            // Differs from EventList only in calling GetEventList2 without a month argument.
            ret = s.GetEventList2(calendar_id, start, end);

            return Json(ret);
        }

        /// <summary>
        /// 修改日程时间
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdEventDT()
        {
            Ret ret = new Ret();
            string calendar_id = Request["calendar_id"];
            string ev_id = Request["ev_id"];
            string start = Request["start"];
            string end = Request["end"];
            string allday = Request["allday"];

            CalendarService s = new CalendarService();
            // The stored event is loaded first, so every field apart from the three times below
            // keeps its saved value when the whole object is written back.
            ret = s.GetEventInfo(calendar_id, ev_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            // The data is converted to EventInfo at run time, and a conversion failure throws.
            dynamic dyn = ret.data;
            EventInfo info = dyn;
            info.StartTime = start;
            info.EndTime = end;
            info.AllDay = allday;
            ret = s.UpdEvent(calendar_id, ev_id, info);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelEvent()
        {
            Ret ret = new Ret();

            string calendar_id = Request["calendar_id"];
            string ev_id = Request["ev_id"];

            CalendarService s = new CalendarService();
            ret = s.DelEvent(calendar_id, ev_id);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult TagList()
        {
            Ret ret = new Ret();

            CalendarService s = new CalendarService();
            ret = s.GetTagList();

            return Json(ret);
        }

        /// <summary>
        /// 参与的日历
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AttenList()
        {
            Ret ret = new Ret();

            CalendarService ser = new CalendarService();
            ret = ser.AttenList();

            return Json(ret);
        }

        /// <summary>
        /// 共享的日历
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ShareList()
        {
            Ret ret = new Ret();

            CalendarService ser = new CalendarService();
            ret = ser.ShareList();

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult SubordinateList()
        {
            Ret ret = new Ret();

            CalendarService ser = new CalendarService();
            ret = ser.SubordinateList();

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult PublicList()
        {
            Ret ret = new Ret();

            string pageindex = Request["pindex"] ?? "1";
            string pagesize = Request["psize"] ?? "10";
            string sessionid = Request["sessionid"];
            string uname = Request["uname"];
            string kw = Request["kw"];

            // A first-page request always clears sessionid, so only later pages pass on the
            // session id the client holds. With no pindex and no psize, the values are "1" and
            // "10".
            if (pageindex == "1")
            {
                sessionid = "";
            }

            string user_id = UserSession.CurrentInfo.User.ID;

            CalendarService s = new CalendarService();
            ret = s.PublicList(pageindex, pagesize, sessionid, "", uname, kw, "");
            return Json(ret);
        }

        /// <summary>
        /// 批量设置本人参与日历
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddAtten()
        {
            Ret ret = new Ret();
            // Both fields are JSON string arrays and default to empty arrays. Each calendar_id
            // entry must contain a '|', because both of its parts are used below.
            string calendar_ids = Request["calendar_id"] ?? "[]";
            string del_ids = Request["del_id"] ?? "[]";
            List<string> ss = JsonConvert.DeserializeObject<List<string>>(calendar_ids);
            List<string> del_ss = JsonConvert.DeserializeObject<List<string>>(del_ids);
            CalendarService s = new CalendarService();

            // The part after '|' in each add entry is also put in the delete list. For example,
            // calendar_id ["c1|x9"] with del_id ["x3"] deletes ["x3","x9"] and then adds
            // ("c1","x9"). An entry with no '|' throws.
            del_ss.AddRange(ss.ConvertAll<string>(
                    delegate (string id)
                    {
                        return id.Split('|')[1];
                    }
                    ));
            // The batch delete runs before any add, and when it fails nothing is added.
            if (del_ss.Count > 0)
            {
                ret = s.DelAtten(del_ss);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            // Entries are added one at a time and the loop stops at the first failure, so earlier
            // additions stay in place.
            foreach (string id in ss)
            {
                ret = s.AddAtten(id.Split('|')[0], id.Split('|')[1]);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                } 
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelAtten()
        {
            Ret ret = new Ret();

            string calendar_ids = Request["calendar_id"] ?? "[]";
            List<string> ss = JsonConvert.DeserializeObject<List<string>>(calendar_ids);

            CalendarService s = new CalendarService();
            ret = s.DelAtten(ss);

            return Json(ret);
        }
        //历数据
        [LoginNeed]
        public ActionResult ShopCalendar_GetIDByYearOrg()
        {
            Ret ret = new Ret();
            string ownerid = Request["rid"];
            string newYear = Request["newyear"];
            // The rid check happens before any service call, so a missing id returns PARAM_ERROR
            // with null data.
            if (string.IsNullOrEmpty(ownerid))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "参数错误：用户ID空";
                ret.data = null;
                return Json(ret);
            }

            OrgService orgService = new OrgService();
            UserInfo user = UserSession.CurrentInfo.User;
            // The organisation is resolved for rid using the current user's ID and SessionID, and
            // a failure is returned as it stands.
            ret = orgService.GetUserOrg(ownerid, user.ID, user.SessionID);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            // On success, data is dynamic and must have an ID member, or the read throws at run
            // time.
            string orgId = ret.data.ID;

            CalendarService try1_calendarService = new CalendarService();
            ret = try1_calendarService.ShopCalendar_GetIDByYearOrg(newYear, orgId);
            return Json(ret);
        }
        //返回日历数据(完整数据)[包括工作日、休息日和例外信息]
        /// <summary>
        /// 获取日历的工作星期,工作,休息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ShopCalendarGetInfo()
        {
            string calendarid = Request["calendarid"];
            CalendarService ser = new CalendarService();
            // The exception list is looped over without checking its code, so the data must be an
            // enumerable of ShopCalendarGetRestDayInfo.
            Ret ret = ser.ShopCalendarGetException(calendarid);

            string workDayString = String.Empty, //用于记录工作日索引
                   restDayString = String.Empty; //用于记录休息日索引

            //循环,将工作日和休息日的索引分开,用逗号拼接成字符串
            foreach (ShopCalendarGetRestDayInfo srdi in ret.data)
            {
                // Type "0" entries are collected into one comma-separated list of Day values and
                // all other types into the other list. For example, days 1 and 2 of type "0" and
                // day 6 of type "1" give "1,2" and "6".
                if (srdi.Type == "0")
                {
                    //工作
                    if (!string.IsNullOrEmpty(workDayString))
                    {
                        workDayString += ",";
                    }
                }
                else
                {
                    //休息
                    if (!string.IsNullOrEmpty(restDayString))
                    {
                        restDayString += ",";
                    }
                }

                //不知道为什么要这样写
                if (srdi.Type == "0")
                {
                    workDayString = workDayString + srdi.Day;
                }
                else
                {
                    restDayString = restDayString + srdi.Day;
                }

            }

            // The calendar's own info is fetched separately, and its data must have WorkCount and
            // RestCount members for the two assignments below.
            Ret result = ser.ShopCalendarGetInfo(calendarid);
            // WorkCount receives restDayString and RestCount receives workDayString, so the client
            // gets the non-"0" days under WorkCount.
            result.data.WorkCount = restDayString;
            result.data.RestCount = workDayString;

            return Json(result);

        }

        [LoginNeed]
        public ActionResult ShopCalendarGetUserRestDay()
        {
            Ret ret = new Ret();
            string ownerid = Request["rid"];
            string newYear = Request["newyear"];
            if (string.IsNullOrEmpty(ownerid))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "参数错误：用户ID空";
                ret.data = null;
                return Json(ret);
            }

            OrgService ss = new OrgService();
            UserInfo user = UserSession.CurrentInfo.User;
            CalendarService try1_calendarService = new CalendarService();
            // Unlike ShopCalendar_GetIDByYearOrg, rid goes to the service as given without an
            // organisation lookup.
            ret = try1_calendarService.ShopCalendarGetUserRestDay(newYear, ownerid);
            return Json(ret);
        }

        /// <summary>
        /// 删除日历
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ShopCalendarDelete()
        {
            Ret ret = new Ret();
            string calendarId = Request["calendarId"];

            CalendarService ser = new CalendarService();

            ret = ser.ShopCalendarDelete(calendarId);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ShopCalendarCreate()
        {
            Ret ret = new Ret();
            string type = Request["type"];
            string ownerId = Request["ownerid"];
            string rest = Request["rest"];
            string newYear = Request["newYear"];

            CalendarService ser = new CalendarService();
            // type, ownerid, rest and newYear are forwarded without checks, in that order.
            ret = ser.ShopCalendarCreate(type,ownerId,rest,newYear);

            return Json(ret);

        }
        /// <summary>
        /// 设置例外
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ShopCalendarSetException()
        {
            Ret ret = new Ret();
            string calendarid = Request["calendarid"];
            string type = Request["type"];
            string day = Request["day"];

            CalendarService ser = new CalendarService();
            // The service takes day before type, which is the reverse of the order the request
            // fields are read in.
            ret = ser.ShopCalendarSetException(calendarid, day, type);

            // Data is already a JSON string, so the client receives a JSON string literal that
            // contains the serialized Ret and has to parse it twice.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        [LoginNeed]
        public ActionResult ShopCalendarSetWeekRest()
        {
            Ret ret = new Ret();
            string calendarid = Request["calendarid"];
            string rest = Request["rest"];



            CalendarService ser = new CalendarService();
            ret = ser.ShopCalendarSetWeekRest(calendarid,rest);
            // This reply is double-encoded the same way as ShopCalendarSetException, unlike the
            // Json(ret) replies of the other actions.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion
       
    }
}
