/*
 * String helpers: Pad wraps each value in single quotes and joins them with the separator string
 * it extends. strToInt turns each character into binary digits through DtoB and returns how many
 * of those digits are 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolrNetWrap
{
    public static class StringFun
    {
        /// <summary>
        /// 分隔符。
        /// (,).Pad(xxx??)   ---   'xxx' , 'xxx' 
        /// </summary>
        public static String Pad(this string separator, String[] value)
        {
            // A null array gives null, but the List overload gives an empty string for null; an
            // empty array joins to "".
            if (value == null)
            {
                return null;
            }
            List<string> list = new List<string>();
            for (int i = 0; i < value.Length; i++)
            {
                // For example, "," with {"a","b"} gives 'a','b'.
                list.Add("'" + value[i] + "'");
            }
            return String.Join(separator, list);
        }

        public static String Pad(this string separator, List<string> value)
        {
            if (value == null)
            {
                return "";
            }
            return Pad(separator, value.ToArray());
        }

        /// <summary>
        /// 将字符串分配到某一个存储区，返回索引值
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static int strToInt(string text)
        {
            string ret = string.Empty;

            // Each char's UTF-16 code is turned into binary and appended; "A" (65) gives
            // "1000001".
            foreach (char c in text)
            {
                int asiicode = c;

                ret += DtoB(asiicode);
            }

            // 计算有几个1
            int iSum = 0;
            for (int i = 0; i < ret.Length; i++)
            {
                // Every digit is 0 or 1, so the sum counts the one bits; "A" gives 2.
                iSum += Convert.ToInt16(ret.Substring(i, 1)); 
            }

            return iSum;
        }

        public static string DtoB(int d)
        {
            string ret = "";
            if (d < 2)
            {
                ret = d.ToString();
                return ret;
            }
            int r;
            int len = 0;
            //求这个数有多少位
            for (int i = d; i >= 2; i /= 2)
            {
                len++;
            }
            //创建一个需要的长度的数组，倒序装载
            int[] baseArr = new int[len];
            int index = 0;
            // Low bits are stored first, and the last quotient (1) becomes the leading digit.
            do
            {
                r = d / 2;
                baseArr[index++] = d % 2;
                d = r;
            } while (r >= 2);
            ret = d.ToString();

            for (int i = baseArr.Length - 1; i >= 0; i--)
            {
                ret += (baseArr[i]).ToString();
            }
            return ret;
        }

    }
}
