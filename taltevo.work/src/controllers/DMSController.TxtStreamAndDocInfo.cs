/*
 * Holds two small document endpoints. txtstream downloads an http or https URL and returns its
 * text, and GetDocInfo returns the DMSService record for a document id as JSON text.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Mvc;

using talteVo.framework;
using taltevo.service;

using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
       

        [LoginNeed]
        public string txtstream(string url)
        {
            Ret ret = new Ret(ResultCode.SUCCESS);
            Uri target;
            // An invalid or relative URL, or any scheme other than http and https, returns an
            // empty string without a download.
            if (!Uri.TryCreate(url, UriKind.Absolute, out target) || (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps))
                return string.Empty;
            WebClient client = new WebClient();
            byte[] bf = client.DownloadData(target);
            MemoryStream stream = new MemoryStream(bf);
            Encoding en = Encoding.UTF8;

            // ReadContent decodes the downloaded bytes, with UTF-8 passed both as the starting
            // encoding and as the default.
            string content = taltevo.service.ICSharpCode.ReadContent(stream, ref en, en);

            return content;
        }

        [LoginNeed]
        public ActionResult GetDocInfo()
        {
            string id = Request["id"];

            DMSService dmsService = new DMSService();
            Ret ret=dmsService.GetDocInfo(new { doc_id = id }, "");

            
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

    }
}
