/*
 * Fetches a text file from a file server and returns its content as a string. Only absolute http
 * or https addresses that FileService.IsFileServerUrl accepts are fetched; any other input returns
 * an empty string.
 */
using System;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Framework;
using System.Net.Http;
using System.Net;
using System.IO;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Path = System.IO.Path;
using File = System.IO.File;
using System.Net.Http.Headers;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 读取远程文本文件内容
        /// </summary>
        /// <param name="url">访问地址</param>
        /// <returns>文本内容</returns>
        [LoginNeed]
        public string txtstream(string url)
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "");
            Uri target;
            if (!Uri.TryCreate(url, UriKind.Absolute, out target) || (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps) || !new FileService().IsFileServerUrl(url))
                return string.Empty;

            WebClient MyWebClient = new WebClient();

            // The whole file is downloaded into memory. A failed download throws out of the action
            // without being caught here.
            byte[] array = MyWebClient.DownloadData(target);

            MemoryStream mstream = new MemoryStream(array);
            Encoding encoding = Encoding.UTF8;
            // The downloaded bytes are wrapped in a stream and passed with UTF8 as the starting
            // encoding; ReadContent's result becomes the reply body.
            return TalteVo.Core.ICSharpCode.ReadContent(mstream, ref encoding, encoding);
        }
    }
}
