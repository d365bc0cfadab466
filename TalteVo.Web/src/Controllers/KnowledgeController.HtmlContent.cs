/*
 * Manages HTML page templates for knowledge content and exports knowledge segments or items as
 * .html downloads through KnowledgePint. OutFileHtml either wraps the chosen content with a
 * template's head and footer or writes the bare content. The other actions list, add or update,
 * delete and fetch templates, and each returns its Ret already serialized to a JSON string.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using TalteVo.Services;
using Newtonsoft.Json;

namespace TalteVo.Web.Controllers
{
    public partial class KnowledgeController : Controller
    {
        public void OutFileHtml()
        {
            string id = Request["id"];
            string type = Request["type"];
            string name = Request["name"];
            string ifhtml = Request["ifhtml"];
            string htmlId = Request["htmlId"];
            KnowledgePint server = new KnowledgePint();
            // The template named by htmlId supplies the head and footer; it is fetched even when
            // ifhtml is not "true".
            Ret cnTxt = server.GetHtmlInfo(htmlId);
            Ret res = new Ret();
            // type picks the content source: kp reads a segment and kp_item reads an item; any
            // other value leaves res as an empty Ret.
            switch(type)
            {
                case "kp":
                    res = server.GetsegInfo(id);
                    break;
                case "kp_item":
                    res = server.GetitemInfo(id);
                    break;
            }
            string str;
            // ifhtml=true builds a full document from the fixed head, the template head, the
            // content inside page_desc and page_content divs, and the template footer.
            if (ifhtml == "true") {
                str = "<!DOCTYPE html><html xmlns=\"http://www.w3.org/1999/xhtml\">" +
                     "<head>" +
                     "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>" +
                     "<title>Zenvitia--任务管理软件动态 </title>" +
                     "<meta name=\"keywords\" " +
                     "content=\"Gungho任务管理软件动态\" />" +
                     "<meta name=\"description\" content=\"Zenvitia 任务管理软件动态\" />" +
                     "</head>" +
                     "<body>";
                str += cnTxt.data.CN_TXT_HEAD + "<div id=\"page_desc\">" + "<div id=\"page_content\">" + res.data.CN_TXT_CONTENT;
                string text = "</div></div>" + cnTxt.data.CN_TXT_FOOTER + "</body></html>";
                str += text;
                // Null content writes a single space instead of the assembled page.
                KnowledgePint.WriteFileHtml(name + ".html", "text/html", (res.data.CN_TXT_CONTENT == null ? " " : str).ToString());
            }
            else
            {
                KnowledgePint.WriteFileHtml(name + ".html", "text/html", (res.data.CN_TXT_CONTENT == null ? " " : res.data.CN_TXT_CONTENT).ToString());
            }
        }

        public ActionResult HtmlInfo()
        {
            KnowledgePint server = new KnowledgePint();
            Ret ret = server.GetHtmlInfo();
            // Data is a serialized string, so the client receives a JSON string that it must parse
            // a second time.
            return new JsonResult{Data = JsonConvert.SerializeObject(ret)};
        }
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult AddHtml(string Html)
        {
            string id = Request["id"];
            KPhtml kphtml = JsonConvert.DeserializeObject<KPhtml>(Html);
            KnowledgePint server = new KnowledgePint();
            Ret ret = new Ret();
            // No id means create; otherwise the template with that id is updated.
            if (string.IsNullOrEmpty(id))
            {
                ret = server.AddHtml(kphtml);
            }
            else
            {
                ret = server.UpdHtml(id,kphtml);
            }
            return new JsonResult{Data = JsonConvert.SerializeObject(ret)};
        }

        [HttpPost]
        public ActionResult DelHtml()
        {
            string id = Request["id"];
            KnowledgePint server = new KnowledgePint();
            Ret ret = server.DelHtml(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        public ActionResult GetHtmlById()
        {
            string id = Request["id"];
            KnowledgePint server = new KnowledgePint();
            Ret ret = server.GetHtmlInfo(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }


    }

}
