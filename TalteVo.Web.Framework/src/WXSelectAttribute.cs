/*
 * Blocks actions until a WeChat public account is selected in the session. When one is missing, it
 * redirects to the account picker with a message in `ui_d`.
 */
using TalteVo.Services;
using System.Web.Mvc;
namespace TalteVo.Web.Framework
{
    public class WXSelectAttribute : FilterAttribute, IActionFilter
    {
        public virtual void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // Any one missing level counts as no selection: no session info, no WX object, or a
            // null or empty CN_G_WXPN_ID.
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.WX == null || string.IsNullOrEmpty(UserSession.CurrentInfo.WX.CN_G_WXPN_ID))
            {
                string root = Root(filterContext);
                filterContext.Result = new RedirectResult(root + "wx/wxpn?ui_t=text&ui_d=请选中公众号后操作");
            }
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {

        }
        /// <summary>
        /// Returns ApplicationPath with a trailing slash added unless it is already `/`, so
        /// `wx/wxpn` can be appended directly.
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
    }
}
