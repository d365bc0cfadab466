/*
 * Holds a user reference as an ID and a name, both plain strings that stay null until set.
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
    public class wd_user_json
    {
        //用户ID
        public string id;
        //用户名
        public string name;
    }
}
