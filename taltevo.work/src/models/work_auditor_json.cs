/*
 * Holds an auditor reference: a Type string plus the ID and Name it points to, with no check on
 * Type's values.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json.Linq;

namespace taltevo.work.models
{
    public class work_auditor_json
    {
        public string Type;
        public string ID;
        public string Name;
    }
}
