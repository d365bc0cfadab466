/*
 * Builds an HTML reminder page from five strings. The constructor stores them and writes them
 * straight into template, which lays out an alarm image, the date and title, then the tip, a
 * warning image and a red note.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json.Linq;

namespace taltevo.work.models
{
    public class remind
    {
        public string dt;
        public string title;
        public string tip;
        public string note;
        public string url;
        public string template;

        public remind(string dt,string title,string tip,string note,string url) {
            this.dt = dt;
            this.title = title;
            this.tip = tip;
            this.note = note;
            this.url = url;

            // The template is built once here, so changing dt, title, tip, note or url afterwards
            // leaves template unchanged. url is placed directly before "/themes/default/images/",
            // so a base ending in "/" gives a doubled slash in both image paths.
            this.template = "<html><head><title>提醒</title><style type=\"text/css\">body{font-family:'Microsoft YaHei';font-size:13px;}.dv{width:300px;margin:0 auto;}.dv-left{padding:11px;vertical-align:middle;display:inline-block;}.dv-right{width:200px;padding:11px 0;vertical-align:middle;display:inline-block;word-wrap:break-word;}.dv-title{color: #50aaea;}.dt{display: inline-block;}.title{display: inline-block;}.dv-note{padding:6px;background-color:rgb(114, 210, 244);}.dv-note img{position: relative;top:3px;}.note{color:#dd0000;}.clearfix{clear:both;}</style></head><body><div class=\"dv\"><div class=\"dv-left\"><img src=\"" + url + "/themes/default/images/alarm_60x60.png\" /></div><div class=\"dv-right\"><div class=\"dv-title\"><div class=\"dt\">" + dt + "</div><div class=\"title\">" + title + "</div></div><div class=\"dv-note\"><span>" + tip + "</span><img src=\"" + url + "/themes/default/images/warning_16x16.png\" /><span class=\"note\">" + note + "</span></div></div></div></body></html>";
        }
    }
}
