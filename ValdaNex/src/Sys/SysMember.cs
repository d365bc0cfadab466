/*
 * Resolves system placeholder names to values: the current login held in curLogin, or today's date
 * as year/month/day with no zero padding. Names are trimmed first. An empty name gives an empty
 * string, and a name that is not recognised gives null.
 */
using System;


namespace ValdaNex.Sys
{
    public static class SysMember
    {
        /// <summary>
        /// This static field is shared by every caller in the process and stays null until it is
        /// assigned.
        /// </summary>
        public static String curLogin;

        public static String GetSysMemberValue(String sysAttr)
        {
            String retVal=null;

            sysAttr = Trim(sysAttr);
            if (sysAttr == "")
            {
                return "";
            }

            //当前操作者名称
            if (sysAttr == "当前操作者名称" || sysAttr == "curusername")
            {
                retVal = curLogin;

            }
            

            //当前日期
            if (sysAttr == "当前日期" || sysAttr == "curday")
            {
                retVal = GetCurrentDay();

            }
            

            return retVal;
        }


        public static String Trim(String sysAttr)
        {
            if (String.IsNullOrEmpty(sysAttr))
            {
                sysAttr = "";
            }
            sysAttr = sysAttr.Trim();

            return sysAttr;
        }

        //获取当前日期YYYY/MM/DD
        public static String GetCurrentDay()
        {
            DateTime date = DateTime.Now;

            return String.Format("{0}/{1}/{2}", date.Year, date.Month, date.Day);
        }
    }
}
