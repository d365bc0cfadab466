/*
 * Helpers for building quoted, separator-joined lists and for counting the 1 bits in a string's
 * character codes. The two Pad overloads share one path, with the List form converting to an array
 * and calling the array form. strToInt relies on DtoB to produce each character's binary digits.
 */
using System;
using System.Collections.Generic;

namespace taltevo.service
{
    public static class StringFun
    {
        /// <summary>
        /// Wraps each element in single quotes and joins them with the receiver as separator, so
        /// "," over {a, b} gives 'a','b'. A null array yields null.
        /// </summary>
        public static string Pad(this string separator, string[] value)
        {
            if (value == null)
            {
                return null;
            }

            List<string> v = new List<string>();

            for (int i = 0; i < value.Length; i++)
            {
                v.Add("'" + value[i] + "'");
            }

            return String.Join(separator, v);
        }
        /// <summary>
        /// A null list yields an empty string rather than null.
        /// </summary>
        public static string Pad(this string separator, List<string> value)
        {
            if (value == null)
            {
                return "";
            }

            return separator.Pad(value.ToArray());
        }

        /// <summary>
        /// Counts the set bits across all characters' UTF-16 codes by concatenating their binary
        /// strings and summing the digits. For example, "A" is 65, which is 1000001, giving 2.
        /// Empty text gives 0.
        /// </summary>
        public static Int32 strToInt(string text)
        {
            string strCheck = "";
            foreach (Char chrText in text)
            {
                int chrInt = chrText;
                strCheck += DtoB(chrInt);
            }
            Int32 sumCheck = 0;

            for (Int32 additemCheck = 0; additemCheck < strCheck.Length; additemCheck++)
            {
                sumCheck += Convert.ToInt16(strCheck.Substring(additemCheck, 1));
            }
            return sumCheck;
        }
        /// <summary>
        /// Returns d in binary without leading zeros. Values below 2, including negatives, come
        /// back as their decimal text.
        /// </summary>
        public static String DtoB(int d)
        {
            var b = "";
            if (d < 2)
                b = d.ToString();
            else
            {
                // n counts the halvings needed to reach 1, which is one less than the number of
                // binary digits and sizes the array for the low-order bits.
                int i, n = 0, m = d;
                while (m >= 2)
                {
                    m /= 2;
                    ++n;
                }
                var a = new int[n];
                i = 0;
                // Collects remainders least significant first until the quotient drops below 2.
                // That quotient is the leading digit. For d=6 this gives a=[0,1] with the leading
                // digit 1, so the result is "110".
                do
                {
                    m = d / 2;
                    a[i++] = d % 2;
                    d = m;
                } while (m >= 2);
                b = d.ToString();
                for (i = a.Length - 1; i >= 0; --i)
                    b += a[i].ToString();
            }

            return b;
        }
    }
}
