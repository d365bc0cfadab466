/*
 * Date helpers for a Gantt chart that compute month lengths, week numbers and week bounds.
 * WeekOfYear and GetWeek count weeks the same way, so GetWeek(year, WeekOfYear(d)) gives the
 * Monday-to-Sunday week around a date d in that year.
 */
using System;
using System.Globalization;

namespace LanreVikPMUtils.Time
{
    /// <summary>
    /// 甘特图用的日期计算。周从星期一开始，每年的第1周是含1月1日的那一周，
    /// 所以一年的最后一周和下一年的第1周可以是同一个日历周。
    /// </summary>
    public static class DateTimeExtend
    {
        /// <summary>
        /// 日期所在月的天数
        /// </summary>
        public static int GetDayToMonth(this DateTime dt)
        {
            return DateTime.DaysInMonth(dt.Year, dt.Month);
        }

        /// <summary>
        /// 某年某月的天数
        /// </summary>
        public static int GetDayToMonth(this int year, int month)
        {
            return DateTime.DaysInMonth(year, month);
        }

        /// <summary>
        /// 日期是该年的第几周(从1开始)
        /// </summary>
        public static int WeekOfYear(this DateTime dt)
        {
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dt, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
        }

        /// <summary>
        /// 某年的周数：12月31日所在的周
        /// </summary>
        public static int GetYearWeekCount(this int year)
        {
            // 31 December is always in the last week, so its number is the week count, which can
            // reach 54 in a leap year that starts on a Sunday.
            return new DateTime(year, 12, 31).WeekOfYear();
        }

        /// <summary>
        /// 某年第nWeek周的星期一(beginTime)和星期日(endTime)。第1周的星期一可能在上一年。
        /// </summary>
        public static void GetWeek(int year, int nWeek, out DateTime beginTime, out DateTime endTime)
        {
            DateTime firstDay = new DateTime(year, 1, 1);
            // nOffset is the number of days back from 1 January to its Monday. Sunday has
            // DayOfWeek 0, so (0+6)%7=6 and week 1 starts six days earlier.
            int nOffset = ((int)firstDay.DayOfWeek + 6) % 7;
            beginTime = firstDay.AddDays(-nOffset + (nWeek - 1) * 7);
            endTime = beginTime.AddDays(6);
        }

        /// <summary>
        /// 从dt的月到dtTo的月相差的月数，如2023/11到2024/2为3
        /// </summary>
        public static int GetMonthSub(this DateTime dt, DateTime dtTo)
        {
            // Only year and month count, so 31 January to 1 February gives 1, and a dt in a later
            // month gives a negative result.
            return (dtTo.Year - dt.Year) * 12 + dtTo.Month - dt.Month;
        }
    }
}
