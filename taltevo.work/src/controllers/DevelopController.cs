/*
 * Serves the develop page: one login-gated action that renders its default view.
 */
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;

namespace taltevo.work.controllers
{
    public class DevelopController : Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            return View();
        }
    }
}
