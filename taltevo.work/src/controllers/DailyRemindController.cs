/*
 * Serves a daily reminder page and its JSON list endpoints, all built on DailyRemindService. Index
 * signs the caller in from request parameters, writes a "work" cookie, then gathers task and event
 * counts into ViewData. Any call that returns a non-success Ret stops at once and renders the
 * shared tip view with that Ret. The list actions and DailyRemind_Panel filter by the user that
 * sign-in left in UserSession, paging through tasks or events.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public class DailyRemindController : Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            Ret ret = new Ret();

            // Identity comes from request values; uname may be absent and is filled from the
            // signed-in user below.
            string uid = Request["uid"];
            string uname = Request["uname"];
            string sessionid = Request["session_id"];
            string connip = Request["conn_ip"];
            string pcname = Request["conn_name"];

            // Sign-in runs first; on failure nothing else is queried. On success
            // SignInSessionNoDms has already written the cookie.
            ret = SignInSessionNoDms(uid, sessionid, connip, pcname);

            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }

            // The same ret variable is reused for every later call, so the user has to be captured
            // here before it is overwritten.
            UserInfo userinfo = ret.data;
            if (string.IsNullOrEmpty(uname))
            {
                uname = userinfo.Name;
            }
            DailyRemindService reminder = new DailyRemindService();
            //我的任务总数
            ret = reminder.TaskCount();
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
            int mytasknum = ret.data;
            ViewData["mytasknum"] = mytasknum;
            //超期任务数
            ret = reminder.Overduetaskcount();
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
            ViewData["overduetaskcount"] = ret.data;
            //即将到期任务数
            ret = reminder.Expirytaskcount();
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
            ViewData["expirytaskcount"] = ret.data;
            //超期任务
            object lt = new { sessionid = "", pindex = "1", psize = "10", order = "CN_N_GAP_DAY desc", where = "" };

            ret = ret = reminder.Giveanalarm_Tsak(lt);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
            // Both start as "0" so the view always gets a string; OverDueEvent is never computed
            // in this method and stays "0".
            string OverDueTask = "0";
            string OverDueEvent = "0";
            if (ret.data != null)
            {
                OverDueTask = ret.data.Records;
            }
            ViewData["OverDueTask"] = OverDueTask;
            ViewData["OverDueEvent"] = OverDueEvent;
            //我的事件
            String EventListNum = "CN_S_STATE in('提出','确认','执行','检查')";
            // The user ID goes through SqlValue before being placed in the text. The condition
            // matches events the user takes on, or whose CN_G_ID appears in
            // OI_PM_PRJE_RELATION_PERSON for that person.
            EventListNum += " and (CN_S_TAKEON_ID='" + SqlValue(userinfo.ID) + "' or CN_G_ID in(select CN_G_PRJE_ID from OI_PM_PRJE_RELATION_PERSON where CN_S_PERSON_ID='" + SqlValue(userinfo.ID) + "'))";
            // Parentheses keep the OR inside as one grouped condition.
            EventListNum = "(" + EventListNum + ")";
            ret = reminder.EventListNum(EventListNum);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
            ViewData["MyEvent"] = ret.data;


            //清理部门信息
            userinfo.departfullcode = "";
            userinfo.departfullpath = "";
            userinfo.departinterfullcode = "";

            ViewData["uid"] = uid;
            ViewData["uname"] = uname;
            ViewData["sessionid"] = sessionid;
            ViewData["connip"] = connip;
            ViewData["pcname"] = pcname;
            ViewData["userinfo"] = userinfo;
            return View();
        }
        [LoginNeed]
        public Ret SignInSessionNoDms(string uid, string sessionid, string connip, string pcname)
        {
            UserService userApp = new UserService();
            Ret ret = userApp.SignInSession(uid, sessionid, connip, pcname);
            if (ret.code == ResultCode.SUCCESS)
            {
                SetCookie();
            }
            return ret;
        }
        private void SetCookie()
        {
            // Reads the user that sign-in stored in UserSession; when there is none, no cookie is
            // written.
            if (UserSession.CurrentInfo != null && UserSession.CurrentInfo.User != null)
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                HttpCookie cookie = new HttpCookie("work");
                // Lasts ten days from server local time, is HttpOnly, and is Secure only when the
                // request came over HTTPS.
                cookie.Expires = DateTime.Now.AddDays(10);
                cookie.HttpOnly = true;
                cookie.Secure = Request.IsSecureConnection;
                cookie.Values.Add("uid", userinfo.ID);
                // The "pwd" entry holds the session ID.
                cookie.Values.Add("pwd", userinfo.SessionID);
                cookie.Values.Add("ip", userinfo.connIP);
                cookie.Values.Add("host", userinfo.connName);
                Response.SetCookie(cookie);
            }
        }
        private static string SqlValue(string value)
        {
            // Null becomes an empty string and each single quote is doubled, so a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }
        private static UserInfo CurrentUser()
        {
            // Returns null when there is no session or user; callers below read userinfo.ID
            // without a null check.
            return UserSession.CurrentInfo != null ? UserSession.CurrentInfo.User : null;
        }
        /***************我的任务列表********************/
        [LoginNeed]
        public ActionResult My_Tsak()
        {
            Ret ret = new Ret();
            try
            {
                // Missing paging values default to page 1 and 20 rows; an empty order is passed on
                // as is.
                var pindex = Request["pindex"] ?? "1";
                var psize = Request["psize"] ?? "20";
                var order = Request["order"] ?? "";
                UserInfo userinfo = CurrentUser();
                DailyRemindService reminder = new DailyRemindService();
                // Matches tasks assigned to the current user in any of the three listed states.
                string Filter = "CN_S_TAKEON_ID='" + SqlValue(userinfo.ID) + "' AND (CN_S_STATE='未读' or CN_S_STATE='已读' or CN_S_STATE='执行')";
                ret = reminder.TaskList(pindex, psize, Filter, order);
                return Json(ret);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.XML_LOAD_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
        }
        /***************督办任务列表********************/
        [LoginNeed]
        public ActionResult Giveanalarm_Tsak()
        {
            Ret ret = new Ret();
            try
            {
                var pindex = Request["pindex"] ?? "1";
                var psize = Request["psize"] ?? "20";
                var order = Request["order"] ?? "";
                string sessionid = Request["sessionid"] ?? "";
                // uinfo must be present; Json.NET throws on a null string, which the catch below
                // turns into the tip view.
                var info = Request["uinfo"];
                UserInfo userinfo = JsonConvert.DeserializeObject<UserInfo>(info);
                DailyRemindService reminder = new DailyRemindService();
                // With no order given the rows sort by gap day ascending, the reverse of the
                // descending order Index and the panel use.
                if (order == "")
                {
                    order = "CN_N_GAP_DAY ASC";
                }
                object lt = new { sessionid = sessionid, pindex = pindex, psize = psize, order = order, where = "" };

                ret = ret = reminder.Giveanalarm_Tsak(lt);
                return Json(ret);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.XML_LOAD_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
        }
        /***************信息提醒面板********************/
        [LoginNeed]
        public ActionResult DailyRemind_Panel()
        {
            Ret ret = new Ret();
            //工作统计
            //我的任务总数
            var mytasknum = Request["mytasknum"];
            // The counts arrive as strings; a missing one becomes "0".
            if (mytasknum == null) mytasknum = "0";
            //超期任务数
            var overduetask = Request["overduetask"];
            if (overduetask == null) overduetask = "0";
            //超期事件数
            var overdueevent = Request["overdueevent"];
            if (overdueevent == null) overdueevent = "0";
            UserInfo userinfo = CurrentUser();
            DailyRemindService reminder = new DailyRemindService();
            //超期任务
            if (overduetask != "0")
            {
                // A page size of 999 pulls up to 999 rows in one request.
                object lt = new { sessionid = "", pindex = "1", psize = "999", order = "CN_N_GAP_DAY desc", where = "" };

                ret = ret = reminder.Giveanalarm_Tsak(lt);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret;
                    return View("../../shared/views/tip");
                }
                // Only Body, the rows, reaches the view; null data stores null.
                ViewData["GiveanalarmTsak"] = ret.data != null ? ret.data.Body : null;
            }
            //我的任务
            if (mytasknum != "0")
            {
                // Same filter as My_Tsak, so the panel shows the rows that list pages through.
                string Filter = "CN_S_TAKEON_ID='" + SqlValue(userinfo.ID) + "' AND (CN_S_STATE='未读' or CN_S_STATE='已读' or CN_S_STATE='执行')";
                ret = reminder.TaskList("1", "999", Filter, "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret;
                    return View("../../shared/views/tip");
                }
                ViewData["MyTask"] = ret.data != null ? ret.data.Body : null;
            }
            // The counts are passed back exactly as received, not recomputed.
            ViewData["mytasknum"] = mytasknum;
            ViewData["OverDueTask"] = overduetask;
            ViewData["OverDueEvent"] = overdueevent;
            return View("_dailyremind_panel");
        }
        /***************事件列表********************/
        [LoginNeed]
        public ActionResult My_Event()
        {
            Ret ret = new Ret();
            try
            {
                var pindex = Request["pindex"] ?? "1";
                var psize = Request["psize"] ?? "20";
                var order = Request["order"] ?? "";
                UserInfo userinfo = CurrentUser();
                // 构建过滤器
                // 当前处理中的事件
                String Filter = "CN_S_STATE in('提出','确认','执行','检查')";
                // 责任人是当前用户
                // 我负责的项目(项目组成员)
                Filter += " and (CN_S_TAKEON_ID='" + SqlValue(userinfo.ID) + "' or CN_G_ID in(select CN_G_PRJE_ID from OI_PM_PRJE_RELATION_PERSON where CN_S_PERSON_ID='" + SqlValue(userinfo.ID) + "'))";
                // This is the same filter Index builds for the event count, so the list and that
                // count select the same events.
                Filter = "(" + Filter + ")";

                DailyRemindService reminder = new DailyRemindService();
                // The Ret is returned as JSON whatever its code; only a thrown exception leads to
                // the tip view.
                ret = reminder.EventList(pindex, psize, Filter, order);

                return Json(ret);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.XML_LOAD_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
        }
    }
}
