/*
 * Holds a mix of DMS actions. They cover an upload page with app branding, an advanced search over
 * the current user's own documents returned as jqGrid JSON, and a document-attribute page that
 * copies its query parameters into ViewData. Also here are a file-extension-to-icon mapping served
 * as PNG images, batch rename, two upload endpoints for the rich-text editor, and a download of
 * the capture tool. Both editor uploads save under ~/upload/simditor with a fresh GUID file name
 * and return a site-relative URL, so the client never picks the stored name. getfileimg relies on
 * FileTypeImg to turn an extension into an icon file name.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.IO;
using System.Text.RegularExpressions;



namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 获取应用信息
        /// </summary>
        //
        // GET: /DMS/myUpFile
        [LoginNeedAttribute]
        public ActionResult myUpFile()
        {
            string app_id = Request["appid"];

            AreaService aSrv = new AreaService();

            Ret ret2 = aSrv.GetAppInfo(app_id);

            // When several apps come back the last one's icon and name win; when none do, the keys
            // stay unset.
            foreach (AppInfo a in ret2.data)
            {
                ViewData["ret_appicon"] = a.ImgFontStyle;
                ViewData["ret_appname"] = a.Name;
            }
            return View();
        }

        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult QueryDocList()
        {
            Ret ret = new Ret();

            UserInfo user = UserSession.CurrentInfo.User;

            string doc_name = Request["doc_name"];
            // Paging defaults to page 1 with 20 rows when jqGrid sends no values.
            string page = Request["page"] == null ? "1" : Request["page"];
            string rows = Request["rows"] == null ? "20" : Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string session_id = Request["session_id"] == null ? "" : Request["session_id"];

            // This request value is overwritten below, so the filter sent to the service is always
            // built on the server and never taken from the client.
            string where = Request["where"];

            string choice_order = "";

            where = "CN_S_CREATOR_ID = '" + user.ID + "'";
            // The name filter doubles single quotes, so doc_name it's becomes like '%it''s%' and
            // the quote stays inside the SQL string literal.
            if (!String.IsNullOrEmpty(doc_name))
            {
                where += " and CN_S_NAME like '%" + doc_name.Replace("'", "''") + "%'";
            }

            // sidx is used only if it is a single run of letters, digits or underscores. sord
            // becomes desc only for a case-insensitive "desc" and asc otherwise, so sidx
            // "CN_S_NAME" with sord "DESC" gives "CN_S_NAME desc".
            if (!String.IsNullOrEmpty(sidx) && Regex.IsMatch(sidx, @"^\w+$"))
            {
                choice_order = sidx + " " + (String.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc");
            }
            else
            {
                choice_order = "CN_T_CREATE desc";
            }


            DMSService dSrv = new DMSService();

            // doc_name is sent on its own as well as inside where, and cabinet and catalog IDs are
            // sent empty.
            ret = dSrv.QueryCatDocList_where(new { cabinet_id = "", catalog_id = "", doc_name = doc_name, session_id = session_id, pindex = page, psize = rows, where = where, order = choice_order, downaudio = "" });

            // On failure the grid still gets a valid empty page: one page in total, zero records,
            // current page 1 and no session.
            if (ret.code != ResultCode.SUCCESS)
            {
                jqgrid_json jjson = new jqgrid_json();
                jjson.total = "1";
                jjson.records = "0";
                jjson.page = "1";
                jjson.rows = "";
                jjson.sessionid = "";
                return Content(JsonConvert.SerializeObject(jjson));
            }

            jqgrid_json rett = new jqgrid_json();
            rett.total = ret.data.TotalPages;
            rett.records = ret.data.Records;
            rett.page = ret.data.CurPage;
            rett.rows = ret.data.Body;
            rett.sessionid = ret.data.SessionID;
            // Content writes the serialized JSON without setting a content type, unlike Json().
            return Content(JsonConvert.SerializeObject(rett));


        }

        //
        // GET: /DMS/DmsExattr
        [LoginNeedAttribute]
        public ActionResult DmsExattr()
        {
            string Ace = Request["ace"];
            string Admin_cabinet = Request["admin_cabinet"];
            string Can_updatever = Request["can_updatever"];
            string Catalog_name = Request["catalog_name"];
            string Docid = Request["docid"];
            string Firstdiv = Request["firstdiv"];
            string Type = Request["type"];
            // test is set to 1 only when docid is missing or empty; otherwise the key is absent.
            if (String.IsNullOrEmpty(Docid))
            {
                ViewData["test"] = 1;
            }
            ViewData["ace"] = Ace;
            ViewData["admin_cabinet"] = Admin_cabinet;
            ViewData["can_updatever"] = Can_updatever;
            ViewData["catalog_name"] = Catalog_name;
            ViewData["docid"] = Docid;
            ViewData["firstdiv"] = Firstdiv;
            ViewData["type"] = Type;
            ViewData["login_user"] = UserSession.CurrentInfo.User.ID;
            return View("../dms/dmsexattrr");
        }





        /// <summary>
        /// These static fields are shared by every request in the application domain, so any change
        /// is seen by all users and by concurrent requests.
        /// </summary>
        public class Serialnumber
        {
            public static int serial_number = 1;//item序号定义索引
            public static string item_name = "";//记录循环到的dest_name的值
            public static int sncount = 1;//索引复制id
        }



        #region 附件的操作

        /// <summary>
        /// 获取ico
        /// </summary>
        /// <returns></returns>
        [AllowCrossSite]
        public ActionResult getfileimg(string ft)
        {
            // ApplicationVirtualPath is "/" at a site root and something like "/app" in a virtual
            // directory. Trimming the trailing slash turns "/" into "" so the joined path starts
            // "/themes/" rather than "//themes/".
            string rootpath = System.Web.Hosting.HostingEnvironment.ApplicationVirtualPath;
            if (rootpath.EndsWith("/"))
            {
                rootpath = rootpath.Substring(0, rootpath.Length - 1);
            }
            // The icon size is always "16"; ft must include its leading dot, so ".docx" gives
            // word_16.png while a bare "docx" falls back to file_16.png.
            rootpath = rootpath + "/themes/default/images/doc/icons/" + FileTypeImg(ft, "16");
            // MapPath turns the virtual path into a disk path; the MIME type is always image/png
            // because every name FileTypeImg returns ends in .png.
            return File(Server.MapPath(rootpath), "image/png");
        }

        /// <summary>
        /// Maps a dotted extension, compared case-insensitively, to an icon name of the form
        /// group_size.png. For example, (".XLSX", "16") gives "excel_16.png" and an unknown ".abc"
        /// gives "file_16.png". FileType must not be null.
        /// </summary>
        public string FileTypeImg(string FileType, string tse)
        {
            switch (FileType.ToLower())
            {
                    #region 3d
                case ".3d"://3d模型
                    return "3d_" + tse + ".png";
                    #endregion
                    #region ai
                case ".ai"://Adobe矢量图片文件
                    return "ai_" + tse + ".png";
                    #endregion
                    #region cad
                case ".cad"://cad
                    return "cad_" + tse + ".png";
                    #endregion
                    #region excel
                case ".xls":
                case ".xlsx":
                    return "excel_" + tse + ".png";
                    #endregion
                    #region swf
                case ".swf":
                // .gif is grouped with .swf under the flash icon, not with the other image types.
                case ".gif":
                    return "flash_" + tse + ".png";
                    #endregion
                    #region img
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".bmp":
                    return "img_" + tse + ".png";
                    #endregion
                    #region 音频
                case ".wav":
                case ".mp3":
                case ".wma":
                case ".ogg":
                case ".ape":
                case ".acc":
                    return "music_" + tse + ".png";
                    #endregion
                    #region pdf
                case ".pdf":
                    return "pdf_" + tse + ".png";
                    #endregion
                    #region ppt
                case ".ppt":
                case ".pptx":
                    return "ppt_" + tse + ".png";
                    #endregion
                    #region 压缩包
                case ".rar":
                case ".zip":
                case ".gz":
                    return "rar_" + tse + ".png";
                    #endregion
                    #region 文本
                case ".txt":
                case ".log":
                    return "txt_" + tse + ".png";
                    #endregion
                    #region 视频
                case ".mp4":
                case ".3gp":
                case ".mpg":
                case ".avi":
                case ".wmv":
                case ".flv":
                case ".rm":
                case ".rmvb":
                    return "video_" + tse + ".png";
                    #endregion
                    #region html
                case ".html":
                case ".asp":
                case ".aspx":
                case ".jsp":
                case ".php":
                case ".xml":
                case ".shtml":
                case ".htm":
                    return "web_" + tse + ".png";
                    #endregion
                    #region 可执行
                case ".exe":
                case ".dll":
                case ".dat":
                case ".ini":
                case ".scr":
                case ".lnk":
                case ".cpl":
                // .xsl is grouped with the Windows executable types, not with the Excel ones.
                case ".xsl":
                case ".chm":
                case ".rat":
                case ".inf":
                case ".wsf":
                case ".cmd":
                case ".etl":
                    return "windows_" + tse + ".png";
                    #endregion
                    #region word
                case ".doc":
                case ".docx":
                    return "word_" + tse + ".png";
                    #endregion
                // Any extension not listed, including an empty one, gets the generic file icon.
                default:
                    return "file_" + tse + ".png";
            }
        }
        #endregion

        #region 文件相关的操作

        /// <summary>
        /// 文件重命名
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult rename2()
        {
            Ret ret = new Ret();

            String str = Request["str"];
            String cabinet_id = Request["cabinet_id"] == null ? "" : Request["cabinet_id"];
            String catalog_id = Request["catalog_id"] == null ? "" : Request["catalog_id"];

            // str must be a JSON array of DocInfo; cabinet and catalog IDs default to empty
            // strings when absent.
            List<DocInfo> ls = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DocInfo>>(str);

            DMSService fSrv = new DMSService();

            ret = fSrv.Rename2(ls, cabinet_id, catalog_id);

            // The Ret is serialized to a string first and then wrapped by JsonResult, so the
            // client receives a JSON string that holds JSON and must parse it twice; GET requests
            // are refused by default.
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }

        /// <summary>
        /// 在线编辑器里上传附件
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Upload()
        {
            HttpPostedFileBase file = Request.Files["upfile"];

            if (file != null)
            {
                try
                {
                    /*************修改文件名称*************/

                    //修改文件名称


                    string ExtensionName = System.IO.Path.GetExtension(file.FileName);

                    // An upload is refused if anything other than letters or digits follows the
                    // dot, or if its lower-cased extension is in this list of server-script and
                    // executable types. So "x.ASPX" and "x.p-hp" are refused, "x.PNG" passes, and
                    // a file with no extension passes with an empty one.
                    string[] blockedExt = { ".asp", ".aspx", ".asa", ".asax", ".ascx", ".ashx", ".asmx", ".axd", ".cdx", ".cer", ".config", ".cshtml", ".vbhtml", ".master", ".rem", ".soap", ".svc", ".shtml", ".shtm", ".stm", ".php", ".jsp", ".cgi", ".pl", ".exe", ".dll", ".bat", ".cmd" };
                    if ((ExtensionName != "" && !Regex.IsMatch(ExtensionName, @"^\.[A-Za-z0-9]+$"))
                        || System.Array.IndexOf(blockedExt, ExtensionName.ToLowerInvariant()) >= 0)
                    {
                        return Json(new
                        {
                            success = false,
                            file_path = "",
                        });
                    }

                    // A new GUID name means the client's file name is discarded and two uploads
                    // never share a stored name.
                    string guidname = System.Guid.NewGuid().ToString();


                    string path = Server.MapPath("~/upload/simditor/temp/");
                    // file_serial is the site-relative URL of the saved file, built from the same
                    // GUID and extension as the disk path.
                    string file_serial = Url.Content("~/upload/simditor/temp/") + guidname + ExtensionName;

                    //如果目录不存在就创建

                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                    file.SaveAs(path + guidname + ExtensionName);


                    return Json(new
                    {
                        success = true,    //成功
                        file_path = file_serial,          //文件路径
                    });


                }
                catch (Exception)
                {
                    //保存文件记录失败
                    return Json(new
                    {
                        success = false,
                        file_path = "",
                    });

                }

            }
            else
            {
                // A request without an upfile gets the same failure shape as a refused or failed
                // upload.
                return Json(new
                {
                    success = false,
                    file_path = "",
                });
            }
        }


        /// <summary>
        /// 在线编辑器里上传截图
        /// </summary>
        /// 
        public ActionResult AMCapture()
        {
            // picdata must be plain Base64 text; anything else makes FromBase64String throw, which
            // lands in the catch. The bytes are always saved under a .png name whatever they
            // contain.
            string file = Request["picdata"];

            if (file != null)
            {
                try
                {
                    /*************修改文件名称*************/

                    //修改文件名称

                    string ExtensionName = ".png";

                    string guidname = System.Guid.NewGuid().ToString();


                    string path = Server.MapPath("~/upload/simditor/amcapture-temp/");
                    string file_serial = Url.Content("~/upload/simditor/amcapture-temp/") + guidname + ExtensionName;

                    //如果目录不存在就创建

                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }

                    byte[] arr = Convert.FromBase64String(file);
                    using (MemoryStream ms = new MemoryStream(arr))
                    {
                        ms.Seek(0, SeekOrigin.Begin);
                        // FileMode.Create would overwrite an existing file, but the fresh GUID
                        // name means a new file is written each time.
                        using (FileStream fs = new FileStream(path + guidname + ExtensionName, System.IO.FileMode.Create))
                        {

                            ms.WriteTo(fs);
                        }
                    }


                    return Json(new
                    {
                        success = true,    //成功
                        file_path = file_serial,          //文件路径
                    });


                }
                catch (Exception)
                {
                    //保存文件记录失败
                    return Json(new
                    {
                        success = false,
                        file_path = "",
                    });

                }

            }
            else
            {
                return Json(new
                {
                    success = false,
                    file_path = "",
                });
            }
        }


        #endregion



        #region 下载截图控件

        public ActionResult GetExE()
        {
            MemoryStream ms = new MemoryStream();
            ms.Seek(0, SeekOrigin.Begin);
            // The file is opened read-only with FileShare.Read, so several downloads can have it
            // open at once.
            using (FileStream fs = new FileStream(Server.MapPath("~/upload/simditor/WebCapture.exe"), System.IO.FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Setting the length first gives GetBuffer a buffer of the file's size, and a
                // single Read fills it directly. The stream's position stays 0, so the result
                // below writes from the start.
                ms.SetLength(fs.Length);
                fs.Read(ms.GetBuffer(), 0, (int)fs.Length);
            }
            // File() takes the MemoryStream and disposes it after writing the response as
            // WebCapture.exe.
            return File(ms, "application/x-msdownload", "WebCapture.exe");
        }

        #endregion
    }
}
