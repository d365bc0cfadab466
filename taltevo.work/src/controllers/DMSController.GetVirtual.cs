/*
 * Sends a file from a local disk path back to the browser, but only a path that DUrl has recorded
 * in this session's DMSVirtualPaths list. DUrl passes the full path as Base64 of Encoding.Default
 * bytes and the display name URL-encoded. This action decodes both, checks the list, reads the
 * whole file into memory and returns it with a MIME type taken from the name's extension.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.IO;
using talteVo.framework;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        #region 访问文件
        /// <summary>
        /// 访问虚拟目录上的物理目录的文件
        /// </summary>
        [LoginNeed]
        public ActionResult GetVirtual()
        {
            string filename = Request["name"];
            string filepath = Request["path"];
            if (!string.IsNullOrEmpty(filepath))
            {
                filename = Server.UrlDecode(filename);
                // This decoding must match DUrl's encoding byte for byte, or the list lookup below
                // fails for non-ASCII paths.
                string _file = System.Text.Encoding.Default.GetString(Convert.FromBase64String(filepath));
                List<string> virtualPaths = Session["DMSVirtualPaths"] as List<string>;
                // A path not in the list, or a session that never ran DUrl, gets 404 before any
                // disk access.
                if (virtualPaths == null || !virtualPaths.Contains(_file)) return HttpNotFound();
                try
                {
                    using (FileStream fs = System.IO.File.OpenRead(_file))
                    {
                        int fileSize = (int)fs.Length;
                        Byte[] content = new Byte[fileSize];
                        fs.Position = 0;
                        fs.Read(content, 0, fileSize);
                        MemoryStream ms = new MemoryStream(content);
                        string contentType = System.Web.MimeMapping.GetMimeMapping(filename);
                        return File(ms, contentType, filename);
                    }
                }
                catch
                {
                    return new JsonResult { Data = "文件路径不存在或者路径不正确,(开发者专用：" + filepath + ")", JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }
            return new JsonResult { Data = "文件路径消失了", JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }


        #endregion
    }
}
