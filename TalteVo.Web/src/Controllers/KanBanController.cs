/*
 * Shows the KanBan view and relays pages. Url sends a GET to the address in the url request value,
 * with no extra parameters, and returns the response body as plain content.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using TalteVo.Core;
using TalteVo.Services;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    public class KanBanController : Controller
    {
        //
        // GET: /KanBan/
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Url()
        {
            var url = Request["url"];
            var str = TalteVo.Core.HttpRequest.SendGetRequest(url, new NameValueCollection());
            return Content(str);
        }
    }
}
