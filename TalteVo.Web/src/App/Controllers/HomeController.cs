/*
 * Serves the app area's default page by rendering the view matching this action.
 */
using TalteVo.Services;
using System;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.App.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
