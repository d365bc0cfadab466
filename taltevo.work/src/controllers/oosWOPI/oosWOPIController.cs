/*
 * Serves file metadata and content for WOPI requests. Get treats wFileId as JSON for
 * CheckFileInfo, forces printing off and returns it. GetFile builds a download address from the
 * FileWebS.Url setting, appends it to a log file and streams the remote response back as
 * octet-stream.
 */
using Newtonsoft.Json;
using taltevo.service.WopiOOS;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Configuration;
using System.Web.Http;

namespace taltevo.work.controllers.oosWOPI
{
    
    public class oosWOPIController : ApiController
    {
        public oosWOPIController()
        {
        }

        public CheckFileInfo Get(string name, string wFileId, string access_token = "")
        {
            // wFileId carries the serialized CheckFileInfo itself; the result is never
            // null-checked, so null JSON would throw on the next line.
            CheckFileInfo fileInfo = JsonConvert.DeserializeObject<CheckFileInfo>(wFileId);
            // Printing is disabled whatever the posted JSON says.
            fileInfo.DisablePrint = true;

            return fileInfo;
        }

        public HttpResponseMessage GetFile(string url, string access_token = "")
        {
                string o = WebConfigurationManager.AppSettings["FileWebS.Url"];
                string o1 = o.Substring(0, o.LastIndexOf('/'));
                url = o1 + "/?GetFile3=" + url;

            if (!File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/log/ooswopi.txt")))
            {
                FileStream fs1 = new FileStream(System.Web.HttpContext.Current.Server.MapPath("~/log/ooswopi.txt"), FileMode.Create, FileAccess.ReadWrite);//创建写入文件 
                fs1.Close();
            }
            StreamWriter sw = File.AppendText(System.Web.HttpContext.Current.Server.MapPath("~/log/ooswopi.txt"));//打开记事本追加字符串
            sw.WriteLine("原因：返回参数" + url + "\r\n");//写入 
            sw.Close();

            // The log above records the still-encoded address; decoding happens only before the
            // request.
            var fullPath = HttpUtility.UrlDecode(url);
            WebRequest myre = WebRequest.Create(fullPath);
            myre.Method = "GET";
            var stream = myre.GetResponse().GetResponseStream();
            HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.OK);
            // The remote response stream is handed to StreamContent unread, so it is copied to the
            // client only when the response is sent.
            response.Content = new StreamContent(stream);
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            return response;
        }
    }
}
