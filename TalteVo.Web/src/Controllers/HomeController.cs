/*
 * Renders the Index, Ajax and Devel views without data; unlike FormController, these actions carry
 * no LoginNeed attribute.
 */
using System;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public class HomeController : Controller
    {
        //
        // GET: /Home/

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Ajax()
        {
            return View();
        }

        public ActionResult Devel()
        {
            return View();
        }
    }
}
