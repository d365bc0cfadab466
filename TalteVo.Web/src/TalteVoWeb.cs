/*
 * Keeps a static handle to the ASP.NET runtime cache and seeds it with shared values. Start must
 * run before WebCache is read, because the handle stays null until Start or Mbc assigns it.
 */
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Caching;
using System.Web.Http.Dispatcher;


namespace TalteVo.Web
{
    public static class TalteVoWeb
    {
        private static Cache webCache;
        public static Cache WebCache
        {
            get
            {
                return webCache;
            }
        }

        public static bool Start()
        {
            webCache = HttpRuntime.Cache;
            string title = "";
            TalteVo.Services.SysTemAce ace = new TalteVo.Services.SysTemAce();
            TalteVo.Services.Ret rt = ace.ParamGet("1011");//系统标题
            if (rt.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                title = (rt.data as TalteVo.Services.Param).Value;
            }
            // When the parameter lookup fails, the cache still receives an empty title, so after
            // Start the "title" entry always holds a string.
            webCache["title"] = title;
            return true;
        }
        /// <summary>
        /// 缓冲器 用于检查是否有连接MBC
        /// </summary>
        public static bool Mbc()
        {
            webCache = HttpRuntime.Cache;
            string mbc = "mbc";
            webCache["mbc"] = mbc;
            return true;
        }
    }
}
