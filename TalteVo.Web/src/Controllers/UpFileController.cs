/*
 * Accepts files uploaded by a logged-in user and passes the whole Request.Files collection to
 * UpFileService, replying with its Ret as JSON. Four actions share this path and differ only in
 * how the reply is encoded.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    public class UpFileController : Controller
    {
        // POST: /UpFile/
        [HttpPost, LoginNeedAttribute]
        public ActionResult Index()
        {
            Ret rt = new Ret();
            UpFileService ufs = new UpFileService();
            rt = ufs.UpFile(this.Request.Files);
            // The Ret is turned into a JSON string before being set as Data, so the client
            // receives a string that it must parse again. Up and Upp instead let base.Json
            // serialize the object directly.
            return new JsonResult() { Data = JsonConvert.SerializeObject(rt) };
        }

        [LoginNeedAttribute]
        public ActionResult Up()
        {
            Ret rt = new Ret();
            UpFileService ufs = new UpFileService();
            rt = ufs.UpFile(this.Request.Files);
            return base.Json(rt);
        }

        [HttpPost, LoginNeedAttribute]
        public ActionResult Indexx()
        {
            Ret rt = new Ret();
            UpFileService ufs = new UpFileService();
            rt = ufs.UpFile(this.Request.Files);
            return new JsonResult() { Data = JsonConvert.SerializeObject(rt) };
        }

        [HttpPost, LoginNeedAttribute]
        public ActionResult Upp()
        {
            Ret rt = new Ret();
            UpFileService ufs = new UpFileService();
            rt = ufs.UpFile(this.Request.Files);
            return base.Json(rt);
        }
    }
}
