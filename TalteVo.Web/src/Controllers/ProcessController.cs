/*
 * An MVC controller whose login-guarded actions each read request values, make one or two
 * ProcessService calls and return the result as JSON. Processes and folders form a tree: actions
 * list a node's children, create, update and delete entries, read or set their access-control
 * entries, store a process body, and fetch process or step details. Index is the only action that
 * renders a view, filling it with an app's icon and name from AreaService and the session user.
 * AddProcess and UpdProcess first save the process, then set its access entries only if that save
 * succeeded.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    public class ProcessController : Controller
    {
        //
        // GET: /Process/

        [LoginNeed]
        public ActionResult Index()
        {
            var appid = Request["appid"];
            var srv = new AreaService();
            var appres = srv.GetAppInfo(appid);
            // If the service returns several AppInfo entries, each pass overwrites the ViewData
            // keys, so the last entry's icon and name are what the view shows.
            foreach (AppInfo appdata in appres.data)
            {
                ViewData["ret_appicon"] = appdata.ImgFontStyle;
                ViewData["ret_appname"] = appdata.Name;
            }
            ViewData["User"] = UserSession.CurrentInfo.User;
            return View();
        }

        [LoginNeed]
        public ActionResult ProcessJson()
        {
            var ret = new Ret();
            var id = Request["id"];
            var srv = new ProcessService();
            var jsonData = new List<object>();
            // The tree's "root" node id is sent to the service as an empty id, while pId below
            // still carries "root", so the returned children attach to the node that was expanded.
            var wf_id = id == "root" ? "" : id;
            ret = srv.GetProcessList(wf_id);
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (ProcessInfo r in ret.data)
                {
                    // Only "Y" marks a folder; any other value, including null, makes the node a
                    // process.
                    var isfolder = r.CN_C_ISFOLDER == "Y";
                    var type = isfolder ? "folder" : "process";
                    // isParent is true only for folders, so only folders get children; policy
                    // carries the whole ProcessInfo record to the client.
                    jsonData.Add(new
                    {
                        id = r.CN_G_ID,
                        pId = id,
                        name = r.CN_S_NAME,
                        type = type,
                        policy = r,
                        isParent = isfolder
                    });
                }
            }

            // When the service call fails, an empty array is returned rather than the error
            // result. Json without JsonRequestBehavior.AllowGet refuses GET requests, so these
            // actions must be called by POST.
            return Json(jsonData);
        }

        [LoginNeed]
        public ActionResult AddProcess()
        {
            var ret = new Ret();
            var jsonData = Request["req"];
            // A missing ace field defaults to an empty array, which skips the access step and
            // returns the AddProcess result whether or not it succeeded.
            var ace = Request["ace"] ?? "[]";
            var fileinfo = JsonConvert.DeserializeObject<ProcessInfo>(jsonData);
            var aces = JsonConvert.DeserializeObject<List<ProcessAceInfo>>(ace);
            var srv = new ProcessService();
            ret = srv.AddProcess(fileinfo);
            if (aces != null && aces.Count > 0)
            {
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                // ret.data from the add result is passed in the place where the other calls pass
                // the process id.
                ret = srv.SetProcessAce(ret.data, aces);
            }

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult UpdProcess()
        {
            var ret = new Ret();
            var jsonData = Request["req"] ?? "";
            // Unlike AddProcess, the access entries are set after every successful update,
            // whatever the ace field holds.
            var ace = Request["ace"] ?? "";
            var fileinfo = JsonConvert.DeserializeObject<ProcessInfo>(jsonData);
            var aces = JsonConvert.DeserializeObject<List<ProcessAceInfo>>(ace);
            var srv = new ProcessService();
            ret = srv.UpdateProcess(fileinfo);
            if (ret.code == ResultCode.SUCCESS)
            {
                ret = srv.SetProcessAce(fileinfo.CN_G_ID, aces);
            }
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelProcess()
        {
            var ret = new Ret();
            var id = Request["id"];
            var srv = new ProcessService();
            ret = srv.DeleteProcess(id);
            return Json(ret);
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        [LoginNeed]
        public ActionResult ProcessPermit()
        {
            var ret = new Ret();
            var id = Request["id"];
            var srv = new ProcessService();
            ret = srv.GetProcessAce(id);
            return Json(ret);
        }

        /// <summary>
        /// 修改权限设置
        /// </summary>
        [LoginNeed]
        public ActionResult UpdProcessPermit()
        {
            var ret = new Ret();
            var id = Request["id"];
            var jsonData = Request["req"];
            var aces = JsonConvert.DeserializeObject<List<ProcessAceInfo>>(jsonData);
            var srv = new ProcessService();
            ret = srv.SetProcessAce(id, aces);
            return Json(ret);
        }

        /// <summary>
        /// 保存进程
        /// </summary>
        [LoginNeed]
        public ActionResult StoreProcess()
        {
            var ret = new Ret();
            var id = Request["id"];
            var jsonData = Request["req"];
            var srv = new ProcessService();
            // The req string goes to the service as received, without being deserialized here.
            ret = srv.StoreProcess(id, jsonData);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult WF_GetList()
        {
            var ret = new Ret();
            var classId = Request["class_id"];
            var type = Request["type"];
            // Only the first page is ever requested.
            var pageNow = "1";
            var srv = new ProcessService();
            ret = srv.WF_GetList(classId, type, pageNow);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult Process()
        {
            var ret = new Ret();
            var id = Request["id"];
            var srv = new ProcessService();
            ret = srv.GetProcessInfo(id);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult Step()
        {
            var ret = new Ret();
            var pid = Request["process_id"];
            var sid = Request["step_id"];
            var srv = new ProcessService();
            // Both the process id and the step id are passed, so the step is looked up together
            // with its process.
            ret = srv.GetProcessStepInfo(pid, sid);
            return Json(ret);
        }
    }
}
