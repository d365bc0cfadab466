/*
 * Holds a label's name and color as strings, with the same fields as event_label_json.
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
    public class work_label_json
    {
        public string name;
        public string color;
    }
}
