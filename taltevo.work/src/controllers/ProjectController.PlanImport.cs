/*
 * Imports a project plan from an uploaded comma-separated text file and returns the parsed rows
 * with the reviewers and roles they name resolved to ids. Each line after the first becomes a plan
 * row, and the reviewer and executor columns are mined for person names, "#" role names and "%"
 * project-role names. User, role and project services then map these to ids in an auditor
 * dictionary. Template "0" also adds people matched uniquely by GetUserByJP as project members and
 * re-reads the project's people. Any failing service result is returned at once as JSON, and an
 * exception becomes DB_SELECT_ERROR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using System.Text;
using System.IO;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public partial class ProjectController : System.Web.Mvc.Controller
    {
        #region 计划书
        //导入计划书
        [LoginNeed]
        public ActionResult PlanImport()
        {
            // ret is reused for every service call; on success its code, msg and data are
            // overwritten at the end, and on an exception they are overwritten in the catch.
            Ret ret = new Ret();
            try
            {
                string id = Request["id"];
                string template = Request["template"];
                // Only Request.Files[0] is read; extra uploaded files are ignored.
                if (Request.Files.Count == 0)
                {

                    return Json(new Ret(ResultCode.PARAM_REQUEST_ERROR, "未指定文件", null));

                }
                if (Request.Files[0].ContentLength == 0)
                {

                    return Json(new Ret(ResultCode.PARAM_REQUEST_ERROR, "指定的文件内容是空", null));

                }
                //先获取关联人员信息
                var projectsvr = new ProjectService();
                // The result's data is read dynamically: rel is cast to the list of people already
                // linked to the project and, for template "1", role to the project's role list.
                ret = projectsvr.ProjectGetInfo(id, "1", "0");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);

                }
                var rel = ret.data.rel as List<ProjectRelPsnInfo>;
                // nolist holds names the project already knows; names found in it are not reported
                // back as missing later. Role names count as known only when template is "1".
                var nolist = new List<string>();

                foreach (var i in rel)
                {
                    nolist.Add(i.CN_S_M_NAME);
                }
                if (template == "1")
                {
                    var role = ret.data.role as List<ProjectRoleInfo>;
                    foreach (var r in role)
                    {
                        nolist.Add(r.CN_S_ROLE_NAME);
                    }
                }

                var psns = new List<project_plan_json>();
                //记录审核方
                var personnames = new List<string>();
                var jp = new List<string>();
                var taskorg = new List<string>();
                var taskperson = new List<string>();
                HttpPostedFileBase fileup = Request.Files[0];
                // Encoding.Default is the system's ANSI code page, so the file must be saved in
                // that encoding for non-ASCII names to read correctly.
                using (StreamReader sr = new StreamReader(fileup.InputStream, System.Text.Encoding.Default))
                {
                    // Full-width semicolons become ASCII ones so that reviewer lists split on ';'
                    // whatever punctuation the user typed.
                    var txt = sr.ReadToEnd().Replace("；", ";");
                    // Splitting on both '\r' and '\n' leaves an empty entry for every CRLF pair;
                    // the filter drops these and any blank lines, so ls holds only non-empty
                    // lines.
                    var ls = txt.Split(new char[] { '\r', '\n' }).Where<string>(delegate(string task)
                    {
                        return !string.IsNullOrEmpty(task);
                    }).ToList();
                    // Starting at 1 skips the header line.
                    for (int i = 1; i < ls.Count; ++i)
                    {
                        var line = ls[i];

                        // Fields are split on every comma with no quote handling. Rows with fewer
                        // than 15 fields are skipped without notice, and fields past index 14 are
                        // ignored.
                        var items = line.Split(new char[] { ',' });
                        if (items.Length >= 15)
                        {
                            // A row is kept only if its number (column 1) and task (column 2) are
                            // non-empty; milestone becomes "1" only for an exact "Y", anything
                            // else gives "0".
                            if (!string.IsNullOrEmpty(items[1]) && !string.IsNullOrEmpty(items[2]))
                            {
                                psns.Add(new project_plan_json()
                                {
                                    phase = items[0].Trim(),
                                    no = items[1],
                                    task = items[2].Trim(),
                                    milestone = items[3] == "Y"?"1":"0",
                                    start = items[4],
                                    actual_start = items[5],
                                    end = items[6],
                                    actual_end = items[7],
                                    workno = items[8],
                                    progress = items[9],
                                    takeon = items[10].Trim(),
                                    exec = items[11].Trim(),
                                    execution_res = items[12].Trim(),
                                    review = items[13].Trim(),
                                    dir = items[14]
                                  
                                });
                                //只需要记录审核方
                                var auditstr = items[13].Trim();
                                // Reviewer entries are ';'-separated: "%" marks a project task
                                // role (taskorg), "#" a system role (jp), anything else a person
                                // name. Each list keeps distinct values, e.g. "%QA;#Mgr;userA"
                                // adds QA, Mgr and userA to the three lists.
                                if (!string.IsNullOrEmpty(auditstr))
                                {
                                    var audits = auditstr.Split(';');
                                    foreach (var a in audits)
                                    {
                                        if (a.StartsWith("%"))
                                        {
                                            if (!taskorg.Contains(a.TrimStart('%')))
                                                taskorg.Add(a.TrimStart('%'));
                                            continue;
                                        }
                                        if (a.StartsWith("#"))
                                        {
                                            if (!jp.Contains(a.TrimStart('#')))
                                                jp.Add(a.TrimStart('#'));
                                            continue;
                                        }
                                        if (!personnames.Contains(a))
                                            personnames.Add(a);
                                    }
                                }
                                // Only executors written with a leading "%" are collected; plain
                                // executor names are handled in the second pass below.
                                var execution = items[11].Trim();
                                if (!string.IsNullOrEmpty(execution))
                                {
                                    if (execution.StartsWith("%"))
                                    {
                                        if (!taskperson.Contains(execution.TrimStart('%')))
                                            taskperson.Add(execution.TrimStart('%'));
                                    }
                                }
                            }


                        }

                    }
                    // auditor maps an id to a display name. Role names get a "#" prefix and
                    // project roles a "%" prefix so the kinds stay distinguishable, and the first
                    // entry for a key wins.
                    var auditor = new Dictionary<string, string>();

                      //匹配人员id
                    if (personnames.Count > 0)
                    {
                        var usvr = new UserService();

                        // All names go to one lookup joined by ';'; a failing result aborts the
                        // import with that result.
                        ret = usvr.GetUserByName(string.Join(";", personnames));
                        if (ret.code != ResultCode.SUCCESS)
                        {

                            return Json(ret);
                        }
                        if (ret.data != null)
                        {
                            foreach (UserInfo3 u3 in ret.data)
                            {
                                if (!auditor.Keys.Contains(u3.Login))
                                    auditor.Add(u3.Login, u3.Name);
                            }
                        }
                    }
                    //匹配角色
                    if (jp.Count > 0)
                    {
                        var rsvr = new RoleService();

                        // Role ids become the keys, so a role whose ID equals an already added
                        // login is not added.
                        ret = rsvr.GetRoleByName(string.Join(";", jp));
                        if (ret.code != ResultCode.SUCCESS)
                        {

                            return Json(ret);
                        }
                        if (ret.data != null)
                        {
                            foreach (RoleInfo2 u3 in ret.data)
                            {
                                if (!auditor.Keys.Contains(u3.ID))
                                    auditor.Add(u3.ID, "#" + u3.Name);
                            }
                        }
                    }
                    //匹配项目任务角色
                    if (taskorg.Count > 0)
                    {
                      
                        // Only project roles whose name exactly equals a collected "%" name are
                        // added, keyed by CN_G_ID.
                        ret = projectsvr.ProjectRole(id);
                        if (ret.code != ResultCode.SUCCESS)
                        {

                            return Json(ret);
                        }
                        if (ret.data != null)
                        {
                            foreach (ProjectRoleInfo role in ret.data)
                            {
                                foreach (var t in taskorg)
                                {
                                    if (t == role.CN_S_ROLE_NAME )
                                    {
                                        if(!auditor.Keys.Contains(role.CN_G_ID))
                                            auditor.Add(role.CN_G_ID, "%"+role.CN_S_ROLE_NAME);
                                    }
                                }
                            }
                        }
                        
                    }

                    //匹配项目任务人角色
                    ret = projectsvr.ProjectAddTemplateRoleNotExists(id, taskperson);
                    // ProjectAddTemplateRoleNotExists is called even when taskperson is empty, and
                    // its failure aborts the import like the other lookups.
                    if (ret.code != ResultCode.SUCCESS)
                    {

                        return Json(ret);
                    }
                    // The returned dictionary is passed to the client unchanged as "prp".
                    var taskroles = ret.data as Dictionary<string,string>;//匹配剩下的

                    var noorg = new List<string>();
                    var upgpersons = new List<string>();
                    var projectrel = new List<ProjectRelPsnInfo>();
                    // Second pass over the parsed rows: every takeon, executor and non-role
                    // reviewer whose name, without leading '%', is not in nolist goes into
                    // upgpersons. The stored value is the original field text, which may still
                    // start with '%'.
                    for (int i = 0; i < psns.Count; ++i)
                    {
                        var a = psns[i];
                        var organid = a.takeon;//当前组织
                        if (!string.IsNullOrEmpty(organid.TrimStart('%')))
                        {
                            if (!nolist.Contains(a.takeon.TrimStart('%')))
                            {
                                if (!upgpersons.Contains(a.takeon.TrimStart('%')))
                                {
                                    upgpersons.Add(a.takeon);
                                }

                            }
                        }
                        var taskexec = a.exec;//执行人
                        if (!string.IsNullOrEmpty(taskexec.TrimStart('%')))
                        {
                            if (!nolist.Contains(a.exec.TrimStart('%')))
                            {
                                 if (!upgpersons.Contains(a.exec.TrimStart('%')))
                                 {
                                     upgpersons.Add(a.exec);
                                 }
                            }
                        }

                        var review = a.review;//审核员
                        if (!string.IsNullOrEmpty(review))
                        {
                            var reviews = review.Split(';');
                            foreach (var r in reviews)
                            {
                                // "#" reviewers are system roles already resolved above, so they
                                // are never treated as people.
                                if (r.StartsWith("#"))
                                    continue;
                                if (!string.IsNullOrEmpty(r.TrimStart('%')))
                                {
                                    if (!nolist.Contains(r.TrimStart('%')))
                                    {
                                        if (!upgpersons.Contains(r.TrimStart('%')))
                                        {
                                            upgpersons.Add(r);
                                        }

                                    }
                                }
                            }
                        }
                    }
                    //数据表中不存在的需要把名称传回到客户端
                    if (template == "0")
                    {                       
                        // Each collected name is looked up by GetUserByJP; exactly one match is
                        // added as a member of type "1" with its own ProjectMemberAdd call, while
                        // zero or several matches land in noorg for the client.
                        var usvr = new UserService();
                        foreach (string person in upgpersons)
                        {
                            var upret = new Ret();
                            var bindret = new Ret();
                            
                            upret = usvr.GetUserByJP(person,"");
                            // users is cast before the code check; a failed call returns before
                            // users is used.
                            var users = upret.data as List<QueryUserInfo>;
                            if (upret.code != ResultCode.SUCCESS)
                            {

                                return Json(upret);
                            }
                            if (users.Count == 1)
                            {
                                var ms = new List<project_Member>();
                                var psn = new project_Member();
                                psn.Name = users[0].Name;
                                psn.Login = users[0].Login;
                                psn.MemberType = "1";
                                psn.Note = "";
                                ms.Add(psn);
                                bindret = projectsvr.ProjectMemberAdd(id, ms);
                                if (bindret.code != ResultCode.SUCCESS)
                                {

                                    return Json(bindret);
                                }
                                continue;
                            }
                            noorg.Add(person);
                        }
                        // The project is read again after the member additions so that projectrel
                        // and auditor include the newly added members, keyed by CN_S_M_ID.
                        ret = projectsvr.ProjectGetInfo(id, "1", "0");
                        if (ret.code != ResultCode.SUCCESS)
                        {
                            return Json(ret);

                        }
                        projectrel = ret.data.rel as List<ProjectRelPsnInfo>;
                        foreach (var pt in projectrel)
                        {
                            if (!auditor.Keys.Contains(pt.CN_S_M_ID))
                                auditor.Add(pt.CN_S_M_ID, pt.CN_S_M_NAME);
                        }
                    }


                    // Response keys: plan (parsed rows), auditor (id to name), prp (template
                    // roles), noorg (unresolved names) and projectrel (project people).
                    var data = new Dictionary<string, object>();
                    data.Add("plan", psns);
                    data.Add("auditor", auditor);
                    data.Add("prp", taskroles);
                    if (template == "0")
                    {
                        data.Add("noorg", noorg);
                        data.Add("projectrel", projectrel);

                    }
                    else
                    {
                        // For templates other than "0" no members are added, so every collected
                        // name is returned as unresolved and projectrel is the list read at the
                        // start.
                        data.Add("noorg", upgpersons);
                        data.Add("projectrel", rel);
                    }

                    // ret still holds the last service result here, so all three fields are reset
                    // explicitly.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;


                }
            }
            catch (Exception e)
            {
                // Parse errors, failed casts and service exceptions all report DB_SELECT_ERROR,
                // with the exception message appended to the fixed text.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "读取导入文件出错，" + e.Message;
                ret.data = null;

            }
            // Json without JsonRequestBehavior.AllowGet rejects GET requests, so the import must
            // be posted, as a file upload needs anyway.
            return Json(ret);
        }
        #endregion
    }
}
