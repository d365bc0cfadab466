using System.Collections.Generic;

namespace TalteVo.Core
{
    /// <summary>
    /// StringFun of TalteVo.Core: the one in ValdaNex.
    /// </summary>
    public static class StringFun
    {
        public static string Pad(this string separator, string[] value)
        {
            return ValdaNex.StringFun.Pad(separator, value);
        }

        public static string Pad(this string separator, List<string> value)
        {
            return ValdaNex.StringFun.Pad(separator, value);
        }

        public static int strToInt(string text)
        {
            return ValdaNex.StringFun.strToInt(text);
        }
    }
}
