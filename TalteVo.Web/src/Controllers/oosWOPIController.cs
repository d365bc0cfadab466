/*
 * Implements WOPI endpoints that let an online office server read file metadata and download file
 * contents through this Web API controller. Get returns the metadata the caller passes in as JSON,
 * with printing always turned off. GetFile and GetFilee both build a URL under the directory of
 * the FileWebS.Url app setting and reject it with 400 unless IsUnderBase confirms it stays on that
 * scheme, host and path. Each download appends the URL to ~/log/ooswopi.txt, then fetches it with
 * a GET and streams the body back as application/octet-stream.
 */
using Newtonsoft.Json;
using TalteVo.Services.WopiOOS;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Configuration;
using System.Web.Http;
namespace TalteVo.Web.controllers
{
    /// <summary>
    /// oosWOPISrc对应的控制器
    /// </summary>
    public class oosWOPIController : ApiController
    {
        /// <summary>
        /// 文件处理帮助类
        /// </summary>
        public oosWOPIController() : this(new FileHelper())//访问/wopi/files/下无参数情况下默认走此方法
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="fileHelper">文件处理帮助类</param>
        public oosWOPIController(IFileHelper fileHelper)
        {

        }
        /// <summary>
        /// 获取在线办公平台要打开的文件的相关信息
        /// /wopi/files/xx?access_token=XXX类型的URL会通过GET方式调用此方法
        /// 传出包含可在线办公平台要打开的文件的权限信息和元数据信息
        /// </summary>
        /// <param name="name">可在线办公平台要打开的文件的id,通过/wopi/files/xx传入参数</param>
        /// <param name="wFileId">文件信息的JSON</param>
        /// <param name="access_token">其为access_token</param>
        /// <returns>包含文件的部分信息和权限信息的CheckFileInfo实例</returns>
        public CheckFileInfo Get(string name, string wFileId,string access_token = "")
        {
            // The whole metadata object comes from the wFileId JSON rather than from any lookup,
            // so every CheckFileInfo field the server sees is whatever that JSON holds, except
            // DisablePrint.
            var info = JsonConvert.DeserializeObject<CheckFileInfo>(wFileId);
            info.DisablePrint = true;

            return info;
        }
        /// <summary>
        /// 获取在线办公平台要打开的文件的具体内容
        /// /wopi/files/xx/contents?access_token=XXX类型的URL会通过GET方式调用此方法
        /// 传出包含可在线办公平台要打开的文件的具体内容
        /// </summary>
        /// <param name="url">可在线办公平台要打开的文件的地址</param>
        /// <param name="access_token">其为access_token</param>
        /// <returns>包含文件的具体内容的HttpResponseMessage实例</returns>
        public HttpResponseMessage GetFile(string url, string access_token = "")
        {
            var _fileWebUrl = WebConfigurationManager.AppSettings["FileWebS.Url"];
            var _fileWebUrl2 = _fileWebUrl.Substring(0,_fileWebUrl.LastIndexOf('/'));
            url =_fileWebUrl2+ "/?GetFile3=" + url;
            // The check runs on the decoded form because the request below is also made with the
            // decoded URL.
            if (!IsUnderBase(System.Web.HttpUtility.UrlDecode(url), _fileWebUrl2))
            {
                throw new HttpResponseException(HttpStatusCode.BadRequest);
            }
            // File.AppendText needs the ~/log directory to exist; this step only creates the file
            // itself.
            if (!File.Exists(HttpContext.Current.Server.MapPath("~/log/ooswopi.txt")))
            {
                var logFile = new FileStream(HttpContext.Current.Server.MapPath("~/log/ooswopi.txt"), FileMode.Create, FileAccess.ReadWrite);
                logFile.Close();
            }

            StreamWriter logWriter = File.AppendText(HttpContext.Current.Server.MapPath("~/log/ooswopi.txt"));
            //写入换行符
            logWriter.WriteLine("原因：返回参数" + url + "\r\n");
            logWriter.Close();

            string filename = System.Web.HttpUtility.UrlDecode(url);

            // A GET to the decoded URL; GetResponse throws WebException for error statuses, and
            // that exception is not caught here.
            WebRequest webrequest = WebRequest.Create(filename);
            webrequest.Method = "GET";
            Stream responsestream = webrequest.GetResponse().GetResponseStream();
            var response = new HttpResponseMessage(HttpStatusCode.OK);
            // The upstream stream is handed straight to the response without buffering, so the
            // body is copied only as the client reads it.
            response.Content = new StreamContent(responsestream);
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            return response;
        }

        private static bool IsUnderBase(string target, string baseUrl)
        {
            Uri baseUri, targetUri;
            if (!Uri.TryCreate(baseUrl, UriKind.Absolute, out baseUri) || !Uri.TryCreate(target, UriKind.Absolute, out targetUri))
            {
                return false;
            }
            return Uri.Compare(baseUri, targetUri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0
                && string.IsNullOrEmpty(targetUri.UserInfo)
                && targetUri.AbsolutePath.StartsWith(baseUri.AbsolutePath, StringComparison.OrdinalIgnoreCase);
        }

        public HttpResponseMessage GetFilee(string name, string access_token = "")
        {
            var _fileWebUrl = WebConfigurationManager.AppSettings["FileWebS.Url"];
            var _fileWebUrl2 = _fileWebUrl.Substring(0, _fileWebUrl.LastIndexOf('/'));
            var url = _fileWebUrl2 + name;
            if (!IsUnderBase(System.Web.HttpUtility.UrlDecode(url), _fileWebUrl2))
            {
                throw new HttpResponseException(HttpStatusCode.BadRequest);
            }
            if (!File.Exists(HttpContext.Current.Server.MapPath("~/log/ooswopi.txt")))
            {
                var logFile = new FileStream(HttpContext.Current.Server.MapPath("~/log/ooswopi.txt"), FileMode.Create, FileAccess.ReadWrite);
                logFile.Close();
            }

            StreamWriter logWriter = File.AppendText(HttpContext.Current.Server.MapPath("~/log/ooswopi.txt"));
            //写入换行符
            logWriter.WriteLine("原因：返回参数" + url + "\r\n");
            logWriter.Close();

            string filename = System.Web.HttpUtility.UrlDecode(url);

            WebRequest webrequest = WebRequest.Create(filename);
            webrequest.Method = "GET";
            Stream responsestream = webrequest.GetResponse().GetResponseStream();
            var response = new HttpResponseMessage(HttpStatusCode.OK);
            response.Content = new StreamContent(responsestream);
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            return response;
        }
    }
}
