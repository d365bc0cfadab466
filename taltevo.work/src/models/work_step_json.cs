/*
 * Pairs a step with one user's ID and name. All three are plain strings, and nothing here limits
 * step to a fixed set.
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
    public class work_step_json
    {
        public string step;                            //角色
        public string id;                              //用户ID
        public string name;                            //用户名
    }
}
