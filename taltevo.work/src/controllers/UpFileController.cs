/*
 * Both actions pass the request's posted files to UpFileService.UpFile and return its Ret as JSON.
 * Upp accepts only POST, while Index answers any verb.
 */
using talteVo.framework;
using taltevo.service;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public class UpFileController : Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            Ret r = new Ret();
            UpFileService fsa = new UpFileService();
            {
                r = fsa.UpFile(Request.Files);
            }
            return Json(r);
        }
       

        [HttpPost]
        [LoginNeed]
        public ActionResult Upp()
        {
            Ret r = new Ret();
            UpFileService fsa = new UpFileService();
            r = fsa.UpFile(Request.Files);
            return Json(r);
        }
    }
}
