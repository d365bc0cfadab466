/*
 * Receives images from the Simditor editor and stores them in the site's simditor upload folder.
 * Upload reads the form file upfile and checks it with IsImageFile. It then saves the file under a
 * new GUID name that keeps the original extension and replies with JSON holding success and the
 * file's virtual path. IsImageFile rewinds the upload stream after decoding, so SaveAs writes the
 * whole file.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.IO;
using System.Drawing.Imaging;
using SolrNet;
using TalteVo.Services;
using GrapeCity.Windows.SpreadSheet.Data;
using TalteVo.Web.Models;
using Newtonsoft.Json;

namespace TalteVo.Web.controllers
{
    /// <summary>
    /// SimditorController
    /// </summary>
    public class SimditorController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Upload()
        {
            var upfile = Request.Files["upfile"];
            if (upfile != null)
            {
                try
                {
                    string strguid = Guid.NewGuid().ToString();
                    string file_ext = Path.GetExtension(upfile.FileName);
                    // A file passes only if its extension is not empty and matches a decoder that
                    // can actually read its content. Otherwise the reply is success false with an
                    // empty path.
                    if (!IsImageFile(upfile, file_ext))
                    {
                        return Json(new { success = false, file_path = "" });
                    }
                    string fpath = Server.MapPath("~/themes/default/images/simditor/upload/");
                    // fpath is the physical folder used for saving, while savename is the
                    // app-relative URL sent back to the editor. Both end in the same GUID and
                    // extension, for example upload/<guid>.png.
                    string savename = Url.Content("~/themes/default/images/simditor/upload/") + strguid + file_ext;
                    if (!Directory.Exists(fpath))
                    {
                        Directory.CreateDirectory(fpath);
                    }
                    upfile.SaveAs(fpath + strguid + file_ext);
                    return Json(new { success = true, file_path = savename });
                }
                catch (Exception)
                {
                    return Json(new { success = false, file_path = "" });
                }
            }
            else
            {
                return Json(new { success = false, file_path = "" });
            }
        }

        /// <summary>
        /// Decodes the stream with System.Drawing and finds the decoder whose FormatID matches the
        /// decoded format. fileExt is accepted if it appears in that decoder's extension list. For
        /// example, the PNG decoder lists *.PNG, and dropping the * gives .PNG, which equals .png
        /// when case is ignored. Content that cannot be decoded throws ArgumentException and gives
        /// false.
        /// </summary>
        private static bool IsImageFile(HttpPostedFileBase file, string fileExt)
        {
            if (string.IsNullOrEmpty(fileExt))
            {
                return false;
            }
            try
            {
                using (var image = System.Drawing.Image.FromStream(file.InputStream, false, false))
                {
                    foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
                    {
                        if (codec.FormatID != image.RawFormat.Guid || codec.FilenameExtension == null)
                        {
                            continue;
                        }
                        foreach (string pattern in codec.FilenameExtension.Split(';'))
                        {
                            if (string.Equals(pattern.Trim().TrimStart('*'), fileExt, StringComparison.OrdinalIgnoreCase))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            finally
            {
                // This runs on every path, so the caller's SaveAs starts from the first byte.
                file.InputStream.Position = 0;
            }
            return false;
        }
    }
}
