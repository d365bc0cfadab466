/*
 * Requires a signed-in user for page actions and otherwise redirects to the account page. Sign-in
 * is attempted in order: first from path segments for URLs containing `mbc/area`, then from the
 * `taltevo` cookie through a session check followed by a NetDiskServices sign-in. The first
 * success returns without setting a result. If all attempts fail, the redirect carries `mbc=1`
 * when the request was an area URL.
 */
using TalteVo.Services;
using System;
using System.Web.Mvc;
using System.Web;
namespace TalteVo.Web.Framework
{
    public class LoginNeedAttribute : FilterAttribute, IActionFilter
    {
        public virtual void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {
                HttpRequestBase request = filterContext.HttpContext.Request;
                bool isArea = false;
                string root = Root(filterContext);
                string strUrl = request.Url.ToString();
                // isArea stays true even if the area sign-in below fails, which later selects the
                // redirect variant with mbc=1.
                if (strUrl.IndexOf("mbc/area") > -1)//区域服务器网站需要内部验证
                {
                    isArea = true;
                    strUrl = strUrl.Substring(strUrl.IndexOf("mbc/area"), strUrl.Length - strUrl.IndexOf("mbc/area"));
                    string[] urls = strUrl.Split('/');
                    string uid = urls[3];
                    string pwd = urls[4];
                    string ip = request.UserHostAddress;
                    if (ip == "::1") { ip = ""; }
                    UserService userService = new TalteVo.Services.UserService();
                    Ret services = userService.SignIn(uid, pwd, false, ip, "", "");
                    if (services.code == ResultCode.SUCCESS)//验证成功则返回
                    {
                        return;
                    }
                }
                //查看COOKIE，如不登录则马上转向登录页面
                HttpCookie oi_c = request.Cookies["taltevo"];
                // A missing cookie skips straight to the redirect; a present cookie supplies uid,
                // pwd, ip and host to the two-step SignIn below.
                if (oi_c != null)
                {
                    string uid = oi_c.Values["uid"];
                    string pwd = oi_c.Values["pwd"];
                    string ip = oi_c.Values["ip"];
                    string host = oi_c.Values["host"];
                    Ret ret = SignIn(uid, pwd, ip, host);
                    if (ret.code == ResultCode.SUCCESS)//验证成功则返回
                    {
                        return;
                    }
                }
                // Both redirects leave ui_d empty; only the mbc=1 flag differs, marking that the
                // visitor came through an area URL.
                if (isArea)
                {
                    filterContext.Result = new RedirectResult(root + "account/index?ui_t=text&mbc=1&ui_d=");
                }
                else
                {
                    filterContext.Result = new RedirectResult(root + "account/index?ui_t=text&ui_d=");
                }
            }
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {

        }
        /// <summary>
        /// Builds an application root that always ends in a slash: an ApplicationPath of `/` stays
        /// `/`, while `/app` becomes `/app/`, so relative routes can be appended directly.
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
        /// Success needs both steps. A failed session check returns its own Ret without touching
        /// NetDiskServices; otherwise the net-disk sign-in result becomes the overall result.
        /// </summary>
        private Ret SignIn(string uid, string pwd, string ip, string host)
        {
            Ret ret = new Ret();
            UserService userService = new TalteVo.Services.UserService();
            ret = userService.SignInSession(uid, pwd, ip, host);//验证SESSION记录
            if (ret.code != ResultCode.SUCCESS)
            {
                return ret;
            }
            // The host and ip passed here come from the cookie values, not from the current
            // request.
            NetDiskServices wxServices = new NetDiskServices();
            ret = wxServices.SignIn(host, ip);//登录网盘个人用户
            return ret;
        }


    }
}
