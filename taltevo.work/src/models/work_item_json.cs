/*
 * Holds one name/value pair of strings; neither is checked or parsed here.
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
    public class work_item_json
    {
        public string name;
        public string value;
    }
}
