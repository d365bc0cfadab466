/*
 * Renders the default Index view for wap/project, passing no model.
 */
using System;

namespace TalteVo.Web.Wap.Controllers
{
    public class ProjectController : System.Web.Mvc.Controller
    {
        // GET: /Wap/Project/

        public System.Web.Mvc.ActionResult Index()
        {
            return View();
        }
    }
}
