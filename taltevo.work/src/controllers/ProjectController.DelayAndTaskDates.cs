/*
 * Provides login-gated actions that read values from the request, call ProjectService (and
 * RoleService for delay audits), and return the service's Ret result as JSON. The delay-process
 * action also parses the stored auditor set and replaces any role that resolves to exactly one
 * member with that person before responding. Each action creates its own service instances, so no
 * state is shared between calls.
 */
using System;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.work.models;
using taltevo.service;
using System.Collections.Generic;

namespace taltevo.work.controllers
{
    public partial class ProjectController
    {
        /// <summary>
        /// 延期申请流程
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelayProjectProcess()
        {
            Ret ret = new Ret();
            Ret retData = new Ret();
            Ret retPerson = new Ret();

            string id = Request["id"];

            ProjectService projectService = new ProjectService();
            RoleService roleSevice = new RoleService();

            // A failed lookup is returned at once through MVC's Json helper, before any auditor
            // parsing.
            ret= projectService.DelayProjectProcess(id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            // retData is the same object as ret, not a copy. The fields of ret.data are read below
            // before retData.data is overwritten with the new DTO.
            retData = ret;
            string auditorSet = ret.data.CN_S_AUDITOR_SET;
            // A null auditor set gives a null role list. The response then carries null auditors
            // and the resolution loop is skipped.
            List<DelayRole> roleList = auditorSet == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<List<DelayRole>>(auditorSet);
            DelayProjectProcessInfo data = new DelayProjectProcessInfo();
            data.CN_G_PRJ_ID = ret.data.CN_G_PRJ_ID;
            data.CN_N_AUDIT_TYPE = ret.data.CN_N_AUDIT_TYPE;
            // Only the list reference is stored here. The loop below edits these role objects in
            // place, and those edits appear in the serialized response.
            data.CN_S_AUDITOR_SET = roleList;
            retData.data = data;
            if (roleList != null && roleList.Count > 0)
            {
                foreach (var role in roleList)
                {
                    // A system role with exactly one member becomes a "person" entry whose ID and
                    // Name are both that member's ID. Roles with zero or several members stay
                    // unchanged.
                    if (role.Type == "sys_role")
                    {
                        retPerson = roleSevice.GetRoleMember(role.ID);
                        if (retPerson.code != ResultCode.SUCCESS)
                        {
                            // Any failed member lookup aborts the whole response, so role rewrites
                            // already made are discarded.
                            return Json(retPerson);
                        }
                        else
                        {
                            if (retPerson.data.Count == 1)
                            {
                                role.Type = "person";
                                role.ID = retPerson.data[0].CN_S_M_ID;
                                role.Name = retPerson.data[0].CN_S_M_ID;
                            }
                        }
                    }
                    // Project roles are resolved by role name within the project given by id, not
                    // by role ID. A role rewritten to "person" above no longer matches here.
                    if (role.Type == "prj_role")
                    {
                        retPerson = projectService.ProjectRoleNameList(id, role.Name);
                        if (retPerson.code != ResultCode.SUCCESS)
                        {
                            return Json(retPerson);
                        }
                        else
                        {
                            if (retPerson.data.Count == 1)
                            {
                                role.Type = "person";
                                role.ID = retPerson.data[0].CN_S_M_ID;
                                role.Name = retPerson.data[0].CN_S_M_ID;
                            }
                        }
                    }
                }
            }

            // The success path is serialized with Newtonsoft.Json as raw content, unlike the error
            // paths above.
            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(retData));
        }
        /// <summary>
        /// 获取项目角色信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelayProjectRoleNameList()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            string name = Request["name"];

            ProjectService projectService = new ProjectService();
            // Returns the members holding the named role in the project, unfiltered.
            ret= projectService.ProjectRoleNameList(id,name);

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(ret));
        }
        /// <summary>
        /// 延期重启
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelayTaskRepeal()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            string note= Request["note"];

            ProjectService projectService = new ProjectService();
            // The note is forwarded unchanged, and the service's result is returned as-is.
            ret = projectService.DelayTaskRepeal(id,note);

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(ret));
        }
        /// <summary>
        /// 设置任务开始结束日期
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult TaskSetDate()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            string start = Request["start"];
            string due = Request["due"];

            ProjectService projectService = new ProjectService();
            // Start and due are passed as raw strings; parsing and validating them is left to the
            // service.
            ret = projectService.TaskSetDate(id, start, due);

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(ret));
        }
        /// <summary>
        /// 任务设置紧急重要
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult TaskSetUrgentImportance()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            string quadrant = Request["quadrant"];

            ProjectService projectService = new ProjectService();
            // The quadrant value is passed through unvalidated.
            ret = projectService.TaskSetUrgentImportance(id, quadrant);

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(ret));
        }
    }
}
