/*
 * Looks up display text for a key in a per-locale dictionary held in HttpRuntime.Cache under
 * "locale". It chooses the locale from the request's "locale" cookie, so it needs a current HTTP
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace TalteVo.Services
{
    public class LocaleService
    {
        public static string translate(string key)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies.Get("locale");
            // Without the cookie the locale defaults to "zh-cn".
            string locale = cookie == null ? "zh-cn" : cookie.Value;
            string txt = "";
            Dictionary<string, Dictionary<string, string>> dicts = HttpRuntime.Cache.Get("locale") as Dictionary<string, Dictionary<string, string>>;
            if (dicts != null && dicts.Keys.Contains(locale))
            {
                Dictionary<string, string> dic = dicts[locale];
                if (!string.IsNullOrEmpty(key) && dic.Keys.Contains(key))
                {
                    txt = dic[key];
                }
            }
            // Returns an empty string when the cache entry is missing, the locale is unknown, or
            // the key is null, empty or not found.
            return txt;
        }
    }
}
