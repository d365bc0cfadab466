/*
 * Signs a user in from a signed link on the first GET of the page. Page_Load reads the login name,
 * user name, timestamp, signature and optional redirect target from the request into page fields,
 * then calls SingIn. SingIn recomputes an MD5 signature over those fields and compares it with the
 * one supplied. On a match, it hands the fields to AccountController.SignIn_login and redirects to
 * redirect_url on success. Every failure path redirects to the account/ajax URL.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Hosting;
using TalteVo.Web.Controllers;
using TalteVo.Services;
namespace TalteVo.Web
{
    public class login : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Label Label3;
        protected Label Label2;
        protected Label Label1;
        protected Label Label4;
        protected Label Label5;
        /// <summary>
        /// Defaults to the application root; Page_Load replaces it with any non-empty redirect_url
        /// query value, and SingIn sends the user there after a successful sign-in.
        /// </summary>
        protected string redirect_url = HostingEnvironment.ApplicationVirtualPath;
        protected string LoginName=string.Empty;
        protected string UserName= string.Empty;
        protected string TimesTamp=string.Empty;
        protected string Sign = string.Empty;
        public string hip = string.Empty;
        public string h_n = string.Empty;
        protected static readonly string Key = "SIGN_KEY_PLACEHOLDER";
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, so a postback neither re-reads the query nor signs
            // in again.
            if (!IsPostBack)
            {
                LoginName = Request["loginName"];
                UserName = Request["userName"];
                // A missing timestamp becomes an empty string, so the parse below fails and the
                // request is redirected rather than reaching SingIn.
                TimesTamp =Request["timestamp"]??"";
                // The name is URL-decoded once more here, and this decoded form is what enters the
                // signature.
                UserName = HttpUtility.UrlDecode(UserName);
                Sign = Request["sign"];
                hip = Request.UserHostAddress;
                h_n = Request["cname"];
                var url = Request["redirect_url"];
                if (!string.IsNullOrEmpty(url))
                {
                    redirect_url = url;
                }
                Label3.Text = HttpUtility.HtmlEncode(TimesTamp);
                Label2.Text = GetTimestamp(DateTime.Now).ToString();
                try
                {
                    // Only checks that the timestamp is numeric; the parsed value is discarded and
                    // its age is not compared with the server time.
                    long.Parse(TimesTamp);
                    long.Parse(GetTimestamp(DateTime.Now).ToString());

                }catch(Exception ex)
                {
                    // Response.Redirect(url) ends the response, so SingIn below is not reached
                    // after a bad timestamp.
                    Response.Redirect(HostingEnvironment.ApplicationVirtualPath.TrimEnd('/') + "/account/ajax?ui_t=text&ui_d=");
                }
                SingIn();
            }
        }
        public void SingIn()
        {
            Ret rt =new Ret();
            // For loginName "a", userName "b" and timestamp "1", the hashed text is Key|a|b|1|Key;
            // the hex digest is lowercased, so the comparison below only matches a lowercase sign.
            string s = FormsAuthentication.HashPasswordForStoringInConfigFile(Key + "|" + LoginName + "|" + UserName + "|" + TimesTamp + "|" + Key, "MD5").ToLower();
            if (Sign == s )

            {

                AccountController ac = new AccountController();
                rt = ac.SignIn_login(LoginName, UserName, long.Parse(TimesTamp));
                if (rt.code == ResultCode.SUCCESS)
                {
                    Response.Redirect(redirect_url);
                }else
                {
                    Response.Redirect(HostingEnvironment.ApplicationVirtualPath.TrimEnd('/') + "/account/ajax?ui_t=text&ui_d=");
                }
            }else
            {
                string hiprul = HostingEnvironment.ApplicationVirtualPath.TrimEnd('/') + "/account/ajax?ui_t=text&ui_d=&msg=验证不通过";
                Response.Redirect(hiprul);
            }
            


        }
        public static string RSAsolve()
        {
            return "";
        }
        /// <summary>
        /// 获取当前时间戳
        /// </summary>
        /// <param name="dateTime">当前时间，格式：DateTime.Now</param>
        /// <returns>指定时间的时间戳</returns>
        public long GetTimestamp(System.DateTime dateTime)
        {
            // Subtracts the tick count of 1970-01-01 and divides by 10000 ticks per millisecond,
            // giving Unix time in milliseconds.
            return (dateTime.Ticks - 621355968000000000L) / 10000;
        }
        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="str">需要加密的字符串</param>
        /// <returns>返回加密后字符串</returns>
        public static string MD5EnCode(string str)
        {
            System.Security.Cryptography.MD5 md5CSP =
            new System.Security.Cryptography.MD5CryptoServiceProvider();

            // Encoding.Default is the system code page, so non-ASCII input hashes differently on
            // machines with different code pages.
            byte[] btText = Encoding.Default.GetBytes(str);
            byte[] bytResult = md5CSP.ComputeHash(btText);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytResult.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, so the 16-byte digest yields 32
                // characters.
                sb.Append(bytResult[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
