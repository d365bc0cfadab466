/*
 * Serves the personal task, event, reminder, work-window and project-event pages, plus a tip page
 * and a daily-work page, by copying query values into ViewData and picking a view. Several actions
 * first restore a login from query parameters (user id, session id, connection IP, host name)
 * through UserService.SignInSession and then read UserSession.CurrentInfo.User, so they expect
 * that sign-in to fill the current session. SignInSession also signs into DMSService, and
 * SignInSessionNoDms skips that step. Both write the "work" cookie through SetCookie only after
 * the user sign-in succeeds.
 */
using System;
using Newtonsoft.Json;
using taltevo.service;
using taltevo.work.models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public class AMController : Controller
    {
        //
        // GET: /AM/

        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 个人任务管理
        /// </summary>
        /// <returns></returns>
        public ActionResult Task()
        {
            var title = Request["title"];
            var exec_id = Request["exec_id"];
            var exec_name = Request["exec_name"];
            ViewData["title"] = title;
            ViewData["exec_id"] = exec_id;
            ViewData["exec_name"] = exec_name;

            return View();
        }
        /// <summary>
        /// 个人事件管理
        /// </summary>
        /// <returns></returns>
        public ActionResult Event()
        {
            var title = Request["title"];
            ViewData["title"] = title;
            return View();
        }
        /// <summary>
        /// 提醒
        /// </summary>
        /// <returns></returns>
        public ActionResult Remind()
        {
            // A '+' in a query string decodes to a space, so spaces are turned back into '+'
            // before Base64 decoding; a missing "remind" parameter fails here.
            var remind = Request["remind"].Replace(" ", "+");

            // The bytes are read with Encoding.Default, which is the system ANSI code page on .NET
            // Framework, and the text must be JSON for event_remind; malformed Base64 throws
            // FormatException.
            var json = System.Text.Encoding.Default.GetString(System.Convert.FromBase64String(remind));

            event_remind json1 = JsonConvert.DeserializeObject<event_remind>(json);

            ViewData["dt"] = json1.dt;
            ViewData["title"] = json1.title;
            ViewData["content"] = json1.content;
            return View();
        }
        /// <summary>
        /// 工作管理
        /// </summary>
        /// <returns></returns>
        public ActionResult WorkWindow()
        {
            // The identity values are passed to the view as given; no sign-in happens in this
            // action.
            string id = Request["id"];
            string uid = Request["userid"];
            string uname = Request["username"];
            string sessionid = Request["sessionid"];
            string connip = Request["connip"];
            string pcname = Request["pcname"];

            ViewData["id"] = id;
            ViewData["uid"] = uid;
            ViewData["uname"] = uname;
            ViewData["sessionid"] = sessionid;
            ViewData["connip"] = connip;
            ViewData["pcname"] = pcname;
            return View("work_window");
        }
        public ActionResult ProjectWindow()
        {
            string id = Request["id"];
            string uid = Request["userid"];
            string uname = Request["username"];
            string sessionid = Request["sessionid"];
            string connip = Request["connip"];
            string pcname = Request["pcname"];
            return View("project_window");
        }

        /// <summary>
        /// 项目活动管理
        /// </summary>
        /// <returns></returns>
        public ActionResult ProjectEventWindow()
        {
            string id = Request["id"];
            string project_id = Request["project_id"];
            string type = Request["type"]; //调准哪个tab

            string uid = Request["userid"];
            string uname = Request["username"];// uname;
            string sessionid = Request["sessionid"];// sid;
            string connip = Request["connip"];// conn_ip;
            string pcname = Request["pcname"];// conn_name;

            ViewData["id"] = id;
            ViewData["project_id"] = project_id;

            ViewData["uid"] = uid;
            
            ViewData["sessionid"] = sessionid;
            ViewData["connip"] = connip;
            ViewData["pcname"] = pcname;
            
            // Starts from an empty UserInfo, so the comparison below still works when there is no
            // current session.
            UserInfo tUserInfo = new UserInfo();
            if(UserSession.CurrentInfo != null && UserSession.CurrentInfo.User != null)
            {
                tUserInfo = UserSession.CurrentInfo.User;
            }
            
            // Signs in again only when the session's user differs from uid. For example, a session
            // holding user A with uid=B signs in as B. This path does no DMS sign-in and sets no
            // cookie.
            if( tUserInfo == null || tUserInfo.ID == null || tUserInfo.ID != uid)
            {
                UserService us = new UserService();
                Ret signRet = us.SignInSession(uid, sessionid, connip, pcname);
                if (signRet.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = signRet;
                    return View("tip");
                }
            }

            // The project info is loaded, then its admin list. The first failing Ret is shown
            // through the tip view.
            ProjectService pros = new ProjectService();
            Ret ret = pros.ProjectInfo(project_id);
            if (ret.code != ResultCode.SUCCESS) {
                ViewData["ret"] = ret;
                return View("tip");
            }
            ProjectInfo project = ret.data;
            ViewData["project"] = project;


            ret = pros.ProjectAdmin(project_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
            List<string> admins = ret.data; 
            // The view gets the string flag "1" or "0". A null uid is simply not found in the list
            // and gives "0".
            if(admins.Contains(uid))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }
            


            return View("event_window");
        }


        /// <summary>
        /// 消息提醒
        /// </summary>
        /// <returns></returns>
        [ValidateInput(false)]
        public ActionResult Tip()
        {

            Ret ret = new Ret();

            string tip = Request["tip"];
            //参数类型
            string stype = Request["stype"];
            //tip 客户端类别
            string type = Request["type"];
            string root = Request["root"];

            //没有获取到当前登录人信息
            if(UserSession.CurrentInfo == null ||
                UserSession.CurrentInfo.User == null ||
                string.IsNullOrEmpty(UserSession.CurrentInfo.User.ID)||
                string.IsNullOrEmpty(UserSession.CurrentInfo.User.SessionID)       
                )
            { 
                //获取当前用户的 SessionId
                string uid = Request["uid"];
                string sessionid = Request["sessionid"];
                string connip = Request["connip"];
                string pcname = Request["pcname"];

            
                // The session is restored only when it lacks a user, an ID or a session ID. It
                // goes through this controller's SignInSession, which also signs into DMS and sets
                // the cookie.
                ret = SignInSession(uid, sessionid, connip, pcname);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret;
                    return View("tip");
                }
            }

            // On both paths ret is overwritten here so the view always receives a success Ret
            // carrying the current user.
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = UserSession.CurrentInfo.User;

            // The request layer has already decoded tip once, so this second pass turns any
            // remaining %xx sequences and '+' characters into text; ValidateInput(false) lets
            // markup in the value through.
            tip= System.Web.HttpUtility.UrlDecode(tip);
            ViewData["tip"] = tip;
            ViewData["type"] = type;
            ViewData["root"] = root;
            ViewData["ret"] = ret;
            ViewData["stype"] = stype;
            return View();
        }
        
        /// <summary>
        /// User sign-in runs first, then DMS sign-in with the same IP and host. The first failing
        /// Ret is returned. The cookie is written only after both succeed, and the returned Ret is
        /// the user sign-in's result, not DMS's.
        /// </summary>
        public Ret SignInSession(string uid,string sessionid,string connip,string pcname)
        {
            UserService us = new UserService();
            Ret ret1 = us.SignInSession(uid, sessionid, connip, pcname);

            if (ret1.code != ResultCode.SUCCESS)
            {
                return ret1;
            }
            
            DMSService Ds = new DMSService();
            Ret r2 = Ds.SignIn(connip, pcname);
            if (r2.code != ResultCode.SUCCESS)
            {
                return r2;
            }
            if (ret1.code == ResultCode.SUCCESS)
            {
                SetCookie();
            }
            return ret1;
        }
        /// <summary>
        /// Same as SignInSession but without the DMS step.
        /// </summary>
        public Ret SignInSessionNoDms(string uid, string sessionid, string connip, string pcname)
        {
            UserService us = new UserService();
            Ret ret1 = us.SignInSession(uid, sessionid, connip, pcname);

            if (ret1.code == ResultCode.SUCCESS)
            {
                SetCookie();
            }
            return ret1;
        }
        /// <summary>
        /// 设置cookie
        ///   存储当前用户的信息
        /// </summary>
        private void SetCookie()
        {
            // Writes a persistent "work" cookie lasting 10 days with uid, the session ID under
            // "pwd", IP and host. It is HttpOnly, and Secure follows the current request. Nothing
            // is written when there is no current user.
            if (UserSession.CurrentInfo != null && UserSession.CurrentInfo.User!=null)
            {
                UserInfo tUserInfo = UserSession.CurrentInfo.User;

                HttpCookie myCookie = new HttpCookie("work");
                myCookie.Expires = DateTime.Now.AddDays(10);
                myCookie.HttpOnly = true;
                myCookie.Secure = Request.IsSecureConnection;
                myCookie.Values.Add("uid", tUserInfo.ID);//   uid   sessionid
                myCookie.Values.Add("pwd", tUserInfo.SessionID);
                myCookie.Values.Add("ip", tUserInfo.connIP);
                myCookie.Values.Add("host", tUserInfo.connName);
                Response.SetCookie(myCookie);
            }
            
        }
        /// <summary>
        /// 清除cookie
        /// </summary>
        private void ClearCookie()
        {
            // A cookie is removed by sending it back with an expiry in the past; nothing happens
            // if the request did not carry it.
            HttpCookie cookie = Request.Cookies["work"];
            if (cookie != null)
            {
                cookie.Expires = DateTime.Now.AddDays(-1);
                Response.SetCookie(cookie);
            }
        }

        /// <summary>
        ///  获取当前登录人信息
        /// </summary>
        public ActionResult WorkDaily()
        {
            Ret ret = new Ret();

            // This action reads underscore-style parameter names (session_id, conn_ip, conn_name),
            // unlike the other actions here.
            string uid = Request["uid"];
            string uname = Request["uname"];
            string sessionid = Request["session_id"];
            string connip = Request["conn_ip"];
            string pcname = Request["conn_name"];
            string today = System.DateTime.Now.ToString("yyyyMMdd");
            //获取姓名
            ret = SignInSessionNoDms(uid, sessionid, connip, pcname);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
            UserInfo userinfo = ret.data ;
            // An empty uname falls back to the signed-in user's Name.
            if (string.IsNullOrEmpty(uname)) {
                uname = userinfo.Name;
            } 
            ViewData["uid"] = uid;
            ViewData["uname"] = uname;
            ViewData["sessionid"] = sessionid;
            ViewData["connip"] = connip;
            ViewData["pcname"] = pcname;


            ViewData["userinfo"] = userinfo;
            return View("new_work_daily");
        }

    }
}
