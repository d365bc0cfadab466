/*
 * Renders the default Index view for wap/FrozenUI, passing no model.
 */
using System;

namespace TalteVo.Web.Wap.Controllers
{
    public class FrozenUIController : System.Web.Mvc.Controller
    {
        // GET: /Wap/FrozenUI/

        public System.Web.Mvc.ActionResult Index()
        {
            return View();
        }
    }
}
