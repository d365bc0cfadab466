/*
 * Serves document viewing and the document detail actions. AppDview checks the type and the
 * preview extension settings, then loads the document either from DMSService with a cabinet check
 * or from NDoperation with a share id. It then requests the file URL to prove it can be reached
 * before returning it. OfficeView_IE copies a remote file into the site's officeview folder. The
 * version, link, attachment, rating and comment actions forward request fields to DMSService and
 * return its Ret serialized to a JSON string.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        public ActionResult AppDview()
        {
            string CabinetID = Request["cabinet_id"];
            string DocID = Request["id"];
            string DocType = Request["type"];
            string ShareID = Request["shareid"];

            #region 获取文件API的扩展名
            // Only "dms" and "nd" are accepted; any other or missing type returns PARAM_ERROR
            // before any service call.
            if (DocType != "dms" && DocType != "nd")
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            FileService fileservice = new FileService();

            DMSService dms = new DMSService();
            Ret result = dms.GetDViewExtension();
            // A failed extension lookup ends the request with that Ret; on success nothing further
            // is taken from it here.
            if (result.code != ResultCode.SUCCESS)
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(result), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            #endregion

            // Despite their names, these are Ret values; DocInfo.data holds the document record
            // that later steps read.
            Ret DocInfo = new Ret();
            Ret CabinetInfo = new Ret();

            if (DocType == "dms")
            {
                DocInfo = dms.GetDocInfo(new { doc_id = DocID }, "");
                if (DocInfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult() { Data = JsonConvert.SerializeObject(DocInfo), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
                // A cabinet_id of "-1" means the cabinet is taken from the document itself. The
                // cabinet lookup then acts as a gate: only its code is checked.
                if (CabinetID == "-1")
                {
                    CabinetID = DocInfo.data.CabinetID;//获取档案柜编号
                }
                CabinetInfo = dms.GetCabinetInfo(new { cabinet_id = CabinetID });
                if (CabinetInfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult() { Data = JsonConvert.SerializeObject(CabinetInfo), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }
            else
            {
                // The "nd" branch passes the share id along and skips the cabinet lookup entirely.
                NDoperation nd = new NDoperation();
                DocInfo = nd.GetDocInfo(new { doc_id = DocID, shareid = ShareID });
                if (DocInfo.code != ResultCode.SUCCESS)
                {
                    return new JsonResult() { Data = JsonConvert.SerializeObject(DocInfo), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }


            #region 取得预览URL地址
            Ret result2 = fileservice.GetServerInfo(DocInfo.data.FileServer);

            if (result2.code != ResultCode.SUCCESS)
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(result2), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            // A document without a FileID is reported as UNKNOWN with the message "没有浏览权限", and no
            // request is made.
            if (string.IsNullOrEmpty(DocInfo.data.FileID))
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "没有浏览权限", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            Ret result3 = new Ret();
            // new Uri throws UriFormatException if FileUrl yields a relative or malformed address,
            // and the catch below handles only WebException.
            Uri Url = new Uri(fileservice.FileUrl(result2.data, DocInfo.data.FileID));
            HttpWebRequest wrt = WebRequest.Create(Url) as HttpWebRequest;
            // ServicePointManager.Expect100Continue is process-wide, so turning off the Expect:
            // 100-continue handshake here also affects later HttpWebRequests in the application.
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                // The request only probes the URL: the response is closed unread. A WebException,
                // including one raised for an error status code, becomes WEBSERVICE_UNKNOWN_ERROR
                // with the exception text and empty data.
                HttpWebResponse httpres = wrt.GetResponse() as HttpWebResponse;
                httpres.Close();
                // On success msg carries the file URL and data carries the document record, so
                // clients read the URL from msg.
                result3 = new Ret(DocInfo.code, fileservice.FileUrl(result2.data, DocInfo.data.FileID), DocInfo.data);
            }
            catch (WebException ex)
            {
                result3.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                result3.msg = ex.Message;
                result3.data = "";
            }

            return new JsonResult() { Data = JsonConvert.SerializeObject(result3), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            #endregion
        }

        /// <summary>
        /// 校签系统Office浏览页面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DViewOffice()
        {
            return View("dview/office_index");
        }

        /// <summary>
        /// 校签系统PDF浏览页面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DViewPDF()
        {
            return View("dview/pdf_index");
        }

        /// <summary>
        /// 校签估文件下载到本地,以便IE使用控件在线打开文件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult OfficeView_IE()
        {
            Ret result = new Ret();
            try
            {
                string fileURL = Request["url"];
                string doc_id = Request["doc_id"];
                // The local name is doc_id plus the URL's extension; for example, doc_id "abc"
                // with ".../report.docx" gives "abc.docx".
                string fileName = doc_id + Path.GetExtension(fileURL);

                WebClient fileDownClient = new WebClient();

                // GetFullPath resolves any ".." segments in doc_id before the prefix check, so the
                // check compares real locations.
                string viewDir = Path.GetFullPath(Server.MapPath("~/officeview"));
                string localFile = Path.GetFullPath(Path.Combine(viewDir, fileName));
                // The trailing separator stops a sibling folder such as "officeview2" from passing
                // the prefix test; the comparison ignores case.
                string viewDirPrefix = viewDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // A failed check throws ArgumentException, which the catch below turns into an
                // UNKNOWN result carrying the exception text.
                if (string.IsNullOrEmpty(doc_id) || !localFile.StartsWith(viewDirPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("doc_id");
                }
                Uri fileUri;
                if (!TryGetHttpUri(fileURL, out fileUri))
                {
                    throw new ArgumentException("url");
                }

                if (!Directory.Exists(viewDir))
                {
                    Directory.CreateDirectory(viewDir);
                }
               // An existing file is reused. Later calls for the same doc_id and extension never
               // download again, even if the remote file has changed.
               if (!System.IO.File.Exists(localFile))
                {
                    fileDownClient.DownloadFile(fileUri, localFile);
                }
                result.code = ResultCode.SUCCESS;
                result.msg = "";
                // data is the server's local file path; it is not a URL.
                result.data = localFile;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;

                result.msg = "下载文件错误：" + ex.ToString();
                result.data = null;
            }
            // Json(result) serializes the Ret object directly, not a pre-serialized string.
            // Without JsonRequestBehavior.AllowGet, MVC rejects GET requests here.
            return Json(result);
        }

        #region 文档版本
        /// <summary>
        /// 文档历史版本列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DocHistory()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            DMSService dms = new DMSService();
            result = dms.GetDocHistoryList(doc_id);
            // This JsonResult, like those in the actions below, sets no JsonRequestBehavior, so
            // MVC rejects GET requests and these endpoints need POST. Clients also parse the
            // returned string a second time.
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        /// <summary>
        /// 将历史记录文件设置为活动版本
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SetHistoryDocActive()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            DMSService dms = new DMSService();
            // doc_id names the history record to promote, and it is passed unchecked, null
            // included.
            result = dms.SetHistoryDocActive(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        /// <summary>
        /// 删除指定历史记录文件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelHistory()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            DMSService dms = new DMSService();
            // doc_id names the history file to delete, not its parent document.
            result = dms.DelHistoryDoc(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }
        #endregion

        #region 文档关联
        /// <summary>
        /// 文档关联记录
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DocLink()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            DMSService dms = new DMSService();
            result = dms.GetLinkDoc(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        /// <summary>
        /// 添加附件文档
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddAttach()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            string att_doc = Request["doc_attach"];
            DMSService dms = new DMSService();
            // doc_attach must be JSON for a single AttachInfo. A missing field throws
            // ArgumentNullException, and an empty string deserializes to null, which is passed on.
            AttachInfo att_info = JsonConvert.DeserializeObject<AttachInfo>(att_doc);
            result = dms.AddAttach(doc_id, att_info);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelAttach()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            string att_doc_id = Request["doc_attach_id"];
            DMSService dms = new DMSService();
            // The attachment given by doc_attach_id is removed from the document given by doc_id.
            result = dms.DelAttach(doc_id, att_doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }
        #endregion

        #region 文档评价
        /// <summary>
        /// 添加档案评价
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddEvaluation()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            string evaluation = Request["doc_evaluation"];
            DMSService dms = new DMSService();
            result = dms.AddDocEvaluation(doc_id, evaluation);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        /// <summary>
        /// 评分记录
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Evaluation()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            DMSService dms = new DMSService();
            result = dms.GetDocEvaluation(doc_id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }
        #endregion

        #region 文档评论
        /// <summary>
        /// 添加档案评论
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddDiscuz()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            string discuz = Request["doc_discuz"];
            // The text is decoded again on top of the request's own decoding, so clients must
            // encode it twice; with single encoding a literal "+" turns into a space.
            discuz = HttpUtility.UrlDecode(discuz);
            DMSService dms = new DMSService();
            result = dms.AddDocDiscuss(doc_id, discuz);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        /// <summary>
        /// 评论列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Discuz()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string user_sessionid = Request["sessionid"];
            DMSService dms = new DMSService();
            // The paging values and the session id go to the service as raw strings, null when
            // absent; no defaults are applied.
            var obj = new { doc_id = doc_id, pindex = pindex, psize = psize, sessionid = user_sessionid };
            result = dms.GetDocDiscussList(obj);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }
        #endregion

        #region 文件链接
        [LoginNeed]
        public ActionResult AddDocLink()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            string dlink = Request["dlink"];
            // dlink must be a JSON array of DocLinkInfo, and all links are added in one service
            // call.
            List<DocLinkInfo> infos = JsonConvert.DeserializeObject<List<DocLinkInfo>>(dlink);
            DMSService dms = new DMSService();
            result = dms.AddLinkDoc(doc_id, infos);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        [LoginNeed]
        public ActionResult DelDocLink()
        {
            Ret result = new Ret();
            string doc_id = Request["doc_id"];
            string doc_dlink_id = Request["doc_dlink_id"];
            DMSService dms = new DMSService();
            // The single link id is wrapped in a one-item list because the service takes a list of
            // ids.
            result = dms.DelLinkDoc(doc_id, new List<string>() { doc_dlink_id });
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        #endregion
    }
}
