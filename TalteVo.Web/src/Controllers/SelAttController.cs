/*
 * Returns file data as JSON for logged-in callers. FileContent gets a stream from FileService for
 * the url request value, reads it as text with UTF-8 given for both encodings, and puts either the
 * text or the failure into one Ret. FileUrl asks FileService for server info and, on success,
 * turns it into an address for the requested id.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using TalteVo.Services;
using System.IO;
using TalteVo.Core;
using Newtonsoft.Json;
using System.Text;


namespace TalteVo.Web.Controllers
{
    public class SelAttController : Controller
    {
        /// <summary>
        /// 说明：主方法(已废弃)
        /// </summary>
        /// <returns></returns> 
        [LoginNeed]
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 文件文本流,此处转码,统一用UTF8
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult FileContent()
        {
            Ret ret = new Ret();
            string fileUrl = Request["url"];
            FileService fs = new FileService();
            ret = fs.FileStream(fileUrl);

            //正确得到返回值
            if (ret.code != ResultCode.SUCCESS)
            {
                // The Ret is serialized to a string first, and JsonResult then encodes that string
                // again, so a client must parse the body twice.
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }

            Stream fstream = (Stream)ret.data;
            Encoding dectZip, t;
            //判断文件编码
            dectZip = Encoding.UTF8;
            t = Encoding.UTF8;

            try
            {
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The stream is read only here. A read failure replaces code, msg and data with
                // UNKNOWN, the exception message and null.
                ret.data = Core.ICSharpCode.ReadContent(fstream, ref dectZip, t);
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到远程文件数据失败：" + exp.Message;
                ret.data = null;
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }


        /// <summary>
        /// (废弃) 文件文本内容,目前统一用UTF8(后期需要处理不同的编码格式)
        /// </summary>
        /// <returns></returns>
        public ActionResult FileUrl()
        {
            string fileid = Request["id"];
            FileService fs = new FileService();

            Ret ret = fs.GetServerInfo("");
            if (ret.code == ResultCode.SUCCESS)
            {
                // The id is wrapped in braces before it is passed on, so "abc" arrives as "{abc}".
                ret.data = fs.FileUrl(ret.data, "{" + fileid + "}");//替换处理下
            }

            // Unlike FileContent, Json(ret) serializes the Ret object itself, so this body is a
            // JSON object rather than a JSON string.
            return Json(ret);
        }
    }
}
