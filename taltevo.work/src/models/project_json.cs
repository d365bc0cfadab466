/*
 * An empty type with no members, so an instance carries no data.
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
    public class project_json
    {
    }
}
