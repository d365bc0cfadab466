/*
 * Builds the viewer page for a document, or for one of its attachments, from either the "dms" or
 * the "nd" source. The action checks the type and loads the viewer extension settings. It then
 * fetches document metadata, plus cabinet metadata for dms, and resolves the file server. When the
 * file has no file ID yet, it asks the service for view or download rights before going on. Every
 * failure stops early with a GET-allowed JsonResult holding a serialized Ret, so callers must
 * handle JSON as well as the HTML page. On success every gathered value goes into ViewData for the
 * dview/index view.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// Requires login through the attribute. The route supplies the cabinet, catalog, id, type
        /// and iscanedit, and iscanedit is only passed to the view on the dms path. canver, shareid
        /// and downaudio are read from the request collection instead.
        /// </summary>
        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult DView(string cabinet_id, string catalog_id, string id, string type, string iscanedit)
        {
            string canver = Request["canver"];
            string shareid = Request["shareid"];
            string downaudio = Request["downaudio"];
            // An id of the form docId=attachId selects an attachment: "D100=A7" gives id "D100"
            // and attachment ID "A7". Plain "D100" splits into one part, so isattach is false and
            // the document itself is shown.
            string[] ids = id.Split('=');
            bool isattach = ids.Length > 1 ? true : false;
            id = ids[0];
            AttachInfo attinfo = new AttachInfo();
            if (isattach)
            {
                attinfo.ID = ids[1];
            }
            // Only the two sources are accepted; any other type returns PARAM_ERROR as JSON before
            // any service is called.
            if (type != "dms" && type != "nd")
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null)),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            FileService fs = new FileService();
            DMSService dserv = new DMSService();
            // The extension settings are loaded first because a failure here aborts the page; on
            // success they are serialized into json_extension at the end.
            Ret ret = dserv.GetDViewExtension();
            if (ret.code != ResultCode.SUCCESS)
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ret),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            Ret docinfo = new Ret();
            Ret cabinfo = new Ret();
            if (type == "dms")
            {
                docinfo = dserv.GetDocInfo(new { doc_id = id }, "");
                if (docinfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(docinfo),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
                // A cabinet_id of -1 means the caller doesn't know the cabinet, so the document's
                // own CabinetID is used for the cabinet lookup and for the view data.
                if (cabinet_id == "-1")
                {
                    cabinet_id = docinfo.data.CabinetID;
                }
                cabinfo = dserv.GetCabinetInfo(new { cabinet_id = cabinet_id });
                if (cabinfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(cabinfo),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
            }
            else
            {
                // The nd path does no cabinet lookup and forwards shareid together with the doc
                // id, so cabinfo keeps the empty Ret created above.
                NDoperation ndservice = new NDoperation();
                docinfo = ndservice.GetDocInfo(new { doc_id = id, shareid = shareid });
                if (docinfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(docinfo),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
            }

            Ret serinfo = new Ret();

            FileDVInfo fileinfo;
            if (isattach)
            {
                // Scans every attachment of the document. On a match, attinfo is replaced by that
                // attachment object and the attachment's own file server is resolved. With no
                // match, serinfo keeps its initial empty Ret and the code check below decides.
                List<AttachInfo> list = docinfo.data.Attach;
                foreach (AttachInfo attach in list)
                {
                    if (attach.ID == attinfo.ID)
                    {
                        attinfo.FileID = attach.FileID;
                        attinfo = attach;
                        serinfo = fs.GetServerInfo(attach.FileServer);
                    }
                }
            }
            else
            {
                serinfo = fs.GetServerInfo(docinfo.data.FileServer);
            }
            if (serinfo.code != ResultCode.SUCCESS)
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(serinfo),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            // ViewData is filled from here on, but every return further down still yields JSON
            // instead of the page, so any values already set are then unused.
            ViewData["avatarurl"] = new UserService().AvatarUrl("");
            ViewData["cabinet_id"] = cabinet_id;
            ViewData["catalog_id"] = catalog_id;
            ViewData["canver"] = canver;
            // cabinfo is only loaded on the dms path, and its code decides whether the cabinet
            // name is exposed.
            if (cabinfo.code == ResultCode.SUCCESS)
            {
                ViewData["cabinet_name"] = (cabinfo.data as CabinetInfo).Name;
            }
            Ret fileress;
            // An empty FileID means the file isn't yet open to this user, so rights are requested:
            // first the view ('浏览') right, then the download ('下载') right as a fallback. A right
            // counts only when its Status is '可用', and its FileID then fills the missing one.
            if (isattach)
            {
                if (string.IsNullOrEmpty(attinfo.FileID))
                {
                    fileress = new Ret();
                    // Example: the view call fails and the download call succeeds with Status
                    // '可用', so the FileID is taken. If the download call succeeds with any other
                    // status, the "request submitted, please wait" message comes back. If both
                    // calls fail, the "no view permission" message comes back.
                    fileress = dserv.CheckDocDVInfo(attinfo.ID, "浏览");
                    if (fileress.code != ResultCode.SUCCESS)
                    {
                        fileress = dserv.CheckDocDVInfo(attinfo.ID, "下载");
                        if (fileress.code != ResultCode.SUCCESS)
                        {
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "没有浏览权限", null)),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                        fileinfo = fileress.data;
                        if (fileinfo.Status == "可用") //申请浏览权限并打开
                        {
                            attinfo.FileID = fileinfo.FileID;
                        }
                        else
                        {
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...", null)),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                    }
                    else
                    {
                        fileinfo = fileress.data;
                        // The view right exists but isn't usable yet, so the download right is
                        // tried. If that call fails or its status isn't '可用', the same waiting
                        // message is returned.
                        if (fileinfo.Status == "可用")
                        {
                            attinfo.FileID = fileinfo.FileID;
                        }
                        else
                        {
                            fileress = dserv.CheckDocDVInfo(attinfo.ID, "下载");
                            if (fileress.code != ResultCode.SUCCESS)
                            {
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...", null)),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }
                            fileinfo = fileress.data;
                            if (fileinfo.Status == "可用")
                            {
                                attinfo.FileID = fileinfo.FileID;
                            }
                            else
                            {
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...", null)),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }
                        }
                    }
                }
            }
            else
            {
                // Applies the same fallback to the main document. A FileID gained here is written
                // into docinfo.data, so the URL built below uses it.
                if (string.IsNullOrEmpty(docinfo.data.FileID))
                {
                    fileress = new Ret();
                    fileress = dserv.CheckDocDVInfo(docinfo.data.ID, "浏览");
                    if (fileress.code != ResultCode.SUCCESS)
                    {
                        fileress = dserv.CheckDocDVInfo(docinfo.data.ID, "下载");
                        if (fileress.code != ResultCode.SUCCESS)
                        {
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "没有浏览权限", null)),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                        fileinfo = fileress.data;
                        if (fileinfo.Status == "可用") //申请浏览权限并打开
                        {
                            docinfo.data.FileID = fileinfo.FileID;
                        }
                        else
                        {
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...", null)),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                    }
                    else
                    {
                        fileinfo = fileress.data;
                        if (fileinfo.Status == "可用")
                        {
                            docinfo.data.FileID = fileinfo.FileID;
                        }
                        else
                        {
                            fileress = dserv.CheckDocDVInfo(docinfo.data.ID, "下载");
                            if (fileress.code != ResultCode.SUCCESS)
                            {
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...", null)),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }
                            fileinfo = fileress.data;
                            if (fileinfo.Status == "可用")
                            {
                                docinfo.data.FileID = fileinfo.FileID;
                            }
                            else
                            {
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...", null)),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }
                        }
                    }
                }
            }
            if (isattach)
            {
                // Both URLs come from serinfo, which is the attachment's server on this branch and
                // the document's server on the other.
                ViewData["durl"] = fs.FileUrl(serinfo.data, attinfo.FileID);
                ViewData["docname"] = "附件：" + attinfo.FileName;
                // attachtype is the text after the last dot, with a leading dot: "plan.v2.docx"
                // splits into three parts and gives ".docx", while "README" has one part and gives
                // "default". For the main document it is an empty string.
                ViewData["attachtype"] = attinfo.FileName.Split('.').Length > 1 ? "." + attinfo.FileName.Split('.').Last() : "default";
                ViewData["json"] = JsonConvert.SerializeObject(attinfo);
                ViewData["doc"] = attinfo;
                ViewData["swfurl"] = fs.SwfFileUrl(serinfo.data, attinfo.SwfFileID);
            }
            else
            {
                ViewData["durl"] = fs.FileUrl(serinfo.data, docinfo.data.FileID);
                ViewData["attachtype"] = "";
                ViewData["docname"] = docinfo.data.FileName;
                ViewData["json"] = JsonConvert.SerializeObject(docinfo.data);
                ViewData["doc"] = docinfo.data;
                ViewData["swfurl"] = fs.SwfFileUrl(serinfo.data, docinfo.data.SwfFileID);
            }
            // For dms, admin_cabinet is the cabinet's AdminLogin. For nd it is the share ID when
            // one was given, otherwise the current user's ID, and nd always sets doc_canedit to
            // "1".
            if (type == "dms")
            {
                ViewData["doc_canedit"] = iscanedit;
                ViewData["admin_cabinet"] = cabinfo.data.AdminLogin;
            }
            else
            {
                if (!string.IsNullOrEmpty(shareid))
                {
                    ViewData["admin_cabinet"] = shareid;
                }
                else
                {
                    ViewData["admin_cabinet"] = UserSession.CurrentInfo.User.ID;
                }
                ViewData["doc_canedit"] = "1";
            }
            ViewData["login_user"] = UserSession.CurrentInfo.User.ID;
            if (isattach)
            {
                // Attachments have no ViewState here, so "1" is derived from a non-empty SWF file
                // ID and "0" otherwise; documents pass their own ViewState.
                ViewData["viewstate"] = string.IsNullOrEmpty(attinfo.SwfFileID) ? "0" : "1";
            }
            else
            {
                ViewData["viewstate"] = docinfo.data.ViewState;
            }
            ViewData["downaudio"] = downaudio;
            // docid, FileServer and the extensions always come from the parent document, even when
            // an attachment is shown.
            ViewData["docid"] = docinfo.data.ID;
            ViewData["json_extension"] = JsonConvert.SerializeObject(ret.data);
            ViewData["type"] = type;
            ViewData["FileServer"] = docinfo.data.FileServer;
            // The archive values are optional query items; missing ones default to "0" or an empty
            // string, so the view always receives a value.
            ViewData["archive"] = Request["archive"] ?? "0";
            ViewData["archive_catalog_id"] = Request["archive_catalog_id"] ?? "";
            ViewData["archive_catalog_name"] = Request["archive_catalog_name"] ?? "";
            // Both app settings are forwarded as they are; a key absent from config yields null.
            ViewData["iswebapp"] = ConfigurationManager.AppSettings["Is_Officewebapp"];
            ViewData["webapp_filetype"] = ConfigurationManager.AppSettings["webapp_viewtype"];
            return View("dview/index");
        }
    }
}
