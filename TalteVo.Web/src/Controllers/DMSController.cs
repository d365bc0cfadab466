/*
 * Collects the general actions of the archive and net-disk area: streaming a fixed sample PDF,
 * reporting the Office viewer settings, signing in mobile clients, uploading files, rendering the
 * cabinet home page, returning cabinet data as JSON, updating a cabinet and listing cabinets by
 * scope. Index and SignIn both load the default hyperlink and query styles into
 * UserSession.CurrentInfo.DMS, where later requests in the same session find them. Most actions
 * pass request values to DMSService and return its Ret serialized to a JSON string, or show _tip
 * when a lookup fails.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 数字档案馆
    /// </summary>
    public partial class DMSController : Controller
    {
        /// <summary>
        /// Serves the fixed file PDFviewer/GPU运算.pdf under the application root. FileStreamResult
        /// disposes the stream after writing it.
        /// </summary>
        public ActionResult downloadfile()
        {
            var path = Request.RequestContext.HttpContext.Request.RawUrl;
            string fileName = "GPU运算.pdf";
            string filepath = Server.MapPath("~/PDFviewer/GPU运算.pdf");
            FileStream fs = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.Read);
            return File(fs, "application/pdf", fileName);
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <returns></returns>
        public void downloadw(Object sender, EventArgs e)
        {
            // Writes the same fixed PDF to the response by hand as an attachment, in chunks,
            // instead of returning an ActionResult. If the file does not exist, nothing is
            // written.
            string filename = "GPU运算.pdf";

            string filepath = Server.MapPath("~/PDFviewer/GPU运算.pdf");
            //要求文件名要有扩展名否则无法判断文件类型
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filepath);
            if (fileInfo.Exists == true)
            {
                //设置下载时的Buffer大小:
                const long ChunkSize = 4096;
                // Each pass reads at most 4096 bytes. For example, a 10,000-byte file goes out as
                // 4096, 4096 and 1808 bytes, with a flush after each chunk.
                byte[] buffer = new byte[ChunkSize];
                long dataToRead = 0;
                System.IO.FileStream iStream = null;
                try
                {

                    // Open the file
                    iStream = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                    //取得文件长度
                    dataToRead = iStream.Length;

                    //这样设置客户端的浏览器保存时所使用的默认文件名:
                    Response.ContentType = "application/octet-stream";
                    Response.AddHeader("Content-Disposition", "attachement;filename=" + Server.UrlEncode(filename));
                    // Content-Length is the full file size and is set before any chunk is written.
                    Response.AddHeader("Content-Length", dataToRead.ToString());
                    //从文件中读取数据块,并直接输出到客户端:
                    while (dataToRead > 0)
                    {
                        // If the client has gone, dataToRead is set to -1, so the loop ends
                        // without reading the rest of the file.
                        if (Response.IsClientConnected)
                        {
                            int lengthRead = iStream.Read(buffer, 0, Convert.ToInt32(ChunkSize));
                            Response.OutputStream.Write(buffer, 0, lengthRead);
                            Response.Flush();
                            // Clear after Flush leaves the buffer empty, so each pass sends only
                            // its own chunk.
                            Response.Clear(); //清除缓冲区的数据
                            dataToRead = dataToRead - lengthRead;
                        }
                        else
                        {
                            //防止client失去连接
                            dataToRead = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error text is written into the same response, after any chunks that were
                    // already sent.
                    Response.Write("Error:" + ex.Message);
                }
                finally
                {
                    if (iStream != null)
                    {
                        //关闭文件
                        iStream.Close();
                    }
                    // The stream is closed and the response ended in finally, whether the copy
                    // finished, stopped early or failed.
                    Response.Close();
                }

            }
        }
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <returns></returns>
        public ActionResult OWA_OOS()
        {
            string isWebApp = ConfigurationManager.AppSettings["Is_Officewebapp"];
            string webappType = ConfigurationManager.AppSettings["webapp_viewtype"];
            // Both settings are returned as they are, null when missing. Json uses MVC's default
            // behaviour, so only POST is answered.
            return Json(new { isWebApp, webappType });
        }
        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <returns></returns>
        public ActionResult mbc(string id, string t, string name, string lid, string sessionid)
        {
            ViewData["id"] = id;
            ViewData["t"] = t;
            // A new sign-in happens when there is no session user, or when its ID or name differs
            // from lid or name. A link for another user therefore replaces the current session.
            if ((UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null || UserSession.CurrentInfo.User.ID != lid || UserSession.CurrentInfo.User.Name != name))
            {
                //登录
                UserService userService = new UserService();
                string cname = Request["cname"];
                string userip = Request.UserHostAddress;
                // The IPv6 loopback "::1" is sent to SignIn as an empty address.
                if (userip == "::1")
                {
                    userip = "";
                }
                userService.SignIn(lid, sessionid, false, userip, cname, "");
                // The WebCache "mbc" flag stops Mbc from loading the mobile data again once it
                // holds "mbc".
                if (TalteVoWeb.WebCache["mbc"] != "mbc")
                    TalteVoWeb.Mbc();//加载移动端数据   


            }

            return View("mbcontent");
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult Indexx()
        {
            Ret ret = new Ret();

            var upfileService = new UpFileService();
            // All posted files in Request.Files go to UpFileService in one call, and its Ret is
            // returned serialized.
            ret = upfileService.UpFile(Request.Files);

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }


        /// <summary>
        /// 登录并获取资源
        /// </summary>
        /// <returns></returns>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult Index(string id, string type)
        {

            Ret ret = new Ret();

            string hasAce = this.Request["hasace"];
            string permit = this.Request["permit"];
            string strName = this.Request["jumpname"];


            DMSService service = new DMSService();

            var req = new { cabinet_id = id };
            // The default hyperlink and query styles are stored in the session only when their
            // lookups succeed. A failed lookup keeps the earlier value and does not stop the page.
            Ret _ret = new DMSService().DefHLinkStyleInfo();
            if (_ret.code == ResultCode.SUCCESS)
                UserSession.CurrentInfo.DMS.DefHLinkStyle = _ret.data;

            Ret _ret1 = new DMSService().DefQueryStyleInfo();
            if (_ret1.code == ResultCode.SUCCESS)
                UserSession.CurrentInfo.DMS.DefQyeryStyle = _ret1.data;



            ret = service.GetCabinetInfo(req);

            if (ret.code == ResultCode.SUCCESS)
            {
                string typeName = "";
                // type "0", "1" and "2" give the unit, department and project disk titles. Any
                // other value, including null, leaves the title empty.
                switch (type)
                {
                    case "0":
                        typeName = "单位网盘"; break;
                    case "1":
                        typeName = "部门网盘"; break;
                    case "2":
                        typeName = "项目网盘"; break;
                    default:
                        typeName = ""; break;
                }
                ViewData["Type"] = type;
                ViewData["Title"] = typeName;
                // An empty ImgFontStyle falls back to the fm-netdisk icon; a null value is passed
                // through unchanged.
                ViewData["ret_appicon"] = ret.data.ImgFontStyle == "" ? "fm-netdisk" : ret.data.ImgFontStyle;
                ViewData["ret_appname"] = ret.data.Name;
                ViewData["ID"] = id;
                ViewData["Name"] = ret.data.Name;
                ViewData["AdminID"] = ret.data.AdminLogin;
                ViewData["AdminName"] = ret.data.AdminName;
                ViewData["RecycleAdminID"] = ret.data.RecycleAdminLogin;
                ViewData["UserID"] = UserSession.CurrentInfo.User.ID;

                ViewData["PID"] = ret.data.PID;
                ViewData["PName"] = ret.data.PName;

                ViewData["DownloadAudit"] = ret.data.DownloadAudit;

                ViewData["FileServer"] = ConfigurationManager.AppSettings["FILE_SERVER"];
                ViewData["HasAce"] = hasAce;
                ViewData["Permit"] = permit;

                ViewData["iswebapp"] = ConfigurationManager.AppSettings["Is_Officewebapp"];
                ViewData["webapp_filetype"] = ConfigurationManager.AppSettings["webapp_viewtype"];

                ViewData["jumpname"] = strName;


                var define = new { class_type = "0", class_need_ace = "1", class_style = "常规" };
                // The class list is fetched with fixed filter values. The page is shown only when
                // both the cabinet lookup and the class lookup succeed; otherwise the failing Ret
                // goes to _tip.
                ret = service.GetClassList(define);
                if (ret.code == ResultCode.SUCCESS)
                {
                    ViewData["class"] = ret.data;
                    return View();
                }
                else
                {
                    ViewData["ret"] = ret;
                    return View("_tip");
                }
            }
            else
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
        }

        //javascript的JSON文档
        /// <summary>
        /// 获取网盘信息
        /// </summary>
        /// <returns></returns>
        public ActionResult Doc_js(string id)
        {

            Ret ret = new Ret();

            DMSService service = new DMSService();

            var req = new { cabinet_id = id };



            ret = service.GetCabinetInfo(req);


            // The cabinet reply is returned whatever its code, so the client has to check the code
            // itself.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 网盘磁盘
        /// </summary>
        /// <returns></returns>
        public ActionResult Disk_info()
        {
            var id = Request["id"];
            var type = Request["type"];

            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            // type "nd" skips the cabinet lookup, so the reply is a SUCCESS with null data.
            if (type != "nd")
            {
                DMSService service = new DMSService();
                var req = new { cabinet_id = id };
                ret = service.GetCabinetInfo(req);

            }
            if (ret.code == ResultCode.SUCCESS)
            {
                // On success the message is overwritten with the FILE_SERVER setting, replacing
                // any message from the service.
                ret.msg = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 登入
        /// </summary>
        /// <returns></returns>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult SignIn()
        {
            var ret = new Ret();

            var cname = Request["cname"];
            string userip = Request.UserHostAddress;
            // The IPv6 loopback "::1" is sent to the sign-in service as an empty address.
            if (userip == "::1")
            {
                userip = "";
            }
            ret = new NetDiskServices().SignIn(cname, userip);
            if (ret.code == ResultCode.SUCCESS)
            {
                // After a successful sign-in, ret is reused for both style lookups, so the reply
                // is the query-style result. A failed query-style lookup is returned even though
                // the sign-in worked.
                ret = new DMSService().DefHLinkStyleInfo();
                if (ret.code == ResultCode.SUCCESS)
                {
                    UserSession.CurrentInfo.DMS.DefHLinkStyle = ret.data;
                }
                ret = new DMSService().DefQueryStyleInfo();
                if (ret.code == ResultCode.SUCCESS)
                {
                    UserSession.CurrentInfo.DMS.DefQyeryStyle = ret.data;
                }
            }
            return Json(ret);
        }

        /// <summary>
        /// 档案架
        /// </summary>
        /// <returns></returns>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult PagePart_Index(string t, string c)
        {
            ViewData["t"] = t;
            ViewData["c"] = c;
            return PartialView("_page_part_index");
        }

        /// <summary>
        /// 档案架档案
        /// </summary>
        /// <returns></returns>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult PagePart()
        {
            return PartialView("_page_part");
        }

        //javascript的JSON文档
        /// <summary>
        /// 网盘设置
        /// </summary>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult CabinetInfo()
        {

            var ret = new Ret();

            var cabinetID = Request["cabinet_id"];

            var service = new DMSService();
            var req = new { cabinet_id = cabinetID };
            ret = service.GetCabinetInfo(req);


            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }


        //javascript的JSON文档
        /// <summary>
        /// 修改网盘
        /// </summary>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult UpdateCabinet()
        {
            var ret = new Ret();

            var cabinetID = Request["cabinet_id"];
            var cabinetReq = Request["cabinet_req"];

            // cabinet_req must be JSON matching CabinetInfo. It is deserialized and passed to the
            // service together with cabinet_id.
            var reqModel = JsonConvert.DeserializeObject<CabinetInfo>(cabinetReq);

            DMSService service = new DMSService();

            ret = service.UpdateCabinet(cabinetID, reqModel);

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 获取单位网盘/部门网盘/项目网盘
        /// </summary>
        /// <returns></returns>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult CabinetList()
        {
            var ret = new Ret();

            var type = Request["type"];

            string unitId = "";
            string cabinetType = "";

            //type, can be(0 = Company, 1 = Branch , 2 = Project);
            switch (type)
            {
                // type "0" asks for cabinet type "2" of the user's unit, and "1" asks for type "1"
                // of the user's department. "2" or any other value sends an empty type with an
                // empty id.
                case "0":
                    {
                        cabinetType = "2";
                        unitId = UserSession.CurrentInfo.User.UnitID;
                    }
                    break;
                case "1":
                    {
                        cabinetType = "1";
                        unitId = UserSession.CurrentInfo.User.DeptID;
                    }
                    break;
                case "2":
                    cabinetType = ""; break;
                default:
                    break;
            }

            var service = new DMSService();
            // t is always sent as "1", whatever the requested scope.
            var req = new { ntype = cabinetType, id = unitId, t = "1" };
            ret = service.GetDMSCabinetGetLists(req);

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }


        /// <summary>
        /// Returns the other-department cabinet list; no request parameters are read.
        /// </summary>
        [TalteVo.Web.Framework.LoginNeed]
        public ActionResult cabinetOtherDept()
        {
            var ret = new Ret();
            var service = new DMSService();
            ret = service.GetDMSCabinetGetListsOtherDept();

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
    }
}
