/*
 * Serves a person-picker page: two actions return views, and the others answer with JSON for
 * organisation tree nodes, a department's sub-organisations, members and roles, member lookup by
 * jp within a department, the role list, a role's members, and contact and crowd lists from
 * STKExtService. Each JSON action makes a fresh service object and passes request values straight
 * through. The STKExtService actions run only when the STKExtWebS.Url app setting is non-empty. A
 * static URL template for collaborative tasks sits beside the controller.
 */
using TalteVo.Services;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Newtonsoft.Json;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    public class remind_addin_url
    {
        /// <summary>
        /// 协同办公任务链接
        /// </summary>
        public static readonly string taltevo_collaborative_url = "http://{0}Seform/collaborative?task_id={1}";

    }

    public class SelPsnController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult SelPsn()
        {
            return View();
        }

        [LoginNeed]
        public ActionResult OrgTreeJson()
        {
            Ret ret = new Ret();
            string c_org_id = Request["id"];

            OrgService orgService = new OrgService();
            // ver is always sent as an empty string here.
            var oQuery = new { id = c_org_id, ver = "" };
            var items = new List<object>();

            ret = orgService.GetOrgList(oQuery);

            // If the lookup fails, items stays empty and the client receives "[]".
            if (ret.code == ResultCode.SUCCESS)
            {


                foreach (OrgInfo org in ret.data)
                {
                    // An empty or missing id is reported as parent "0", but only once an org is
                    // being added, so a failing or empty lookup never changes it.
                    if (string.IsNullOrEmpty(c_org_id))
                        c_org_id = "0";

                    // A node is marked expandable only when it reports at least one
                    // sub-organisation; for example SubOrgs = 3 gives state true, 0 gives false.
                    var state = org.SubOrgs > 0;
                    var iconCls = Url.Content("~/themes/default/images/floder_close_16.png");
                    var expandedIconCls = Url.Content("~/themes/default/images/floder_open_16.png");
                    var closedIconCls = Url.Content("~/themes/default/images/floder_close_16.png");

                    if (state)
                        items.Add(new { id = org.ID, _parentId = c_org_id, text = org.Name, state = state, iconCls = expandedIconCls, expandedIconCls = closedIconCls });
                    else
                        items.Add(new { id = org.ID, _parentId = c_org_id, text = org.Name, state = state, iconCls = iconCls });
                }
            }

            // Data is already a JSON string, so JsonResult encodes it again as a quoted string and
            // the client must parse the payload twice.
            return new JsonResult { Data = JsonConvert.SerializeObject(items) };
        }

        [LoginNeed]
        public ActionResult DeptPsnJson()
        {
            Ret ret = new Ret();
            string c_org_id = Request["id"];

            OrgService orgService = new OrgService();
            var oQuery = new { id = c_org_id, ver = "" };

            // All three lookups share the same query, and they run in order; the first failing Ret
            // is returned unchanged and the later lookups are skipped.
            Ret ret01 = orgService.GetOrgList(oQuery);

            if (ret01.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret01) };
            }


            Ret ret02 = orgService.GetOrgMember(oQuery);

            if (ret02.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret02) };
            }


            Ret ret03 = orgService.GetOrgMemberRole(oQuery);
            if (ret03.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret03) };
            }

            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            // Relies on Ret.data accepting late-bound member access, since the next lines call
            // AddRange through it.
            ret.data = new { dept = new List<OrgInfo>(), psn = new List<OrgUserInfo>(), role = new List<OrgRoleInfo>() };


            // Each service result's data must be a sequence of the matching element type, or
            // AddRange fails at run time.
            ret.data.dept.AddRange(ret01.data);
            ret.data.psn.AddRange(ret02.data);
            ret.data.role.AddRange(ret03.data);

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        [LoginNeed]
        public ActionResult QueryJson()
        {
            Ret ret = new Ret();
            string jp = Request["jp"];
            string dept_id = Request["dept_id"];

            UserService UserSer = new UserService();
            // jp and dept_id are passed on as given, including null when the request omits them.
            var oQuery = new { jp = jp, dept_id = dept_id };
            ret = UserSer.GetUserByJP(oQuery);

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        [LoginNeed]
        public ActionResult RoleJson()
        {
            Ret ret = new Ret();

            RoleService roleSer = new RoleService();
            var oQuery = new { ver = "" };
            ret = roleSer.GetRoleList(oQuery);

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        [LoginNeed]
        public ActionResult SysRole()
        {
            Ret ret = new Ret();
            string role_id = Request["id"];

            RoleService roleSer = new RoleService();
            
            ret = roleSer.GetRoleMember(new { RoleID = role_id, MemVer = "" });

            // Unlike the actions above, the Ret is handed to Json() directly, so it is serialized
            // once rather than as a pre-encoded string.
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult Contact()
        {
            Ret ret = new Ret();

            string stk_url = System.Configuration.ConfigurationManager.AppSettings["STKExtWebS.Url"];
            // The setting is only checked for presence here; its value is never passed to the
            // service.
            if (string.IsNullOrEmpty(stk_url))
            {
                // Leaves msg and data at whatever a new Ret holds and signals the missing setting
                // only through this code.
                ret.code = "url-empty";
                return Json(ret);
            }

            STKExtService stkSer = new STKExtService();
            ret = stkSer.UserContactGroupList();


            return Json(ret);
        }

        [LoginNeed]
        public ActionResult Crowd()
        {
            Ret ret = new Ret();

            string stk_url = System.Configuration.ConfigurationManager.AppSettings["STKExtWebS.Url"];
            if (string.IsNullOrEmpty(stk_url))
            {
                ret.code = "url-empty";
                return Json(ret);
            }

            STKExtService stkSer = new STKExtService();
            ret = stkSer.CrowdList();


            return Json(ret);
        }

        [LoginNeed]
        public ActionResult CrowdPsn()
        {
            Ret ret = new Ret();

            string stk_url = System.Configuration.ConfigurationManager.AppSettings["STKExtWebS.Url"];
            if (string.IsNullOrEmpty(stk_url))
            {
                ret.code = "url-empty";
                return Json(ret);
            }

            // crowd_id is read only after the setting check and is passed on even when the request
            // omits it.
            string crowd_id = Request["crowd_id"];
            STKExtService stkSer = new STKExtService();
            ret = stkSer.CrowdUserList(crowd_id);


            return Json(ret);
        }
    }

}
