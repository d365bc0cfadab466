/*
 * Holds HTML message templates for task, calendar and project-event notices as static strings with
 * numbered {n} slots. The plain helper builds a titled card with one row per entry of a key/value
 * dictionary. remind_addin_url keeps link patterns to the work, project and project-event windows.
 * None of these template fields is readonly, so any assignment changes them for the whole process.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json.Linq;

namespace taltevo.work.models
{
    public class remind_plain
    {
        public static string calendar_share = "<html><body><p>{0}给您分享了他的“工作日历”，您可以关注他的日程。</p></body></html>";
        /// <summary>
        /// Has six slots: {0} is the centered heading and {1} the name before the greeting. {2} is
        /// the quoted task name, and {3} is text placed right after the closing quote. {4} and {5}
        /// are the two right-aligned footer lines.
        /// </summary>
        public static string work_add = "<div style=\"font-family:'Microsoft Yahei';\">   <div>      <div style=\"text-align:center;font-size:30px;\">{0}</div>      <hr style=\"border:0;border-top:1px solid #ddd;\">      <div style=\"padding-top:3px;\">{1}，您好：</div>      <div style=\"padding-top:3px;padding-left:23px;\">有一个任务安排给您，请处理。</div>      <div style=\"padding-top:3px;padding-left:23px;\">任务名称是“<span style=\"color:#56aaee;\">{2}</span>”{3}。</div>   </div>   <br>   <div style=\"width:134px;text-align:center;float:right;\">      <div>{4}</div>      <div>{5}</div>   </div></div>";
        public static string work_send = "";
        public static string work_done = "";
        public static string work_pre = "<p>{0}提交了任务“{1}”</p><p>{2}</p>";
        public static string work_return = "";
        public static string work_remind_nwork = "<p>任务催办通知：</p><p>{0}: 您好！</p><p>请尽快完成 “{1}” ！</p><p>{2}</p><p>{3}</p>";
        public static string work_discuz = "<p>{0}对任务“{1}”发了一个评论</p><p>{2}</p><p>{3}</p>";
        public static string work_disagree = "<p>您提交的任务“{0}”被退回，原因：{1}</p><p>{2}</p>";
        public static string work_rel = "<p>您好！</p><p>有个任务“{0}”请您关注</p><p>{1}</p><p>{2}</p>";
        /// <summary>
        /// Has nine slots: {0} is the heading, and {1}/{2}, {3}/{4} and {5}/{6} are three
        /// label/value rows with labels in a 100px right-aligned column. {7} and {8} are the footer
        /// lines, giving a fixed three-row version of what plain builds.
        /// </summary>
        public static string work_plain = "<div style=\"font-family:'Microsoft Yahei';\"><div style=\"text-align:center;font-size:30px;\">{0}</div><hr style=\"border:0;border-top:1px solid #ddd;\"><div style=\"padding-top:3px;\"><span style=\"width:100px;text-align:right;display:inline-block;\">{1}</span><span style=\"color:#56aaee;width:calc(100% - 100px);\">{2}</span></div><div style=\"padding-top:3px;\"><span style=\"width:100px;text-align:right;display:inline-block;\">{3}</span><span style=\"color:#56aaee;width:calc(100% - 100px);\">{4}</span></div><div style=\"padding-top:3px;\"><span style=\"width:100px;text-align:right;display:inline-block;\">{5}</span><span style=\"color:#56aaee;width:calc(100% - 100px);\">{6}</span></div><br><div style=\"width:134px;text-align:center;float:right;color:#56aaee;\"><div>{7}</div><div>{8}</div></div>";
        public static string project_event_add = "<p>{0}对您新建了事件“{1}”</p><p>{2}</p>";
        /// <summary>
        /// {0} is the project and {1} the event text in the colored box; {2} and {3} form the
        /// footer, split by a line break.
        /// </summary>
        public static string project_event_add_rel = "<div style=\"width:440px;font-family:'Microsoft Yahei';\"><div>您好！</div><div style=\"text-indent:40px;\">有个项目事件请您关注</div><div style=\"padding:11px 0;\"><div style=\"color:#56aaee;\">项目：{0}</div><div style=\"color:#56aaee;\"><span style=\"vertical-align:top;\">事件：</span><span style=\"width:386px;padding:11px;display:inline-block;color:#fff;background-color:#2dc3e8;\">{1}</span></div></div><div style=\"width:180px;float:right;text-align:center;\"><p>{2}<br/>{3}</p></div></div>";
        public static string project_event_discuz = "<p>{0}对项目事件“{1}”发了一个评论</p><p>{2}</p><p>{3}</p>";

        /// <summary>
        /// Builds a card like work_plain, but with one row per dictionary entry, in the order the
        /// dictionary enumerates. A null or empty dictionary yields only the title, rule and
        /// footer. For example, {"Name": "A"} adds one row labelled Name with value A.
        /// </summary>
        public static string plain(string title,Dictionary<string,string> key_value,string uname,string dt)
        {
            string tm = "<div style=\"font-family:'Microsoft Yahei';\">" +
            "   <div style=\"text-align:center;font-size:30px;\">{0}</div>" +
            "   <hr style=\"border:0;border-top:1px solid #ddd;\">" +
            "   {1}" +
            "   <br>" +
            "   <div style=\"width:134px;text-align:center;float:right;color:#56aaee;\">" +
            "       <div>{2}</div>" +
            "       <div>{3}</div>" +
            "   </div>" +
            "</div>";

            string km= "";

            if (key_value!=null)
            {
                foreach (string key in key_value.Keys)
                {
                    // Keys and values are concatenated as given, so a value such as "{0}" prints
                    // literally; only tm is parsed as a format string.
                    km += "   <div style=\"padding-top:3px;\">" +
                    "       <div style=\"width:110px;text-align:right;display:inline-block;float:left;\">"+key+"</div>"+
                    "       <div style=\"color:#56aaee;width:calc(100% - 110px);display:inline-block;float:left;\">"+key_value[key]+"</div>" +
                    "       <div style=\"clear:both;\"></div>" +
                    "   </div>";
                }
            }

            // tm's only braces are the four slots, so any literal brace added to tm must be
            // doubled as {{ or }}.
            return String.Format(tm,title,km,uname,dt);
        }

    }

    public class remind_addin_url
    {
        /// <summary>
        /// {0} comes straight before "am/", so it must end with "/" (for example "x/"). {1} is the
        /// id, giving a link that ends in x/am/workwindow?id=7.
        /// </summary>
        public static readonly string work_window_url = "http://{0}am/workwindow?id={1}";
        public static readonly string project_window_url = "http://{0}am/projectwindow?id={1}";
        /// <summary>
        /// %26 is an encoded "&amp;". A query parser that splits before decoding sees one id
        /// parameter, and for {1}=1 and {2}=2 that id decodes to "1&amp;project_id=2".
        /// </summary>
        public static readonly string project_event_window_url = "http://{0}am/projecteventwindow?id={1}%26project_id={2}";
    }
}
