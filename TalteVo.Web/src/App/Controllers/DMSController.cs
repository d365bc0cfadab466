/*
 * Returns the document cabinet list for the signed-in user as JSON, scoped by the requested type.
 */
using TalteVo.Services;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.App.Controllers
{
    public class DMSController : Controller
    {
        [TalteVo.Web.Framework.LoginAttribute]
        public ActionResult CabinetList()
        {
            //type, can be(0 = Company, 1 = Branch , 2 = Project), as the web's DMS/CabinetList
            string type = Request["type"];
            // Type "0" sends cabinet type "2" with the user's UnitID, and "1" sends "1" with
            // DeptID. Any other or missing type sends empty strings for both.
            string cabinetType = type == "0" ? "2" : type == "1" ? "1" : "";
            string unitId = type == "0" ? UserSession.CurrentInfo.User.UnitID : type == "1" ? UserSession.CurrentInfo.User.DeptID : "";
            JsonResult ret = new JsonResult();
            ret.Data = Newtonsoft.Json.JsonConvert.SerializeObject(new DMSService().GetDMSCabinetGetLists(new { ntype = cabinetType, id = unitId, t = "1" }));
            // MVC's JsonResult refuses GET requests unless AllowGet is set.
            ret.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return ret;
        }

    }
}
