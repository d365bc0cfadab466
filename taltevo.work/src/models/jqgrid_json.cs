/*
 * Holds one page of rows in the shape QryDoc returns. Totals and the page number are strings, rows
 * can be any object, and sessionid is echoed back to request later pages.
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
    public class jqgrid_json
    {
        public string total;
        public string records;
        public string page;
        public dynamic rows;
        public string sessionid;
    }
}
