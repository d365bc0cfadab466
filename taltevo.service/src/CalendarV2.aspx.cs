/*
 * Declares plain data-holder classes for a calendar feature: calendars, events with repeat rules
 * and reminders, tags, shared users and attendees, and a paged result wrapper. Every member is a
 * public field with no logic, and all of them except the nested object and list fields are
 * strings, so counts, flags and times are held as text, and any parsing or checking falls to the
 * code that fills or reads them. Objects nest: an event can carry a repeat rule, a list of further
 * events and a reminder, which in turn carries its own repeat rule and receiver list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using FluentData;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Web.SessionState;
using VeldaNo;

namespace taltevo.service
{
    public class ShopCalendarGetRestDayInfo
    {
        public string Day;
        public string Type;
    }
    /// <summary>
    /// The week-rest value and both counts are kept as text, so a caller must convert them before
    /// doing any arithmetic.
    /// </summary>
    public class ShopCalendarGetInfo
    {
        public string ID;
        public string WeekRest;
        public string WorkCount;
        public string RestCount;
    }
    /// <summary>
    /// Its fields use the CN_ prefix pattern that _CalendarInfo and CalendarAttenInfo also use,
    /// unlike the plain field names of CalendarInfo.
    /// </summary>
    public class CalendarEventInfo
    {
        public string CN_G_ID;
        public string CN_G_CALENDAR_ID;
        public string CN_S_NAME;
        public string CN_S_NOTE;
        public string CN_T_CREATE;
    }
    /// <summary>
    /// Share and attend state, ownership and project links all travel together here as strings.
    /// </summary>
    public class CalendarInfo
    {
        public string ID;
        public string Name;
        public string Type;
        public string Order;
        public string IsDefault;
        public string ShopCalendarID;
        public string PrjID;
        public string IsShare;
        public string IsAttend;
        public string Creator;
        public string CreatorName;
        public string HasShare;
        public string HasAttend;
    }
    public class CalendarShareUserInfo
    {
        public string Login;
        public string Name;
    }
    public class EventInfo
    {
        public string ID;
        public string StartTime;
        public string EndTime;
        public string Private;
        public string AllDay;
        public string Repeat;
        public string Importance;
        public string Place;
        public string RemindID;
        public string TaskID;
        public string RootID;
        public string Name;
        public string Note;
        public string Group;
        public string TagName;
        public string BkColor;
        public string TxtColor;
        /// <summary>
        /// Like SpecialList and Remind, this reference field stays null unless something assigns
        /// it, so a reader must check it before use.
        /// </summary>
        public EventRepeatInfo RepeatInfo;
        /// <summary>
        /// Holds further EventInfo objects of this same type, so one event can contain nested
        /// events, each of which can hold its own list in turn.
        /// </summary>
        public List<EventInfo> SpecialList;
        public string RemindDef;
        public EventRemindInfo Remind;
    }
    public class EventRepeatInfo
    {
        public string StartTime;
        public string EndTime;
        public string DTStart;
        public string DTEnd;
        public string RegularType;
        public string Interval;
        public string RegularValue;
        public string RegularRange;
        public string Num;
        public string Count;
    }
    public class _CalendarInfo
    {
        public string CN_G_ID;
        public string CN_S_YEAR;
        public string CN_S_NAME;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_N_TYPE;
        public string CN_N_ORDER;
        public string CN_C_DEFAULT;
        public string CN_G_SHOP_CALENDAR_ID;
        public string CN_G_PRJID;
    }
    public class CalendarAttenInfo
    {
        public string CN_G_CALENDAR_ID;
        public string CN_S_NOTICER_ID;
        public string CN_S_NOTICER_NAME;
        public string CN_T_CREATE;
    }
    public class TagInfo
    {
        public string Name;
        public string BkColor;
        public string Order;
        public string TxtColor;
        public string IsSys;
    }
    /// <summary>
    /// Paging values are strings, and Result stays null until a list is assigned.
    /// </summary>
    public class CalendarRetInfo
    {
        public string SessionID;
        public string Records;
        public string TotalPages;
        public string CurPage;
        public string PageSize;
        public List<CalendarInfo> Result;
    }
    public class EventRemindInfo
    {
        public string RemindTime;
        public string Type;
        public string InvalidDate;
        public string From;
        public string SendFlag;
        public string Content;
        public string ContentType;
        /// <summary>
        /// Uses EventRemindRepeatInfo, a separate type from EventRepeatInfo whose field set has no
        /// StartTime, EndTime or Count.
        /// </summary>
        public EventRemindRepeatInfo Repeat;
        /// <summary>
        /// Stays null until assigned, so code that reads it should not assume an empty list.
        /// </summary>
        public List<EventRemindReceiveInfo> ReceiverList;
    }
    public class EventRemindRepeatInfo
    {
        public string RemindTime;
        public string DTStart;
        public string DTEnd;
        public string ReqularType;
        public string Interval;
        public string ReqularValue;
        public string ReqularRange;
        public string Num;
    }
    public class EventRemindReceiveInfo
    {
        public string ID;
        public string Type;
        public string Name;
    }
}
