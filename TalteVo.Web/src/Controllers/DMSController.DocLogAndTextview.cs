/*
 * Serves three JSON actions on a document: a paged operation log, recording an operation with a
 * note, and fetching a file's text content for display.
 */
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services;
using System.Net.Http.Headers;
using TalteVo.Web.Framework;
using System.Net.Http.Formatting;
using System.Net.Http;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController:Controller
    {

        /// <summary>
        /// 查询文件日志
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DocTypeLog()
        {
            var ret = new Ret();
            var pageindex = Request["pindex"];
            var pagesize = Request["psize"];
            var docid = Request["doc_id"];
            var loggroup = Request["doc_log_type"];
            // doc_log_operator is optional and defaults to an empty string; the other values are
            // passed as raw strings, null when missing.
            var groupid = Request["doc_log_operator"] ?? "";

            var dmsService = new DMSService();
            var wheres = new { doc_id = docid, doc_log_type = loggroup, doc_log_operator = groupid, pindex = pageindex, psize = pagesize };
            ret = dmsService.GetDocTypeLog(wheres);
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 登记操作
        /// </summary>
        /// <returns></returns>
        public ActionResult OpRegister()
        {
            var docid = Request["docid"];
            var op = Request["type"];
            var note = Request["note"];
            var dmsService = new DMSService();
            // This action carries no LoginNeed attribute, and the service result is returned
            // unchanged.
            var result = dmsService.OpRegister(docid,op,note);

            return Json(result);
        }
        /// <summary>
        /// With ace "0", the default, the URL is built for document id with the '浏览' action. Any
        /// other value builds an attachment URL from fserver and fid. Both helpers fill ret by
        /// reference.
        /// </summary>
        public ActionResult Textview(string id,string type, string fid="",string fserver="", string cabinet_downaudio = "", string ace = "0")
        {
            var ret = new Ret();
            if (ace == "0")
            {
                dDUrl(id, type, ref ret, cabinet_downaudio, "浏览");
            }
            else
            {
                AttchDUrll(fserver, fid, ref ret, "");
            }
            if (ret.code == ResultCode.SUCCESS)
            {
                // The helpers put the URL in different fields: docurl for documents and url for
                // attachments. On success the text read from that URL replaces ret.data; on
                // failure ret is returned as the helper left it.
                string url = ace == "0" ? ret.data.docurl : ret.data.url;
                var str = txtstream(url);
                ret.data = str;
            }
            return Json(ret,JsonRequestBehavior.AllowGet);
        }
    }
}
