/*
 * Prepares the page that shows one archived document, or one of its attachments, and renders the
 * dview/index view. The id argument may carry an attachment ID after '='. Document metadata comes
 * from DMSService or NDService, and for dms the cabinet record is loaded too. FileService then
 * returns the storage server for the document or the matching attachment. When no FileID is
 * stored, CheckDocDVInfo supplies one: view rights are tried first, then download rights, and
 * anything short of an available grant ends in a JSON message. The gathered values go into
 * ViewData keys that the view reads: durl, swfurl, doc, json, admin_cabinet, viewstate and others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using System.Configuration;
using Newtonsoft.Json;
using taltevo.service;

namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        [LoginNeed]
        //档案信息查看
        public ActionResult _DView(string cabinet_id, string catalog_id, string id, string type, string iscanedit)
        {
            //是否能修改
            string canver = Request["canver"];
            // A non-empty shareid stands in for the current user as the archive owner on the nd
            // path.
            string shareid = Request["shareid"];
            string downaudio = Request["downaudio"];
            // An id such as "D1=A7" splits into document "D1" and attachment "A7", while a plain
            // "D1" gives one element and means the document itself; parts after the second piece
            // are ignored.
            string[] ids = id.Split('=');
            bool isAttach = ids.Length > 1 ? true : false;
            id = ids[0];
            // doc_att holds only the requested attachment ID until the loop below replaces it with
            // the matching attachment from the document metadata.
            DMSAttachInfo doc_att = new DMSAttachInfo();
            if (isAttach)
            {
                doc_att.ID = ids[1];
            }

            // Failures on this page are returned as JSON strings serialized in advance, which
            // JsonResult encodes a second time, rather than as a rendered view.
            if (type != "dms" && type != "nd")
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(
                    new Ret(ResultCode.PARAM_ERROR, "参数类型错误")),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            FileService fs = new FileService();
            DMSService ds = new DMSService();
            //获得文档信息
            Ret ret1 = new Ret();
            Ret ret2 = new Ret();
            if (type == "dms")
            {
                // The dms lookup passes an empty process id, so no process context applies to this
                // page.
                ret1 = ds.GetDocInfo(new { doc_id = id }, "");
                if (ret1.code != ResultCode.SUCCESS)
                {
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(ret1),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
                //获得档案库信息
                if (cabinet_id == "-1")
                {//没有档案库信息，用文档id在库中查询获得
                    cabinet_id = ret1.data.CabinetID;

                }
                ret2 = ds.GetCabinetInfo(new { cabinet_id = cabinet_id });
                if (ret2.code != ResultCode.SUCCESS)
                {
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(ret2),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
            }
            else
            {
                NDService nds = new NDService();
                ret1 = nds.GetDocInfo(id);
                if (ret1.code != ResultCode.SUCCESS)
                {
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(ret1),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
                }
            }


            Ret ret3 = new Ret();
            //获得文件存储服务器信息
            if (isAttach)
            {//附件
                // The loop compares every attachment with the requested ID and swaps doc_att for
                // the matching object, so its FileName, FileID and SwfFileID come from the
                // metadata; ret3 is filled only when an ID matches, and with duplicate IDs the
                // last match wins.
                List<DMSAttachInfo> datts = ret1.data.Attach;
                foreach (DMSAttachInfo att in datts)
                {
                    if (att.ID == doc_att.ID)
                    {
                        doc_att.FileID = att.FileID;
                        doc_att = att;
                        ret3 = fs.GetServerInfo(att.FileServer);
                    }
                }
            }
            else
            {

                // A whole document uses the file server recorded on the document itself.
                ret3 = fs.GetServerInfo(ret1.data.FileServer);

            }
            if (ret3.code != ResultCode.SUCCESS)
            {
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ret3),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }
            ViewData["cabinet_id"] = cabinet_id;
            ViewData["catalog_id"] = catalog_id;
            ViewData["canver"] = canver;
            // ret2 is loaded only on the dms path, so the cabinet name comes from a successful
            // cabinet lookup.
            if (ret2.code == ResultCode.SUCCESS)
            {
                ViewData["cabinet_name"] = (ret2.data as DMSCabinetInfo).Name;
            }
            if (isAttach)
            {//docatth 附件
              //检查该文件是否能够浏览
                if (string.IsNullOrEmpty(doc_att.FileID))
                {//如果文档没有数字化文件
                    Ret CV_RET = new Ret();


                    CV_RET = ds.CheckDocDVInfo(doc_att.ID, "浏览");
                    if (CV_RET.code != ResultCode.SUCCESS)
                    {
                        CV_RET = ds.CheckDocDVInfo(doc_att.ID, "下载");
                        if (CV_RET.code != ResultCode.SUCCESS)
                        {
                            //没有浏览权限，提交浏览权限申请
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "没有浏览权限")),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                        FileDVInfo fdv = CV_RET.data;
                        if (fdv.Status == "可用")
                        {
                            // The granted record's FileID replaces the empty one, so durl below
                            // points to the file issued through the grant.
                            doc_att.FileID = fdv.FileID;
                        }
                        else
                        {
                            //没有浏览权限，提交浏览权限申请
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...")),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }



                    }
                    else
                    {
                        FileDVInfo fdv = CV_RET.data;
                        if (fdv.Status == "可用")
                        {
                            doc_att.FileID = fdv.FileID;
                        }
                        else
                        {
                            CV_RET = ds.CheckDocDVInfo(doc_att.ID, "下载");
                            if (CV_RET.code != ResultCode.SUCCESS)
                            {
                                //没有浏览权限，提交浏览权限申请
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...")),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }


                            fdv = CV_RET.data;
                            if (fdv.Status == "可用")
                            {
                                doc_att.FileID = fdv.FileID;
                            }
                            else
                            {
                                //没有浏览权限，提交浏览权限申请
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...")),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }
                        }
                    }

                }
            }
            else
            {
                //如果文档没有数字化文件
                if (string.IsNullOrEmpty(ret1.data.FileID))
                {
                    Ret CV_RET = new Ret();


                    CV_RET = ds.CheckDocDVInfo(id, "浏览");
                    if (CV_RET.code != ResultCode.SUCCESS)
                    {
                        CV_RET = ds.CheckDocDVInfo(id, "下载");
                        if (CV_RET.code != ResultCode.SUCCESS)
                        {
                            //没有浏览权限，提交浏览权限申请
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "没有浏览权限")),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }
                        FileDVInfo fdv = CV_RET.data;
                        if (fdv.Status == "可用")
                        {
                            ret1.data.FileID = fdv.FileID;
                        }
                        else
                        {
                            //没有浏览权限，提交浏览权限申请
                            return new JsonResult()
                            {
                                Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...")),
                                JsonRequestBehavior = JsonRequestBehavior.AllowGet
                            };
                        }



                    }
                    else
                    {
                        FileDVInfo fdv = CV_RET.data;
                        if (fdv.Status == "可用")
                        {
                            ret1.data.FileID = fdv.FileID;
                        }
                        else
                        {
                            CV_RET = ds.CheckDocDVInfo(id, "下载");
                            if (CV_RET.code != ResultCode.SUCCESS)
                            {
                                //没有浏览权限，提交浏览权限申请
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...")),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }
                            fdv = CV_RET.data;
                            if (fdv.Status == "可用")
                            {
                                ret1.data.FileID = fdv.FileID;
                            }
                            else
                            {
                                //没有浏览权限，提交浏览权限申请
                                return new JsonResult()
                                {
                                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "已经提交浏览申请，请等待...")),
                                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                                };
                            }
                        }
                    }
                }
            }
            if (isAttach)
            {
                ViewData["durl"] = fs.FileUrl(ret3.data, doc_att.FileID);
                ViewData["docname"] = "附件：" + doc_att.FileName;
                // Only text after the last dot counts: "report.v2.pdf" splits into three parts and
                // gives ".pdf", while "README" gives one part and falls back to "default".
                ViewData["attachtype"] = doc_att.FileName.Split('.').Length > 1 ? "." + doc_att.FileName.Split('.').Last() : "default";

                // json and doc both hold the attachment instead of the parent document, so the
                // view treats the attachment as the displayed item; docid below still takes the
                // parent's ID from ret1.
                ViewData["json"] = JsonConvert.SerializeObject(doc_att);
                ViewData["doc"] = doc_att;
                // swfurl is built on the same server record as durl, from the attachment's own
                // SwfFileID.
                ViewData["swfurl"] = fs.SwfFileUrl(ret3.data, doc_att.SwfFileID);
            }
            else
            {
                ViewData["durl"] = fs.FileUrl(ret3.data, ret1.data.FileID);
                // An empty attachtype tells the view that a whole document is shown rather than an
                // attachment.
                ViewData["attachtype"] = "";
                ViewData["docname"] = ret1.data.FileName;
                ViewData["json"] = JsonConvert.SerializeObject(ret1.data);
                ViewData["doc"] = ret1.data;
                ViewData["swfurl"] = fs.SwfFileUrl(ret3.data, ret1.data.SwfFileID);
            }

            if (type == "dms")
            {
                // For dms documents the edit flag is passed through from the caller, and the
                // cabinet's AdminLogin marks its administrator.
                ViewData["doc_canedit"] = iscanedit;//可以编辑
                ViewData["admin_cabinet"] = ret2.data.AdminLogin;
            }
            else
            {
                // Archived documents are always editable here, and the shareid from the query, or
                // else the current user's ID, takes the administrator slot.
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
            if (isAttach)
            {
                // Attachments have no ViewState field, so "1" is derived when a SWF rendition ID
                // exists and "0" when it does not.
                ViewData["viewstate"] = string.IsNullOrEmpty(doc_att.SwfFileID) ? "0" : "1";
            }
            else
            {
                ViewData["viewstate"] = ret1.data.ViewState;
            }

            ViewData["downaudio"] = downaudio;
            ViewData["docid"] = ret1.data.ID;
            ViewData["type"] = type;
            ViewData["FileServer"] = ret1.data.FileServer;
            // Missing archive parameters default to "0" and empty strings so the view always finds
            // these keys.
            ViewData["archive"] = Request["archive"] ?? "0";
            ViewData["archive_catalog_id"] = Request["archive_catalog_id"] ?? "";
            ViewData["archive_catalog_name"] = Request["archive_catalog_name"] ?? "";
             // These two settings are handed to the view unchanged; they control whether the
             // office web viewer is offered and for which file types.
             ViewData["iswebapp"] = ConfigurationManager.AppSettings["Is_Officewebapp"];
             ViewData["webapp_filetype"] = ConfigurationManager.AppSettings["webapp_viewtype"];

            return View("dview/index");
        }
    }
}
