/*
 * Serves the pages for managing public accounts and the endpoint the platform calls to verify this
 * server. Most actions just render views behind LoginNeed. Detail loads one account and keeps it
 * in UserSession.CurrentInfo.WX for the rest of the session. AddWX stores a new account built from
 * form fields. CheckSignature answers the verification GET by comparing a SHA1 signature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using TalteVo.Services;
using TalteVo.Core;
using System.Net.Http;
using System.Web.Security;
using System.Text;
using System.Web.Http.Description;
using System.Web.Http;
using Newtonsoft.Json;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 微信控制器
    /// </summary>
    public class WXController : Controller
    {
        //
        // GET: /WX/
        /// <summary>
        /// 微信服务默认页
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Index()
        {
            WXService ws = new WXService();
            List<WXInfo> wxinfolist = ws.GetWXInfoList();
            ViewData["wxinfolist"] = wxinfolist;

            return View();
        }

        // GET: /WX/WXPN
        /// <summary>
        /// 微信公众号对外访问接口地址
        /// </summary>
        /// <returns></returns>
        public ActionResult WXPN()
        {
            return View();
        }

        /// <summary>
        /// ajax页
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Ajax()
        {
            return View();
        }


        /// <summary>
        /// 详细信息
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Detail(string wxid)
        {
            if (string.IsNullOrEmpty(wxid))
            {
                ViewBag.Tip = "未指定公众号";

                return View("tip");
            }

            WXService ws = new WXService();
            WXInfo wxinfo = ws.GetWXInfo(wxid);
            if (wxinfo == null)
            {
                ViewBag.Tip = "指定公众号信息失败";
                return View("tip");
            }

            // The chosen account is stored in session state, so it outlives this request; each
            // successful Detail call replaces the previous one.
            UserSession.CurrentInfo.WX = wxinfo;

            return View();
        }

        /// <summary>
        /// 应用第三方接口
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Interface()
        {
            return View();
        }

        /// <summary>
        /// 添加公众号页
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Add()
        {
            return View();
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <returns></returns>
        [System.Web.Mvc.HttpPost]
        public ActionResult AddWX()
        {
            WXRet wxret = new WXRet();

            // AddWX has no LoginNeed attribute, so it checks the session itself and answers with a
            // PARAM_LOGIN_ERROR JSON result.
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {
                wxret.code = WXResultCode.PARAM_LOGIN_ERROR;
                wxret.msg = "用户登录信息空，请重新登录后尝试";
                wxret.data = null;

                return new JsonResult { Data = JsonConvert.SerializeObject(wxret) };
            }

            WXInfo wxinfo = new WXInfo();
            wxinfo.CN_S_ACCOUNT = UserSession.CurrentInfo.User.ID;
            // The internal id is a new GUID per request, while the original id from txtPnId is
            // what the duplicate check below looks up.
            wxinfo.CN_G_WXPN_ID = Guid.NewGuid().ToString();
            wxinfo.CN_S_PN_NAME = Request.Form["txtPnName"];
            wxinfo.CN_S_PN_ID = Request.Form["txtPnId"];
            wxinfo.CN_S_WX_NUMBER = Request.Form["txtPnNumber"];
            wxinfo.CN_S_EMAIL = Request.Form["txtPnMail"];
            wxinfo.CN_N_PN_CLASS = 0;
            wxinfo.CN_S_APPID = Request.Form["txtPnAppId"];
            wxinfo.CN_S_APPSECRET = Request.Form["txtPnAppSecret"];
            wxinfo.CN_S_ASEKEY = Request.Form["txtPnEncodingAESKey"];

            WXService ws = new WXService();
            // A null result means no account with that original id exists, and only then is
            // AddWXAccount called. Otherwise code 10010 is returned and nothing is stored.
            if (ws.GetWXInfo(wxinfo.CN_S_PN_ID) == null)
            {
                wxret = ws.AddWXAccount(wxinfo);
            }
            else
            {
                wxret.code = "10010";
                wxret.msg = "当前微信原始ID已存在";
                wxret.data = null;
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(wxret) };
        }

        /// <summary>
        /// 菜单页
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        [WXSelect]
        public ActionResult Menu()
        {
            return View();
        }

        /// <summary>
        /// This is exposed as the GET action named Api, with its arguments bound from query
        /// parameters by name.
        /// </summary>
        [System.Web.Mvc.ActionName("Api")]
        [System.Web.Mvc.AcceptVerbs("GET")]
        [ApiExplorerSettings(IgnoreApi = false)]
        public ActionResult CheckSignature(string sigNature, string timestamp, string nonce, string echoStr)
        {
            string token = "";//微信公众平台设置的token

            string[] tmpArr = { timestamp, nonce, token };
            // Sorting compares strings, not numbers: a timestamp "9" and a nonce "10" order as
            // "10", "9".
            Array.Sort(tmpArr);//字典排序
            string tmpStr = string.Join("", tmpArr);
            // The digest is upper-case hex, so it is lowered here; sigNature must then be
            // lower-case hex to pass the exact == comparison.
            string signature = FormsAuthentication.HashPasswordForStoringInConfigFile(tmpStr, "SHA1").ToLower();
            // A match returns echoStr unchanged; a mismatch or an empty echoStr returns the
            // literal text error.
            if (signature == sigNature && !string.IsNullOrEmpty(echoStr))
            {
                return GetReturn(echoStr);
            }
            else
            {
                return GetReturn("error");
            }
        }

        /// <summary>
        /// The reply is plain text/html content in UTF-8, so the echo goes back without JSON
        /// quoting.
        /// </summary>
        public static ActionResult GetReturn(string message)
        {
            return new ContentResult { Content = message, ContentType = "text/html", ContentEncoding = Encoding.UTF8 };
        }

    }
}
