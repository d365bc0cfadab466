/*
 * On first load, shows the incoming login, sp, client address and cname values HTML-encoded in
 * labels, and keeps them in static fields shared by all requests. The button sends the browser to
 * the account page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using TalteVo.Web.Controllers;
using System.Web.Hosting;


namespace TalteVo.Web
{
    public class thirdlogin : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Button Button1;
        protected Label lable0;
        protected Label Label1;
        protected Label Label2;
        protected Label Label3;
        protected Label Label4;
        protected Label Label5;
        public static string uid = string.Empty;
        public static string pwd = string.Empty;
        public static string hip = string.Empty;
        public static string h_n = string.Empty;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                uid = Request["login"];
                pwd = Request["sp"];
                hip = Request.UserHostAddress;
                h_n =  Request["cname"];
                // HtmlEncode keeps characters from the query string, such as <, from being
                // rendered as markup in the labels.
                lable0.Text = HttpUtility.HtmlEncode(uid);
                Label1.Text = HttpUtility.HtmlEncode(pwd);
                Label2.Text = HttpUtility.HtmlEncode(hip);
                Label3.Text = HttpUtility.HtmlEncode(h_n);
                
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            Response.Redirect(HostingEnvironment.ApplicationVirtualPath.TrimEnd('/') + "/account/ajax?ui_t=text&ui_d=");
        }
        /// <summary>
        /// Deletes the taltevo cookie by resending it with an expiry one day in the past; if the
        /// request has no such cookie, nothing is sent.
        /// </summary>
        private void ClearCookie()
        {
            HttpCookie myCookie = Request.Cookies["taltevo"];

            if (myCookie != null)
            {
                myCookie.Expires = DateTime.Now.AddDays(-1d);
                Response.SetCookie(myCookie);
            }
        }
    }
}
