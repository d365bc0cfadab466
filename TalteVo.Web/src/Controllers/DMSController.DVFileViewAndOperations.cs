/*
 * Serves file preview and bulk document actions. ViewDVFile checks the file's open status, loads
 * the preview extension settings, the document record and its file server, then fills ViewData for
 * dview/index. Each failed step returns that step's Ret as a JSON string instead of the page.
 * GetYFile and GetYFileeee stream a remote file only after TryGetHttpUri accepts its URL.
 * Operatdms prepares the app page with the user's cabinets, and Operatdeldms deletes every
 * document listed in a JSON array.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using Newtonsoft.Json;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 打开文件预览页面
        /// </summary>
        /// <returns></returns>
        public ActionResult ViewDVFile()
        {
            string fileid = Request["id"];
            // Convert.ToInt32 turns a missing type into 0, which then fails the check below, while
            // non-numeric text throws FormatException.
            var type = Convert.ToInt32(Request["type"]);
            // When forr is "filedvcinfo", only the status record is returned as JSON and the page
            // is skipped.
            var forr = Request["forr"];
            if (type != 1)
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误")),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            var ds = new DMSService();
            //查询文件是否已打开
            var retdv = ds.CheckFileDVInfo(fileid);
            // A failed status lookup and any status other than "可用" both return retdv unchanged,
            // so the client sees the service's own code and message.
            if (retdv.code == ResultCode.SUCCESS)
            {
                FileDVInfo file = retdv.data;
                if (file.Status != "可用")
                {
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(retdv),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
            }
            else
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(retdv),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            // The status record's ObjID becomes the doc_id for the document lookup below.
            FileDVInfo retd = retdv.data;
            if (forr == "filedvcinfo")
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.SUCCESS, "", retd)),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            var fs = new FileService();
            //获取dms后缀配置
            var ext = ds.GetDViewExtension();
            // The extension settings must load even though they only feed
            // ViewData["json_extension"]; a failure here stops the page.
            if (ext.code != ResultCode.SUCCESS)
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ext),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            Ret ret = new Ret();
            //取文件信息
            ret = ds.GetDocInfo(new { doc_id = retd.ObjID }, "");
            if (ret.code != ResultCode.SUCCESS)
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ret),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            // The document's FileServer key is resolved to server info, which both FileUrl and
            // SwfFileUrl below need.
            Ret imgret = fs.GetServerInfo(ret.data.FileServer);
            if (imgret.code != ResultCode.SUCCESS)
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(imgret),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            ViewData["avatarurl"] = new UserService().AvatarUrl("");
            //内容库信息获取
            ViewData["cabinet_id"] = "";
            ViewData["cabinet_name"] = "";
            ViewData["catalog_id"] = "";
            // durl and swfurl come from the same server info but from different IDs: FileID for
            // the original file and SwfFileID for the converted one.
            ViewData["durl"] = fs.FileUrl(imgret.data, ret.data.FileID);
            ViewData["attachtype"] = "";
            ViewData["docname"] = ret.data.FileName;
            ViewData["json"] = JsonConvert.SerializeObject(ret.data);
            ViewData["doc"] = ret.data;
            ViewData["swfurl"] = fs.SwfFileUrl(imgret.data, ret.data.SwfFileID);
            ViewData["doc_canedit"] =0;
            // admin_cabinet is taken from the status record's OwnerID.
            ViewData["admin_cabinet"] = retdv.data.OwnerID;
            ViewData["login_user"] = UserSession.CurrentInfo.User.ID;//  系统当前用户ID
            ViewData["viewstate"] = ret.data.ViewState;
            ViewData["docid"] = ret.data.ID;
            ViewData["json_extension"] = JsonConvert.SerializeObject(ext.data);
            ViewData["type"] = type;
            ViewData["FileServer"] = ret.data.FileServer;
            // The archive fields pass straight through, defaulting to "0" and empty strings when
            // absent.
            ViewData["archive"] = Request["archive"] ?? "0";
            ViewData["archive_catalog_id"] = Request["archive_catalog_id"] ?? "";
            ViewData["archive_catalog_name"] = Request["archive_catalog_name"] ?? "";
            return View("dview/index");
        }
        /// <summary>
        /// 获取pdf文件流
        /// </summary>
        /// <param name="urlpath"></param>
        /// <returns></returns>
        public ActionResult GetYFile(string urlpath)
        {
            // The value is read from Request["urlpath"], not from the bound urlpath parameter.
            string uripath = Request["urlpath"];
            Uri uri;
            if (!TryGetHttpUri(uripath, out uri))
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            // The remote response stream goes to the FileResult, which copies it to the client; it
            // is always labelled PDF, whatever the remote content type is.
            WebRequest Myrequest = WebRequest.Create(uri);
            Stream s = Myrequest.GetResponse().GetResponseStream();
            return File(s, "application/pdf");
        }
        /// <summary>
        /// 获取FLSH 文档流
        /// </summary>
        /// <param name="urlpath"></param>
        /// <returns></returns>
        public ActionResult GetYFileeee(string urlpath)
        {
            string uripath = Request["urlpath"];
            Uri uri;
            if (!TryGetHttpUri(uripath, out uri))
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            WebRequest Myrequest = WebRequest.Create(uri);
            Stream s = Myrequest.GetResponse().GetResponseStream();
            // Identical to GetYFile except that the stream is labelled as Flash.
            return File(s, "application/x-shockwave-flash");
        }
        /// <summary>
        /// Returns true only when uripath parses as an absolute URI, its scheme is http or https,
        /// and FileService.IsFileServerUrl accepts the raw string. GetYFile, GetYFileeee and
        /// OfficeView_IE all depend on it.
        /// </summary>
        private static bool TryGetHttpUri(string uripath, out Uri uri)
        {
            return Uri.TryCreate(uripath, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && new FileService().IsFileServerUrl(uripath);
        }
        public ActionResult Operatdms()
        {
            DMSService ds = new DMSService();
            var appid = Request["appid"];
            // 应用信息
            var areaService = new AreaService();
            var appRet = areaService.GetAppInfo(appid);
            // Every entry is cast to AppInfo, so with several entries the last one's icon and name
            // remain, and with none both keys stay unset.
            foreach (dynamic dd in appRet.data)
            {
                ViewData["ret_appicon"] = ((AppInfo)dd).ImgFontStyle;
                ViewData["ret_appname"] = ((AppInfo)dd).Name;
            }
            //加载当前用户可访问的内容库
            var ret = ds.YourserlfCabinet();
            // Both settings are null when their keys are missing from the config file.
            ViewData["iswebapp"] = ConfigurationManager.AppSettings["Is_Officewebapp"];
            ViewData["webapp_filetype"] = ConfigurationManager.AppSettings["webapp_viewtype"];
            // The view receives the JsonResult object itself, whose Data holds the cabinet Ret as
            // a JSON string.
            ViewData["ycab"] = new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
            return View();
        }
        public ActionResult Operatdeldms()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "");
            string data = Request["data"];
            // data must be a JSON array of objects with an id field. For example,
            // [{"id":"a"},{"id":"b"}] deletes a and then b, and the loop goes on after a failure.
            dynamic jsonObj = JsonConvert.DeserializeObject(data);
            DMSService dms = new DMSService();
            foreach (var item in jsonObj)
            {
                var deleteArgs = new { doc_id = item.id.ToString() };
                Ret returt = dms.DeleteDoc(deleteArgs);
                if (returt.code != ResultCode.SUCCESS)
                {
                    // Any failure sets the code to "88888" and appends that failure's message with
                    // no separator, so failures "x" and "y" give msg "xy".
                    ret.code = "88888";
                    ret.msg += returt.msg;
                }

            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }
    }
}
