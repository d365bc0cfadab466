/*
 * Exposes discussion-board actions as JSON endpoints: creating and editing posts, listing them
 * with filters and paging, replies, thumbs-up, logs, topics and pre-filing records. Nearly every
 * action reads request fields, builds a fresh DiscuzService and returns its Ret wrapped with Json.
 * The two list actions build SQL where and order fragments from the request and the session user
 * before handing them to the service. Adding a post first registers each uploaded file through
 * DMSService, then saves the post with the returned object ids.
 */
using HttpPostAttribute = System.Web.Mvc.HttpPostAttribute;
using taltevo.service;
using talteVo.framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public class DiscuzController : Controller
    {
        // GET: Discuz
        public ActionResult Index()
        {
            return View();
        }
        [LoginNeed]
        public ActionResult AddDiscuz()
        {
            Ret ret = new Ret();
            // Missing fields fall back to an empty JSON object (or empty array contents for the
            // ace list) so deserialization has text to read.
            string sJson = Request["discuz"] ?? "{}";
            string sJson2 = Request["discuzAce"] ?? "{}";
            DiscuzInfo info = Newtonsoft.Json.JsonConvert.DeserializeObject<DiscuzInfo>(sJson);
            List<DiscuzAceInfo> aceinfo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DiscuzAceInfo>>(sJson2);
            // Content arrives URL-encoded and is decoded before it is stored.
            info.CN_S_CONTENT = HttpUtility.UrlDecode(info.CN_S_CONTENT);
            DiscuzService discuzService=new DiscuzService();
            // Each uploaded file is registered as a DMS profile; the id the DMS call returns in
            // ret.data is written back onto the item, so the post saved afterwards can link to it.
            foreach(var item in info.upfile)
            {
                DMSService dmsService=new DMSService();
                ProFileInfo dms=new ProFileInfo();
                dms.FileServer = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                // The file id is wrapped in braces, e.g. an id abc becomes {abc}.
                dms.FileID = "{" + item.CN_G_FILE_ID + "}";

                dms.FileSize = item.CN_N_FILE_SIZE;
                dms.FileMD5 = "";
                dms.FileTime = "";
                dms.FileName = item.CN_S_DISPLAY_NAME;
                string back= "";
                // ret is reused per file and then overwritten by the final AddDiscuz call, so only
                // the post save's result reaches the client.
                ret=dmsService.AddProFile(dms,back);
                item.CN_G_OBJ_ID = ret.data;
            }
            ret = discuzService.AddDiscuz(info,aceinfo);
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult EditDiscuz()
        {
            Ret ret = new Ret();
            string sJson = Request["discuz"] ?? "{}";
            DiscuzInfo info = Newtonsoft.Json.JsonConvert.DeserializeObject<DiscuzInfo>(sJson);
            info.CN_S_CONTENT = HttpUtility.UrlDecode(info.CN_S_CONTENT);
            DiscuzService discuzService = new DiscuzService();
            ret = discuzService.EditDiscuz(info);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DiscuzList()
        {
            Ret ret = new Ret();
            string sql_where = "";
            string sql_order = "";
            string type = Request["type"];
            string order = Request["order"];
            string topic = Request["topic"];
            // The current session user decides which posts types 0 and 1 select.
            UserInfo user = taltevo.service.UserSession.CurrentInfo.User;
            if (type == "0")
            {
                // Type 0 selects posts the current user created.
                sql_where = "CN_S_CREATOR='"+user.ID+"'";
            }
            if(type=="1")
            {
                // Type 1 selects posts the current user follows, via a subquery on the follow
                // table.
                sql_where = "CN_G_ID in(select CN_G_DISC_ID from OI_DISC_FOLLOW where CN_S_FOLLOWER='" + user.ID + "')";
            }
            if(!string.IsNullOrEmpty(topic))
            {
                // Single quotes in the topic are doubled so the value stays inside its quoted
                // literal; with type 0 and topic a'b the clause becomes CN_S_CREATOR='<id>' and
                // CN_S_TOPIC='a''b'.
                sql_where = sql_where + " and CN_S_TOPIC='" + topic.Replace("'", "''") + "'";
            }
            // The whole condition is parenthesized before being passed on.
            sql_where = "(" + sql_where + ")";
            // Order codes: 0 is by reply count, 1 by creation time, 2 by last reply time, all
            // newest or largest first; any other value leaves the order empty.
            if (order == "0")
            {
                sql_order = "CN_N_REPLY_COUNT desc";
            }
            if(order=="1")
            {
                sql_order = "CN_T_CREATE desc";
            }
            if(order=="2")
            {
                sql_order = "CN_T_LAST_REPLY desc";
            }
            DiscuzService discuzService = new DiscuzService();
            // The first page is fixed at index 1 with size 10.
            ret = discuzService.DiscuzList("1","10",sql_where,sql_order,type);
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult DiscuzNext()
        {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string type = Request["type"];
            string order = Request["order"];
            string topic = Request["topic"];
            string sql_where = "";
            string sql_order = "";
            UserInfo user = taltevo.service.UserSession.CurrentInfo.User;
            if (type == "0")
            {
                sql_where = "CN_S_CREATOR='" + user.ID + "'";
            }
            if (type == "1")
            {
                sql_where = "CN_G_ID in(select CN_G_DISC_ID from OI_DISC_FOLLOW where CN_S_FOLLOWER='" + user.ID + "')";
            }
            if (!string.IsNullOrEmpty(topic))
            {
                sql_where = sql_where + " and CN_S_TOPIC='" + topic.Replace("'", "''") + "'";
            }
            sql_where = "(" + sql_where + ")";
            if (order == "0")
            {
                sql_order = "CN_N_REPLY_COUNT desc";
            }
            if (order == "1")
            {
                sql_order = "CN_T_CREATE desc";
            }
            if (order == "2")
            {
                sql_order = "CN_T_LAST_REPLY desc";
            }
            DiscuzService discuzService = new DiscuzService();
            ret = discuzService.DiscuzList(pindex, psize, sql_where, sql_order,type);
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult DiscuzInfo()
        {
            Ret ret=new Ret();
            string id = Request["id"];
            DiscuzService discuzService = new DiscuzService();
            ret= discuzService.DiscuzInfo(id);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult AddReplyThumbsUp()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string reply_id=Request["reply_id"];
            string thumbsup = Request["thumbs_up"];
            DiscuzService discuzService = new DiscuzService();
            // Passes the post id, reply id and thumbs-up value to the service.
            ret= discuzService.AddReplyThumbsUp(id, reply_id, thumbsup);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult AddReply()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string desc = Request["desc"];
            string reply_id = Request["reply_id"];
            // Reply text is URL-decoded, as post content is.
            desc = HttpUtility.UrlDecode(desc);
            DiscuzService discuzService = new DiscuzService();
            ret = discuzService.AddReply(id, desc, reply_id);
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult ReplyList()
        {
            Ret ret=new Ret();
            string id = Request["id"];
            string reply_id = Request["reply_id"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string author = Request["author"];
            string order = Request["order"];
            // Only asc or desc (any letter case) survive; other non-null values become empty so
            // nothing else is appended to the order clause.
            if (order != null && !order.Equals("asc", StringComparison.OrdinalIgnoreCase) && !order.Equals("desc", StringComparison.OrdinalIgnoreCase))
            {
                order = "";
            }
            // A null order concatenates as empty, giving just the column with a trailing space.
            string sql_order = "CN_T_CREATE "+order;
            DiscuzService discuzService = new DiscuzService();
            ret=discuzService.ReplyList(sql_order,id,reply_id,author,pindex,psize);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult AddLog()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string type = Request["type"];
            DiscuzService discuzService = new DiscuzService();
            // Records a log entry of the given type against a post id.
            ret = discuzService.AddLog(id, type);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult TopicTake()
        {
            Ret ret=new Ret();
            DiscuzService discuzService = new DiscuzService();
            ret = discuzService.TopicTake();
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult TopicList()
        {
            Ret ret = new Ret();
            DiscuzService discuzService = new DiscuzService();
            ret = discuzService.TopicList();
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult Html_Diccuz()
        {
            Ret ret=new Ret();
            string id = Request["ID"] ?? "";
            // The post id reaches the html_discuz view through ViewData; a missing ID becomes an
            // empty string.
            ViewData["discuz_id"] = id;
            return View("html_discuz");
        }

        [LoginNeed]
        public ActionResult UpdDiscuz()
        {
            Ret ret=new Ret();
            // Returns the session user's id and name with the current server time, built here
            // without calling the service.
            UserInfo user = taltevo.service.UserSession.CurrentInfo.User;
            ret.code = ResultCode.SUCCESS;
            ret.data = new { user.ID, user.Name, Time = DateTime.Now };
            ret.msg = "";
            return Json(ret);
        }

        /// <summary>
        /// Unlike the other actions this one carries no LoginNeed attribute and accepts only POST.
        /// </summary>
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult SubmitFileHtml(string name, string html)
        {
            Ret ret = new Ret();
            UpFileService upFileService = new UpFileService();
            // Only the file-name part of name is kept, e.g. a/b/page becomes page and is stored as
            // page.html.
            string fileName = Path.GetFileName(name);
            ret = upFileService.UpFileHtml(fileName + ".html", html);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult AddKmPreFile()
        {
            Ret ret = new Ret();
            string sJson = Request["kmPreFile"];
            // Reads the pre-filing record from the kmPreFile field; there is no fallback when the
            // field is absent.
            KmPreFilingInfo info = Newtonsoft.Json.JsonConvert.DeserializeObject<KmPreFilingInfo>(sJson);
            DiscuzService discuzService = new DiscuzService();
            ret = discuzService.AddKmPreFile(info);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelFileClean()
        {
            Ret ret = new Ret();
            // Reads the kmPrefile field, spelled with a lowercase f unlike the one in
            // AddKmPreFile, and deserializes it into a pre-filing record for DelFileClean.
            string sJson = Request["kmPrefile"];
            KmPreFilingInfo info = Newtonsoft.Json.JsonConvert.DeserializeObject<KmPreFilingInfo>(sJson);
            DiscuzService discuzService = new DiscuzService();
            ret = discuzService.DelFileClean(info);
            return Json(ret);
        }
    }
}
