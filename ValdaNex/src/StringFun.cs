/*
 * String helpers. Pad quotes each item and joins the items with the separator it is called on.
 * strToInt, with DtoB, reduces text to a number by counting the 1 bits in each character's binary
 * code, which DataService.GetTabMode uses for table suffixes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ValdaNex
{
    public static class StringFun
    {
        public static string Pad(this string separator, string[] value)
        {
            if (value == null) return null;
            var arrTag = new List<string>();
            for (int i = 0; i < value.Length; i++)
            {
                // Each item is wrapped in single quotes, so ",".Pad(new[]{"a","b"}) gives 'a','b'.
                arrTag.Add("'" + value[i] + "'");
            }
            return string.Join(separator, arrTag);
        }

        public static string Pad(this string separator, List<string> value)
        {
            // A null list gives an empty string, while a null array gives null.
            if (value == null) return "";
            return Pad(separator, value.ToArray());
        }



        #region 对中文字符串(GB2312)计算分表散列值
        /// <summary>
        /// 对中文字符串(GB2312)计算分表散列值
        /// </summary>
        /// <param name="text">项目名称</param>
        /// <returns></returns>
        public static int strToInt(string text)
        {
            string strzhuan = string.Empty;

            foreach (char tchar in text)
            {
                //得到char字符码
                int code = tchar;

                strzhuan += DtoB(code);

            }
            int r = 0;
            // Adds up every binary digit, which is the count of 1 bits: for "AB" the codes 65
            // (1000001) and 66 (1000010) give 2 + 2 = 4, and empty text gives 0.
            for (int i = 0; i < strzhuan.Length; i++)
            {
                r += Convert.ToInt16(strzhuan.Substring(i, 1));
            }
            return r;
        }

        /// <summary>
        /// 将十进制转换为二进制表示
        /// </summary>
        /// <param name="d">待转化数值</param>
        /// <returns></returns>
        public static string DtoB(int d)
        {
            string result = "";
            if (d < 2)
            {
                result = d.ToString();
            }
            else
            {
                int c;
                int t = 0;
                // t counts the halvings, which equals the number of low-order digits the do loop
                // stores. The d left over is always 1 and becomes the leading digit. For 6: a =
                // [0,1], so the result is "1" + "1" + "0" = "110".
                for (int k = d; k >= 2; k /= 2)
                    t++;
                int[] a = new int[t];
                int i = 0;
                do
                {
                    c = d / 2;
                    a[i++] = d % 2;
                    d = c;
                }
                while (c >= 2);
                result = d.ToString();

                for (int j = a.Length - 1; j >= 0; j--)
                    result += a[j].ToString();
            }
            return result;
        }
        #endregion
    }
}
