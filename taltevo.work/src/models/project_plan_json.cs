/*
 * Holds one row of a project plan, with every column a string and nothing parsed here. Planned and
 * actual start and end sit side by side, as do progress, people, dir and the resulting execution,
 * month, type and description.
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
    public class project_plan_json
    {
        public string no;
        public string task;
        public string milestone;
        public string phase;
        public string start;
        public string actual_start;
        public string end;
        public string actual_end;
        public string workno;
        public string progress;
        public string takeon;
        public string exec;
        public string review;
        public string dir;
        public string execution_res;
        public string month;
        public string type;
        public string desc;
    }
}
