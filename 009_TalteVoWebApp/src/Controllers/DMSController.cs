using TalteVo.Services;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.App.Controllers
{
    public class DMSController : Controller
    {
        public ActionResult CabinetList()
        {
            JsonResult ret = new JsonResult();
            ret.Data = "sss";
            ret.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return ret;
        }

    }
}
