/*
 * Handles account entry and exit. Login signs in by password or session ID and answers with a JSON
 * Ret. Loginmbc signs in by password plus DMS and redirects. Auth signs in by session plus DMS for
 * a caller-supplied return URL. SignOut drops the session and cookie. Every successful path calls
 * SetCookie, which writes the same "work" cookie that AMController writes. The two client-id
 * actions hand mobile registration and logout to UserService and need an existing login.
 */
using System;
using System.Web;
using System.Web.Mvc;

using System.Configuration;

namespace taltevo.work.controllers
{
    public class AccountController : Controller
    {
        //
        // GET: /Account/

        public ActionResult Index()
        {
            return View();
        }
        public ActionResult appwebTitle()
        {
            // A missing setting becomes an empty string. JsonResult denies GET by default, so only
            // non-GET requests get this value.
            string title = ConfigurationManager.AppSettings["ZenvitiaTitle"];
            if (title == null)
            {
                title = "";
            }
            else
            {
                title = title.ToString();
            }
            JsonResult json = new JsonResult();
            json.Data = title;

            return json;
        }
        
        /// <summary>
        /// 系统登录，返回json 对象 code msg data
        /// </summary>
        /// <returns></returns>
        public ActionResult Login()
        { 
            taltevo.service.Ret ret = new taltevo.service.Ret();

            string loginname = Request["account"];
            string password = Request["password"];
            // Only the exact value "1" marks the password as already encrypted.
            bool encrypt = (Request["encrypt"] == "1") ? true : false;
            string type = Request["type"];
            string connip = Request["connip"]??"";
            string cname = Request["cname"];

            // An absent connip falls back to the caller's address, and the IPv6 loopback "::1" is
            // then blanked.
            if (string.IsNullOrEmpty(connip))
            {
                connip = Request.UserHostAddress;
            }
            if(connip == "::1") {
                connip = "";
            }
            taltevo.service.UserService us = new taltevo.service.UserService();
            // type "pwd" signs in by password, and "sessionid" treats the password field as a
            // session ID. Any other type leaves the freshly constructed Ret, whose code decides
            // the response.
            if (type == "pwd")
            {
                ret = us.SignIn(loginname, password, encrypt, connip, cname);
            }

            if (type == "sessionid")
            {
                ret = us.SignInSession(loginname, password, connip, cname);
            }
            if (ret.code != taltevo.service.ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // Login performs no DMS sign-in; the cookie is written only on success.
            if (ret.code == taltevo.service.ResultCode.SUCCESS)
            {
                SetCookie();
            }
            return Json(ret);
        }

        /**
         * 
         * mbc_mobile 登录
         * 
         */
        public ActionResult Loginmbc()
        {
            taltevo.service.Ret ret = new taltevo.service.Ret();

            string loginname = Request["account"];
            string password = Request["password"];
            bool encrypt = (Request["encrypt"] == "1") ? true : false;
            string type = Request["type"];
            string connip = Request["connip"] ?? "";
            string cname = Request["cname"];

            if (string.IsNullOrEmpty(connip))
            {
                connip = Request.UserHostAddress;
            }
            if (connip == "::1")
            {
                connip = "";
            }
            taltevo.service.UserService us = new taltevo.service.UserService();
            // Always a password sign-in, whatever type says. Either sign-in failing redirects to
            // Account/Index with ltype=1.
            ret = us.SignIn(loginname, password, encrypt, connip, cname);
            
            if (ret.code != taltevo.service.ResultCode.SUCCESS)
            {
                return RedirectToAction("Index", "Account", new { ltype= "1" });
            }

            taltevo.service.DMSService Ds = new taltevo.service.DMSService(); 
            taltevo.service.Ret r2 = Ds.SignIn(connip, cname);
            if (r2.code != taltevo.service.ResultCode.SUCCESS)
            {
                return RedirectToAction("Index", "Account", new { ltype = "1" });
            }
            // The user is marked IsMbc="1" and stored back in the session before the cookie is
            // written.
            if (ret.code == taltevo.service.ResultCode.SUCCESS)
            {
                taltevo.service.UserInfo userinfo = taltevo.service.UserSession.CurrentInfo.User;
                userinfo.IsMbc = "1";
                taltevo.service.UserSession.CurrentInfo.User = userinfo;
                SetCookie();
            }
            return RedirectToAction("Index", "TalteVo");
        }
        public ActionResult SignOut()
        {
            string ltype = Request["ltype"];
            // The session is cleared before the cookie, and ltype is passed through to the login
            // page.
            taltevo.service.UserSession.CurrentInfo = null;
            ClearCookie();
            return RedirectToAction("index", "account", new { ltype = ltype });
        }
        /// <summary>
        /// 队友授权登录
        /// </summary>
        /// <returns></returns>
        public ActionResult Auth()
        {
            taltevo.service.Ret ret = new taltevo.service.Ret();

            string uid = Request["uid"];
            string sessionid = Request["session_id"];
            string connip = Request["conn_ip"];
            string cname = Request["conn_name"];
            string url = Request["return_url"];
            if (!string.IsNullOrEmpty(url))
            {
                // The return URL is decoded before it goes to the view.
                url = HttpUtility.UrlDecode(url);
            }

            taltevo.service.UserService us = new taltevo.service.UserService();
            ret = us.SignInSession(uid, sessionid, connip, cname);
            ViewData["ret"] = ret;
            //解码为utf8
            ViewData["return_url"] = url;
            // Failures are returned as JSON with GET allowed; success renders the Auth view with
            // the Ret as model.
            if (ret.code != taltevo.service.ResultCode.SUCCESS)
            {
                return Json(ret, JsonRequestBehavior.AllowGet);
            }

            taltevo.service.DMSService Ds = new taltevo.service.DMSService();
            taltevo.service.Ret r2 = Ds.SignIn(connip, cname);
            if (r2.code != taltevo.service.ResultCode.SUCCESS)
            {
                return Json(r2, JsonRequestBehavior.AllowGet);
            }

            // Collects the sign-in inputs and return URL, session ID included, into one string for
            // ViewData["a"].
            string loginInfo = "loginname:" + uid + " sessionid_id:" + sessionid + " conn_ip:" + connip + " conn_name:" + cname + " return_url:" + url;

            ViewData["a"] = loginInfo;
            if (ret.code == taltevo.service.ResultCode.SUCCESS)
            {
                SetCookie();
            }
            return View(ret);
        }

        /// <summary>
        /// Client register
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult SignincLientid()
        {
            // Registration needs a logged-in user ([LoginNeed]) and passes the three values to
            // UserService unchanged.
            string appflag = Request["appflag"];
            string clientid = Request["clientid"];
            string mobileos = Request["mobileos"];

            taltevo.service.UserService Us = new taltevo.service.UserService();
            taltevo.service.Ret r2 = Us.Mobile_Register(appflag, clientid, mobileos);
            return Json(r2);
        }

        /// <summary>
        /// Client logout
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult SignoutcLientid()
        {
            
            string appflag = Request["appflag"];

            taltevo.service.UserService Us = new taltevo.service.UserService();
            taltevo.service.Ret r2 = Us.Mobile_Logout(appflag);
            return Json(r2);
        }

        /// <summary>
        /// 设置cookie
        ///   存储当前用户的信息
        /// </summary>
        private void SetCookie()
        {
            // Writes the same "work" cookie as AMController.SetCookie: 10 days, HttpOnly, Secure
            // per request, with uid, session ID under "pwd", IP and host.
            if (taltevo.service.UserSession.CurrentInfo != null && taltevo.service.UserSession.CurrentInfo.User != null)
            {
                taltevo.service.UserInfo tUserInfo = taltevo.service.UserSession.CurrentInfo.User;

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
            HttpCookie cookie = Request.Cookies["work"];
            if (cookie != null)
            {
                cookie.Expires = DateTime.Now.AddDays(-1);
                Response.SetCookie(cookie);
            }
        }

    }
}
