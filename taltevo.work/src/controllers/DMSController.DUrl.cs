/*
 * Works out a download or view URL for a document and returns it as a JSON string inside a
 * JsonResult. The response also carries the caller's user and session IDs and host/port pairs
 * taken from two configured service URLs. Document metadata comes from DMSService for type "dms"
 * or NDService for type "nd", and FileService then supplies the file server record used to build
 * the link. A "dms" document gets an Office Web App viewer URL, a GetVirtual URL whose path is
 * first recorded in the session list "DMSVirtualPaths", or a direct file-server URL. When no local
 * download path is configured and the viewer was not requested, the URL is probed over HTTP before
 * success is reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Mvc;
using System.Web.Configuration;
using talteVo.framework;
using System.Configuration;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using taltevo.service;
using taltevo.service.WopiOOS;
using System.Web.Hosting;


namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DUrl(string id, string type, string cabinet_downaudio = "")
        {

            var downaudio = Request["downaudio"];
            // processid is passed to DMSService.GetDocInfo alongside the doc id for the permission
            // check on "dms" documents.
            var processid = Request["processid"];

            // When File_Download_Path is set, "dms" downloads go through GetVirtual and the HTTP
            // reachability probe at the end is skipped.
            string sFileServerPath = System.Web.Configuration.WebConfigurationManager.AppSettings["File_Download_Path"];
            string appWopiServer = System.Web.Configuration.WebConfigurationManager.AppSettings["WebApp.Server"];
            // WebApp.Root is split on '|' below, and the first part is replaced by the second in
            // file URLs, so it needs both parts or indexing [1] throws.
            string appWopiRoot = System.Web.Configuration.WebConfigurationManager.AppSettings["WebApp.Root"];
            string importflag = "false";

            string forwhat = Request["forwhat"];

            // A value of "1" means browse (浏览), and anything else, including a missing value,
            // means download (下载). The label goes into the no-permission message, and only 下载
            // triggers the CanDownload check.
            string getitwith = Request["getitwith"] ?? "";
            if (String.IsNullOrEmpty(getitwith)) getitwith = "下载";
            else if (getitwith == "1") getitwith = "浏览";
            else getitwith = "下载";


            // Clearing forwhat keeps both officewebapp branches from running, so appWopiRoot is
            // never split while it is empty.
            if (String.IsNullOrEmpty(appWopiServer) || String.IsNullOrEmpty(appWopiRoot))
            {
                forwhat = "";
            }

            if (String.IsNullOrEmpty(id))
            {

                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误：id空", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            if (type != "dms" && type != "nd")
            {

                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null);
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            DMSService dms = new DMSService();

            Ret ret = new Ret();
            #region 获取文档信息

            // For "dms" the service decides access; any non-success result is serialized back to
            // the caller unchanged.
            if (type == "dms")
            {
                //判断是否有权限
                ret = dms.GetDocInfo(new { doc_id = id }, processid);
                if (ret.code != ResultCode.SUCCESS)
                {

                    return new JsonResult { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }



            }
            else
            {
                NDService nds = new NDService();
                ret = nds.GetDocInfo(id);
                if (ret.code != ResultCode.SUCCESS)
                {

                    return new JsonResult { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }

            #endregion

            // Every branch below assigns durl, so this placeholder never reaches the output.
            string durl = "#none";




            FileService file = new FileService();


            // ret.data.FileServer selects the server record; fileret.data is what FileUrl and
            // FileGetInfo need later.
            Ret fileret = file.GetServerInfo(ret.data.FileServer);
            if (fileret.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(fileret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            if (type == "dms")
            {
                // A missing FileID is reported with code SUCCESS and data 0, not an error code, so
                // callers must inspect data to see the refusal.
                if (String.IsNullOrEmpty(ret.data.FileID))
                {
                    ret = new Ret(ResultCode.SUCCESS, "没有" + getitwith + "权限", 0);
                    return new JsonResult { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }



                //判断是否可以下载的文档
                if (getitwith == "下载")
                {
                    // CanDownload must be exactly the string "1". Browsing skips this check.
                    if (ret.data.CanDownload != "1")
                    {
                        ret = new Ret(ResultCode.SUCCESS, "没有" + getitwith + "权限", 0);
                        return new JsonResult { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                    }
                    
                }
                if (forwhat == "officewebapp")
                {
                    var tmprooturl = appWopiRoot.Split('|');
                    string tmpfileurl = file.FileUrl(fileret.data, ret.data.FileID);
                    durl = (appWopiServer + "/op/view.aspx?src=" + tmpfileurl.Replace(tmprooturl[0], tmprooturl[1]).Replace("GetFile2", "GetFile3"));

                    try
                    {
                        // This reads a different key from WebApp.Server. When it is set, the
                        // URL-encoded JSON mapping replaces durl. Any exception, such as FileSize
                        // not converting to int, is swallowed and leaves the view.aspx URL from
                        // above.
                        var sApp = ConfigurationManager.AppSettings["appWopiServer"];
                        if (!String.IsNullOrEmpty(sApp))
                        {
                            var mapping = new
                            {
                                size = Convert.ToInt32(ret.data.FileSize),
                                fileid = ret.data.FileID,
                                filename = ret.data.FileName,
                                fullurl = appWopiRoot,
                                hisurl = tmpfileurl
                            };
                            durl = WopiAppHelper.FomartUrl(ret.data.Name, "helloworld?wFileId=" + HttpUtility.UrlEncode(JsonConvert.SerializeObject(mapping)));
                        }
                    }
                    catch (Exception e)
                    {

                    }
                }
                else
                {
                    //判断是否存在
                    var fileinfo = dms.FileGetInfo(ret.data.FileID, fileret.data);
                    if (fileinfo.code != ResultCode.SUCCESS)
                    {
                        Ret errret = new Ret();
                        errret.code = fileinfo.code;
                        errret.msg = fileinfo.msg + "," + sFileServerPath + "," + forwhat;
                        errret.data = null;
                        // The message adds the download path and forwhat. Without AllowGet, MVC
                        // refuses to serialize this result for GET requests.
                        return new JsonResult { Data = JsonConvert.SerializeObject(errret) };
                    }

                    // The code check is always true here, so the branch depends on a configured
                    // path and an empty forwhat. Other non-empty forwhat values fall to the direct
                    // URL.
                    if (fileinfo.code == ResultCode.SUCCESS && !String.IsNullOrEmpty(sFileServerPath) && String.IsNullOrEmpty(forwhat))
                    {
                        string savepath = fileinfo.data.savepath;
                        // Example: savepath "docs\a.pdf" with path "D:\files" gives
                        // "D:\files\docs\a.pdf". A leading backslash is kept as is.
                        savepath = savepath.IndexOf("\\") == 0 ? savepath : "\\" + savepath;
                        string fpath = sFileServerPath + savepath;
                        // GetVirtual serves only the paths recorded here for this session.
                        List<string> virtualPaths = Session["DMSVirtualPaths"] as List<string> ?? new List<string>();
                        // The Contains check stops repeat requests for the same file from growing
                        // the list. Writing it back stores a list that was newly created.
                        if (!virtualPaths.Contains(fpath)) virtualPaths.Add(fpath);
                        Session["DMSVirtualPaths"] = virtualPaths;
                        // The path is Base64 of bytes in Encoding.Default, the system ANSI code
                        // page, so GetVirtual has to decode with that same encoding.
                        durl = HostingEnvironment.ApplicationVirtualPath + "/dms/GetVirtual?name=" + Server.UrlEncode(fileinfo.data.filename) + "&path=" + Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(fpath));
                    }
                    else
                    {
                        durl = file.FileUrl(fileret.data, ret.data.FileID);
                    }
                }

            }
            else
            {
                // "nd" documents always start from the direct file-server URL, and officewebapp
                // swaps it for the viewer URL.
                durl = file.FileUrl(fileret.data, ret.data.FileID);

                //查看都是使用的dms这个
                //这个下面的都是下载的地址了

                if (forwhat == "officewebapp" && importflag == "false")
                {


                    var tmprooturl = appWopiRoot.Split('|');
                    string tmpfileurl = file.FileUrl(fileret.data, ret.data.FileID);
                    durl = (appWopiServer + "/op/view.aspx?src=" + tmpfileurl.Replace(tmprooturl[0], tmprooturl[1]).Replace("GetFile2", "GetFile3"));
                }
            }


            // An empty URL renders the "tip" view, not JSON.
            if (string.IsNullOrEmpty(durl))
            {
                ret = new Ret(ResultCode.UNKNOWN, "url空", null);
                ViewData["ret"] = ret;
                return View("tip");
            }

            var info = taltevo.service.UserSession.CurrentInfo;
            var user = info.User;
            var OrgServer = System.Configuration.ConfigurationManager.AppSettings["OrgWebS.Url"];
            var NDServer = System.Configuration.ConfigurationManager.AppSettings["NetDiskWebS.Url"];
            var result = new
            {
                userid = user.ID,
                sessionid = user.SessionID,
                sourceip = OrgServer.Split('/')[2].Split(':')[0],
                sourceport = OrgServer.Split('/')[2].Split(':')[1],
                desip = NDServer.Split('/')[2].Split(':')[0],
                desport = NDServer.Split('/')[2].Split(':')[1],
                type = type == "dms" ? 1 : 0,
                url = durl
            };
            //如果是office web app 或者 sFileServerPath不等于空将直接跳转
            if (forwhat != "officewebapp" && String.IsNullOrEmpty(sFileServerPath))
            {
                // durl must be absolute for new Uri. Expect100Continue is a process-wide
                // ServicePointManager setting, so it affects every later request too.
                HttpWebRequest con = (HttpWebRequest)WebRequest.Create(new Uri(durl));
                System.Net.ServicePointManager.Expect100Continue = false;
                try
                {
                    ((HttpWebResponse)con.GetResponse()).Close();

                    ret = new Ret(ResultCode.SUCCESS, "", result);
                }
                catch (WebException ex)
                {
                    // Any WebException, including an HTTP error status, overwrites the
                    // document-info ret with this code, the exception message and empty data.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = ex.Message;
                    ret.data = "";
                }

                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
            else
            {
                //不属于文件服务器的配置
                ret = new Ret(ResultCode.SUCCESS, "", result);

                // Viewer URLs and configured local download paths are returned without probing.
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }
        }


    }
}
