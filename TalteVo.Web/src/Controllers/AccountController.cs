/*
 * Signs users in through UserService, either with a password or with an existing session id, and
 * keeps the result in a cookie. SetCookie reads the current session user, so it runs only after a
 * sign-in call reports success, and it writes nothing when no user is set. SignOut drops that user
 * and expires the cookie.
 */
using TalteVo.Services;
using System;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public class AccountController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Ajax()
        {
            return View();
        }

        /// <summary>
        /// 外系统登录
        /// uid 当前登录账号   
        /// session_id  验证SessionID     
        /// conn_ip 原始IP                
        /// conn_name 原始名称            
        /// return_url 跳转地址
        /// </summary>
        /// <returns></returns>
        public ActionResult Auth()
        {
            Ret result = new Ret();
            string uid = Request["uid"];                           //当前登录账号
            string session_id = Request["session_id"];             //验证SessionID
            string conn_ip = Request["conn_ip"];                   //原始IP
            string conn_name = Request["conn_name"];               //原始名称             
            string return_url = Request["return_url"];             //跳转地址
            // return_url arrives URL-encoded and is decoded once before being handed to the view.
            // The action itself does not redirect.
            if (!string.IsNullOrEmpty(return_url))
                return_url = HttpUtility.UrlDecode(return_url);

            UserService us = new UserService();
            // conn_ip and conn_name are passed as sent. Unlike SignIn, the caller's own address is
            // not used.
            result = us.SignInSession(uid, session_id, conn_ip, conn_name);
            ViewData["ret"] = result;
            ViewData["return_url"] = return_url;
            //TestApiLogin
            string aa = "loginname:" + uid + " sessionid_id:" + session_id + " conn_ip:" + conn_ip + " conn_name:" + conn_name + " return_url:" + return_url;
            ViewData["a"] = aa;
            if (result.code == ResultCode.SUCCESS)
            {
                SetCookie();
            }
            return View(result);
        }

        [HttpPost]
        public ActionResult SignIn()
        {
            Ret result = new Ret();
            string uid = Request["uname"];
            string pwd = Request["pwd"];
            string type = Request["type"];
            // ly is true only for type "1" and is passed as SignIn's third argument.
            bool ly = type == "1";
            UserService us = new UserService();
            //用户登录的原始IP和主机名称
            string cname = Request["cname"];
            string ip = Request.UserHostAddress;
            // The IPv6 loopback address "::1" is replaced by an empty string before it reaches the
            // service.
            if (ip == "::1") ip = "";
            // A session sign-in returns its result without calling SetCookie, so it sets no cookie
            // even on success.
            if (type == "session")
            {
                string sessionid = Request["sessionid"];
                result = us.SignInSession(uid, sessionid, ip, cname);
                return Json(result);
            }
            else
            {
                result = us.SignIn(uid, pwd, ly, ip, cname, "");
                if (result.code == ResultCode.SUCCESS)
                {
                    SetCookie();
                }
                return Json(result);
            }
        }

        /// <summary>
        /// 第三方系统登录
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="pwd"></param>
        /// <param name="type"></param>
        /// <param name="ip">客户端IP地址</param>
        /// <param name="host_name">客户端名称</param>
        /// <returns>返回结果集，若是登录成功返回，code=1，msg=用户的SessionID，否则登录失败返回，code=0，msg=失败原因信息</returns>
        public Ret SignIn_third(string uid, string pwd, string type, string ip,string host_name)
        {
            Ret result = new Ret();
            UserService serv = new UserService();
            if (ip == "::1") ip = "";
            // Third-party sign-in passes false for that flag and the source tag "third". It
            // returns the Ret itself, not a JSON response, and sets no cookie.
            result = serv.SignIn(uid, pwd, false, ip, host_name,"third");
            return result;
        }

        /// <summary>
        /// 第三方系统免密码登录
        /// </summary>
        /// <param name="uid">当前登录账号</param>
        /// <param name="uname">姓名</param>
        /// <param name="tt">登录时间戳</param>
        /// <returns></returns>
        public Ret SignIn_login(string uid,string uname,Int64 tt)
        {
            Ret ret = new Ret();
            UserService serv = new UserService();
            // The account, name and timestamp go to Signin_nopwd unchanged, and its result is
            // returned as is.
            ret = serv.Signin_nopwd(uid, uname, tt);
            return ret;
        }

        public ActionResult SignOut()
        {
            // Clearing the user first means a later SetCookie call finds no user. The redirect
            // passes id=1 to the ajax action.
            if (UserSession.CurrentInfo != null) UserSession.CurrentInfo.User = null;
            ClearCookie();
            return RedirectToAction("ajax", "account", new { id = "1" });
        }

        /// <summary>
        /// 设置cookie会话
        /// </summary>
        private void SetCookie()
        {
            if (UserSession.CurrentInfo != null && UserSession.CurrentInfo.User != null)
            {
                UserInfo info = UserSession.CurrentInfo.User;
                HttpCookie c = new HttpCookie("taltevo");
                // The cookie lasts ten days, is hidden from scripts, and is marked Secure only
                // when this request came over HTTPS. The "pwd" value holds the session id, not a
                // password.
                c.Expires = DateTime.Now.AddDays(10);
                c.HttpOnly = true;
                c.Secure = Request.IsSecureConnection;
                c.Values.Add("uid", info.ID);
                c.Values.Add("pwd", info.SessionID);
                c.Values.Add("ip", info.connIP);
                c.Values.Add("host", info.connName);
                Response.SetCookie(c);
            }
        }

        /// <summary>
        /// 清除cookie
        /// </summary>
        private void ClearCookie()
        {
            // Expiry is set one day in the past on the cookie the browser sent. When the request
            // carries no taltevo cookie, nothing is written.
            HttpCookie c = Request.Cookies["taltevo"];
            if (c != null)
            {
                c.Expires = DateTime.Now.AddDays(-1);
                Response.SetCookie(c);
            }
        }

    }
}
