/*
 * Resolves a preview or download link for one document, chosen by its id and a type of "dms" or
 * "nd", and returns it to the client as serialized JSON. Control runs in order: validate the
 * arguments, load the document info from DMSService or NDoperation, load its file server from
 * FileService, build the link with FileService.FileUrl, and optionally rewrite it into an office
 * web app viewer URL. A dms document without direct download rights must first pass its permission
 * record. Each JSON exit also stores the returned Ret in ref_ret_, so a calling action can read
 * the outcome without parsing JSON.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Web.Configuration;
using System.Web.Mvc;


namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {

        #region 控制方法
        #region 查看文档的非编辑下载连接  +ActionResult dDUrl(string id, string type, ref Ret ref_ret_, string cabinet_downaudio = "", string getitwith = "")
        /// <summary>
        /// 查看文档的预览下载链接
        /// </summary>
        /// <param name="id">文档主键</param> 
        /// <param name="type">dms或nd标识类型</param>
        /// <param name="cabinet_downaudio">是否为下载资料柜下音频文件 值为1则需求获取申请下载</param>
        /// <param name="getitwith">申请权限</param>
        /// <returns>返回字段信息如code=0，msg=信息，data=链接信息或错误信息</returns>
        [LoginNeedAttribute]
        public ActionResult dDUrl(string id, string type,ref Ret ref_ret_, string cabinet_downaudio = "", string getitwith="")
        {
            // The query value is the default; a non-empty cabinet_downaudio overrides it, so a
            // cabinet caller passing "1" forces the permission-record branch for dms documents.
            string downaudio = Request["downaudio"];
            if (!string.IsNullOrEmpty(cabinet_downaudio))
            {//如果资料柜下载音频
                downaudio = cabinet_downaudio;
            }
            // processid is passed to GetDocInfo and, when non-empty, also counts as download
            // permission in the dms branch.
            string processid = Request["processid"];
            // This setting only matters at the end: when it is non-empty, the HTTP probe of docurl
            // is skipped.
            string filedownloadpath = WebConfigurationManager.AppSettings["File_Download_Path"];

            // ipserver is the prefix of the viewer URL; ipreplace holds two parts split on '|',
            // the first replaced by the second inside the file URL.
            string ipserver = WebConfigurationManager.AppSettings["WebApp.Server"];
            string ipreplace = WebConfigurationManager.AppSettings["WebApp.Root"];

            // Every officewebapp branch below builds the viewer URL only while this equals
            // "false".
            string IsSSL = "false";
            string forwhat = Request["forwhat"];
            string GetItWith = Request["getitwith"];
            // The getitwith argument wins, and the request value is used only when the argument is
            // null or empty.
            if (string.IsNullOrEmpty(getitwith))
            {
                getitwith = GetItWith;
            }
            // The viewer URL needs both settings, so without them forwhat is cleared and every
            // branch falls back to the plain file URL.
            if (string.IsNullOrEmpty(ipserver) || string.IsNullOrEmpty(ipreplace))
            {
                forwhat = "";
            }

            if (string.IsNullOrEmpty(id))
            {
                ref_ret_ = new Ret(ResultCode.PARAM_ERROR, "参数类型错误：id空");
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误：id空")),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            // The comparison is exact and case-sensitive, so null, "DMS" or any other value is
            // rejected.
            if ((type != "dms") && (type != "nd"))
            {
                ViewData["ret"] = new Ret(ResultCode.PARAM_ERROR, "参数类型错误");
                ref_ret_ = new Ret(ResultCode.PARAM_ERROR, "参数类型错误");
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误")),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            DMSService MyDMSService = new DMSService();
            Ret ret = new Ret();
            // Both services return a Ret whose data exposes FileServer and FileID, which all later
            // steps read regardless of type.
            if (type == "dms")
            {
                ret = MyDMSService.GetDocInfo(new { doc_id = id }, processid);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ref_ret_ = ret;
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(ret),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
            }
            else
            {
                NDoperation MyNDService = new NDoperation();
                ret = MyNDService.GetDocInfo(new { doc_id = id, FileID = "" });
                if (ret.code != ResultCode.SUCCESS)
                {
                    ref_ret_ = ret;
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(ret),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
            }

            FileService MyFileService = new FileService();
            Ret ret1;
            // The server info in ret1.data is combined with FileID by FileUrl to form every link
            // below.
            ret1 = MyFileService.GetServerInfo(ret.data.FileServer);
            if (ret1.code != ResultCode.SUCCESS)
            {
                ref_ret_ = ret1  ;
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ret1),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            // The placeholder is non-empty, so if no branch assigns docurl it is returned as is
            // instead of reaching the tip view.
            string docurl = "#none";
            if (type == "dms")
            {
                // Ordinary requests take this branch; an audio download (downaudio "1") goes to
                // the permission-record branch unless it is headed for the office viewer.
                if ((downaudio != "1") || (forwhat == "officewebapp"))
                {
                    if (!string.IsNullOrEmpty(ret.data.FileID))
                    {
                        // A non-empty processid, CanDownload "1" or a non-empty getitwith grants
                        // the link directly.
                        if (!string.IsNullOrEmpty(processid) || ret.data.CanDownload == "1" || !string.IsNullOrEmpty(getitwith))
                        {
                            if (forwhat == "officewebapp")
                            {
                                if (IsSSL== "false")
                                {
                                    string[] sArray = ipreplace.Split('|');
                                    string url = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                                    docurl = ipserver + "/op/view.aspx?src=" + url.Replace(sArray[0], sArray[1]).Replace("GetFile2", "GetFile3");

                                }
                            }
                            else
                            {
                                docurl = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                            }
                        }
                        else if (forwhat == "officewebapp")
                        {
                            string[] sArray = ipreplace.Split('|');
                            string url = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                            docurl = ipserver + "/op/view.aspx?src=" + url.Replace(sArray[0], sArray[1]).Replace("GetFile2", "GetFile3");
                        }
                        else
                        {
                            docurl = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                        }
                    }
                    else
                    {
                        // Without a FileID the permission record for this document and getitwith
                        // decides. A failed lookup is reported with data 0, meaning no permission.
                        Ret retDV = new Ret();
                        retDV = MyDMSService.CheckDocDVInfo(id, getitwith);
                        if (retDV.code != ResultCode.SUCCESS)
                        {
                            ret = new Ret(ResultCode.WEBSERVICE_UNKNOWN_ERROR, "没有" + getitwith + "权限..", 0);
                            ref_ret_ = ret;
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(ret),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                        FileDVInfo FileDV = retDV.data;
                        // Only the "可用" status issues the link. Any other status is reported with
                        // data 1, meaning the application is pending, so the caller can tell the
                        // two refusals apart.
                        if (FileDV.Status == "可用")
                        {
                            if (forwhat == "officewebapp")
                            {
                                if (IsSSL== "false")
                                {
                                    string[] sArray = ipreplace.Split('|');
                                    string url = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                                    docurl = ipserver + "/op/view.aspx?src=" + url.Replace(sArray[0], sArray[1]).Replace("GetFile2", "GetFile3");

                                }
                            }
                            else
                            {
                                docurl = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                            }
                        }
                        else
                        {
                            ret = new Ret(ResultCode.WEBSERVICE_UNKNOWN_ERROR, "已经提交" + getitwith + "申请，请等待...", 1);
                            ref_ret_ = ret;
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(ret),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                    }
                }
                else
                {
                    // Audio downloads always need an available permission record. Refusals here
                    // use DATA_LIMIT_ERROR, and a failed lookup passes on the service's own
                    // message.
                    Ret retDV = new Ret();
                    retDV = MyDMSService.CheckDocDVInfo(id, getitwith);
                    if (retDV.code != ResultCode.SUCCESS)
                    {
                        ret = new Ret(ResultCode.DATA_LIMIT_ERROR, retDV.msg, 0);
                        ref_ret_ = ret;
                        return new JsonResult()
                        {
                            Data = JsonConvert.SerializeObject(ret),
                            JsonRequestBehavior = JsonRequestBehavior.AllowGet
                        };
                    }
                    FileDVInfo FileDV = retDV.data;
                    if (FileDV.Status == "可用")
                    {
                        if (forwhat == "officewebapp")
                        {
                            if (IsSSL == "false")
                            {
                                string[] sArray = ipreplace.Split('|');
                                string url = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                                docurl = ipserver + "/op/view.aspx?src=" + url.Replace(sArray[0], sArray[1]).Replace("GetFile2", "GetFile3");

                            }
                        }
                        else
                        {
                            docurl = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                        }
                    }
                    else
                    {
                        ret = new Ret(ResultCode.DATA_LIMIT_ERROR, "已经提交" + getitwith + "申请，请等待...", 1);
                        ref_ret_ = ret;
                        return new JsonResult()
                        {
                            Data = JsonConvert.SerializeObject(ret),
                            JsonRequestBehavior = JsonRequestBehavior.AllowGet
                        };
                    }
                }
            }
            else
            {
                // nd documents skip every permission check: the plain link is built, then replaced
                // by the viewer URL for officewebapp requests.
                docurl = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                if (forwhat == "officewebapp" && IsSSL == "false")
                {
                    string[] sArray = ipreplace.Split('|');
                    string url = MyFileService.FileUrl(ret1.data, ret.data.FileID);
                    docurl = ipserver + "/op/view.aspx?src=" + url.Replace(sArray[0], sArray[1]).Replace("GetFile2", "GetFile3");
                }
            }


            if (string.IsNullOrEmpty(docurl))
            {
                // Only an empty FileUrl result reaches this; the tip view is rendered and ref_ret_
                // is left as the caller set it.
                ret = new Ret(ResultCode.UNKNOWN, "url空");
                ViewData["ret"] = ret;
                return View("tip");
            }

            #region 创建相应HTML页面

            //获取用户信息
            UserInfo userInfo = UserSession.CurrentInfo.User;
            String oarServer_url = System.Configuration.ConfigurationManager.AppSettings["OrgWebS.Url"];//机构用户地址
            string netdisk_url = System.Configuration.ConfigurationManager.AppSettings["NetDiskWebS.Url"];
            string userID = userInfo.ID;
            string userSession = userInfo.SessionID;
            string server80 = oarServer_url.Split('/')[2].Split(':')[0];
            string port81 = oarServer_url.Split('/')[2].Split(':')[1];
            string server80net = netdisk_url.Split('/')[2].Split(':')[0];
            string port81net = netdisk_url.Split('/')[2].Split(':')[1];

            // This client payload carries the session credentials, both host/port pairs, isdms (1
            // for dms, 0 for nd) and the link.
            dynamic data = new
            {
                userID,
                userSession,
                server80,
                port81,
                server80net,
                port81net,
                isdms = (type == "dms" ? 1 : 0),
                docurl
            };

            #region 兼容PC的下载方式
            //--------兼容内网PC方式---------

            if (forwhat == "officewebapp" || !string.IsNullOrEmpty(filedownloadpath))
            {
                ret = new Ret(ResultCode.SUCCESS, "", data);
            }
            else
            {
                // Otherwise docurl is requested once. Any successful response means success, while
                // a WebException turns ret into an error carrying the exception message and empty
                // data.
                HttpWebRequest hwRequest;
                hwRequest = (HttpWebRequest)WebRequest.Create(new Uri(docurl));//FileUrl
                // ServicePointManager settings are process-wide, so this also affects later HTTP
                // requests made anywhere in the application.
                System.Net.ServicePointManager.Expect100Continue = false;
                try
                {
                    ((HttpWebResponse)hwRequest.GetResponse()).Close();
                    ret = new Ret(ResultCode.SUCCESS, "", data);
                }
                catch (WebException ex)
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = ex.Message;
                    ret.data = "";
                }
            }

            #endregion

            //--------兼容内网PC方式---------

            #endregion

            ref_ret_ = ret;
            // Data is already a JSON string, so the body is that string serialized again. Unlike
            // the error exits, this result keeps JsonResult's default DenyGet behaviour, so MVC
            // serves it only for non-GET requests.
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }
        #endregion




        #endregion
    }
}
