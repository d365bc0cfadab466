/*
 * Renders the default Index view for both wap/ and wap/home, with no model.
 */
using System;

namespace TalteVo.Web.Wap.Controllers
{
    public class HomeController : System.Web.Mvc.Controller
    {
        // GET: /Wap/Home/

        public System.Web.Mvc.ActionResult Index()
        {
            return View();
        }
    }
}
