/*
 * Receives images for the rich-text editor and serves a capture tool download. Upload accepts a
 * posted file named upfile whose extension matches an installed GDI+ image decoder. AMCapture
 * accepts a base64 picdata string and writes it as a PNG. Both save under a new GUID file name in
 * a temp folder under ~/upload/simditor, and reply with JSON holding success and path, the
 * app-relative URL of the stored file. GetExE returns WebCapture.exe from the same upload folder
 * as a download.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.IO;
using System.Net.Http;
using System.Drawing.Imaging;
using talteVo.framework;

namespace taltevo.work.controllers
{
    public class SimditorController : Controller
    {
        // GET: /Simditor/

        public ActionResult Index()
        {
            return View();
        }

        [LoginNeed]
        public ActionResult Upload()
        {
            HttpPostedFileBase file = Request.Files["upfile"]; //获取上传的文件
            string path = "";
            if (file != null)
            {
                try
                {
                    Guid date = Guid.NewGuid();                     //文件的GUID
                    // Only the extension of the client's file name is kept. The stored name is a
                    // new GUID, so photo.JPG is saved as a GUID followed by .JPG.
                    string Extension = Path.GetExtension(file.FileName);
                    if (!IsImageExtension(Extension))
                    {
                        return Json(new { success = false, path = "" });
                    }

                    //当前文件上传路径
                    string serverpath = Server.MapPath("~/upload/simditor/temp/");

                    //返回文件访问路径
                    path = Url.Content("~/upload/simditor/temp/") + date + Extension;

                    // The folder is created on first use. CreateDirectory also creates any missing
                    // parent folders.
                    if (!Directory.Exists(serverpath))
                    {
                        Directory.CreateDirectory(serverpath);
                    }
                    file.SaveAs(serverpath + date + Extension);
                    // 返回数据 

                    return Json(new { success = true, path = path });
                }
                catch (Exception)
                {
                    // Any exception while saving returns the same failure reply as a missing file.
                    return Json(new { success = false, path = "" });
                }

            }
            return Json(new { success = false, path = "" });
        }

        private static bool IsImageExtension(string extension)
        {
            if (string.IsNullOrEmpty(extension)) return false;
            // Compares against the extension patterns of the installed GDI+ decoders, e.g.
            // "*.JPG;*.JPEG;*.JPE;*.JFIF". Each pattern is trimmed and stripped of its leading
            // star, giving ".JPG", and compared case-insensitively. So ".jpg" passes and ".txt"
            // does not.
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
            {
                if (string.IsNullOrEmpty(codec.FilenameExtension)) continue;
                foreach (string pattern in codec.FilenameExtension.Split(';'))
                {
                    if (string.Equals(pattern.Trim().TrimStart('*'), extension, StringComparison.OrdinalIgnoreCase)) return true;
                }
            }
            return false;
        }



        [LoginNeed]
        public ActionResult AMCapture()
        {
            string picData = Request["picdata"]; //获取上传截图文件
            string path = "";
            if (picData != null)
            {
                try
                {
                    Guid date = Guid.NewGuid();                     //文件的GUID
                    string Extension = ".png";

                    //当前文件上传路径
                    string serverpath = Server.MapPath("~/upload/simditor/amcapture-temp/");


                    //返回文件访问路径
                    path = Url.Content("~/upload/simditor/amcapture-temp/") + date + Extension;

                    if (!Directory.Exists(serverpath))
                    {
                        Directory.CreateDirectory(serverpath);
                    }

                    // Invalid base64 throws FormatException, which the catch below turns into the
                    // failure reply. The decoded bytes are written unchanged under the .png name.
                    byte[] picBt = Convert.FromBase64String(picData);
                    using (MemoryStream ms = new MemoryStream(picBt))
                    {
                        ms.Seek(0, SeekOrigin.Begin);
                        using (Stream fs = new FileStream(serverpath + date + Extension, System.IO.FileMode.Create))
                        {
                            // WriteTo copies the whole buffer regardless of position, and
                            // FileMode.Create overwrites an existing file of the same name.
                            ms.WriteTo(fs);
                        }
                    }
                    // 返回数据 

                    return Json(new { success = true, path = path });
                }
                catch (Exception)
                {
                    return Json(new { success = false, path = "" });
                }

            }
            return Json(new { success = false, path = "" });


        }


        public ActionResult GetExE()
        {
            MemoryStream memStream = new MemoryStream();
            memStream.Seek(0, SeekOrigin.Begin);

            using (FileStream fileStream = new FileStream(Server.MapPath("~/upload/simditor/WebCapture.exe"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                memStream.SetLength(fileStream.Length);
                // SetLength sizes the MemoryStream, and the file is read straight into its buffer.
                // The stream's position stays 0, so File sends the content from the start.
                fileStream.Read(memStream.GetBuffer(), 0, (int)fileStream.Length);
            }
            return File(memStream, "application/x-msdownload", "WebCapture.exe");
        }



    }
}
