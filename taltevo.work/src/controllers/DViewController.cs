/*
 * Resolves a requested file to its stored location and either redirects to a viewer or renders a
 * preview page for it. Index reads id, name, view, type, fileserver and filesize from the request.
 * For view "0" and "3" it uses the given id and name as they are. For "1" and "2" it loads the
 * file ID, server and name through DMSService and stores that record in ViewData["docinfo"].
 * FileService turns the server info into a download URL, which is then tried in order against the
 * PDF viewer, the configured office viewer, and the image, excel, swf and video pages. A failed
 * lookup or an unmatched type ends on the "tip" view, with the Ret placed in ViewData["ret"].
 */
using Newtonsoft.Json;
using talteVo.framework;
using taltevo.service;
using taltevo.service.WopiOOS;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public class DViewController : Controller
    {
        /// <summary>
        /// 业务文档页面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Index()
        {
            // ret is overwritten by each service call, and at the end it is reused to carry the
            // unsupported-type message.
            Ret ret = new Ret();
            String id = Request["id"];
            String name = Request["name"];
            String view = Request["view"];
            String type = Request["type"];
            String fileserver = Request["fileserver"];
            String filesize = Request["filesize"];
            name = Server.UrlDecode(name);
            //修改文件名，现在文件名，即是存储名
            String fileid = "";
            String filename = "";
            //直接浏览页面
            if (view == "0" || view == "3")
            {
                // A view value other than "0" to "3" leaves fileid and filename empty while
                // fileserver stays as sent, so the later checks run on empty strings.
                fileid = id;
                filename = name;
            }
            //业务文档id
            if (view == "1")
            {
                DMSService DS = new DMSService();
                ret = DS.GetDocInfo(id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret;
                    //获取数据失败
                    return View("tip");
                }
                DMSDocInfo docinfo = ret.data;
                fileid = docinfo.FileID;
                fileserver = docinfo.FileServer;
                filename = docinfo.FileName;
                ViewData["docinfo"] = docinfo;
            }
            //项目id
            if (view == "2")
            {
                DMSService DS = new DMSService();
                ret = DS.GetProFile(id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret;
                    //获取数据失败
                    return View("tip");
                }
                ProFileInfo docinfo = ret.data;
                fileid = docinfo.FileID;
                fileserver = docinfo.FileServer;
                filename = docinfo.FileName;
                ViewData["docinfo"] = docinfo;
            }
            //获取文件URL
            FileService FS = new FileService();
            ret = FS.GetServerInfo(fileserver);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                //获取数据失败
                return View("tip");
            }

            // src1 is the download URL that the PDF and office branches build on.
            string src1 = FS.FileUrl(ret.data, fileid);

            if (type == ".pdf")
            {
                //跳转到pdf预览系统
                //文件url
                String url = Request.ApplicationPath.Trim();
                if (url.Equals(" "))
                {
                    url = "/";
                }
                if (!url.EndsWith("/"))
                {
                    url += "/";
                }
                // The viewer gets the encoded file URL in file, and sy gets the current user's ID
                // followed directly by today's date as weekday, month, day and year, with no
                // separator.
                return Redirect(url + "components/PDFviewer/viewer.html?file=" + HttpUtility.UrlEncode(src1) + "&sy=" + UserSession.CurrentInfo.User.ID + DateTime.Now.ToString("dddd, MMMM dd yyyy"));
            }

            // A missing WebApp.Enable counts as "false" and a missing WebApp.Extension as an empty
            // list, so the office viewer is skipped unless both are configured.
            string sWebEnable = (ConfigurationManager.AppSettings["WebApp.Enable"] == null ? "false" : ConfigurationManager.AppSettings["WebApp.Enable"]);
            string sWebExtension = ConfigurationManager.AppSettings["WebApp.Extension"] == null ? "" : ConfigurationManager.AppSettings["WebApp.Extension"];
            string sServer = ConfigurationManager.AppSettings["WebApp.Server"];
            string webRoot = ConfigurationManager.AppSettings["WebApp.Root"];

            if (sWebEnable.ToLower() == "true")
            {
                // The extension keeps its dot and is compared without lowercasing, so "a.DOCX"
                // does not match a list containing ".docx".
                if (filename.LastIndexOf('.') >= 0 && sWebExtension.Split(',').Contains(filename.Substring(filename.LastIndexOf('.'))))
                {
                    //office在线浏览地址：实际文件地址经过替换后作为src参数
                    string wopiSrc = sServer + "/op/view.aspx?src=";
                    string url = src1;
                    // WebApp.Root must contain a '|'. Every occurrence of the part before it in
                    // src1 is replaced with the part after it, and "GetFile2" becomes "GetFile3",
                    // before the result is URL-encoded into src.
                    string[] root = webRoot.Split('|');
                    wopiSrc += HttpUtility.UrlEncode(url.Replace(root[0], root[1]).Replace("GetFile2", "GetFile3"));

                    try
                    {

                        string sWopiServer = System.Configuration.ConfigurationManager.AppSettings["appWopiServer"];
                        if (!String.IsNullOrEmpty(sWopiServer))
                        {

                            // Convert.ToInt32 throws if filesize is present but not a whole
                            // number, and then the empty catch keeps the view.aspx address built
                            // above. The same address is used when appWopiServer is empty.
                            dynamic wopiSrcInfo = new { id = Convert.ToInt32(filesize), fileid = fileid, filename = filename, webRoot = webRoot, wopiSrc = src1 };
                            wopiSrc = WopiAppHelper.FomartUrl(filename, "helloworld?wFileId=" + HttpUtility.UrlEncode(JsonConvert.SerializeObject(wopiSrcInfo)));

                        }
                    }
                    catch (Exception)
                    {
                    }

                    return Redirect(wopiSrc);
                }
            }

            if (view == "1" || view == "0")
            {
                if (view == "0")
                {
                    // View "0" has no stored record, so a DMSDocInfo is built from the request
                    // values to give the picture page the same docinfo that view "1" provides.
                    var docinfo = new DMSDocInfo();
                    docinfo.FileID = fileid;
                    docinfo.FileServer = fileserver;
                    docinfo.FileName = filename;
                    ViewData["docinfo"] = docinfo;
                }
                //图片
                string ext = filename.LastIndexOf('.') < 0 ? "" : filename.Substring(filename.LastIndexOf('.'));
                string[] prefix = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };
                // Images are matched on the lowercased extension, e.g. "Scan.JPG" gives ".jpg".
                if (prefix.Contains(ext.ToLower()))
                {
                    return View("dview_picture");
                }
            }
            // For project files the page is chosen by the type parameter alone, not by the file
            // extension.
            if (view == "2")
            {
                //excel
                if (type == "excel")
                {
                    return View("dview_excel");
                }
                if (type == "swf")
                {
                    return View("dview_swf");
                }

            }
            if (view == "3")
            {
                //video
                string ext = filename.LastIndexOf('.') < 0 ? "" : filename.Substring(filename.LastIndexOf('.'));
                string[] prefix = { ".mp4", ".ogg", ".webm" };
                if (prefix.Contains(ext.ToLower()))
                {
                    // Video pages also need docinfo, so it is built from the request values as in
                    // view "0".
                    var docinfo = new DMSDocInfo();
                    docinfo.FileID = fileid;
                    docinfo.FileServer = fileserver;
                    docinfo.FileName = filename;
                    ViewData["docinfo"] = docinfo;
                    return View("dview_video");
                }
            }

            // This is reached when no branch returned, e.g. view "2" with a type other than
            // "excel" or "swf", or an image name under view "3".
            ret.code = ResultCode.UNKNOWN;
            ret.msg = "指定的文件类型不支持在线浏览";
            ret.data = null;
            ViewData["ret"] = ret;
            return View("tip");
        }

    }
}
