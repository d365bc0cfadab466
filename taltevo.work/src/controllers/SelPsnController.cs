/*
 * Serves JSON lists of users, organisations, roles, project members and resource groups. Every
 * action requires login through the LoginNeed attribute, reads its parameters from Request,
 * creates a new service object and returns that service's Ret, so actions share no state. Some
 * actions return Json(Ret) directly. OrgTreeJson, DeptPsnJson and QueryJson instead serialize with
 * Newtonsoft first and wrap the resulting string in a JsonResult, so the client receives a
 * JSON-encoded string. The external contact actions check an app setting before calling
 * STKExtService.
 */
using taltevo.service;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public class SelPsnController : Controller
    {
        [talteVo.framework.LoginNeed]
        public ActionResult Query()
        {
            var result = new Ret();

            // A missing kw becomes an empty string, so UserQuery never receives null from here;
            // QueryDept below passes a missing id through as null.
            string strKey = Request["kw"] == null ? "" : Request["kw"];

            UserService svc = new UserService();
            result = svc.UserQuery(strKey);

            // Json here uses MVC's default JsonRequestBehavior, which refuses GET requests, so
            // actions returning Json(...) answer only POST.
            return Json(result);
        }


        /// <summary>
        /// 查询某部门的子部门成员
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult QueryDept()
        {
            var result = new Ret();

            string strKey = Request["id"];

            UserService svc = new UserService();
            result = svc.OrgGetList(strKey);

            return Json(result);
        }


        [talteVo.framework.LoginNeed]
        public ActionResult OrgTreeJson()
        {
            var result = new Ret();

            string strKey = Request["id"];
            OrgService svc = new OrgService();
            var list = new System.Collections.Generic.List<object>();

            // With no id this loads the top level, the organisations accessible to the current
            // user; with an id it loads that organisation's children.
            if (String.IsNullOrEmpty(strKey))
            {
                result = svc.User_GetAccessibleOrg();
            }
            else
            {
                result = svc.GetOrgList(strKey);
            }

            // On a failed call the list stays empty, so the client gets "[]" and the error code
            // and message are dropped.
            if (result.code == ResultCode.SUCCESS)
            {
                foreach (OrgInfo info in result.data)
                {
                    // Top-level nodes get pId "0" as their parent. Assigning strKey inside the
                    // loop only takes effect on the first pass, because after that it is no longer
                    // empty.
                    if (String.IsNullOrEmpty(strKey)) strKey = "0";
                    // A node with children, for example SubOrgs = 3, is marked isParent and
                    // carries the ico and picon fields. A node with SubOrgs = 0 is a leaf and
                    // carries only icon.
                    bool isParent = info.SubOrgs > 0;
                    string icon = Url.Content("~/themes/default/images/floder_close_16.png");
                    string topicon = Url.Content("~/themes/default/images/floder_open_16.png");
                    string picon = Url.Content("~/themes/default/images/floder_close_16.png");
                    if (isParent)
                    {
                        list.Add(new { id = info.ID, pId = strKey, name = info.Name, isParent = isParent, ico = topicon, picon = picon });
                    }
                    else
                    {
                        list.Add(new { id = info.ID, pId = strKey, name = info.Name, isParent = isParent, icon = icon });
                    }
                }
            }
            // The list is turned into a string first, and JsonResult then encodes that string
            // again, so the client must parse the response twice to reach the node array.
            return new JsonResult
            {
                Data = Newtonsoft.Json.JsonConvert.SerializeObject(list)
            };
        }

        [talteVo.framework.LoginNeed]
        public ActionResult DeptPsnJson()
        {
            var result = new Ret();

            string strKey = Request["id"];//部门
            OrgService svc = new OrgService();
            //部门
            var ret0 = svc.GetOrgList(strKey);
            // Each of the three calls stops at the first failure and returns that Ret unchanged,
            // so member and role lookups run only after the department lookup succeeds.
            if (ret0.code != ResultCode.SUCCESS)
            {
                return new JsonResult
                {
                    Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret0)
                };
            }
            //人员
            var ret1 = svc.GetOrgMember(strKey);
            if (ret1.code != ResultCode.SUCCESS)
            {
                return new JsonResult
                {
                    Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret1)
                };
            }
            //角色
            var ret2 = svc.GetOrgMemberRole(strKey);
            if (ret2.code != ResultCode.SUCCESS)
            {
                return new JsonResult
                {
                    Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret2)
                };
            }

            result.code = ResultCode.SUCCESS;
            result.msg = "";
            // data is set to an anonymous object with three empty lists. The AddRange calls below
            // therefore bind at run time, and each service's data must be a sequence of the
            // matching element type.
            result.data = new
            {
                dept = new List<OrgInfo>(),
                psn = new List<OrgUserInfo>(),
                role = new List<OrgRoleInfo>()
            };

            result.data.dept.AddRange(ret0.data);
            result.data.psn.AddRange(ret1.data);
            result.data.role.AddRange(ret2.data);

            return new JsonResult
            {
                Data = Newtonsoft.Json.JsonConvert.SerializeObject(result)
            };
        }




        /// <summary>
        /// 根据姓名全称拼音简称进行查询
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult QueryJson()
        {
            var result = new Ret();
            // jp and dept_id are forwarded as given, so either may be null when the request omits
            // it.
            string jp = Request["jp"];
            string dept_id = Request["dept_id"];

            UserService svc = new UserService();
            result = svc.GetUserByJP(jp, dept_id);

            return new JsonResult
            {
                Data = Newtonsoft.Json.JsonConvert.SerializeObject(result)
            };
        }


        [talteVo.framework.LoginNeed]
        public ActionResult RoleJson()
        {
            var result = new Ret();
            RoleService svc = new RoleService();
            // No request parameters are read; the full role list comes from RoleService.
            result = svc.GetRoleList();

            return Json(result);
        }


        [talteVo.framework.LoginNeed]
        public ActionResult ProjectRoleJson()
        {
            var result = new Ret();
            // The project id comes from id and may be null; ProjectPsn below reads it the same
            // way.
            string prjid = Request["id"];
            ProjectService svc = new ProjectService();

            result = svc.ProjectRole(prjid);

            return Json(result);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult ProjectPsn()
        {
            var result = new Ret();
            string prjid = Request["id"];
            ProjectService svc = new ProjectService();

            result = svc.ProjectRelPsnList(prjid);

            return Json(result);
        }



        #region 扩展接入

        [talteVo.framework.LoginNeed]
        public ActionResult Contact()
        {
            var result = new Ret();
            // The setting is only checked here and is not passed to the service. If it is empty,
            // the action returns code "url-empty" without calling STKExtService.
            string url = ConfigurationManager.AppSettings["STKExtWebS.Url"];
            if (string.IsNullOrEmpty(url))
            {
                result.code = "url-empty";
                return Json(result);
            }

            STKExtService svc = new STKExtService();
            result = svc.UserContactGroupList();

            return Json(result);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult Crowd()
        {
            var result = new Ret();
            string url = ConfigurationManager.AppSettings["STKExtWebS.Url"];
            if (string.IsNullOrEmpty(url))
            {
                result.code = "url-empty";
                return Json(result);
            }

            STKExtService svc = new STKExtService();
            result = svc.CrowdList();

            return Json(result);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult CrowdPsn()
        {
            var result = new Ret();
            string url = ConfigurationManager.AppSettings["STKExtWebS.Url"];
            if (string.IsNullOrEmpty(url))
            {
                result.code = "url-empty";
                return Json(result);
            }

            // crowd_id is read only after the URL check passes and is forwarded even when it is
            // missing.
            string crowdID = Request["crowd_id"];
            STKExtService svc = new STKExtService();
            result = svc.CrowdUserList(crowdID);

            return Json(result);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult ProblemDeptJson()
        {

            var result = new Ret();
            ProjectService svc = new ProjectService();

            // No request parameters are read.
            result = svc.ProblemDeptJson();
            return Json(result);
        }

        #endregion

        #region "项目成员资源"


        /// <summary>
        /// 项目裡所有的資源組
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult ProjectResGetGroupList()
        {
            // state is forwarded as given, null included.
            string strState = Request["state"];
            Ret result = new Ret();
            WorkService svc = new WorkService();
            result = svc.ProjectResGetGroupList(strState);
            return Json(result);
        }



        /// <summary>
        /// 項目指定資源組資源
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult ProjectResGetList()
        {
            string strState = Request["state"];
            // A missing groupname becomes an empty string, while state may still be null.
            string strTitle = Request["groupname"] == null ? "" : Request["groupname"];
            Ret result = new Ret();
            WorkService svc = new WorkService();
            result = svc.ProjectResGetList(strTitle, strState);

            return Json(result);
        }


        #endregion


    }
}
