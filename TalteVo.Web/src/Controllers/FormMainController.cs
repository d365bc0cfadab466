/*
 * Handles image uploads for logged-in users. UploadImage passes the base64 text from the
 * "post_base64" request field to UpFileService.UpFile, and UploadPicture passes the posted files
 * to UpFile2. Both wrap the service's Ret in a one-element list, adding data only on success, and
 * return that list serialized as JSON.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers
{
    public class FormMainController : Controller
    {
        // GET: FormMain
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 绝对路径上传base64图片
        /// </summary>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult UploadImage()
        {
            // This placeholder is replaced by the service result before it is read.
            Ret ret = new Ret();
            List<Object> list = new List<Object>();
            string inputValue = Request["post_base64"];

            UpFileService upFileService = new UpFileService();
            ret = upFileService.UpFile(inputValue);
            if (ret.code == ResultCode.SUCCESS)
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });

            }
            else
            {
                // Failure entries carry no data member, so clients must check code before reading
                // data.
                list.Add(new { code = ret.code, msg = ret.msg });
            }

            JsonResult result = new JsonResult();

            // Data holds an already serialized string, so JsonResult encodes it again and the
            // client receives a JSON string containing the array text.
            result.Data = JsonConvert.SerializeObject(list);

            return result;

        }

        /// <summary>
        /// 相对路径上传图片
        /// </summary>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult UploadPicture()
        {
            Ret ret = new Ret();
            UpFileService upFileService = new UpFileService();
            List<Object> list = new List<Object>();
            ret = upFileService.UpFile2(Request.Files);
            if (ret.code == ResultCode.SUCCESS)
            {
                list.Add(new { code = ret.code, msg = ret.msg, data = ret.data });

            }
            else
            {
                list.Add(new { code = ret.code, msg = ret.msg });
            }

            JsonResult result = new JsonResult();

            result.Data = JsonConvert.SerializeObject(list);

            return result;
        }
    }
}
