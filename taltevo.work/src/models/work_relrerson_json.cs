/*
 * Holds a person reference as an ID and a name, both plain strings with no validation.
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
    public class work_relrerson_json
    {
        public string id;
        public string name;
    }
}
