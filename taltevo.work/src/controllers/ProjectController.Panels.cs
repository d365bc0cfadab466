/*
 * Renders a project's sub-panels as partial views: events, tasks, delay requests, basic settings,
 * documents, and two drag-sort lists. It also offers two JSON endpoints that delete events. Each
 * panel reads the project id from the "id" request value and calls ProjectService one step at a
 * time, putting each successful result into its own ViewData key for the view. The first step
 * whose Ret code is not SUCCESS stops the action, which then shows the "tip" view with that Ret in
 * ViewData["ret"]. Several panels also set ViewData["admin"] to "1" or "0", depending on whether
 * the session user's ID is in the project's admin list.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using SolrNet;
using SolrNet.Commands.Parameters;
using taltevo.service;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Net.Http;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        // 获得项目活动面板
        [LoginNeed]
        public ActionResult EventPanel()
        {
            Ret ret = new Ret();
            string projid = Request["id"];
            ProjectService service = new ProjectService();

            // ProjectInfo must succeed first. Without it the view has no project to show, so a
            // failure here ends the request before any other service call is made.
            ret = service.ProjectInfo(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["project"] = ret.data;

            ret = service.GetTagList(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["label"] = ret.data;

            // ret.data is used as a List<string> of admin user IDs. The session user counts as
            // admin only if their ID matches an entry exactly.
            ret = service.ProjectAdmin(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            UserInfo user = UserSession.CurrentInfo.User;
            List<string> psns = ret.data;
            if (psns.Contains(user.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }

            // Holds the event creators for the panel, kept under "project_event_creator" as a
            // List<ProjectEventPsnInfo>.
            ret = service.EventCreator(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            List<ProjectEventPsnInfo> creator = ret.data;
            ViewData["project_event_creator"] = creator;

            // The project id goes into a literal filter string with each single quote doubled. A
            // null id becomes an empty string, so "ab'c" gives CN_G_PRJ_ID='ab''c' and a null id
            // gives CN_G_PRJ_ID=''.
            ret = service.DoneEventStat("CN_G_PRJ_ID='" + (projid ?? "").Replace("'", "''") + "'");
            if (ret.code != ResultCode.SUCCESS)
            {
                // From this step on, a failure returns the Ret as JSON rather than the "tip" view.
                // The caller then gets a JSON body where it was expecting the panel's HTML.
                return Json(ret);
            }
            string stat = ret.data;
            ViewData["stat"] = stat;

            // Supplies the event types available in this project as a list of strings, stored
            // under "etype".
            ret = service.GetEventType(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            List<string> etype = ret.data;
            ViewData["etype"] = etype;

            return View("_event_panel");
        }

        /// <summary>
        /// Loads the data for the event drag-sort view. It uses ProjectDetail rather than
        /// ProjectInfo, plus the project's tags, and does no admin check.
        /// </summary>
        [LoginNeed]
        public ActionResult EventSortable()
        {
            Ret ret = new Ret();
            string projid = Request["id"];
            ProjectService service = new ProjectService();
            
            ret = service.ProjectDetail(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["project"] = ret.data;

            ret = service.GetTagList(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["label"] = ret.data;

            return View("_event_sortable");
        }


        // 获得项目任务面板
        [LoginNeed]
        public ActionResult WorkPanel()
        {
            Ret ret = new Ret();
            string projid = Request["id"];
            ProjectService service = new ProjectService();

            ret = service.ProjectInfo(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["project"] = ret.data;

            // Loads the project's task list under "work". A failure here still goes to the "tip"
            // view, just like the project lookup.
            ret = service.ProjectWorkList(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["work"] = ret.data;

            ret = service.ProjectAdmin(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            UserInfo user = UserSession.CurrentInfo.User;
            List<string> psns = ret.data;
            if (psns.Contains(user.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }

            // Builds the same quote-doubled CN_G_PRJ_ID filter as the event panel, here for
            // finished-work statistics. A failure is returned as JSON, not through "tip".
            ret = service.DoneWorkStat("CN_G_PRJ_ID='" + (projid ?? "").Replace("'", "''") + "'");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            string stat = ret.data;
            ViewData["stat"] = stat;

            return View("_event_work");
        }


        // 获取延期申请面板
        [LoginNeed]
        public ActionResult WorkDelay()
        {
            // The delay panel needs only the project and the admin flag. Anything about the delays
            // themselves is fetched elsewhere.
            Ret ret = new Ret();
            string projid = Request["id"];
            ProjectService service = new ProjectService();

            ret = service.ProjectInfo(projid);
            if(ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["project"] = ret.data;

            ret = service.ProjectAdmin(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            UserInfo user = UserSession.CurrentInfo.User;
            List<string> psns = ret.data;
            if (psns.Contains(user.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }
            
            return View("_event_delay");
        }


        // 获取基本配置面板
        [LoginNeed]
        public ActionResult WorkConfigure()
        {
            Ret ret = new Ret();
            string projid = Request["id"];
            ProjectService service = new ProjectService();

            ret = service.ProjectInfo(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["project"] = ret.data;

            ret = service.ProjectAdmin(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            UserInfo user = UserSession.CurrentInfo.User;
            List<string> psns = ret.data;
            if (psns.Contains(user.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }

            return View("_event_configure");
        }

        /// <summary>
        /// Builds only the task list for the sortable task view. It skips the project lookup and
        /// the admin flag, and the id is read into prjid rather than projid.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSortable()
        {
            Ret ret = new Ret();
            string prjid = Request["id"];
            ProjectService service = new ProjectService();

            ret = service.ProjectWorkList(prjid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["work"] = ret.data;

            return View("_event_work_sortable");
        }

        // 获取文档管理面板
        [LoginNeed]
        public ActionResult DocPanel()
        {
            // The document panel fills the same two values as the delay and settings panels: the
            // project and the admin flag.
            Ret ret = new Ret();
            string projid = Request["id"];
            ProjectService service = new ProjectService();

            ret = service.ProjectInfo(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["project"] = ret.data;

            ret = service.ProjectAdmin(projid);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            UserInfo user = UserSession.CurrentInfo.User;
            List<string> psns = ret.data;
            if (psns.Contains(user.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }

            return View("_event_doc");
        }


        [LoginNeed]
        public ActionResult DelEvent()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            ProjectService service = new ProjectService();

            // The id goes to DelEvent as received and may be null. The service's Ret is returned
            // unchanged as JSON.
            ret = service.DelEvent(id);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelEvents()
        {
            Ret ret = new Ret();
            // "ids" must be a JSON array of strings such as ["a","b"]. A missing value is read as
            // "[]", so the service gets an empty list. Text that is not valid JSON makes
            // DeserializeObject throw before any deletion.
            List<string> ids = JsonConvert.DeserializeObject<List<string>>(Request["ids"] ?? "[]");
            ProjectService service = new ProjectService();

            ret = service.DelEvents(ids);

            return Json(ret);
        }
    }
}
