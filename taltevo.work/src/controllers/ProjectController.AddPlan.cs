/*
 * Saves edits from a Gantt plan for one project. It loads the project to build name lookups for
 * stakeholders and resources, deserializes the added, deleted and updated task lists, and writes
 * them through WorkService in that order, turning each client task into a WorkInfo record. Missing
 * folder paths for leaf tasks are created in the project cabinet along the way, new role names
 * from added tasks are registered, and ProjectSaveGanttWFP runs last. Any failing call returns its
 * Ret at once, and changes already written are not undone here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using System.Web.Mvc;
using System.IO;
using System.Data;
using talteVo.framework;

using taltevo.service;
using taltevo.work.controllers;
using Newtonsoft.Json;
using taltevo.work.models;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        [LoginNeed]
        [ValidateInput(false)]
        public ActionResult AddPlan()
        {
            Ret ret = new Ret();
            string strProjID = Request["id"];//前台webservice.get('/Project/AddPlan', { id: _blueprint_id, name: name, cabinet_id: cabinet_id, tasks_add: tasks_add, tasks_del: tasks_del, tasks_upd: tasks_upd, valid_days: valid_days }, 'json')
            string strProjName = Request["name"];
            string strProjDMS = Request["cabinet_id"];
            // tasks_add, tasks_del and tasks_upd are JSON arrays of PlusProjectTask. Each must be
            // present, as "[]" when empty, because every list is iterated.
            string tasks_add = Request["tasks_add"];
            string tasks_del = Request["tasks_del"];
            string tasks_upd = Request["tasks_upd"];
            ProjectService ser_prj = new ProjectService();
            #region 获取当前项目信息
            // The project must load first, because its relations, resources, roles and plan state
            // drive everything below. A failure is returned with a save-failed prefix added to the
            // message.
            ret = ser_prj.ProjectGetInfo(strProjID, "1", "0");//获取角色信息
            if (ret.code != ResultCode.SUCCESS)
            {
                ret.msg = "保存计划任务失败，" + ret.msg;
                return Json(ret);
            }
            // ret.data must be a ProjectInfo; otherwise the cast throws.
            ProjectInfo x = (ProjectInfo)ret.data;
            //  获取项目干系人
            Dictionary<string, string> dic_rel = new Dictionary<string, string>();
            // dic_rel maps stakeholder id to name and is used to resolve the person, principal and
            // checker names. Rows with CN_N_PR_TYPE 10, 11 or 12 are left out, so those ids
            // resolve to an empty name. For a repeated id, the first row's name is kept.
            if (x.rel != null)
            {
                foreach (ProjectRelPsnInfo item in x.rel)
                {
                    if (!dic_rel.ContainsKey(item.CN_S_M_ID)
                        && item.CN_N_PR_TYPE != "10" && item.CN_N_PR_TYPE != "11" && item.CN_N_PR_TYPE != "12")
                    {
                        dic_rel.Add(item.CN_S_M_ID, item.CN_S_M_NAME);
                    }
                }
            }
            // 获取项目资源
            Dictionary<string, string> dic_res = new Dictionary<string, string>();
            string strTmpID;
            if (x.reslist != null)
            {
                foreach (ResourceInfo item in x.reslist)
                {
                    // dic_res is keyed by resource id without braces, so "{r1}" and "r1" find the
                    // same name for CN_S_RES_NAME.
                    strTmpID = item.ResID.Replace("{", "").Replace("}", "");
                    if (!dic_res.ContainsKey(strTmpID)) dic_res.Add(strTmpID, item.Name);
                }
            }
            Dictionary<string, string> dic_restype = new Dictionary<string, string>();
            string strResID;
            if (x.reslist != null)
            {
                foreach (ResourceInfo item in x.reslist)
                {
                    strResID = item.ResID.Replace("{", "").Replace("}", "");
                    // dic_restype is keyed by the resource id exactly as stored, braces included.
                    // It maps each id to the resource type that decides how task resource ids are
                    // wrapped.
                    if (!dic_restype.ContainsKey(item.ResID)) dic_restype.Add(item.ResID, item.ResType);
                }
            }
            #endregion
            #region 读取计划任务信息
            // All three lists are deserialized before anything is written, so malformed JSON in
            // any of them fails the request before the first add.
            List<PlusProjectTask> list_add = JsonConvert.DeserializeObject<List<PlusProjectTask>>(tasks_add);
            List<PlusProjectTask> list_del = JsonConvert.DeserializeObject<List<PlusProjectTask>>(tasks_del);
            List<PlusProjectTask> list_upd = JsonConvert.DeserializeObject<List<PlusProjectTask>>(tasks_upd);
            #endregion

            WorkService ser_work = new WorkService();
            #region 添加计划任务
            List<string> list_log_add = new List<string>();
            List<string> list_log_del = new List<string>();
            List<string> list_log_upd = new List<string>();
            foreach (PlusProjectTask task in list_add)
            {
                #region 组织计划任务信息

                // Predecessors are encoded as UID|type|days and later joined with ";", and an
                // empty or null type becomes FS. For example, UID 7 with no type and 2 days plus
                // UID 9 of type SS with 0 days give "7|FS|2;9|SS|0". PredecessorLink itself must
                // not be null.
                List<string> pre_t_ids = new List<string>();
                if (task.PredecessorLink.Count > 0)
                {
                    foreach (PlusProjectTaskPredecessorLink item in task.PredecessorLink)
                    {
                        pre_t_ids.Add(item.PredecessorUID + "|" + (item.PreType == "" || item.PreType == null ? "FS" : item.PreType) + "|" + item.Day);
                    }
                }
                // 组织任务类型
                string strTaskType = "0";
                // A task with children is a summary task of type "3". Its person, resource, class
                // and path fields are cleared before saving, and no catalog is created for it.
                if (task.children != null && task.children.Count > 0)
                {
                    strTaskType = "3";
                }
                // 组织资源信息
                string task_res_t = "";
                if (!string.IsNullOrEmpty(task.TaskRes))
                {
                    task_res_t = task.TaskRes.Trim();
                }
                // 处理资源ID前后的大括号，需要前后都带有花括号
                if (!string.IsNullOrEmpty(task_res_t))
                {
                    // The resource id is stripped of braces, then wrapped in braces again unless
                    // dic_restype gives type "0" for the raw TaskRes. So "{r1}" of type "1" stays
                    // "{r1}", "r1" not found in dic_restype becomes "{r1}", and "{r1}" of type "0"
                    // is stored as "r1".
                    task_res_t = task_res_t.Replace("{", "").Replace("}", "");
                    string strRes = dic_restype.ContainsKey(task.TaskRes != null ? task.TaskRes : "") ? dic_restype[task.TaskRes] : "";
                    if (strRes != "0" && !task_res_t.StartsWith("{") && !task_res_t.EndsWith("}"))
                    {
                        task_res_t = "{" + task_res_t + "}";
                    }
                }
                //任务分类
                string task_cls_catalog_id = "";
                string task_cls_name = task.TaskClsName;
                if (!string.IsNullOrEmpty(task_cls_name))
                {
                    task_cls_name = task_cls_name.Trim();
                    // The class name is resolved in the SysTaskType dictionary. A failed lookup
                    // clears the name, and any returned item supplies the id saved as
                    // CN_G_CLS_CATALOG_ID.
                    Ret ret_dict_item = ser_prj.DictGetItemInfo("SysTaskType", task_cls_name);
                    if (ret_dict_item.code != ResultCode.SUCCESS)
                    {
                        task_cls_catalog_id = "";
                        task_cls_name = "";
                    }
                    if (ret_dict_item.data != null)
                        task_cls_catalog_id = (string)ret_dict_item.data.ID;
                }
                #endregion
                #region 保存计划任务
                WorkInfo plusTask = new WorkInfo();
                // CN_G_ID is the client's UID; the delete and update loops below also address
                // tasks by UID.
                plusTask.CN_G_ID = task.UID;
                plusTask.CN_N_TASK_TYPE = strTaskType;
                plusTask.CN_N_PLAN_TYPE = "0";
                // Added tasks always start in the 编辑 state with plan type "0", whatever the client
                // sent.
                plusTask.CN_S_TASK_STATE = "编辑";
                plusTask.CN_S_STATE = "编辑";
                plusTask.CN_S_NAME = task.Name;
                plusTask.CN_S_DESC = "";
                plusTask.CN_N_QUADRANT = "0";
                plusTask.CN_S_TAGS = "";
                plusTask.CN_G_PRJ_ID = strProjID;
                plusTask.CN_S_PRJ_NAME = strProjName;
                plusTask.CN_G_PTASK_ID = task.ParentTaskUID;
                plusTask.CN_N_PTASK_TYPE = "0";
                plusTask.CN_S_PIC = task.TakeOn != null ? task.TakeOn : "";
                plusTask.CN_S_PIC_NAME = dic_rel.ContainsKey(task.TakeOn != null ? task.TakeOn : "") ? dic_rel[task.TakeOn] : "";
                // Principal may list several ids separated by commas. Only the first is used as
                // the take-on id and looked up for a name, so "u1,u2" stores u1.
                plusTask.CN_S_TAKEON_NAME = !dic_rel.ContainsKey(task.Principal == "" || task.Principal == null ? "" : task.Principal.Split(',')[0]) ? "" : dic_rel[task.Principal == "" || task.Principal == null ? "" : task.Principal.Split(',')[0]];
                plusTask.CN_S_TAKEON_ID = task.Principal == "" || task.Principal == null ? "" : task.Principal.Split(',')[0];
                plusTask.CN_S_CHECKER = task.Review != null ? task.Review : "";
                plusTask.CN_S_CHECKER_NAME = dic_rel.ContainsKey(task.Review != null ? task.Review : "") ? dic_rel[task.Review] : "";
                plusTask.CN_S_RES_ID = task_res_t;
                plusTask.CN_S_RES_NAME = dic_res.ContainsKey(task_res_t.Replace("{", "").Replace("}", "")) ? dic_res[task_res_t.Replace("{", "").Replace("}", "")] : "";
                plusTask.CN_S_CHECK_ITEM = "";
                plusTask.CN_G_RM_STYLE = task.Tip;
                // CN_S_FILE_PATH holds JSON with the cabinet id, the client's catalog id and the
                // path; the block below may replace Catalog with a folder it creates.
                plusTask.CN_S_FILE_PATH = JsonConvert.SerializeObject(new { CabinetID = strProjDMS, Catalog = task.Catalog, Path = task.Path });
                plusTask.CN_N_FROM_TYPE = "2"; //来自干系人中的模板（插件）
                // CN_N_GPT_ID keeps the client's numeric ID alongside the UID.
                plusTask.CN_N_GPT_ID = task.ID.ToString();
                plusTask.CN_S_PRE_T_ID = string.Join(";", pre_t_ids);
                plusTask.group_exec = new List<WorkPsnInfo>();
                // Dates are parsed by Convert.ToDateTime under the current culture and widened to
                // whole days: starts are stored at 00:00:00 and finishes at 23:59:59 of the same
                // day. An unparsable date throws and ends the request.
                plusTask.CN_T_PLAN_START = string.IsNullOrEmpty(task.Start) ? "" : Convert.ToDateTime(task.Start).ToString("yyyy-MM-dd 00:00:00");
                plusTask.CN_D_DUE_DATE = string.IsNullOrEmpty(task.Finish) ? "" : Convert.ToDateTime(task.Finish).ToString("yyyy-MM-dd 23:59:59");
                plusTask.CN_T_ACT_START = string.IsNullOrEmpty(task.ActualStart) ? "" : Convert.ToDateTime(task.ActualStart).ToString("yyyy-MM-dd 00:00:00");
                plusTask.CN_T_FINISH = string.IsNullOrEmpty(task.ActualFinish) ? "" : Convert.ToDateTime(task.ActualFinish).ToString("yyyy-MM-dd 23:59:59");
                plusTask.CN_N_WORK_UNIT = "2";
                plusTask.CN_N_P_PERIOD = task.Duration.ToString();
                // Milestone 1 becomes "Y" and any other number "N". Percent signs are removed from
                // role names, so "%PM%" is stored as "PM".
                plusTask.CN_C_MILESTONE = (task.Milestone == 1 ? "Y" : "N");
                plusTask.CN_S_PHASE_NAME = task.Phase;
                plusTask.CN_S_TAKEON_ROLE = task.Role == "" || task.Role == null ? "" : task.Role.Replace("%", "");
                plusTask.CN_N_PROGRESS = task.PercentComplete.ToString();
                plusTask.CN_S_AUDITOR_SET = task.Auditor;
                plusTask.CN_S_PIC_ROLE = task.TakeOnRole == "" || task.TakeOnRole == null ? "" : task.TakeOnRole.Replace("%", "");
                plusTask.CN_S_REL_PERSONS = task.Person;
                plusTask.CN_S_NOTE = task.Desc;
                plusTask.CN_G_CLS_CATALOG_ID = task_cls_catalog_id;
                plusTask.CN_S_TASK_CLS = task_cls_name;
                #region 添加或更新计划任务
                if (strTaskType != "3")
                {
                    // For a leaf task with no catalog but with a path, each non-empty segment of
                    // the slash-separated path is looked up under the previous one and created if
                    // missing. For "/Design/Drawings", the leading empty segment is skipped,
                    // Design is found or created at the cabinet root, then Drawings under Design,
                    // and Drawings' id becomes Catalog.
                    string strCatalogID = JsonConvert.DeserializeObject<WorkPathInfo>(plusTask.CN_S_FILE_PATH).Catalog;
                    if (string.IsNullOrEmpty(strCatalogID) && !string.IsNullOrEmpty(task.Path))
                    {
                        string[] pathArray = task.Path.Split('/');
                        string strCabinetId = strProjDMS;
                        DMSService proxy = new DMSService();
                        string strParentId = "";
                        // 获取路径对应目录
                        foreach (String item in pathArray)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                Ret proxyRet = new Ret();
                                proxyRet = proxy.CatalogGetID(strCabinetId, strParentId, item);
                                if (proxyRet.code != ResultCode.SUCCESS) return Json(proxyRet);
                                // When CatalogGetID returns no id, the folder does not exist yet,
                                // so it is created and the new id is taken from AddCatalog's
                                // result.
                                if (proxyRet.data == null || string.IsNullOrEmpty(proxyRet.data))
                                {
                                    proxyRet = proxy.AddCatalog(strCabinetId, strParentId, item);
                                    if (proxyRet.code != ResultCode.SUCCESS) return Json(proxyRet);
                                }
                                strParentId = (string)proxyRet.data;
                            }
                            // The path is rewritten after every segment, so the stored Catalog is
                            // the deepest folder reached; a path made only of slashes leaves
                            // Catalog empty.
                            plusTask.CN_S_FILE_PATH = JsonConvert.SerializeObject(new { CabinetID = strProjDMS, Catalog = strParentId, Path = task.Path });
                        }
                    }
                }
                if (strTaskType == "3")
                {
                    plusTask.CN_G_CLS_CATALOG_ID = "";
                    plusTask.CN_S_TASK_CLS = "";
                    plusTask.CN_S_FILE_PATH = "";
                    plusTask.CN_S_TAKEON_ID = "";
                    plusTask.CN_S_TAKEON_NAME = "";
                    plusTask.CN_S_AUDITOR_SET = "";
                    plusTask.CN_S_PIC = "";
                    plusTask.CN_S_PIC_NAME = "";
                    plusTask.CN_S_CHECKER = "";
                    plusTask.CN_S_CHECKER_NAME = "";
                    plusTask.CN_S_REL_PERSONS = "";
                    plusTask.CN_S_PIC_ROLE = "";

                    plusTask.CN_S_TAKEON_ROLE = "";
                    plusTask.CN_S_RES_ID = "";
                    plusTask.CN_S_RES_NAME = "";
                }
                // Adds saves the task, and its returned data is logged for the reply. A failure
                // returns at once, leaving the tasks added earlier saved.
                ret = ser_work.Adds(plusTask);
                if (ret.code == ResultCode.SUCCESS)
                {
                    list_log_add.Add(ret.data);
                }
                else
                {
                    return Json(ret);
                }
                #endregion
                #endregion
            }
            #endregion
            foreach (PlusProjectTask del in list_del)
            {
                #region 删除计划任务
                // Deletes go by the client task UID alone; no other task field is read.
                ret = ser_work.DelWork(del.UID);
                if (ret.code == ResultCode.SUCCESS)
                {
                    list_log_del.Add(ret.data);
                }
                else
                {
                    return Json(ret);
                }
                #endregion
            }
            //修改任务
            foreach (PlusProjectTask upd in list_upd)
            {
                #region 组织任务信息
                List<string> pre_t_ids = new List<string>();
                if (upd.PredecessorLink.Count > 0)
                {
                    foreach (PlusProjectTaskPredecessorLink items in upd.PredecessorLink)
                    {
                        pre_t_ids.Add(items.PredecessorUID + "|" + (items.PreType == "" || items.PreType == null ? "FS" : items.PreType) + "|" + items.Day);
                    }
                }
                // 组织任务类型
                string strTaskType = "0";
                if (upd.children != null && upd.children.Count > 0)
                {
                    strTaskType = "3";
                }
                // notupdatedaytime is "1" only when the project plan is in the 变更 state and the
                // task itself is not 编辑; every other case gives "0". The value is passed to Update
                // with the task.
                string notupdatedaytime = "0";
                if (x.CN_S_PLAN_STATE == "变更") //非编辑状态下，不跳过工作日
                {
                    notupdatedaytime = "1";
                }
                if (upd.state == "编辑")
                {
                    notupdatedaytime = "0";
                }

                // 组织资源信息
                string task_res_t = "";
                if (!string.IsNullOrEmpty(upd.TaskRes))
                {
                    task_res_t = upd.TaskRes.Trim();
                }
                // 处理资源ID前后的大括号，需要前后都带有花括号
                if (!string.IsNullOrEmpty(task_res_t))
                {
                    task_res_t = task_res_t.Replace("{", "").Replace("}", "");
                    string strRes = dic_restype.ContainsKey(upd.TaskRes != null ? upd.TaskRes : "") ? dic_restype[upd.TaskRes] : "";
                    if (strRes != "0" && !task_res_t.StartsWith("{") && !task_res_t.EndsWith("}"))
                    {
                        task_res_t = "{" + task_res_t + "}";
                    }
                }
                string task_cls_catalog_id = "";
                string task_cls_name = upd.TaskClsName;
                if (!string.IsNullOrEmpty(task_cls_name))
                {
                    task_cls_name = task_cls_name.Trim();
                    Ret ret_dict_item = ser_prj.DictGetItemInfo("SysTaskType", task_cls_name);
                    if (ret_dict_item.code != ResultCode.SUCCESS)
                    {
                        task_cls_catalog_id = "";
                        task_cls_name = "";
                    }
                    if (ret_dict_item.data != null)
                        task_cls_catalog_id = (string)ret_dict_item.data.ID;
                }
                #endregion
                #region 更新计划任务信息
                WorkInfo plusTask = new WorkInfo();
                plusTask.CN_G_ID = upd.UID;
                plusTask.CN_S_NAME = upd.Name;
                plusTask.CN_N_TASK_TYPE = strTaskType;
                plusTask.CN_G_PRJ_ID = strProjID;
                plusTask.CN_S_PIC = upd.TakeOn != null ? upd.TakeOn : "";
                plusTask.CN_S_PIC_NAME = dic_rel.ContainsKey(upd.TakeOn != null ? upd.TakeOn : "") ? dic_rel[upd.TakeOn] : "";
                plusTask.CN_S_TAKEON_NAME = !dic_rel.ContainsKey(upd.Principal == "" || upd.Principal == null ? "" : upd.Principal.Split(',')[0]) ? "" : dic_rel[upd.Principal == "" || upd.Principal == null ? "" : upd.Principal.Split(',')[0]];
                plusTask.CN_S_TAKEON_ID = upd.Principal == "" || upd.Principal == null ? "" : upd.Principal.Split(',')[0];
                // A parent UID of "-1" marks a top-level task and is saved as an empty parent id.
                plusTask.CN_G_PTASK_ID = upd.ParentTaskUID == "-1" ? "" : upd.ParentTaskUID;
                plusTask.CN_S_RES_ID = task_res_t;
                plusTask.CN_S_RES_NAME = dic_res.ContainsKey(task_res_t.Replace("{", "").Replace("}", "")) ? dic_res[task_res_t.Replace("{", "").Replace("}", "")] : "";
                plusTask.CN_T_PLAN_START = string.IsNullOrEmpty(upd.Start) ? "" : Convert.ToDateTime(upd.Start).ToString("yyyy-MM-dd 00:00:00");
                plusTask.CN_D_DUE_DATE = string.IsNullOrEmpty(upd.Finish) ? "" : Convert.ToDateTime(upd.Finish).ToString("yyyy-MM-dd 23:59:59");
                plusTask.CN_N_P_PERIOD = upd.Duration.ToString();
                plusTask.CN_T_ACT_START = string.IsNullOrEmpty(upd.ActualStart) ? "" : Convert.ToDateTime(upd.ActualStart).ToString("yyyy-MM-dd 00:00:00");
                plusTask.CN_T_FINISH = string.IsNullOrEmpty(upd.ActualFinish) ? "" : Convert.ToDateTime(upd.ActualFinish).ToString("yyyy-MM-dd 23:59:59");
                plusTask.CN_N_GPT_ID = upd.ID.ToString();
                plusTask.CN_S_PRE_T_ID = string.Join(";", pre_t_ids);
                plusTask.CN_C_MILESTONE = (upd.Milestone == 1 ? "Y" : "N");
                plusTask.CN_S_PHASE_NAME = upd.Phase;
                plusTask.CN_S_TAKEON_ROLE = upd.Role == "" || upd.Role == null ? "" : upd.Role.Replace("%", "");
                plusTask.CN_N_PROGRESS = upd.PercentComplete.ToString();
                plusTask.CN_S_AUDITOR_SET = upd.Auditor;
                plusTask.CN_S_PIC_ROLE = upd.TakeOnRole == "" || upd.TakeOnRole == null ? "" : upd.TakeOnRole.Replace("%", "");
                // The client's state is saved as sent. Checker fields are set here only for
                // summary tasks, where they are cleared.
                plusTask.CN_S_STATE = upd.state;
                plusTask.notupdatedaytime = notupdatedaytime;
                plusTask.CN_S_FILE_PATH = JsonConvert.SerializeObject(new { CabinetID = strProjDMS, Catalog = upd.Catalog, Path = upd.Path });
                plusTask.CN_S_REL_PERSONS = upd.Person;
                plusTask.CN_G_CLS_CATALOG_ID = task_cls_catalog_id;
                plusTask.CN_S_TASK_CLS = task_cls_name;
                if (strTaskType == "3")
                {
                    plusTask.CN_S_FILE_PATH = "";
                    plusTask.CN_S_TAKEON_ID = "";
                    plusTask.CN_S_TAKEON_NAME = "";
                    plusTask.CN_S_AUDITOR_SET = "";
                    plusTask.CN_S_PIC = "";
                    plusTask.CN_S_PIC_NAME = "";
                    plusTask.CN_S_CHECKER = "";
                    plusTask.CN_S_CHECKER_NAME = "";
                    plusTask.CN_S_PIC_ROLE = "";
                    plusTask.CN_S_REL_PERSONS = "";

                    plusTask.CN_S_TAKEON_ROLE = "";
                    plusTask.CN_S_RES_ID = "";
                    plusTask.CN_S_RES_NAME = "";
                    plusTask.CN_G_CLS_CATALOG_ID = "";
                    plusTask.CN_S_TASK_CLS = "";
                }
                // Update writes the rebuilt record. A failure returns at once, after all the adds
                // and deletes above have already been saved.
                ret = ser_work.Update(plusTask);
                if (ret.code == ResultCode.SUCCESS)
                {
                    list_log_upd.Add(ret.data);
                }
                else
                {
                    return Json(ret);
                }
                #endregion
            }
            #region 获取最新的角色信息
            // Role names used by added tasks that the project does not yet have are added to the
            // project, and empty names are skipped. The comparison uses the raw Role text. A new
            // role used by two tasks is sent to ProjectAddRole once per task.
            List<string> role = x.role.ConvertAll<string>(_role => _role.CN_S_ROLE_NAME);
            List<string> lstrTmp = list_add.Where(_task => !role.Contains(_task.Role)).ToList().ConvertAll<string>(_task => _task.Role);
            foreach (String str in lstrTmp)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    ret = ser_prj.ProjectAddRole(strProjID, str);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "保存计划任务失败，" + ret.msg;
                        return Json(ret);
                    }
                }
            }
            #endregion
            // Runs only after every add, delete, update and role change has succeeded. On success,
            // the reply data lists the logged results as WorkAdd, WorkDel and WorkUpdate.
            ret = ser_prj.ProjectSaveGanttWFP(strProjID);//插入保存按钮的审批流程
            if (ret.code == ResultCode.SUCCESS)
            {
                ret.code = ResultCode.SUCCESS;
                ret.data = new { WorkAdd = list_log_add, WorkDel = list_log_del, WorkUpdate = list_log_upd };
            }
            else
            {
                return Json(ret);
            }

            return Json(ret);
        }
    }
}
