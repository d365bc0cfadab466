/*
 * Handles the project-level actions: plan change requests, project information updates, team roles
 * and members, plan versions, project state, class attributes, views and data objects. Almost
 * every action reads a few request fields, makes one or two calls to ProjectService or
 * ProjectTemplateService, and returns the Ret as JSON. Fields that carry JSON are deserialized
 * with Newtonsoft before the call. AddProjectPlanEco holds most of the logic. It loads the
 * project's resources first, then turns three JSON task lists into individual change records and
 * submits them in order, stopping at the first failure. A few actions double-encode their result
 * by serializing it into a JsonResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using taltevo.service;
using talteVo.framework;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    /// <summary>
    /// 项目计划及变更
    /// </summary>
    public partial class ProjectController : Controller
    {
        #region 计划变更
        //计划变更
        
        /// <summary>
        /// 批量发起计划变更
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddProjectPlanEco()
        {
            // tasks_add, tasks_del and tasks_upd are JSON arrays of ProjectPlanEcoInfo, holding
            // the tasks to add, delete and change.
            string pid = Request["id"];
            string tasks_add = Request["tasks_add"];
            string tasks_del = Request["tasks_del"];
            string tasks_upd = Request["tasks_upd"];

            Ret ret = new Ret();
            ProjectService projser = new ProjectService();
            // The project is loaded first so that its resource list is available. On failure, the
            // service message gets the 添加计划PCO失败 prefix and no change is submitted.
            ret = projser.ProjectGetInfo(pid, "1", "0");

            if (ret.code != ResultCode.SUCCESS)
            {
                ret.msg = "添加计划PCO失败，" + ret.msg;
                return Json(ret);
            }

            ProjectInfo prj = ret.data;
            List<ProjectPlanEcoInfo> tblAdd = JsonConvert.DeserializeObject<List<ProjectPlanEcoInfo>>(tasks_add);
            List<ProjectPlanEcoInfo> tblDel = JsonConvert.DeserializeObject<List<ProjectPlanEcoInfo>>(tasks_del);
            List<ProjectPlanEcoInfo> tblUpd = JsonConvert.DeserializeObject<List<ProjectPlanEcoInfo>>(tasks_upd);

            // Maps each resource ID, exactly as stored (including any braces), to its resource
            // type. For a duplicate ID the first entry wins. A null reslist leaves the map empty.
            Dictionary<string, string> restypedic = new Dictionary<string, string>();
            if (prj.reslist != null)
            {
                foreach (ResourceInfo resInfo in prj.reslist)
                {
                    string resId = resInfo.ResID.Replace("{", "").Replace("}", "");
                    if (!restypedic.ContainsKey(resInfo.ResID))
                    {
                        restypedic.Add(resInfo.ResID, resInfo.ResType);
                    }
                }
            }


            // Each added task becomes one record with change type 新增 and is submitted at once. The
            // delete and change loops below repeat this build with 删除 and 变更.
            foreach (ProjectPlanEcoInfo item in tblAdd)
            {
                //处理前置任务
                List<string> tmppre = new List<string>();
                // Predecessors are encoded as {UID}|type|days and joined with semicolons. A
                // missing or empty type defaults to FS, so UID T1 with no type and 2 days gives
                // {T1}|FS|2. PredecessorLink must not be null.
                if (item.PredecessorLink.Count > 0)
                {
                    foreach (PlusProjectTaskPredecessorLinks p in item.PredecessorLink)
                    {
                        tmppre.Add("{" + p.PredecessorUID + "}|" + (p.PreType == "" || p.PreType == null ? "FS" : p.PreType) + "|" + p.Day);
                    }
                }


                string resid = "";
                if (!string.IsNullOrEmpty(item.CN_S_RES_ID))
                {
                    resid = item.CN_S_RES_ID.Trim();
                }
                // Surrounding spaces and all braces are removed from the resource ID before its
                // final form is chosen.
                if (!string.IsNullOrEmpty(resid))
                {
                    resid = resid.Replace("{", "").Replace("}", "");
                    // The type lookup uses the untrimmed original ID, so it must match the stored
                    // ResID exactly. An unknown ID yields an empty type.
                    string reType = restypedic.ContainsKey(item.CN_S_RES_ID ?? "") ? restypedic[item.CN_S_RES_ID] : "";
                    // Type 0 keeps the bare ID. Every other type, unknown included, gets braces.
                    // Because braces were removed above, the inner test always passes, so {R1} or
                    // R1 both end as {R1}.
                    if (reType != "0")
                    {
                        if (!(resid.StartsWith("{") && resid.EndsWith("}")))
                        {
                            resid = "{" + resid + "}";
                        }
                    }
                }


                // The new start is pinned to 00:00:00 and the due date to 23:59:59 of their days,
                // so the period covers whole days. Empty dates stay empty, and unparsable text
                // makes DateTime.Parse throw.
                ProjectPlanEcoInfo ectInfo = new ProjectPlanEcoInfo
                {
                    CN_G_TASK_ID = item.CN_G_TASK_ID,
                    CN_S_CHG_TYPE = "新增",
                    CN_S_PRE_T_ID = string.Join(";", tmppre),
                    CN_D_NEW_START = string.IsNullOrEmpty(item.CN_D_NEW_START) ? "" : DateTime.Parse(item.CN_D_NEW_START).ToString("yyyy-MM-dd 00:00:00"),
                    CN_D_NEW_DUE = string.IsNullOrEmpty(item.CN_D_NEW_DUE) ? "" : DateTime.Parse(item.CN_D_NEW_DUE).ToString("yyyy-MM-dd 23:59:59"),
                    CN_N_NEW_PERIOD = item.CN_N_NEW_PERIOD.ToString(),
                    CN_S_PIC = item.CN_S_PIC,
                    CN_S_PIC_NAME = item.CN_S_PIC_NAME,
                    CN_S_TAKEON_ID = item.CN_S_TAKEON_ID,
                    CN_S_TAKEON_NAME = item.CN_S_TAKEON_NAME,
                    CN_S_AUDITOR_SET = item.CN_S_AUDITOR_SET,
                    CN_S_REL_PERSONS = item.CN_S_REL_PERSONS,
                    CN_S_RES_ID = resid,
                    CN_S_RES_NAME = item.CN_S_RES_NAME
                };

                // Records are submitted one at a time. On the first failure the method returns
                // that result, and records already submitted are not undone by this method.
                ret = projser.ProjectPlanEco(pid, ectInfo);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            // This loop builds records the same way for tasks to delete, marked 删除.
            foreach (ProjectPlanEcoInfo item in tblDel)
            {
                //处理前置任务
                List<string> tmppre = new List<string>();
                if (item.PredecessorLink.Count > 0)
                {
                    foreach (PlusProjectTaskPredecessorLinks p in item.PredecessorLink)
                    {
                        tmppre.Add("{" + p.PredecessorUID + "}|" + (p.PreType == "" || p.PreType == null ? "FS" : p.PreType) + "|" + p.Day);
                    }
                }

                string resid = "";
                if (!string.IsNullOrEmpty(item.CN_S_RES_ID))
                {
                    resid = item.CN_S_RES_ID.Trim();
                }
                if (!string.IsNullOrEmpty(resid))
                {
                    resid = resid.Replace("{", "").Replace("}", "");
                    string reType = restypedic.ContainsKey(item.CN_S_RES_ID ?? "") ? restypedic[item.CN_S_RES_ID] : "";
                    if (reType != "0")
                    {
                        if (!(resid.StartsWith("{") && resid.EndsWith("}")))
                        {
                            resid = "{" + resid + "}";
                        }
                    }
                }


                ProjectPlanEcoInfo ectInfo = new ProjectPlanEcoInfo
                {
                    CN_G_TASK_ID = item.CN_G_TASK_ID,
                    CN_S_CHG_TYPE = "删除",
                    CN_S_PRE_T_ID = string.Join(";", tmppre),
                    CN_D_NEW_START = string.IsNullOrEmpty(item.CN_D_NEW_START) ? "" : DateTime.Parse(item.CN_D_NEW_START).ToString("yyyy-MM-dd 00:00:00"),
                    CN_D_NEW_DUE = string.IsNullOrEmpty(item.CN_D_NEW_DUE) ? "" : DateTime.Parse(item.CN_D_NEW_DUE).ToString("yyyy-MM-dd 23:59:59"),
                    CN_N_NEW_PERIOD = item.CN_N_NEW_PERIOD.ToString(),
                    CN_S_PIC = item.CN_S_PIC,
                    CN_S_PIC_NAME = item.CN_S_PIC_NAME,
                    CN_S_TAKEON_ID = item.CN_S_TAKEON_ID,
                    CN_S_TAKEON_NAME = item.CN_S_TAKEON_NAME,
                    CN_S_AUDITOR_SET = item.CN_S_AUDITOR_SET,
                    CN_S_REL_PERSONS = item.CN_S_REL_PERSONS,
                    CN_S_RES_ID = resid,
                    CN_S_RES_NAME = item.CN_S_RES_NAME
                };
                // A failed deletion stops the method before any change records are sent.
                ret = projser.ProjectPlanEco(pid, ectInfo);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            // This loop builds records the same way for changed tasks, marked 变更.
            foreach (ProjectPlanEcoInfo item in tblUpd)
            {
                //处理前置任务
                List<string> tmppre = new List<string>();
                if (item.PredecessorLink.Count > 0)
                {
                    foreach (PlusProjectTaskPredecessorLinks p in item.PredecessorLink)
                    {
                        tmppre.Add("{" + p.PredecessorUID + "}|" + (p.PreType == "" || p.PreType == null ? "FS" : p.PreType) + "|" + p.Day);
                    }
                }

                string resid = "";
                if (!string.IsNullOrEmpty(item.CN_S_RES_ID))
                {
                    resid = item.CN_S_RES_ID.Trim();
                }
                if (!string.IsNullOrEmpty(resid))
                {
                    resid = resid.Replace("{", "").Replace("}", "");
                    string reType = restypedic.ContainsKey(item.CN_S_RES_ID ?? "") ? restypedic[item.CN_S_RES_ID] : "";
                    if (reType != "0")
                    {
                        if (!(resid.StartsWith("{") && resid.EndsWith("}")))
                        {
                            resid = "{" + resid + "}";
                        }
                    }
                }

                ProjectPlanEcoInfo ectInfo = new ProjectPlanEcoInfo
                {
                    CN_G_TASK_ID = item.CN_G_TASK_ID,
                    CN_S_CHG_TYPE = "变更",
                    CN_S_PRE_T_ID = string.Join(";", tmppre),
                    CN_D_NEW_START = string.IsNullOrEmpty(item.CN_D_NEW_START) ? "" : DateTime.Parse(item.CN_D_NEW_START).ToString("yyyy-MM-dd 00:00:00"),
                    CN_D_NEW_DUE = string.IsNullOrEmpty(item.CN_D_NEW_DUE) ? "" : DateTime.Parse(item.CN_D_NEW_DUE).ToString("yyyy-MM-dd 23:59:59"),
                    CN_N_NEW_PERIOD = item.CN_N_NEW_PERIOD.ToString(),
                    CN_S_PIC = item.CN_S_PIC,
                    CN_S_PIC_NAME = item.CN_S_PIC_NAME,
                    CN_S_TAKEON_ID = item.CN_S_TAKEON_ID,
                    CN_S_TAKEON_NAME = item.CN_S_TAKEON_NAME,
                    CN_S_AUDITOR_SET = item.CN_S_AUDITOR_SET,
                    CN_S_REL_PERSONS = item.CN_S_REL_PERSONS,
                    CN_S_RES_ID = resid,
                    CN_S_RES_NAME = item.CN_S_RES_NAME
                };

                // A failed change stops processing of the remaining changed tasks.
                ret = projser.ProjectPlanEco(pid, ectInfo);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            // Once all three lists are processed, the last service result is replaced by a plain
            // success with no message and no data. An empty set of lists also ends here.
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = null;
            return Json(ret);
        }

        /// <summary>
        /// 列出项目计划变更
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectPlanEcoList()
        {
            string pid = Request["id"];

            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            // Here id is the project, and its change records are listed as the service returns
            // them.
            ret = prjService.ProjectPlanEcoList(pid);

            return Json(ret);
        }

        /// <summary>
        /// 列出项目计划变更(jqgrid)
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectPlanEcoGrid()
        {
            string pid = Request["id"];

            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            ret = prjService.ProjectPlanEcoList(pid);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // Only rows is filled. total, records and page keep the defaults that jqgrid_json
            // gives them.
            models.jqgrid_json json = new models.jqgrid_json();
            json.rows=ret.data;

            return Content(JsonConvert.SerializeObject(json));
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelPlanChg()
        {
            string pid = Request["id"];

            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            // The single id field is handed to DelPlanChg unchanged.
            ret = prjService.DelPlanChg(pid);

            return Json(ret);
        }

        /// <summary>
        /// 删除计划PCO
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelPlanEco()
        {
            // The request key id is read into pid and the key pid into id. The service receives
            // the id value first, then the pid value.
            string pid = Request["id"];
            string id = Request["pid"];

            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            ret = prjService.DelPlanEco(pid, id);

            return Json(ret);
        }

        #endregion

        #region 项目信息更新
        /// <summary>
        /// 项目信息更新
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectInfoUpdate()
        {

            string pid = Request["id"];
            string attr = Request["attr"];

            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            // attr is a JSON array of UpdPrjInfo entries, deserialized before the update call.
            List<UpdPrjInfo> li = JsonConvert.DeserializeObject<List<UpdPrjInfo>>(attr);
            ret = prjService.ProjectInfoUpdate(pid, li);

            return Json(ret);
        }
        #endregion

        #region 项目团队

        /// <summary>
        /// 项目设置角色
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectMemberSetType()
        {
            string pid = Request["id"];
            string uid = Request["uid"];
            string utype = Request["utype"];

            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            // The user and the type text go to the service unchanged.
            ret = prjService.ProjectMemberSetType(pid, uid, utype);

            return Json(ret);
        }

        /// <summary>
        /// 从项目中移除人员
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectMemberRemove()
        {
            string pid = Request["id"];
            string uid = Request["uid"];
            // rid and rname default to empty strings, so a member can be removed without naming a
            // role.
            string rid = Request["rid"] ?? "";
            string rname = Request["rname"] ?? "";

            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            ret = prjService.ProjectMemberRemove(pid, uid, rid, rname);

            return Json(ret);
        }

        /// <summary>
        /// 增加项目角色
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectRoleAdd()
        {
            string pid = Request["id"];
            string rrname = Request["rname"] ?? "";
            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            // A missing role name is sent as an empty string.
            ret = prjService.ProjectRoleAdd(pid, rrname);

            return Json(ret);
        }

        /// <summary>
        /// 删除项目角色
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectRoleRemove()
        {
            string pid = Request["id"];
            string rid = Request["rid"];
            string rname = Request["rname"] ?? "";
            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            // The role is identified by rid. rname defaults to empty.
            ret = prjService.ProjectRoleRemove(pid, rid, rname);

            return Json(ret);
        }

        /// <summary>
        /// 项目角色命名
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectRoleRename()
        {
            string pid = Request["id"];
            string rid = Request["rid"];
            string rname = Request["rname"] ?? "";
            string nrname = Request["nrname"];
            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            // nrname, the new name, is sent as read and may be null. The other fields default as
            // in the other role actions.
            ret = prjService.ProjectRoleRename(pid, rid, rname, nrname);

            return Json(ret);
        }


        /// <summary>
        /// 项目角色增加成员
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectRoleAddMember()
        {
            string pid = Request["id"];
            string rid = Request["rid"];
            string rname = Request["rname"] ?? "";
            // uerl is a JSON array of ProjectRoleMemberInfo. When absent it defaults to an empty
            // array, which deserializes to an empty list.
            string uerl = Request["uerl"] ?? "[]";
            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            List<ProjectRoleMemberInfo> userlist = JsonConvert.DeserializeObject<List<ProjectRoleMemberInfo>>(uerl);
            ret = prjService.ProjectRoleAddMember(pid, rid, rname, userlist);

            return Json(ret);
        }

        /// <summary>
        /// 项目角色移除成员
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectRoleRemoveMember()
        {
            string pid = Request["id"];
            string rid = Request["rid"];
            string rname = Request["rname"] ?? "";
            // uid defaults to the text [] and, unlike the add action, is passed on as raw text
            // rather than deserialized here.
            string uid = Request["uid"] ?? "[]";
            Ret ret = new Ret();

            ProjectService prjService = new ProjectService();
            ret = prjService.ProjectRoleRemoveMember(pid, rid, rname, uid);

            return Json(ret);
        }

        #endregion

        /// <summary>
        /// 得到项目可用事件类型
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetEventType()
        {
            string pid = Request["id"];

            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            // Here id is the project whose available event types are requested.
            ret = prjService.GetEventType(pid);

            return Json(ret);
        }

        /// <summary>
        /// 项目档案
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetProFile()
        {
            // The request key id is passed on as class_id.
            string class_id = Request["id"];
            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            ret = prjService.GetProFile(class_id);
            return Json(ret);
        }
        

        #region 项目计划查看
        /// <summary>
        /// 得到版本列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectPlanVerList()
        {
            string pid = Request["id"];
            string order = Request["order"];
            string focus = Request["focus"];

            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            // order and focus are passed on as raw strings, possibly null.
            ret = prjService.ProjectPlanVerList(pid,order,focus);

            return Json(ret);
        }

        /// <summary>
        /// 得到版本信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectPlanVerInfo()
        {
            string pid = Request["id"];

            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            ret = prjService.ProjectPlanVerInfo(pid);
            // The version lookup must succeed first, because the delay query below needs its
            // CN_G_ID.
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            ProjectPlanVerInfo info = ret.data;
            //得到延期信息
            ret = prjService.PrjectPVDelayInfo(info.CN_G_ID);

            // A failed delay lookup returns that error, so version information is never sent
            // without its delay list.
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            List<PrjectPVDelayInfo> lst = new List<PrjectPVDelayInfo>();
            lst = ret.data;


            // Both results are merged into one anonymous object with info and delay members. It
            // replaces the data of the delay lookup's Ret.
            var retData = new { info = info, delay = lst };
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = retData;

            return Json(ret);
        }
        #endregion

        #region 项目状态
        /// <summary>
        /// 设置状态
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectSetState()
        {
            string pid = Request["id"];
            string reason = Request["reason"];
            string state = Request["state"];
            // step is a JSON array of ProjectAuditorStepInfo. When absent it defaults to an empty
            // list.
            List<ProjectAuditorStepInfo> line = JsonConvert.DeserializeObject<List<ProjectAuditorStepInfo>>(Request["step"] ?? "[]");

            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            ret = prjService.ProjectSetState(pid, state, reason, line);

            return Json(ret);
        }
        #endregion

        #region 相关工程项目
        /// <summary>
        /// 得到工程项目,关联关系列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UserGetRelationWorkNum()
        {
            string pid = Request["id"];
            string uid = Request["uid"];

            Ret ret = new Ret();
            ProjectService prjService = new ProjectService();
            // The project and user IDs are passed as read.
            ret = prjService.User_GetRelation_WorkNum(pid, uid);

            return Json(ret);
        } 
        #endregion

        #region 类
        /// <summary>
        /// 得到项目类属性
        /// </summary>
        /// <returns></returns>
        /// 
        [LoginNeed]
        public ActionResult ProjectGetClass()
        {
            Ret ret = new Ret();
            string pid = Request["id"]??"";

            Dictionary<string, object> dic = new Dictionary<string, object>();

            ProjectTemplateService pts = new ProjectTemplateService();
            PrjTempClassAttrInfo attr = new PrjTempClassAttrInfo();
            // With an empty id both lookups are skipped. Empty PrjTempClassAttrInfo and
            // PrjTempClassInfo objects are returned, and ret stays newly constructed.
            if (!string.IsNullOrEmpty(pid))
            {
                // ClassAttr is called with the fixed name 项目情况. A failure gets the 得到项目数据类定义失败
                // prefix and returns at once.
                ret = pts.ClassAttr(pid, "项目情况");
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "得到项目数据类定义失败，" + ret.msg;
                    return Json(ret);
                }
                attr = ret.data;
            }
            PrjTempClassInfo info = new PrjTempClassInfo();
            if (!string.IsNullOrEmpty(pid))
            {
                // ClassInfo runs only after ClassAttr has succeeded, and a failure gets the same
                // prefix.
                ret = pts.ClassInfo(pid);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "得到项目数据类定义失败，" + ret.msg;
                    return Json(ret);
                }
                info = ret.data;
            }


            dic.Add("class_attr", attr);
            dic.Add("class_info", info);

            // When both lookups ran, ret still holds the ClassInfo result, so its code and message
            // pass through with the dictionary as data.
            ret.data = dic;
            return Json(ret);
        } 
        #endregion

        #region 项目视图定义列表
        /// <summary>
        /// 项目视图定义列表
        /// </summary>
        /// <returns></returns>
        /// 
        [LoginNeed]
        public ActionResult ProjectView()
        {
            Ret ret = new Ret();
            string type = Request["type"];
            ProjectService prjService = new ProjectService();
            // type may be null and is passed on unchanged.
            ret = prjService.ProjectViewGetList(type);

            return Json(ret);
        }
        #endregion

        /// <summary>
        /// 得到表格样式
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GridStyle_Info()
        {
            string id = Request["id"];
            string name = Request["name"]; 
            ProjectService projService = new ProjectService();
            Ret ret = projService.GridStyle_Info(id,name);
            // The Ret is serialized by Newtonsoft into a string and wrapped in JsonResult, so the
            // body is a JSON string literal that holds the Ret JSON.
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 得到对象分组信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DataObjGetGroupInfo()
        {
            string cid = Request["cid"];
            string cname = Request["cname"];
            string fieldlist = Request["fieldlist"];
            string fielerwhere = Request["fielerwhere"];
            string type = Request["type"];
            string where = "";
            where = "S_PRJ_TYPE='" + (type ?? "").Replace("'", "''") + "'";
            // The project type has its single quotes doubled, and a null type gives S_PRJ_TYPE=''.
            // fielerwhere is ANDed on only after it passes the check. Otherwise PARAM_ERROR is
            // returned in the same double-encoded form as the success path.
            if (!string.IsNullOrEmpty(fielerwhere))
            {
                if (!ValdaNex.SqlCondition.IsSafe(fielerwhere))
                {
                    return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：fielerwhere", null)) };
                }
                where = where + " and " + fielerwhere;
            }
            ProjectService projService = new ProjectService();
            Ret ret = projService.DataObjGetGroupInfo(cid, cname, fieldlist, where);
            
            return new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 从数据类中删除一个实体数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DataObjDelete()
        {
            Ret ret = new Ret();
            //class_id,data_id
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            ProjectService projService = new ProjectService();
            // class_id and data_id go to the service as read, with no check here.
            ret = projService.DataObjDelete(class_id, data_id);

            return Json(ret);
        }



    }
}
