using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Mvc;

using taltevo.framework;
using talteVo.framework;
using taltevo.service;
using taltevo.service.controllers;

using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
       

        public string txtstream(string url)
        {
            Ret ret = new Ret(ResultCode.SUCCESS);
            WebClient client = new WebClient();
            string data = client.DownloadString(url);
            byte[] bf = Encoding.UTF8.GetBytes(data);
            MemoryStream stream = new MemoryStream(bf);
            Encoding en = Encoding.UTF8;

            string content = ICSharpCode.ReadContent(stream, ref en, en);

            return content;
        }

        [LoginNeed]
        public ActionResult GetDocInfo()
        {
            string id = Request["id"];

            DMSService dmsService = new DMSService();
            Ret ret=dmsService.GetDocInfo(new ah<string>(id), "");

            
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

    }
}
