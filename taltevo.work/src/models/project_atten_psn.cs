/*
 * Holds one related person as three strings: ID, name and permission type. Nothing here checks the
 * type against a fixed set.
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
    //WorkWindow的相关人员类
    public class project_atten_psn
    {
        public string id;//用户ID
        public string name;//用户名称
        public string type;//操作权限类型(负责人/授权人)
    }
}
