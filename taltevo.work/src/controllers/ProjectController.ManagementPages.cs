/*
 * Serves the project management pages and the JSON data behind them. Each page action (Sutuation,
 * Grouper, Dynamic, Plan) loads the project through ProjectService.ProjectInfo, then loads the
 * project's admin IDs through ProjectAdmin. It then sets an "admin" flag for the current session
 * user and renders its own view. If either call fails, it renders the shared "tip" view instead.
 * The other actions read raw request values, pass them to one ProjectService method and return its
 * Ret as JSON. Each action creates its own ProjectService, so no state is shared between requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using talteVo.framework;
using taltevo.service;

namespace taltevo.work.controllers {
    public partial class ProjectController : Controller {

        /// <summary>
        /// 项目管理页面 项目情况
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Sutuation() {
            // This Ret only gives the variable a value; each service call below replaces it.
            Ret ret = new Ret();
            // The HttpRequest indexer looks the key up in the query string, form, cookies and
            // server variables in that order, and gives null when none has it.
            string projectid = Request["id"];
            ProjectService ps = new ProjectService();
            ret = ps.ProjectInfo(projectid);
            // Any code other than ResultCode.SUCCESS stops here and hands the whole Ret to "tip",
            // so ProjectAdmin is never called for a project that failed to load.
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            } else {
                this.ViewData["project"] = ret.data;
            }

            // ret is reused; from here on it holds the admin lookup, not the project, which is
            // already stored in ViewData.
            ret = ps.ProjectAdmin(projectid);
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            }
            var userinfo = UserSession.CurrentInfo.User;
            List<string> admingIds = ret.data;
            // Contains compares IDs with ordinal string equality; e.g. current user "u7" with
            // admins ["u3","u7"] gives "1", while "U7" would give "0".
            if (admingIds.Contains(userinfo.ID)) {
                // The flag is the string "1" or "0" rather than a bool, so views must compare
                // against these strings.
                this.ViewData["admin"] = "1";
            } else {
                this.ViewData["admin"] = "0";
            }


            return View("_newproject_situation");
        }

        /// <summary>
        /// 项目管理页面 人员调整
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Grouper() {
            // Same load, check and flag sequence as Sutuation; only the rendered view differs, so
            // a change to the admin check has to be repeated in every page action.
            Ret ret = new Ret();
            string projectid = Request["id"];
            ProjectService ps = new ProjectService();
            ret = ps.ProjectInfo(projectid);
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            } else {
                this.ViewData["project"] = ret.data;
            }

            ret = ps.ProjectAdmin(projectid);
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            }
            var userinfo = UserSession.CurrentInfo.User;
            List<string> admingIds = ret.data;
            if (admingIds.Contains(userinfo.ID)) {
                this.ViewData["admin"] = "1";
            } else {
                this.ViewData["admin"] = "0";
            }


            return View("_project_grouper");
        }
        /// <summary>
        /// 项目人员调整 e桥
        /// </summary>
        /// <returns></returns>
        public ActionResult Grouper_Eblock() {
            // Values stay raw strings, null when absent; any parsing is left to
            // ProjectService.Grouper_Eblock.
            string projectid = Request["id"];
            string names = Request["userid"];
            string leaders = Request["leader"];
            string task_range = Request["task_range"];
            string startt = Request["startt"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            ret = ps.Grouper_Eblock(projectid, names, leaders, task_range, startt);

            // The Ret is returned whatever its code, so the caller must check ret.code itself.
            // Json uses JsonRequestBehavior.DenyGet by default, so these JSON actions answer POST
            // requests and a GET raises an error.
            return Json(ret);
        }

        /// <summary>
        /// 项目人员调整 桥梁
        /// </summary>
        /// <returns></returns>
        public ActionResult Grouper_Ebridge() {
            string projectid = Request["id"];
            string types = Request["type"];
            string leaders = Request["leader"];
            string names = Request["userid"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            // The argument order (type, userid, leader) differs from the order the values are read
            // in, so keep it matched to the service signature.
            ret = ps.Grouper_Ebridge(projectid, types, names, leaders);

            return Json(ret);
        }

        /// <summary>
        /// 项目管理页面 项目情况  人员完成情况
        /// </summary>
        /// <returns></returns>
        public ActionResult MemberTaskSituation() {
            string projectid = Request["id"];
            string userid = Request["userid"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            // Reports one member's task completion within the project given by id.
            ret = ps.MemberTaskSituation(projectid, userid);
            return Json(ret);
        }

        /// <summary>
        /// 项目人员调整 页面初始化分页
        /// </summary>
        /// <returns></returns>
        public ActionResult Group_nowdoing() {
            string projectid = Request["id"];
            // Only a missing key takes the defaults "1" and "30"; an empty value is not null, so
            // "?page=&psize=10" passes "" and "10" on unchanged.
            string pageNo = Request["page"] == null ? "1" : Request["page"];
            string pageSize = Request["psize"] == null ? "30" : Request["psize"];
            string userid = Request["userid"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            ret = ps.Group_nowdoing(projectid, userid, pageNo, pageSize);
            return Json(ret);
        }

        /// <summary>
        /// 项目管理页面 项目情况  任务延期完成情况统计
        /// </summary>
        /// <returns></returns>
        public ActionResult TaskFinishSituation() {
            // Both useridstr and userid are forwarded as read; neither is checked against the
            // other here.
            string useridstr = Request["useridstr"];
            string userid = Request["userid"];
            string task_range = Request["task_range"];
            string startt = Request["startt"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            ret = ps.TaskFinishSituation(useridstr, userid, task_range, startt);
            return Json(ret);
        }

        /// <summary>
        /// 项目人员调整 页面初始化分页
        /// </summary>
        /// <returns></returns>
        public ActionResult Task_Group_nowdoing() {
            // Unlike Group_nowdoing, no project id is read; rows are chosen by userid and the
            // day1/day2 values, with the same paging defaults.
            string pageNo = Request["page"] == null ? "1" : Request["page"];
            string pageSize = Request["psize"] == null ? "30" : Request["psize"];
            string userid = Request["userid"];
            string day1 = Request["day1"];
            string day2 = Request["day2"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            ret = ps.Task_Group_nowdoing(userid, day1, day2, pageNo, pageSize);
            return Json(ret);
        }

        /// <summary>
        /// 项目动态查看页面
        /// </summary>
        /// <returns></returns>
        public ActionResult Dynamic() {
            // Follows the same sequence as the other page actions, so a failed lookup still ends
            // at "tip".
            Ret ret = new Ret();
            string projectid = Request["id"];
            ProjectService ps = new ProjectService();
            ret = ps.ProjectInfo(projectid);
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            } else {
                this.ViewData["project"] = ret.data;
            }

            ret = ps.ProjectAdmin(projectid);
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            }
            var userinfo = UserSession.CurrentInfo.User;
            List<string> admingIds = ret.data;
            if (admingIds.Contains(userinfo.ID)) {
                this.ViewData["admin"] = "1";
            } else {
                this.ViewData["admin"] = "0";
            }
            return View("_project_dynamic");
        }


        /// <summary>
        /// 项目动态查看数据查询
        /// </summary>
        /// <returns></returns>
        public ActionResult DynamicList() {
            Ret ret = new Ret();
            // All seven filters pass through as raw strings, each null when missing from the
            // request.
            string start = Request["start"];
            string end = Request["end"];
            string projectid = Request["id"];
            string task = Request["task"];
            string evet = Request["evet"];
            string uid = Request["uid"];
            string uname = Request["uname"];
            ProjectService server = new ProjectService();
            // The project id is read after start and end but goes first in the call, matching
            // ProjectDynamicList's parameter order.
            ret = server.ProjectDynamicList(projectid, start, end, task, evet, uid, uname);
            return Json(ret);
        }

        /// <summary>
        /// 项目计划页面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Plan() {
            // Plan repeats the shared page sequence before rendering the plan view.
            Ret ret = new Ret();
            string projectid = Request["id"];
            ProjectService ps = new ProjectService();
            ret = ps.ProjectInfo(projectid);
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            } else {
                this.ViewData["project"] = ret.data;
            }

            ret = ps.ProjectAdmin(projectid);
            if (ret.code != ResultCode.SUCCESS) {
                this.ViewData["ret"] = ret;
                return View("tip");
            }
            var userinfo = UserSession.CurrentInfo.User;
            List<string> admingIds = ret.data;
            if (admingIds.Contains(userinfo.ID)) {
                this.ViewData["admin"] = "1";
            } else {
                this.ViewData["admin"] = "0";
            }
            // The view gets "project" and "admin" only when both service calls succeeded.
            return View("_project_plan");
        }            
    }
}
