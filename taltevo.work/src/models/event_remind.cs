/*
 * Holds a reminder's date-time, title and content, all plain strings with no parsing here.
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
    public class event_remind
    {
        public string dt;
        public string title;
        public string content;
    }
}
