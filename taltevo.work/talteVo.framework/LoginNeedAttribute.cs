// taltevo.work's own sign-in check (namespace talteVo.framework, written nowhere in the first
// commit). It has the form of TalteVo.Web.Framework.LoginNeedAttribute, but signs in again
// through taltevo.service from the cookie "work" that AccountController writes.
using System.Web;
using System.Web.Mvc;
using taltevo.service;

namespace talteVo.framework
{
    /// <summary>
    /// Lets the action run when a session user exists or can be restored from the cookie. Otherwise
    /// it sets a redirect to the login page as the result, and the action never runs.
    /// </summary>
    public class LoginNeedAttribute : FilterAttribute, IActionFilter
    {
        public virtual void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {
                HttpRequestBase request = filterContext.HttpContext.Request;
                //查看COOKIE，如不登录则马上转向登录页面
                HttpCookie oi_c = request.Cookies["work"];
                if (oi_c != null)
                {
                    string uid = oi_c.Values["uid"];
                    string pwd = oi_c.Values["pwd"];
                    string ip = oi_c.Values["ip"];
                    string host = oi_c.Values["host"];
                    Ret ret = SignIn(uid, pwd, ip, host);
                    // On success the restored session lets the action run. A failed sign-in or a
                    // missing cookie falls through to the redirect.
                    if (ret.code == ResultCode.SUCCESS)//验证成功则返回
                    {
                        return;
                    }
                }
                filterContext.Result = new RedirectResult(Root(filterContext) + "account/index");
            }
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {

        }
        /// <summary>
        /// ApplicationPath is "/" at the site root and, say, "/app" under a path. The slash is
        /// added only in the second case, giving "/app/account/index".
        /// </summary>
        private string Root(ActionExecutingContext filterContext)
        {
            string root = filterContext.HttpContext.Request.ApplicationPath;
            if (root != "/")
            {
                root += "/";
            }
            return root;
        }
        /// <summary>
        /// Works in two steps: the session check through UserService, then the document service
        /// sign-in. The first failing Ret is returned, so the document sign-in is skipped after a
        /// session failure.
        /// </summary>
        private Ret SignIn(string uid, string pwd, string ip, string host)
        {
            UserService userService = new UserService();
            Ret ret = userService.SignInSession(uid, pwd, ip, host);//验证SESSION记录
            if (ret.code != ResultCode.SUCCESS)
            {
                return ret;
            }
            DMSService dms = new DMSService();
            return dms.SignIn(ip, host);//登录文档服务
        }
    }
}
