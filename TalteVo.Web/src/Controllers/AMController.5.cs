using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class AMController : Controller
    {
    }
}
