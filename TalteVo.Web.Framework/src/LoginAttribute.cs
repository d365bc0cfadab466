/*
 * Guards actions for API-style callers. When the session holds no user, the filter tries to sign
 * in again from the request's `uid` and `session_id` values. If that fails, it short-circuits the
 * action with a JSON error instead of redirecting. On success it sets no result, so the action
 * runs normally.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System.Web;
using System.Web.Mvc;
namespace TalteVo.Web.Framework
{
    public class LoginAttribute : FilterAttribute, IActionFilter
    {
        public virtual void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {

                Ret ret = new Ret();
                // The Request indexer looks the key up across query string, form, cookies and
                // server variables, so either GET or POST callers can supply these values.
                string uid = filterContext.HttpContext.Request["uid"];
                string pwd = filterContext.HttpContext.Request["session_id"];
                string ip = filterContext.HttpContext.Request.UserHostAddress;
                // The IPv6 loopback address from a local request is passed on as an empty string.
                if (ip == "::1") { ip = ""; }
                UserService userService = new TalteVo.Services.UserService();
                ret = userService.SignInSession(uid, pwd, ip, "");
                // A non-success code from SignInSession is the only case that sets a result;
                // assigning filterContext.Result stops the action from executing.
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "验证失败：" + ret.msg;
                    filterContext.Result = new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(ret),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }

            }
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {

        }
        private string Root(ActionExecutingContext filterContext)
        {
            string root = filterContext.HttpContext.Request.ApplicationPath;
            if (root != "/")
            {
                root += "/";
            }
            return root;
        }
    }
}
