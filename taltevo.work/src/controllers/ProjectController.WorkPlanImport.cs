/*
 * Parses an uploaded comma-separated work plan for a project and returns the parsed rows, plus
 * lookup tables the client needs to resolve the people and roles named in them. The project's
 * member names form the set of known names; for template 1 its role names are added too. Each data
 * row is checked and becomes a project_plan_json. Reviewer and executor cells are sorted by
 * prefix: '%' is a project role, '#' a group role, and no prefix a user. Those names are resolved
 * through the user, role and project services into an id-to-display-name map, and missing template
 * roles are created. Names not found in the project are collected. For template 0, users matched
 * uniquely are added as members and the member list is reloaded. Any failed service call is
 * returned at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using System.IO;
using taltevo.work.models;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        /// <summary>
        /// 录入工作计划
        /// </summary>
        [LoginNeed]
        public ActionResult WorkPlanImport()
        {
            // 选择导入模板编号 0社会管理创新 1版本
            Ret result = new Ret
            ();
            // Any exception is returned as DB_SELECT_ERROR with its message. This includes a
            // non-numeric month, which Convert.ToInt32 rejects.
            try
            {
                string id = Request["id"];
                string template = Request["template"]; 

                if (Request.Files.Count <= 0)
                {
                    return Json(new Ret(ResultCode.PARAM_REQUEST_ERROR, "未指定文件"));
                }
                else
                {
                    if (Request.Files[0].ContentLength == 0)
                    {
                        return Json(new Ret(ResultCode.PARAM_REQUEST_ERROR, "指定的文件内容是空"));
                    }
                    
                    ProjectService s = new ProjectService();
                    // data.rel holds the project members and data.role holds its roles. Both are
                    // read below.
                    result = s.ProjectGetInfo(id, "1", "0");
                    if (result.code != ResultCode.SUCCESS)
                    {
                        //请求项目详细信息失败
                        return Json(result);
                    }

                    List<ProjectRelPsnInfo> rel = result.data.rel;
                    List<string> noorg = new List<string>();
                    foreach (var dynItem in rel)
                    {
                        noorg.Add(dynItem.CN_S_M_NAME);
                    }

                    // For template 1, project role names also count as known names, so cells
                    // naming a role are not reported as outsiders.
                    if (template=="1")
                    {
                        List<ProjectRoleInfo> role = result.data.role;
                        foreach (var dynItem in role)
                        {
                            noorg.Add(dynItem.CN_S_ROLE_NAME);
                        }
                    }


                    List<project_plan_json> plan = new List<project_plan_json>();

                    List<string> auditor = new List<string>();
                    List<string> groupLeader = new List<string>();
                    List<string> project=new List<string>(); 
                    List<string> projectLeader=new List<string>();
                    HttpPostedFileBase file = Request.Files[0];
                    // Encoding.Default is the system's ANSI code page. Full-width semicolons
                    // become ';', so reviewer lists split the same way whichever semicolon was
                    // typed.
                    using (StreamReader sr = new StreamReader(file.InputStream, System.Text.Encoding.Default))
                    {
                        string strData = sr.ReadToEnd().Replace("；", ";");
                        // Splitting on CR and LF separately and dropping empty pieces means a CRLF
                        // pair never creates a blank row. Index 0 is the header, so the loop
                        // starts at 1, and the row number in error messages counts data rows from
                        // 1.
                        List<string> task = strData.Split('\r', '\n').Where(r => !String.IsNullOrEmpty(r)).ToList();

                        for (int i = 1; i < task.Count; i++)
                        {
                            // Columns: 0 month, 1 type, 2 task, 3 description, 4 start, 5 end, 6
                            // takeon, 7 exec, 8 review. Rows with fewer than nine fields, or with
                            // an empty task name, are skipped without an error.
                            string[] arr = task[i].Split(',');
                            if (arr.Length >= 9 && !string.IsNullOrEmpty(arr[2]))
                            {
                                if (string.IsNullOrEmpty(arr[0]))
                                {
                                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                                    result.msg = "ProjectServcie.WorkPlanImport：工作计划第" + i + "行月份未填写！，请检查导入文档";
                                    result.data = null;
                                    return Json(result);
                                }

                                #region check month
                                // The month must parse to 1–12. For example, 0 or 13 gives an
                                // empty month and the error below, while the original cell text is
                                // what gets stored.
                                string month = Convert.ToInt32(arr[0]) > 0 && Convert.ToInt32(arr[0]) <= 12 ? arr[0] : "";//月份
                                if (string.IsNullOrEmpty(month))
                                {
                                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                                    result.msg = "ProjectServcie.WorkPlanImport：工作计划第" + i + "行月份填写不对，范围应该（1-12）！，请检查导入文档";
                                    result.data = null;
                                    return Json(result);
                                }
                                #endregion

                                #region 处理导入行
                                plan.Add(new project_plan_json
                                {
                                    month = arr[0],
                                    type = arr[1],
                                    task = arr[2].Trim(),
                                    desc = arr[3].Trim(),
                                    start = arr[4],
                                    end = arr[5],
                                    takeon = arr[6].Trim(),
                                    exec = arr[7].Trim(),
                                    review = arr[8].Trim()
                                });

                                // Example: the review cell "%组长;#质检;userA" adds 组长 to project, 质检
                                // to groupLeader and userA to auditor. Each name is collected once
                                // across all rows.
                                string taskreview = arr[8].Trim();
                                if (!string.IsNullOrEmpty(taskreview))
                                {


                                    string[] reviewer = taskreview.Split(';');
                                    foreach (string item in reviewer)
                                    {
                                        if (item.StartsWith("%"))
                                        {
                                            if (!project.Contains(item.TrimStart('%'))) project.Add(item.TrimStart('%'));
                                        }
                                        else if (item.StartsWith("#"))
                                        {
                                            if (!groupLeader.Contains(item.TrimStart('#'))) groupLeader.Add(item.TrimStart('#'));
                                        }
                                        else
                                        {
                                            if (!auditor.Contains(item)) auditor.Add(item);
                                        }
                                    }
                                }

                                // Only executors prefixed with '%' are collected, as project roles
                                // that must exist. Plain user names in exec are not resolved here.
                                string exec = arr[7].Trim();
                                if (!string.IsNullOrEmpty(exec))
                                {
                                    if (exec.StartsWith("%"))
                                    {
                                        if (!projectLeader.Contains(exec.TrimStart('%'))) projectLeader.Add(exec.TrimStart('%'));
                                    }
                                }
                                #endregion
                            }
                        }

                        #region get auditor
                        // auditors maps an id to a display name, and a prefix on the name shows
                        // its kind: '#' for a group role, '%' for a project role, none for a user.
                        // When two entries share a key, the first one is kept.
                        Dictionary<string, string> auditors = new Dictionary<string, string>();
                        if (auditor.Count > 0)
                        {
                            UserService u = new UserService();
                            // All user names go in one call, joined with ';'. Each returned item
                            // is cast to UserInfo3 and keyed by its login.
                            Ret r = u.GetUserByName(string.Join(";", auditor));
                            if (r.code != ResultCode.SUCCESS)
                            {
                                return Json(r);
                            }

                            if (r.data != null)
                            {
                                foreach (var dynitem in r.data)
                                {
                                    var user = (UserInfo3)dynitem;
                                    if (!auditors.Keys.Contains(user.Login))
                                        auditors.Add(user.Login, user.Name);
                                }
                            }
                        }

                        if (groupLeader.Count > 0)
                        {
                            RoleService ro = new RoleService();
                            // Group role names are resolved the same way and keyed by role ID.
                            Ret r = ro.GetRoleByName(string.Join(";", groupLeader));
                            if (r.code != ResultCode.SUCCESS)
                            {
                                return Json(r);
                            }

                            if (r.data != null)
                            {
                                foreach (var dynitem in r.data)
                                {
                                    var role = (RoleInfo2)dynitem;
                                    if (!auditors.Keys.Contains(role.ID))
                                        auditors.Add(role.ID, "#" + role.Name);
                                }
                            }
                        }

                        if (project.Count > 0)
                        {
                            // result is reused here. ProjectRole returns every role of the
                            // project, and only roles whose name appears in project are added,
                            // keyed by CN_G_ID.
                            result = s.ProjectRole(id);
                            if (result.code != ResultCode.SUCCESS)
                            {
                                return Json(result);
                            }

                            if (result.data != null)
                            {
                                foreach (var dynitem in result.data)
                                {
                                    ProjectRoleInfo role = (ProjectRoleInfo)dynitem;
                                    foreach (string item in project)
                                    {
                                        if (item == role.CN_S_ROLE_NAME && !auditors.Keys.Contains(role.CN_G_ID))
                                            auditors.Add(role.CN_G_ID, "%" + role.CN_S_ROLE_NAME);
                                    }
                                }
                            }
                        }
                        #endregion

                        // The '%' executor role names go to ProjectAddTemplateRoleNotExists. Its
                        // string dictionary is returned to the client as prp.
                        result = s.ProjectAddTemplateRoleNotExists(id, projectLeader);
                        if (result.code != ResultCode.SUCCESS)
                        {
                            return Json(result);
                        }

                        Dictionary<string, string> prp = result.data;

                        #region collect people not in member
                        // noorg1 collects the raw cell text, prefix kept, for takeon, exec and
                        // each reviewer. A name is added when, without its leading '%', it is
                        // neither a member nor a known role. '#' reviewers are skipped because
                        // they name group roles.
                        List<string> deleted = new List<string>();
                        List<string> noorg1 = new List<string>();
                        List<ProjectRelPsnInfo> projectrel = new List<ProjectRelPsnInfo>();
                        for (int i = 0; i < plan.Count; i++)
                        {
                            var item = plan[i];
                            if (!string.IsNullOrEmpty(item.takeon.TrimStart('%')))
                            {
                                if (!noorg.Contains(item.takeon.TrimStart('%'))) 
                                {
                                    if(!noorg1.Contains(item.takeon.TrimStart('%'))){
                                        noorg1.Add(item.takeon);
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(item.exec.TrimStart('%')))
                            {
                                if (!noorg.Contains(item.exec.TrimStart('%')))
                                {
                                    if(!noorg1.Contains(item.exec.TrimStart('%'))){
                                        noorg1.Add(item.exec);
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(item.review))
                            {
                                string[] reviews = item.review.Split(';');
                                foreach (string review in reviews)
                                {
                                    if (review.StartsWith("#"))
                                        continue;
                                    if (!string.IsNullOrEmpty(review.TrimStart('%')))
                                    {
                                        if (!noorg.Contains(review.TrimStart('%')))
                                        {
                                            if (!noorg1.Contains(review.TrimStart('%')))
                                            {
                                                noorg1.Add(review);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        // Template 0 looks up each outsider with GetUserByJP. Exactly one match
                        // adds that user as a member with type 1 and no note; zero or several
                        // matches put the name in deleted for the client.
                        if (template == "0") //社会管理创新版本
                        {
                            UserService su = new UserService();
                            foreach (var item in noorg1)
                            {
                                Ret ret = new Ret();
                                Ret ret_add = new Ret();
                                ret = su.GetUserByJP(item, ""); 
                                List<QueryUserInfo> users = ret.data;
                                if (ret.code != ResultCode.SUCCESS)
                                {
                                    return Json(ret);
                                }
                                if (users.Count == 1)
                                {
                                    List<project_Member> l = new List<project_Member>();
                                    project_Member lone = new project_Member();
                                    lone.Name = users[0].Name;
                                    lone.Login = users[0].Login;
                                    lone.MemberType = "1"; 
                                    lone.Note = "";
                                    l.Add(lone);
                                    ret_add = s.ProjectMemberAdd(id, l);
                                    if (ret_add.code != ResultCode.SUCCESS)
                                    {
                                        return Json(ret_add);
                                    }
                                }
                                else
                                {
                                    deleted.Add(item);
                                }
                            }
                         
                            //重新取项目成员
                            result = s.ProjectGetInfo(id, "1", "0");
                            if (result.code != ResultCode.SUCCESS)
                            {
                                //请求项目详细信息失败
                                return Json(result);
                            }

                            projectrel = result.data.rel;

                            // Every member, new or old, is added to auditors, keyed by member id,
                            // unless that key is already present.
                            foreach (var dynItem in projectrel)
                            {
                                if (!auditors.Keys.Contains(dynItem.CN_S_M_ID))
                                    auditors.Add(dynItem.CN_S_M_ID, dynItem.CN_S_M_NAME);
                            }
                        }

                        // The response holds the parsed plan, the auditor map and prp. For
                        // template 0, noorg is only the names that could not be matched and
                        // projectrel is the reloaded list. Otherwise noorg is every outsider and
                        // projectrel is the member list from the first fetch.
                        Dictionary<string, object> data = new Dictionary<string, object>();
                        data.Add("plan", plan);
                        data.Add("auditor", auditors);
                        data.Add("prp", prp);
                        if (template == "0") //社会管理创新版本
                        {
                            data.Add("noorg", deleted);
                            data.Add("projectrel", projectrel);
                        }
                        else
                        {
                            data.Add("noorg", noorg1);
                            data.Add("projectrel", rel);
                        }
                        // The code and message are reset because result still holds the last
                        // service call's values.
                        result.code = ResultCode.SUCCESS;
                        result.msg = "";                        
                        result.data = data;                        
                    }
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "读取导入文件出错，" + ex.Message;
                result.data = null;
            }

            return Json(result);
        }
    }
}
