/*
 * Endpoints for daily work reports, per-report task rows, role-based person pickers, task
 * templates and home-page counts. Most actions read one or two request values, call a single
 * WorkService, RoleService, ProjectService or FileService method and return its Ret as JSON.
 * AddWetasks and AddWetask are the multi-step ones. The first rebuilds a report's task rows from
 * the pending and in-progress task lists; the second re-adds the rows already stored for a report.
 * Task_submit is shared with UpdDone and ProcessPreview from the task-update actions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using talteVo;
using talteVo.framework;

using taltevo.service;


using taltevo.work.models;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    /// <summary>
    /// 工作事项管理
    /// </summary>
    public partial class WorkController : Controller
    {
        #region 工作日报
        /// <summary>
        /// 获取工作计划
        /// </summary>        
        [LoginNeed]
        public ActionResult GetWorkDaily()
        {
            string workId = Request["id"];
            string dType = Request["type"];
            string workDate = Request["wd"];
            string fromid = Request["fromid"];

            Ret pRet = new Ret();
            WorkService service = new WorkService();


            // Only "wd" and "fromid" reach the service; the first and third arguments are always
            // "0".
            pRet = service.GetWorkReport("0", workDate, "0",fromid);

            return Json(pRet);
        }
        #endregion

        //待办任务
        [LoginNeed]
        public ActionResult DTaskList()
        {
            // Returns the pending task list, the same one AddWetasks turns into report rows with
            // flag "Y".
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.GetDTaskList();
            return Json(pRet);
        }

        //实施任务
        [LoginNeed]
        public ActionResult ImplementTaskList()
        {
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.implementTaskList();
            return Json(pRet);
        }

        //投入
        [LoginNeed]
        public ActionResult HitaTaskList()
        {
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.hitaTaskList();
            return Json(pRet);
        }




        /// <summary>
        /// Adds report rows from the JSON array in "tftwt_data" to report "wd_id", each with flag
        /// "N" and "1". It stops at the first failed add, leaving earlier rows saved, and returns
        /// the last result. An empty array returns a new Ret without calling the service.
        /// </summary>
        [LoginNeed]
        public ActionResult AddWd()
        {
            Ret pRet = new Ret();
            //接收系统传来的数据
            string tftwt_data = Request["tftwt_data"];
            string wd_id = Request["wd_id"];
            WorkService service = new WorkService();
            List<WDTaskInfo> wDTaskInfos = JsonConvert.DeserializeObject<List<WDTaskInfo>>(tftwt_data);
            if (wDTaskInfos.Count > 0)
            {
                foreach (WDTaskInfo info in wDTaskInfos)
                {
                    WorkService wservice = new WorkService();
                    pRet = service.addwetasks(wd_id, info.CN_G_ITEM_ID, info.CN_S_ITEM_NAME, info.CN_G_PRJ_ID, info.CN_S_PRJ_NAME, "N", "1");
                    if (pRet.code != ResultCode.SUCCESS) return Json(pRet);
                }

            }
            return Json(pRet);
        }

        //项目--下拉
        [LoginNeed]
        public ActionResult Project_GetUserEventList()
        {
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.Project_GetUserEventList();
            return Json(pRet);
        }

        //修改工作日报内容
        [LoginNeed]
        public ActionResult Updailywork()
        {
            string id = Request["id"];
            string ottext = Request["ottext"];
            string coordinate = Request["coordinate"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.Updailywork(id, ottext, coordinate);
            return Json(pRet);
        }

        //修改时间
        [LoginNeed]
        public ActionResult UpdTaskHours()
        {
            string id = Request["id"];
            string min = Request["min"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            // The minutes value is passed on as the raw string from "min".
            pRet = service.UpdTaskHours(id, min);
            return Json(pRet);
        }

        //生成人员投入
        [LoginNeed]
        public ActionResult AddWetasks()
        {
            //接收系统传来的数据
            string id = Request["id"];
            // Rebuilds the task rows of report "id". Both task lists are fetched first, then the
            // existing rows are deleted, then pending tasks are added with flag "Y" and
            // in-progress ones with "N". Tasks of action type "2" are skipped. Because fetching
            // comes before deleting, a failed fetch leaves the old rows untouched. A failed add
            // returns at once, with the deletion and earlier adds already done.
            Ret pRet = new Ret();
            Ret pRet1 = new Ret();
            Ret pRet2 = new Ret();
            WorkService service = new WorkService();
            pRet = service.GetDTaskList();
            if (pRet.code != ResultCode.SUCCESS) return Json(pRet);
            pRet1 = service.implementTaskList();
            if (pRet1.code != ResultCode.SUCCESS) return Json(pRet1);
            pRet2 = service.delworktask(id);
            if (pRet2.code != ResultCode.SUCCESS) return Json(pRet2);
            foreach (WorkInfo info in pRet.data)
            {
                if (info.CN_N_ACT_TYPE != "2")
                {
                    //是否添加项目目录路径,默认加目录
                    string prj_name = "";
                    // The row name is the task name, prefixed by the project name and a backslash
                    // unless the project is empty or "无". When CN_C_SHOW_PATH is "Y" and a parent
                    // path exists, that path goes in between: project P, parent path A\B and task
                    // T give "P\A\B\T".
                    if (!string.IsNullOrEmpty(info.CN_S_PRJ_NAME) && info.CN_S_PRJ_NAME != "无")
                    {
                        prj_name = info.CN_S_PRJ_NAME + "\\";
                    }
                    string task_path = prj_name + info.CN_S_NAME;

                    if (info.CN_C_SHOW_PATH == "Y")
                    {
                        if (!string.IsNullOrEmpty(info.CN_S_PTASK_PATH))
                        {
                            task_path = prj_name + info.CN_S_PTASK_PATH + "\\" + info.CN_S_NAME;
                        }
                    }

                    pRet2 = service.addwetasks(id, info.CN_G_ID, task_path, info.CN_G_PRJ_ID, info.CN_S_PRJ_NAME, "Y", "1");

                    if (pRet2.code != ResultCode.SUCCESS) return Json(pRet2);
                }

            }
            foreach (WorkInfo info1 in pRet1.data)
            {
                if (info1.CN_N_ACT_TYPE != "2")
                {
                    //是否添加项目目录路径,默认加目录
                    string prj_name = "";
                    if (!string.IsNullOrEmpty(info1.CN_S_PRJ_NAME) && info1.CN_S_PRJ_NAME != "无")
                    {
                        prj_name = info1.CN_S_PRJ_NAME + "\\";
                    }
                    string task_path = prj_name + info1.CN_S_NAME;

                    if (info1.CN_C_SHOW_PATH == "Y")
                    {
                        if (!string.IsNullOrEmpty(info1.CN_S_PTASK_PATH))
                        {
                            task_path = prj_name + info1.CN_S_PTASK_PATH + "\\" + info1.CN_S_NAME;
                        }
                    }
                    pRet2 = service.addwetasks(id, info1.CN_G_ID, task_path, info1.CN_G_PRJ_ID, info1.CN_S_PRJ_NAME, "N", "1");
                    if (pRet2.code != ResultCode.SUCCESS) return Json(pRet2);
                }
            }

            // Returns the last add result, or the delete result when neither list yielded a row.
            return Json(pRet2);
        }

        //已存任务
        [LoginNeed]
        public ActionResult AddWetask()
        {
            //接收系统传来的数据
            string id = Request["id"];
            // Re-adds every stored row of report "id", first the "Y" rows and then the "N" rows,
            // passing each row's minutes and note to addwetask. Reassigning pRet inside the loops
            // does not disturb them, because foreach evaluated pRet.data once before the first
            // iteration. Returns the last add result, or the "N" list result when that list is
            // empty.
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.GetWdTaskLists(id, "Y");
            if (pRet.code != ResultCode.SUCCESS) return Json(pRet);
            //获取已存实际投入
            foreach (WDTaskInfo info in pRet.data)
            {
                pRet = service.addwetask(id, info.CN_N_MAN_MINUTE, info.CN_S_NOTE);
                if (pRet.code != ResultCode.SUCCESS) return Json(pRet);
            }

            //获取存在的待办类型
            pRet = service.GetWdTaskLists(id, "N");
            if (pRet.code != ResultCode.SUCCESS) return Json(pRet);
            foreach (WDTaskInfo info in pRet.data)
            {
                pRet = service.addwetask(id, info.CN_N_MAN_MINUTE, info.CN_S_NOTE);
                if (pRet.code != ResultCode.SUCCESS) return Json(pRet);
            }
            return Json(pRet);
        }

        [LoginNeed]
        public ActionResult GetWdTaskList()
        {
            //接收系统传来的数据
            string id = Request["id"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.getwdtaskList(id);

            return Json(pRet);
        }

        //提交我的工作日报
        [LoginNeed]
        public ActionResult WorkDailySub()
        {
            string wd_id = Request["wd_id"];
            string wd_re = Request["wd_re"];
            WorkReportGetUserDefInfo wd_result = JsonConvert.DeserializeObject<WorkReportGetUserDefInfo>(wd_re);
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.WorkDailySub(wd_id, wd_result);

            return Json(pRet);
        }

        //修改任务备注
        [LoginNeed]
        public ActionResult UpdTaskNote()
        {
            string id = Request["id"];
            string note = Request["note"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.UpdTaskNote(id, note);
            return Json(pRet);
        }

        //左边日报实际投入任务列表
        [LoginNeed]
        public ActionResult GetWdTaskListY()
        {
            string id = Request["id"];
            string fact = "Y";
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.GetWdTaskLists(id, fact);

            return Json(pRet);
        }

        //左边日报待办类型任务列表
        [LoginNeed]
        public ActionResult GetWdTaskListN()
        {
            string id = Request["id"];
            string fact = "N";
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.GetWdTaskLists(id, fact);

            return Json(pRet);
        }

        //报存每日实际投入
        [LoginNeed]
        public ActionResult GetWdTask()
        {
            string id = Request["id"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.getwdtasks(id);

            return Json(pRet);
        }

        //删除每日任务
        [LoginNeed]
        public ActionResult DelWdTask()
        {
            string id = Request["id"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.DelWdTask(id);

            return Json(pRet);
        }

        //获取工作任务基本信息
        [LoginNeed]
        public ActionResult GetTask()
        {
            string id = Request["id"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.GetTask(id);

            return Json(pRet);
        }

        //一键删除
        [LoginNeed]
        public ActionResult AllDel()
        {
            string id = Request["id"];
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.AllDel(id);

            return Json(pRet);
        }

        //选人角色当前系统选人
        [LoginNeed]
        public ActionResult SysRole()
        {
            Ret pRet = new Ret();
            string roleId = Request["id"];
            // Members of a system role, unlike PrjRole below, which resolves a project role.
            RoleService service = new RoleService();
            pRet = service.GetRoleMember(roleId);

            return Json(pRet);
        }

        //当前工作项目选人by项目角色
        [LoginNeed]
        public ActionResult PrjRole()
        {
            Ret pRet = new Ret();
            string roleId = Request["id"];
            // The task "work_id" is read only to find its project id; that id and the role "id"
            // then select the members.
            string workId = Request["work_id"];
            WorkService service = new WorkService();
            pRet = service.GetInfo(workId, false);
            if (pRet.code != ResultCode.SUCCESS)
            {
                pRet.msg = "得到项目角色成员失败，" + pRet.msg;
                return Json(pRet);
            }
            string prjId = pRet.data.CN_G_PRJ_ID;
            ProjectService projectService = new ProjectService();
            pRet = projectService.ProjectRolePsn(prjId, roleId);
            return Json(pRet);
        }

        //返回页面任务列表
        [LoginNeed]
        public ActionResult Task_submit(string id, string req_stepp)
        {
            // Submits task "id" with a step-list JSON. A null list becomes "[]". Any text that
            // does not deserialize to a non-empty list is also replaced by "[]"; UpdDone's empty
            // string, for example, deserializes to null. Text that is not valid JSON throws from
            // DeserializeObject.
            Ret pRet = new Ret();
            string json = req_stepp == null ? "[]" : req_stepp;
            WorkService service = new WorkService();
            List<work_step_json> model = JsonConvert.DeserializeObject<List<work_step_json>>(json);
            if (model != null && model.Count > 0)
            {
                pRet = service.Task_submit(id, json);
            }
            else
            {

                pRet = service.Task_submit(id, "[]");
            }

            return Json(pRet);
        }

        [LoginNeed]
        public ActionResult ProcessPreview()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            // Passes the step list from "step" straight to Task_submit, so the same null and empty
            // handling applies.
            string req_stepp = Request["step"];
            return Task_submit(id, req_stepp);
        }

        public ActionResult FileServer()
        {
            Ret ret = new Ret();
            string fileserver = Request["fileserver"];
            FileService service = new FileService();
            // Returns the address that FileService resolves for the server named in "fileserver".
            ret = service.GetIPPort(fileserver);
            return Json(ret);
        }














        #region 工作任务模板

        /// <summary>
        /// 模板列表
        /// </summary>
        [LoginNeed]
        public ActionResult TaskTemplateList()
        {
            // Lists enabled templates edited by the current user, filtered by name and code, on
            // page "pindex" (default 1) of size "psize" (default 10). Each returned template then
            // gets its attachments through one TaskAttachGetInfo call.
            UserInfo cUser = UserSession.CurrentInfo.User;
            int page = Convert.ToInt32(Request["pindex"] ?? "1");
            int size = Convert.ToInt32(Request["psize"] ?? "10");
            string strName = Request["tasktemplate_name"];
            string strCode = Request["tasktemplate_code"];
            //查询条件
            string strWhere = "CN_S_STATE = '启用' and CN_S_EDITOR_ID ='" + cUser.ID + "'";

            WorkService service = new WorkService();
            Ret ret = service.TaskTemplateList(strWhere, strName, strCode, page, size);
            //获取模板附件
            foreach (TaskTemplateInfo info in ret.data)
            {
                Ret ret1 = service.TaskAttachGetInfo(info.CN_G_ID);
                info.taskAttach = ret1.data;
            }


            return Json(ret);

        }

        /// <summary>
        /// 加载任务模板类型树
        /// </summary>
        [LoginNeed]
        public ActionResult tree_TaskTempCatalogGetList()
        {
            // Returns one level of a lazy tree: the child catalogs of "id", sorted by Order. The
            // service data is a JSON string that is deserialized here. Each node's PID is the
            // requested id, or "0" for a root request, and a node is lazy (expandable) when its
            // SubCount is not "0". A failed lookup yields an empty array. The nodes are serialized
            // to a string before being put in a JsonResult, so the response body is a JSON string
            // that contains the array.
            WorkService service = new WorkService();
            string strCatId = Request["id"];
            List<object> nodes = new List<object>();


            //查询模板分类列表
            Ret cRet = service.TaskTempCatalogGetList(strCatId);
            if (cRet.code == ResultCode.SUCCESS)
            {
                List<TaskTemplateCatalogInfo> listCats = JsonConvert.DeserializeObject<List<TaskTemplateCatalogInfo>>(cRet.data);
                cRet.data = listCats.OrderBy(x => x.Order);

                foreach (TaskTemplateCatalogInfo cat in cRet.data)
                {
                    if (string.IsNullOrEmpty(strCatId))
                        strCatId = "0";

                    bool isParent = cat.SubCount != "0";
                    string strIcon = Url.Content("~/themes/default/images/book.png");
                    nodes.Add(new { ID = cat.ID, PID = strCatId, text = cat.Name, Data = cat, lazy = isParent, icon = strIcon });
                }
            }

            //输出树结构JSON
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(nodes)
            };

        }
        #endregion


        //获取首页前N条工作项
        [LoginNeed]
        public ActionResult app_GetWorktopten()
        {
            Ret pRet = new Ret();

            WorkService service = new WorkService();
            // Without "top", 10 items are requested; the value is passed on as a string.
            string top = Request["top"] == null ? "10" : Request["top"];
            pRet = service.GetHometopten(top);
            return Json(pRet);
        }

        //获取工作项数量
        [LoginNeed]
        public ActionResult GetWorkHomeDown()
        {
            Ret pRet = new Ret();
            WorkService service = new WorkService();
            pRet = service.GetHomeWorkNum();
            return Json(pRet);
        }
    }
}
