/*
 * Resolves a download or preview URL for a document from either the DMS store ("dms") or the
 * archive store ("nd") and answers with a JSON Ret. It validates id and type, loads the document
 * info from DMSService or NDService, and then looks up the file server named by that info's
 * FileServer through FileService. It then picks a URL from the file ID, the process ID, the
 * CanDownload flag, a DV permission check and the office-viewer settings. Success returns a log
 * object carrying user, service host/port and URL. When File_Download_Path is unset and no office
 * view is asked for, the URL is first probed with a GET request.
 */
using System;
using System.Web.Mvc;
using taltevo.service;
using System.Net;
using System.Configuration;
using Newtonsoft.Json;
using talteVo.framework;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 电子文件下载或预览地址
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type">类型：dms生产环境，nd数据归档</param>
        /// <returns></returns>        
        [LoginNeed]
        public ActionResult dDUrl(string id, string type, string cabinet_downaudio="")
        {
            Ret ref_ret_;
            // A non-empty cabinet_downaudio argument overrides the downaudio query value; "1"
            // forces the permission-check path below.
            string downaudio = Request["downaudio"];
            if (!string.IsNullOrEmpty(cabinet_downaudio))
            {
                downaudio = cabinet_downaudio;
            }
            string processid = Request["processid"];
            string File_Download_Path = System.Web.Configuration.WebConfigurationManager.AppSettings["File_Download_Path"];


            string openserver = System.Web.Configuration.WebConfigurationManager.AppSettings["WebApp.Server"];

            string openroot = System.Web.Configuration.WebConfigurationManager.AppSettings["WebApp.Root"];

            string ret = "false";
            string forwhat = Request["forwhat"];
            string viewdown = Request["viewdown"];

            // Without both viewer settings the office-viewer mode is turned off, so the
            // openroot.Split('|') calls below are only reached when openroot is configured.
            if (string.IsNullOrEmpty(openserver) || string.IsNullOrEmpty(openroot)) forwhat = "";


            if (string.IsNullOrEmpty(id))
            {
                ref_ret_ = new Ret(ResultCode.PARAM_ERROR, "参数类型错误：id空", null);
                // Error Rets are serialized to a string before JsonResult serializes again, so the
                // body is a JSON string literal the client must parse a second time.
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误：id空", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            // Only "dms" and "nd" are accepted; anything else, including null, is rejected.
            if (type != "dms" && type != "nd")
            {
                ref_ret_ = new Ret(ResultCode.PARAM_ERROR, "参数类型错误" , null);
                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null);
                return new JsonResult { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            //取文件

            DMSService dMSService = new DMSService();

            Ret get_dv_ret = new Ret();

            if (type == "dms")
            {
                //取文件信息
                get_dv_ret = dMSService.GetDocInfo(new { doc_id = id }, processid);

                if (get_dv_ret.code != ResultCode.SUCCESS)
                {
                    ref_ret_ = get_dv_ret;
                    return new JsonResult { Data = JsonConvert.SerializeObject(get_dv_ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet }; 
                }
            }
            else
            {
                NDService nDService = new NDService();

                get_dv_ret = nDService.GetDocInfo(id);

                if (get_dv_ret.code != ResultCode.SUCCESS)
                {
                    ref_ret_ = get_dv_ret;
                    return new JsonResult { Data = JsonConvert.SerializeObject(get_dv_ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet }; 
                }
            }

            FileService fileService = new FileService();

            // The file server is looked up from the document info's FileServer field, whichever
            // store supplied it.
            Ret get_ret = fileService.GetServerInfo(get_dv_ret.data.FileServer);

            if (get_ret.code != ResultCode.SUCCESS)
            {
                ref_ret_ = get_ret;
                return new JsonResult { Data = JsonConvert.SerializeObject(get_ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet }; 
            }

            string geturl = "#none";



            if (type == "dms")
            {
                // This branch is taken unless downaudio is "1" and no office view was requested.
                if (downaudio != "1" || forwhat == "officewebapp")
                {

                    // A non-empty FileID means the URL comes straight from the file server.
                    // Without one, the DV permission check below decides.
                    if (!string.IsNullOrEmpty((string)get_dv_ret.data.FileID))
                    {
                        // A process ID or CanDownload="1" allows either an office-viewer URL or
                        // the direct file URL.
                        if (!string.IsNullOrEmpty(processid) || get_dv_ret.data.CanDownload == "1")
                        {
                            if (forwhat == "officewebapp")
                            {
                                if (ret == "false")
                                {
                                    // openroot is split at '|' and every occurrence of the first
                                    // part in the file URL becomes the second part, so the value
                                    // needs at least one '|'.
                                    string[] openroots = openroot.Split('|');
                                    string openpath = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                                    geturl = openserver + "/op/view.aspx?src=" + openpath.Replace(openroots[0], openroots[1]);
                                }
                            }
                            else
                            {
                                string downurl = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                                geturl = downurl;
                            }
                        }
                        else
                        {
                            // Without download rights the office view is still built. A plain
                            // download is refused unless viewdown is "1".
                            if (forwhat == "officewebapp")
                            {
                                string[] openroots = openroot.Split('|');
                                string downurl = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                                geturl = openserver + "/op/view.aspx?src=" + downurl.Replace(openroots[0], openroots[1]);

                            }
                            else
                            {
                                if (viewdown != "1")
                                {
                                    ref_ret_ = new Ret(ResultCode.UNKNOWN, "没有下载权限..", 0);
                                    return new JsonResult { Data = JsonConvert.SerializeObject(ref_ret_), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                                }
                                string downurl = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                                geturl = downurl;
                            }


                        }
                    }
                    else
                    {
                        Ret ret_ = new Ret();

                        // The check mode is the browse string when viewdown is "1" and the
                        // download string otherwise.
                        ret_ = dMSService.CheckDocDVInfo(id, viewdown == "1" ? "浏览" : "下载");

                        if (ret_.code != ResultCode.SUCCESS)
                        {
                            // The refusal message names browsing for an office view or
                            // viewdown="1", and downloading otherwise.
                            Ret ret__ = new Ret(ret_.code,
                            "没有" + (forwhat == "officewebapp" || viewdown == "1" ? "浏览" : "下载") + "权限..", 0);
                            ref_ret_ = ret__;

                            return new JsonResult { Data = JsonConvert.SerializeObject(ret__), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                        }

                        FileDVInfo fileDVInfo = ret_.data;

                        // Only the status "可用" yields a URL. Any other status returns code UNKNOWN
                        // with data 1 and a please-wait message.
                        if (fileDVInfo.Status == "可用")
                        {
                            if (forwhat == "officewebapp") //weboffice方式
                            {
                                if (ret == "false")
                                {
                                    string[] openroots = openroot.Split('|');
                                    string openpath = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                                    geturl = openserver + "/op/view.aspx?src=" + openpath.Replace(openroots[0], openroots[1]);
                                }
                            }
                            else
                            {
                                string downurl = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                                geturl = downurl;
                            }
                        }
                        else
                        {
                            get_dv_ret = new Ret(ResultCode.UNKNOWN, "已经提交下载申请，请等待...", 1);
                            ref_ret_ = get_dv_ret;

                            return new JsonResult { Data = JsonConvert.SerializeObject(get_dv_ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                        }
                    }
                }
                else
                {
                    Ret ret_ = new Ret();

                    // Forced permission-check path for downaudio="1". Unlike the branch above, a
                    // failed check passes the service's own message through.
                    ret_ = dMSService.CheckDocDVInfo(id, viewdown == "1" ? "浏览" : "下载");

                    if (ret_.code != ResultCode.SUCCESS)
                    {
                        Ret ret__ = new Ret(ret_.code,ret_.msg, 0);
                        ref_ret_ = ret__;
                        return new JsonResult { Data = JsonConvert.SerializeObject(ret__), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                    }

                    FileDVInfo fileDVInfo = ret_.data;

                    if (fileDVInfo.Status == "可用")
                    {
                        if (forwhat == "officewebapp") //weboffice方式
                        {
                            if (ret == "false")
                            {
                                string[] openroots = openroot.Split('|');
                                string openpath = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                                geturl = openserver + "/op/view.aspx?src=" + openpath.Replace(openroots[0], openroots[1]);
                            }
                        }
                        else
                        {
                            string downurl = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);

                            geturl = downurl;
                        }
                    }
                    else
                    {
                        get_dv_ret = new Ret(ResultCode.UNKNOWN, "已经提交下载申请，请等待...", 1);
                        ref_ret_ = get_dv_ret;
                        return new JsonResult { Data = JsonConvert.SerializeObject(get_dv_ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                    }
                }
            }

            else //nd归档
            {
                // Archive documents skip permission checks; the direct URL is replaced by the
                // office-viewer URL only when one was requested.
                geturl = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);

                if (forwhat == "officewebapp" && ret == "false")
                {
                    string[] openroots = openroot.Split('|');
                    string openpath = fileService.FileUrl(get_ret.data, get_dv_ret.data.FileID);
                    geturl = openserver + "/op/view.aspx?src=" + openpath.Replace(openroots[0], openroots[1]);
                }
            }

            // Catches an empty URL from FileUrl; this failure is rendered as the tip view instead
            // of JSON.
            if (string.IsNullOrEmpty(geturl))
            {
                get_dv_ret = new Ret(ResultCode.UNKNOWN,"url空", null);
                ref_ret_ = get_dv_ret;
                ViewData["ret"] = get_dv_ret;
                return base.View("tip");
            }

            UserInfo userInfo = UserSession.CurrentInfo.User;

            string userGuid = userInfo.ID;
            string userName = userInfo.SessionID;
            string orgwebsUrl = System.Configuration.ConfigurationManager.AppSettings["OrgWebS.Url"];
            string netdiskwebsUrl = System.Configuration.ConfigurationManager.AppSettings["NetDiskWebS.Url"];

            
            object log = new { userGuid = userGuid, userName = userName, orgWsIP = orgwebsUrl.Split(new char[] { '/' })[2].Split(new char[] { ':' })[0], orgWsPort = orgwebsUrl.Split(new char[] { '/' })[2].Split(new char[] { ':' })[1], ndWsIP = netdiskwebsUrl.Split(new char[] { '/' })[2].Split(new char[] { ':' })[0], ndWsPort = netdiskwebsUrl.Split(new char[] { '/' })[2].Split(new char[] { ':' })[1], igFlag = type == "dms" ? 1 : 0, vfURL = geturl };

            // Starts from the document-info Ret, so a failed probe overwrites that object's
            // fields.
            Ret remote_ret = get_dv_ret;

            if (forwhat != "officewebapp" && string.IsNullOrEmpty(File_Download_Path))
            {
                // The reachability probe runs only for non-office requests when File_Download_Path
                // is unset. The response is closed without reading its body, and only WebException
                // turns into WEBSERVICE_UNKNOWN_ERROR with the exception message.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(geturl));
                ServicePointManager.Expect100Continue = false;
                try
                {

                    HttpWebResponse hwr = (HttpWebResponse)req.GetResponse();
                    hwr.Close();
                    remote_ret = new Ret(ResultCode.SUCCESS, "", log);

                }
                catch (WebException ex)
                {
                    remote_ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    remote_ret.msg = ex.Message;
                    remote_ret.data = "";
                }
            }
            else
            {

                remote_ret = new Ret(ResultCode.SUCCESS, "", log);

            }

            ref_ret_ = remote_ret;

            // Unlike the earlier returns, this one does not allow GET.
            return new JsonResult { Data = JsonConvert.SerializeObject(remote_ret) };
        }
    }
}
