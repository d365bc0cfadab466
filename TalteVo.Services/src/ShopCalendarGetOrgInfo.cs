/*
 * Holds three string-only records: an ID linked to a calendar ID, a calendar's weekly rest with
 * its work and rest counts, and one rest day with its type.
 */
using System;

namespace TalteVo.Services
{
    public class ShopCalendarGetOrgInfo
    {
        public string ID;
        public string CalendarID;
    }

    public class ShopCalendarGetInfo
    {
        public string ID;
        public string WeekRest;
        public string WorkCount;
        public string RestCount;
    }

    public class ShopCalendarGetRestDayInfo
    {
        public string Day;
        public string Type;
    }

}
