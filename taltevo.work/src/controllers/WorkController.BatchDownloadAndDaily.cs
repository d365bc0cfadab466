/*
 * Packs task attachments into downloadable file packages and serves the daily-report (日报)
 * endpoints. DownNWork, DownUpfile and DownUpfileOut load a task through WorkService.GetInfo and
 * turn its attachment records into PackFileInfo entries. They then hand the list to
 * FileService.AddPackFile together with a callback URL template. For DownNWork, down walks the
 * child tasks in nav_work recursively and down_fileinfo maps one task's files. The daily actions
 * read request parameters, pass them to WorkService and return its Ret as JSON. Every action calls
 * Json without JsonRequestBehavior.AllowGet, so MVC refuses GET requests to them.
 */
using CommonServiceLocator;
using Newtonsoft.Json;
using talteVo.framework;
using taltevo.service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace taltevo.work.controllers
{
    public partial class WorkController : Controller
    {
        #region 导出
        //批量下载：附件
        [LoginNeed]
        public ActionResult DownNWork()
        {
            Ret ret = new Ret();

            // The request field id selects the task. all set to "1" walks every descendant task,
            // and any other value stops at direct children. dir set to "1" puts each task's files
            // in its own folder.
            string id = Request["id"];
            string all = Request["all"];
            string isdir = Request["dir"];

            WorkService wsvc = new WorkService();
            ret = wsvc.GetInfo(id, false);
            if (ret.code != ResultCode.SUCCESS) return Json(ret);

            WorkInfo work = ret.data;

            string title = "任务附件批量下载";
            string target = work.CN_S_NAME;
            // Always http with the current host and application root. The %ReqID% and
            // [Status]/[FileServer]/[FileID]/[FileSize] placeholders go to AddPackFile as literal
            // text.
            string callback = "http://" + Request.Url.Authority + Url.Content("~/") + "taltevo/filepackcallback?id=%ReqID%&state=[Status]&fileserver=[FileServer]&fileid=[FileID]&filesize=[FileSize]";
            // An empty dir is passed so that down can derive the top-level folder itself when
            // isdir is "1".
            ret = down(work, "", all, isdir);
            if (ret.code != ResultCode.SUCCESS) return Json(ret);

            FileService fvsc = new FileService();
            // On success, ret.data holds the collected file list, which may be empty but is never
            // null here.
            ret = fvsc.AddPackFile(title, target, callback, isdir, ret.data);
            return Json(ret);
        }
        /// <summary>
        /// Gathers the files of a task and its children into one list. Paths nest per task: with
        /// isdir "1", task T1 named A taken on by B gives "T1_A(B)", and its child T2 C(D) gives
        /// "T1_A(B)/T2_C(D)". When all is not "1", grandchildren are not visited. A null work
        /// yields SUCCESS with null data.
        /// </summary>
        private Ret down(WorkInfo work, string dir, string all, string isdir)
        {
            Ret ret = new Ret();

            if (work == null)
            {
                return new Ret(ResultCode.SUCCESS, "", null);
            }

            List<PackFileInfo> fileList = new List<PackFileInfo>();

            // This only fires on the top-level call. Recursive calls in folder mode always pass a
            // non-empty path.
            if (isdir == "1" && string.IsNullOrEmpty(dir))
            {
                dir = work.CN_S_TASK_CODE + "_" + work.CN_S_NAME + "(" + work.CN_S_TAKEON_NAME + ")";
            }

            ret = down_fileinfo(work, dir);
            if (ret.code != ResultCode.SUCCESS) return ret;
            // down_fileinfo returns null data for a task without upfile_doc, so the cast result is
            // checked before AddRange.
            if ((ret.data as List<PackFileInfo>) != null)
            {
                fileList.AddRange(ret.data as List<PackFileInfo>);
            }
            if (work.nav_work != null)
            {
                foreach (WorkInfo item in work.nav_work)
                {
                    string item_dir = "";
                    // When isdir is "1", dir is already set at this point. The empty-dir branch is
                    // therefore only reached in flat mode, where the result is cleared just below
                    // anyway.
                    if (string.IsNullOrEmpty(dir))
                    {
                        item_dir = item.CN_S_TASK_CODE + "_" + item.CN_S_NAME + "(" + item.CN_S_TAKEON_NAME + ")";
                    }                         
                    else
                    {
                        item_dir = dir + "/" + item.CN_S_TASK_CODE + "_" + item.CN_S_NAME + "(" + item.CN_S_TAKEON_NAME + ")";
                    }

                    // In flat mode every file gets an empty Dir and is told apart by the name
                    // prefix added in down_fileinfo.
                    if (isdir != "1")
                    {
                        item_dir = "";
                    }
                    if (all == "1")
                    {
                        ret = down(item, item_dir, all, isdir);
                    }
                    else
                    {
                        ret = down_fileinfo(item, item_dir);
                    }
                    // The first failing child aborts the whole collection, and files gathered so
                    // far are dropped.
                    if (ret.code != ResultCode.SUCCESS) return ret;
                    if ((ret.data as List<PackFileInfo>) != null)
                    {
                        fileList.AddRange(ret.data as List<PackFileInfo>);
                    }
                }
            }

            return new Ret(ResultCode.SUCCESS, "", fileList);
        }
        /// <summary>
        /// Maps the task's upfile_doc entries to PackFileInfo. In flat mode (empty dir), names get
        /// a task prefix: code T1, taken-on name B, id 7 and file a.doc give "T1_B(7)_a.doc". The
        /// file id is wrapped in braces. Name and Dir are cut to their first 64 characters, so a
        /// deep nested path keeps only its leading folders.
        /// </summary>
        private Ret down_fileinfo(WorkInfo work, string dir)
        {
            Ret ret = new Ret();

            if (work.upfile_doc == null)
            {
                return new Ret(ResultCode.SUCCESS, "", null);
            }

            List<PackFileInfo> fileList = new List<PackFileInfo>();
            foreach (WorkUpFileInfo item in work.upfile_doc)
            {
                string name = item.CN_S_DISPLAY_NAME;
                if (string.IsNullOrEmpty(dir))
                {
                    name = work.CN_S_TASK_CODE + "_" + work.CN_S_TAKEON_NAME + "(" + work.CN_S_TAKEON_ID + ")_" + name;
                }
                         
                PackFileInfo file = new PackFileInfo();
                file.ID = "{" + item.CN_G_FILE_ID + "}";
                file.Name = name;
                file.Dir = dir;
                file.FileServer = item.CN_S_FILE_SERVER.Trim();
                if (file.Name.Length>64) file.Name = file.Name.Substring(0, 64);
                if (file.Dir.Length > 64) file.Dir = file.Dir.Substring(0, 64);
                    
                fileList.Add(file);
            }

            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = fileList;
            return ret;
        }

        //批量下载：输入附件
        [LoginNeed]
        public ActionResult DownUpfile()
        {
            // Packs the task's input files (upfile_in) into a folder named after the task. A null
            // list is treated as empty, so the package may contain no files.
            Ret ret = new Ret();

            string id = Request["id"];

            WorkService wsvc = new WorkService();
            ret = wsvc.GetInfo(id, false);
            if (ret.code != ResultCode.SUCCESS) return Json(ret);

            WorkInfo work = ret.data;

            //导出文件包
            string title = "任务附件批量下载";
            string target = "任务" + work.CN_S_TASK_CODE + "的输入文件包";
            string callback = "http://" + Request.Url.Authority + Url.Content("~/") + "taltevo/filepackcallback?id=%ReqID%&state=[Status]&fileserver=[FileServer]&fileid=[FileID]&filesize=[FileSize]";
            List<PackFileInfo> fileList = new List<PackFileInfo>();
            foreach (WorkUpFileInfo item in work.upfile_in ?? Enumerable.Empty<WorkUpFileInfo>())
            {
                PackFileInfo file = new PackFileInfo();
                file.ID = "{" + item.CN_G_FILE_ID + "}";
                file.Name = item.CN_S_DISPLAY_NAME;
                file.Dir = work.CN_S_NAME;
                file.FileServer = item.CN_S_FILE_SERVER.Trim();
                if (file.Name.Length > 64) file.Name = file.Name.Substring(0, 64);
                if (file.Dir.Length > 64) file.Dir = file.Dir.Substring(0, 64);
                    
                fileList.Add(file);
            }
            FileService fvsc = new FileService();
            // "1" always selects folder mode because every entry's Dir is the task name.
            ret = fvsc.AddPackFile(title, target, callback, "1", fileList);

            return Json(ret);
        }
        //批量下载：交付附件
        [LoginNeed]
        public ActionResult DownUpfileOut()
        {
            // Packs the deliverables in upfile_doc of this task only, with no child tasks and no
            // name prefix, into a folder named after the task.
            Ret ret = new Ret();

            string id = Request["id"];

            WorkService wsvc = new WorkService();
            ret = wsvc.GetInfo(id, false);
            if (ret.code != ResultCode.SUCCESS) return Json(ret);

            WorkInfo work = ret.data;

            //导出文件包
            string title = "任务交付物批量下载";
            string target = "任务" + work.CN_S_TASK_CODE + "的交付文件包";
            string callback = "http://" + Request.Url.Authority + Url.Content("~/") + "taltevo/filepackcallback?id=%ReqID%&state=[Status]&fileserver=[FileServer]&fileid=[FileID]&filesize=[FileSize]";
            List<PackFileInfo> fileList = new List<PackFileInfo>();
            foreach (WorkUpFileInfo item in work.upfile_doc ?? Enumerable.Empty<WorkUpFileInfo>())
            {
                PackFileInfo file = new PackFileInfo();
                file.ID = "{" + item.CN_G_FILE_ID + "}";
                file.Name = item.CN_S_DISPLAY_NAME;
                file.Dir = work.CN_S_NAME;
                file.FileServer = item.CN_S_FILE_SERVER.Trim();
                if (file.Name.Length > 64) file.Name = file.Name.Substring(0, 64);
                if (file.Dir.Length > 64) file.Dir = file.Dir.Substring(0, 64);
                fileList.Add(file);
            }
            FileService fvsc = new FileService();
            ret = fvsc.AddPackFile(title, target, callback, "1", fileList);

            return Json(ret);
        }
        #endregion

        //获取日报条目
        [LoginNeed]
        public ActionResult DailyTable()
        {
            // Lists tasks the current user could add to daily report wd_id, paged and optionally
            // filtered.
            Ret ret = new Ret();

            string wd_id = Request["wd_id"];
            string selt = Request["type"] ?? "0";
            string pindex = Request["pindex"] ?? "1";
            string psize = Request["psize"] ?? "20";
            string kw = Request["kw"];
            string order = Request["order"] ?? "";

            UserInfo user = UserSession.CurrentInfo.User;

            // The base filter keeps tasks in state 执行 that the user takes on and that are not yet
            // linked to wd_id in OI_WD_TASK. Single quotes in wd_id are doubled, and a missing
            // wd_id compares against an empty string.
            string where = "(CN_S_STATE='执行' and CN_S_TAKEON_ID='" + user.ID + "' and CN_G_ID not in(select CN_G_ITEM_ID from OI_WD_TASK where CN_G_WD_ID='" + (wd_id ?? "").Replace("'", "''") + "'))";
            // type "1" narrows the list to CN_N_PLAN_TYPE=1. "0" and any other value leave the
            // base filter as it is.
            if (selt == "0")
            {
                where = where ?? "";
            }
            if (selt == "1")
            {
                where += " and CN_N_PLAN_TYPE=1";
            }
            if (!string.IsNullOrEmpty(kw))
            {
                // kw is URL-decoded before its quotes are doubled, so encoded quotes are escaped
                // too. It is then matched as a substring of name or description.
                kw = HttpUtility.UrlDecode(kw);
                kw = (kw ?? "").Replace("'", "''");
                where += " and (CN_S_NAME like '%" + kw + "%' or CN_S_DESC like '%" + kw + "%')";
            }
            where = where ?? "";
            WorkService svc = new WorkService();
            // Paging values pass through as strings, defaulting to page 1 of 20 rows.
            ret = svc.WorkTable(pindex, psize, where, order);

            return Json(ret);
        }
        //获取日报定制条目
        [LoginNeed]
        public ActionResult DailyPanel()
        {
            Ret ret = new Ret();

            string wd_id = Request["wd_id"];

            WorkService svc = new WorkService();
            // Returns the items already attached to report wd_id.
            ret = svc.WorkDailyTask(wd_id);

            return Json(ret);
        }

        //设置工时
        [LoginNeed]
        public ActionResult SetWDHour()
        {
            Ret ret = new Ret();

            string wd_id = Request["wd_id"];
            string work = Request["work"] ?? "[]";

            // work is a JSON array of WDTaskReqInfo; a missing field becomes an empty list.
            // Malformed JSON makes JsonConvert throw before any service call.
            List<WDTaskReqInfo> items = JsonConvert.DeserializeObject<List<WDTaskReqInfo>>(work);

            WorkService svc = new WorkService();
            ret = svc.SetWDHour(wd_id, items);

            return Json(ret);
        }

        //提交日报
        [LoginNeed]
        public ActionResult SubmitDaily()
        {
            Ret ret = new Ret();

            string wd_id = Request["wd_id"];
            string duration = Request["duration"];
            // request and suggest are URL-decoded, but duration is passed as received.
            string request = HttpUtility.UrlDecode(Request["request"] ?? "");
            string suggest = HttpUtility.UrlDecode(Request["suggest"] ?? "");

            WorkService svc = new WorkService();
            ret = svc.SubmitDaily(wd_id, duration, request, suggest);

            return Json(ret);
        }

        //退回
        [LoginNeed]
        public ActionResult ReturnDaily()
        {
            Ret ret = new Ret();

            string wd_id = Request["wd_id"];

            WorkService svc = new WorkService();
            ret = svc.ReturnDaily(wd_id);

            return Json(ret);
        }
        //修改工时
        [LoginNeed]
        public  ActionResult UpdHour()
        { 
           Ret ret = new Ret();

            string wd_id = Request["wd_id"];
            string work_id = Request["work_id"];
            string hour = Request["hour"];

            WorkService svc = new WorkService();
            // wd_id, work_id and hour are forwarded as raw strings for WorkService.UpdHour to
            // interpret.
            ret = svc.UpdHour(wd_id, work_id, hour);

            return Json(ret);
        }
        //删除临时任务
        [LoginNeed]
        public ActionResult DelDailyWork()
        {
            Ret ret = new Ret();

            string wd_id = Request["wd_id"];
            string work_id = Request["work_id"];
            string wdtask_id = Request["wdtask_id"];

            WorkService svc = new WorkService();
            // The service receives both work_id and wdtask_id to identify the entry to delete.
            ret = svc.DelDailyWork(wd_id, work_id, wdtask_id);

            return Json(ret);
        }
        //新增临时任务
        [LoginNeed]
        public  ActionResult AddDailyWork()
        { 
           Ret ret = new Ret();

            string wd_id = Request["wd_id"];
            // The title is URL-decoded, and hour is forwarded unparsed.
            string title = HttpUtility.UrlDecode(Request["title"] ?? "");
            string hour = Request["hour"];

            WorkService svc = new WorkService();
            ret = svc.AddDailyWork(wd_id, title, hour);

            return Json(ret);
        }

        //新建日报入口
        [LoginNeed]
        public ActionResult WorkDailyIni()
        {
            // Creates a new daily report for the user's organisation and returns it loaded. The
            // steps must run in this order: the org lookup supplies org_id, and AddWorkReport
            // supplies the new id that WorkDaily loads.
            Ret ret = new Ret();

            WorkService wsvr = new WorkService();
            OrgService osvr = new OrgService();
            UserInfo user = UserSession.CurrentInfo.User;
            // The current user's ID is passed as both of the first two arguments.
            Ret oret = osvr.GetUserOrg(user.ID, user.ID, user.SessionID);
            if (oret.code != ResultCode.SUCCESS) return Json(oret);
            // Only the Code of the returned org is used, as the org id for the new report.
            string org_id = oret.data.Code;
            ret = wsvr.AddWorkReport("", org_id, "0", "0", "", "");
            if (ret.code != ResultCode.SUCCESS) return Json(ret);
            // On success, AddWorkReport's data is the new report id.
            string wd_id = ret.data;

            ret = wsvr.WorkDaily(wd_id);

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult WorkReportGetUserDef()
        {
            Ret ret = new Ret();

            WorkService svc = new WorkService();
            // No request parameters are read; the service call alone decides the result.
            ret = svc.WorkReportGetUserDef();

            return Json(ret);
        }

    }
}
