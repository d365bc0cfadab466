/*
 * Handles the task actions of the work module: grouping and listing the user's tasks, reading
 * task, process and iteration details, managing tags, creating, updating and closing tasks, and
 * delay applications. Most actions read request values, create a fresh WorkService (TalteVoService
 * for the dictionary lookup) and return its Ret as JSON; WorkRel and WorkRelNext instead place a
 * work list and the tag list in ViewData and render a partial view. AddWorkFull and
 * AddWorkFullIteration prepare the posted WorkInfo the same way, save it, take the new id from the
 * service result and then, for type 2 tasks with a group_exec list, create the group records
 * through AddGroupWorkWFP.
 */
using CommonServiceLocator;
using talteVo.framework;
using taltevo.service;
using SolrNet.Commands.Parameters;
using SolrNet.Exceptions;
using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;

using Newtonsoft;
using Newtonsoft.Json;

namespace taltevo.work.controllers {
    public partial class WorkController : Controller {
        [talteVo.framework.LoginNeed]
        public ActionResult GroupSource() {
            Ret ret = new Ret();

            string state = Request["state"];

            UserInfo userInfo = UserSession.CurrentInfo.User;
            // Limited to tasks taken on by the current user; an optional state is appended with
            // its single quotes doubled.
            string strqry = "CN_S_TAKEON_ID='" + userInfo.ID + "'";
            if (!string.IsNullOrEmpty(state))
            {
                strqry += " and CN_S_STATE='" + state.Replace("'", "''") + "'";
            }

            WorkService svc = new WorkService();
            ret = svc.GroupWorkSource(strqry);

            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult DoneTip() {
            Ret ret = new Ret();
            WorkService svc = new WorkService();
            ret = svc.GetDoneTip();

            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult GetInfo() {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService svc = new WorkService();
            ret = svc.GetInfo(id,true);
            return Json(ret);
        }
        [talteVo.framework.LoginNeed]
        public ActionResult TaskGetInfo() {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService svc = new WorkService();
            ret = svc.TaskGetInfo(id);
            return Json(ret);
        }
        [talteVo.framework.LoginNeed]
        public ActionResult TaskGetIteration()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService svc = new WorkService();
            ret = svc.TaskGetIteration(id);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult TaskClose()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string isFinish = Request["isfinish"];
            string cause = Request["cause"] ?? "";

            WorkService svc = new WorkService();
            ret = svc.TaskClose(id, isFinish, cause);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult ProcessGetInfo() {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService svc = new WorkService();
            ret = svc.GetProcessInfo(id);
            return Json(ret);
        }


        [talteVo.framework.LoginNeed]
        public ActionResult WorkRel() {
            Ret ret = new Ret();

            string pindex = Request["pindex"];
            string psize = Request["psize"];

            WorkService svc = new WorkService();
            ret = svc.WorkRel(pindex, psize);
            // Either failed call returns JSON instead of the view, so the caller has to handle
            // both a JSON error and an HTML fragment.
            if (ret.code != ResultCode.SUCCESS)
                return Json(ret);

            ViewData["worklist"] = ret.data;

            // Tags are fetched only after the work list succeeds; both results are needed by the
            // view.
            ret = svc.GetTagList();
            if (ret.code != ResultCode.SUCCESS) return Json(ret);

            ViewData["taglist"] = ret.data;

            return View("_work_rel");
        }
        [talteVo.framework.LoginNeed]
        public ActionResult WorkRelNext() {

            Ret ret = new Ret();

            string pindex = Request["pindex"];
            string psize = Request["psize"];

            WorkService svc = new WorkService();
            ret = svc.WorkRel(pindex, psize);
            if (ret.code != ResultCode.SUCCESS)
                return Json(ret);

            ViewData["worklist"] = ret.data;

            ret = svc.GetTagList();
            if (ret.code != ResultCode.SUCCESS) return Json(ret);

            ViewData["taglist"] = ret.data;


            // Same data as WorkRel, rendered with the _work partial, which holds just the list for
            // a following page.
            return View("_work");
        }

        [talteVo.framework.LoginNeed]
        public ActionResult WorkUnit() {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];

            return Json(ret);
        }
        [talteVo.framework.LoginNeed]
        public ActionResult WorkDept() {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];

            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult UpdWorkType() {
            Ret ret = new Ret();
            string id = Request["id"];
            string type = Request["type"];

            WorkService svc = new WorkService();
            ret = svc.UpdWorkType(id, type);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult UpdTaskState() {
            Ret ret = new Ret();
            string id = Request["id"];
            string state = Request["state"];

            WorkService svc = new WorkService();
            ret = svc.UpdTaskState(id, state);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult NextList() {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            string sql = Request["sql"];
            // The client condition goes through the same parenthesised check as GetPhoneHome
            // before it reaches WorkList.
            if (!ValdaNex.SqlCondition.IsSafe(string.IsNullOrEmpty(sql) ? sql : "(" + sql + ")"))
            {
                return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：sql", null));
            }

            WorkService svc = new WorkService();
            ret = svc.WorkList(pindex, psize, sql);

            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult TagList() {
            Ret ret = new Ret();

            WorkService svc = new WorkService();
            ret = svc.GetTagList();

            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult AddTag() {
            Ret ret = new Ret();
            string title = Request["title"];
            string id = Request["id"];
            string bgcolor = Request["bkcolor"];
            // The tag owner comes from the session, never from the request.
            string user = UserSession.CurrentInfo.User.ID;

            WorkService svc = new WorkService();
            ret = svc.AddTag(user, id, title, bgcolor);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult UpdTag() {
            Ret ret = new Ret();
            string id = Request["id"];
            string title = Request["title"];
            WorkService svc = new WorkService();
            ret = svc.UpdTag(id, title);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult DelTag() {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService svc = new WorkService();
            ret = svc.DelTag(id);
            return Json(ret);
        }

        [ValidateInput(false)]
        [talteVo.framework.LoginNeed]
        public ActionResult AddWorkFull() {
            Ret ret = new Ret();
            try
            {
                //***接收新增的work json对象
                string work = Request["work"];

                // The whole task arrives as one JSON object; its description is URL-encoded and
                // decoded right after.
                WorkInfo wk = JsonConvert.DeserializeObject<WorkInfo>(work);
                WorkService svc = new WorkService();

                //***URL解码
                wk.CN_S_DESC = HttpUtility.UrlDecode(wk.CN_S_DESC);
                // Plan type is forced to "0"; the attachment count is the number of upfile
                // entries, "0" when the list is absent, e.g. two uploads give "2".
                wk.CN_N_PLAN_TYPE = "0";
                wk.CN_N_ATTACHFILE = wk.upfile == null ? "0" : wk.upfile.Count.ToString();
                //*需要设置截止期限为通知后期限
                if (wk.CN_D_DUE_DATE == "takeon")
                {
                    // "takeon" is a marker rather than a date: the due date is cleared and
                    // CN_S_NOTE carries NeedDuedate instead.
                    wk.CN_S_NOTE = "NeedDuedate";
                    wk.CN_D_DUE_DATE = "";
                }

                if (wk.CN_N_TASK_TYPE == "2")
                {
                    // Type 2 tasks have no single resource or taker, so those four fields are
                    // blanked before saving.
                    wk.CN_S_RES_ID = "";
                    wk.CN_S_RES_NAME = "";
                    wk.CN_S_TAKEON_ID = "";
                    wk.CN_S_TAKEON_NAME = "";
                }

                ret = svc.Add(wk);
                if (ret.code != ResultCode.SUCCESS)
                    return Json(ret);
                //以下处理发群消息
                var naid = ret.data + "";
                // The service's new id is turned into text and stripped of braces, e.g. {ABC-1}
                // becomes ABC-1, giving the plain CN_G_ID the group call needs.
                var cn_g_id = naid.Replace("{", "").Replace("}", "");
                wk.CN_G_ID = cn_g_id;

                // Group records are created only after the task itself is saved, and only for type
                // 2 with a non-empty group_exec; a failure here returns the group error with a
                // prefix after the task is already stored.
                if (wk.CN_N_TASK_TYPE == "2" && wk.group_exec!=null && wk.group_exec.Count > 0) {
                    ret = svc.AddGroupWorkWFP(wk, wk.group_exec, wk.dept_type);
                    if (ret.code != ResultCode.SUCCESS) {
                        ret.msg = "增加群发任务失败，" + ret.msg;
                        return Json(ret);
                    }
                    
                }
            }
            catch (Exception e) {
                // Any exception, including malformed JSON, returns UNKNOWN with the full exception
                // text instead of propagating.
                ret = new Ret() { code = ResultCode.UNKNOWN, msg = "添加任务失败，"+e.ToString(), data = null };
                return Json(ret);
            }
            // On success ret holds the Add result, or the group result when group records were
            // created.
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult TaskSetAsWorkPack() {
            Ret ret = new Ret();
            string wkid = Request["id"];
            string type = Request["type"];

            WorkService svc = new WorkService();
            ret = svc.TaskSetAsWorkPack(wkid,type);
            return Json(ret);
        }
        [ValidateInput(false)]
        [talteVo.framework.LoginNeed]
        public ActionResult AddWorkFullIteration()
        {
            Ret ret = new Ret();
            try
            {
                //***接收新增的work json对象
                string work = Request["work"];
                // Same steps as AddWorkFull, except that the task is saved through AddIteration
                // against the sourcetaskid from the request.
                string sourceTaskId = Request["sourcetaskid"];
                WorkInfo wk = JsonConvert.DeserializeObject<WorkInfo>(work);
                WorkService svc = new WorkService();

                //***URL解码
                wk.CN_S_DESC = HttpUtility.UrlDecode(wk.CN_S_DESC);
                wk.CN_N_PLAN_TYPE = "0";
                wk.CN_N_ATTACHFILE = wk.upfile == null ? "0" : wk.upfile.Count.ToString();
                //*需要设置截止期限为通知后期限
                if (wk.CN_D_DUE_DATE == "takeon")
                {
                    wk.CN_S_NOTE = "NeedDuedate";
                    wk.CN_D_DUE_DATE = "";
                }
                if (wk.CN_N_TASK_TYPE == "2")
                {
                    wk.CN_S_RES_ID = "";
                    wk.CN_S_RES_NAME = "";
                    wk.CN_S_TAKEON_ID = "";
                    wk.CN_S_TAKEON_NAME = "";
                }
                ret = svc.AddIteration(sourceTaskId, wk);
                if (ret.code != ResultCode.SUCCESS)
                    return Json(ret);
                //以下处理发群消息
                var naid = ret.data + "";
                // As in AddWorkFull, braces are stripped from the new id before the group records
                // are made.
                var cn_g_id = naid.Replace("{", "").Replace("}", "");
                wk.CN_G_ID = cn_g_id;

                if (wk.CN_N_TASK_TYPE == "2" && wk.group_exec != null && wk.group_exec.Count > 0)
                {
                    ret = svc.AddGroupWorkWFP(wk, wk.group_exec, wk.dept_type);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "增加群发任务失败，" + ret.msg;
                        return Json(ret);
                    }

                }
            }
            catch (Exception e)
            {
                ret = new Ret() { code = ResultCode.UNKNOWN, msg = "添加任务失败，" + e.ToString(), data = null };
                return Json(ret);
            }
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult TaskDelyApply()
        {
            Ret ret = new Ret();
            string ids = Request["ids"];
            string dates = Request["dates"];
            string type = Request["type"];
            string reson = Request["reson"];
            WorkService svc = new WorkService();
            ret = svc.Task_delyapply(ids, dates, type, reson);
            return Json(ret);
        }


        [talteVo.framework.LoginNeed]
        public ActionResult getSysTaskDelayType()
        {
            Ret ret = new Ret();
            string name = Request["name"];
            TalteVoService svc = new TalteVoService();
            // Two-step lookup: the dictionary is found by name, then its items are fetched by its
            // CN_G_ID; a failed or empty first result is returned as it is.
            ret = svc.GetDictionaryInfo("", name);
            if (ret.code == ResultCode.SUCCESS && ret.data != null)
            {
                string v = (ret.data as SysDictInfo).CN_G_ID;
                ret = svc.GetDictItemList(v);
            }
            return Json(ret);
        }

        [ValidateInput(false)]
        [talteVo.framework.LoginNeed]
        public ActionResult Upd() {
            Ret ret = new Ret();
            string work = Request["work"];

            WorkInfo wk = JsonConvert.DeserializeObject<WorkInfo>(work);

            // Unlike the add actions, plan type, due date and taker fields are kept as posted;
            // only the description is decoded and the attachment count recomputed.
            wk.CN_S_DESC = HttpUtility.UrlDecode(wk.CN_S_DESC);
            wk.CN_N_ATTACHFILE = wk.upfile == null ? "0" : wk.upfile.Count.ToString();

            WorkService svc = new WorkService();

            ret = svc.Upd(wk);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        [ValidateInput(false)]
        public ActionResult TaskUpd()
        {
            Ret ret = new Ret();
            string work = Request["work"];

            WorkInfo wk = JsonConvert.DeserializeObject<WorkInfo>(work);

            // Same preparation as Upd, but saved through TaskUpd.
            wk.CN_S_DESC = HttpUtility.UrlDecode(wk.CN_S_DESC);
            wk.CN_N_ATTACHFILE = wk.upfile == null ? "0" : wk.upfile.Count.ToString();

            WorkService svc = new WorkService();

            ret = svc.TaskUpd(wk);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult UpdTitle() {
            Ret ret = new Ret();

            string id = Request["id"];
            string title = Request["title"];

            WorkService svc = new WorkService();

            ret = svc.UpdTitle(id, title);
            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult UpdPic() {
            Ret ret = new Ret();

            string id = Request["id"];
            string picid = Request["picid"];
            string picname = Request["picname"];

            WorkService svc = new WorkService();

            ret = svc.UpdPic(id, picid, picname);
            return Json(ret);
        }
    }


}
