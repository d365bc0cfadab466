/*
 * Holds the site settings that MvcApplication reads from web.config.json and caches under
 * "web.config": a default area name and a list of webconfig_area entries. Each entry has a name,
 * title, icon and url, and obtain reads the cached instance back.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace taltevo.work.models
{
    public class webconfig
    {
        public string default_area;
        private List<webconfig_area> _area;
        public List<webconfig_area> area { 
            get
            {
                // Created on first read, so area never returns null.
                if (_area == null)
                {
                    _area = new List<webconfig_area>();
                }
                return _area;
            }
        }
                
        public static webconfig obtain()
        {
            webconfig oRet = new webconfig();
            var cache = HttpRuntime.Cache;
            if (cache != null)
            {
                // The as cast yields null when the cache has no "web.config" entry or holds
                // another type. In that case null is returned, not the fresh instance.
                oRet = cache["web.config"] as webconfig;
            }
            return oRet;
        }

        public webconfig()
        {
        }

    }

    public class webconfig_area
    {
        public string name;
        public string title;
        public string icon;
        public string url;
    }
}
