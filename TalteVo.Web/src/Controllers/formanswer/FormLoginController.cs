/*
 * Handles a POST sign-in, passing the name, password, a mobile flag, client IP and cname to the
 * service and returning its result as JSON.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Services.FormLookOut;
using TalteVo.Web.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.controllers.formanswer
{
    public class FormLoginController : Controller
    {
        [HttpPost]
        public ActionResult SignIn()
        {
            Ret res = new Ret();
            string Uname = Request["uname"];
            string Pwd = Request["pwd"];
            string type = Request["type"];
            Boolean IsMobile = false;
            // Only type "1" counts as mobile; a missing or other value signs in as non-mobile.
            if (type == "1")
            {
                IsMobile = true;
            }
            FormLookFbService rfbser = new FormLookFbService();
            string cname = Request["cname"];
            string clientip = Request.UserHostAddress;//客户端的IP
            // The IPv6 loopback address is sent as an empty string.
            if (clientip == "::1") { clientip = ""; }
            res = rfbser.SignIn(Uname, Pwd, IsMobile, clientip, cname, "");
            return this.Json(res);
        }
    }
}
