/*
 * Drives the running site over HTTP through Site's clients and asserts the redirects, the
 * data-view markers in pages and the JSON reply codes that come back. Each client gets its own new
 * CookieContainer, so no test's sign-in state reaches another. The sign-in tests copy the "work"
 * cookie from one container into another to tell the cookie apart from the session. The role test
 * takes a throwaway project from ExportData and adds and removes the rows the site doesn't create
 * itself straight through the database.
 */
using System;
using System.Net;
using System.Net.Http;
using Tests.VeldaNo;
using Xunit;

namespace Tests.TaltevoWork
{
    /// <summary>
    /// The rules the jobs of taltevo.work rest on: its sign-in check (talteVo.framework's
    /// LoginNeed and the cookie "work"), where its view engine finds views, and the requests it
    /// hands to taltevo.service and the replies it reads back.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void LoginNeedSendsAStrangerToTheSignInPage()
        {
            // A new container carries no cookies, so the request is unauthenticated. The redirect
            // must name the sign-in page, and that page must hold the form that posts to
            // account/login.
            HttpResponseMessage r = Site.Client(new CookieContainer()).GetAsync("project/index").Result;
            Assert.Equal(HttpStatusCode.Redirect, r.StatusCode);
            Assert.Equal("/account/index", r.Headers.Location.OriginalString);
            Assert.Contains("action=\"/account/login\"", Site.Client(new CookieContainer()).GetStringAsync("account/index").Result);
        }

        [Fact]
        public void TheCookieWorkSignsInAgainWithoutASession()
        {
            // Signing in fills this container with the "work" cookie, which is then the only thing
            // copied to the fresh container below.
            var signedIn = new CookieContainer();
            Site.Text(Site.Client(signedIn), "account/login", "account", "li", "password", "secret", "type", "pwd");
            var fresh = new CookieContainer();
            // Only the cookie value crosses over and no session cookie goes with it, so reaching
            // the project view shows the cookie alone signs in again.
            fresh.Add(new Uri(Site.Url), new Cookie("work", signedIn.GetCookies(new Uri(Site.Url))["work"].Value));
            string page = Site.Client(fresh).GetStringAsync("project/index").Result;
            Assert.Contains("data-view=\"project/views/index\"", page);
        }

        [Fact]
        public void ACookieWorkWithoutALoginLeadsToSignIn()
        {
            var cookies = new CookieContainer();
            // Every field but pwd is empty. With no uid the cookie must not count as a sign-in,
            // and the request is still redirected.
            cookies.Add(new Uri(Site.Url), new Cookie("work", "uid=&pwd=x&ip=&host="));
            HttpResponseMessage r = Site.Client(cookies).GetAsync("project/index").Result;
            Assert.Equal(HttpStatusCode.Redirect, r.StatusCode);
        }

        [Fact]
        public void SignOutEndsTheSessionAndTheCookie()
        {
            var cookies = new CookieContainer();
            HttpClient client = Site.Client(cookies);
            Site.Text(client, "account/login", "account", "wang", "password", "secret", "type", "pwd");
            // Sign-out must redirect, drop "work" from the container and end the session too,
            // since the next request on the same client is redirected.
            HttpResponseMessage r = client.GetAsync("account/signout").Result;
            Assert.Equal(HttpStatusCode.Redirect, r.StatusCode);
            Assert.Null(cookies.GetCookies(new Uri(Site.Url))["work"]);
            Assert.Equal(HttpStatusCode.Redirect, client.GetAsync("project/index").Result.StatusCode);
        }

        [Fact]
        public void ViewsAreFoundWhateverTheCaseOfTheUrl()
        {
            // The path is mixed case, yet the marker names the lower-case view path, so the view
            // was found regardless of case.
            string page = Site.SignedIn("zhang").GetStringAsync("Project/Index").Result;
            Assert.Contains("data-view=\"project/views/index\"", page);
        }

        [Fact]
        public void AFailedSignInOfTheReminderShowsTheSharedTip()
        {
            // DailyRemind returns "../../shared/views/tip": the shared folder beside the controller's
            string page = Site.Text(Site.SignedIn("zhang"), "dailyremind/index", "uid", "", "session_id", "");
            // With empty uid and session_id the reminder's check fails. The shared tip page is
            // shown, and it names the service call that failed.
            Assert.Contains("data-view=\"shared/views/tip\"", page);
            Assert.Contains("OrgWebS.UserVerifySession", page);
        }

        [Fact]
        public void AnonymousRequestsReachTheServicesUnderTheNamesTheyRead()
        {
            HttpClient client = Site.SignedIn("zhang");
            // Each reply must carry code 00000 when the parameters use these exact names (page/num
            // for the cabinet query, page/psize for the arbitration list). The arbitration index
            // must render its partial view.
            Assert.Contains("\"code\":\"00000\"", Site.Text(client, "dms/dms_cabinet_query", "content", "x", "page", "1", "num", "10"));
            Assert.Contains("\"code\":\"00000\"", Site.Text(client, "work/arbititemgetlist", "page", "1", "psize", "30"));
            Assert.Contains("data-view=\"work/views/_work_arbitration\"", Site.Text(client, "work/arbitrationindex", "type", "13"));
        }

        [Fact]
        public void AProjectRoleNameIsTakenOnce()
        {
            // The using block removes the project and its own tables on exit. Role and role-member
            // rows lie outside ExportData.Dispose, so they are deleted by hand at the end.
            using (var data = new ExportData())
            {
                HttpClient client = Site.SignedIn("zhang");
                string first = Site.Text(client, "project/projectaddrole", "id", data.PrjId, "title", "测试");
                Assert.Contains("\"code\":\"00000\"", first);
                // The same title on the same project a second time must be refused with code
                // 10099.
                string again = Site.Text(client, "project/projectaddrole", "id", data.PrjId, "title", "测试");
                Assert.Contains("\"code\":\"10099\"", again);
                // the role's members, as the role pickers read them
                string role = JobTests.JsonValue(first, "data");
                ExportData.Db().Insert("OI_PM_PRJR_MEMBER").Column("CN_G_PRJ_ID", data.PrjId).Column("CN_G_ROLE_ID", role)
                    .Column("CN_S_M_ID", "wangwu").Column("CN_S_M_NAME", "王五").Column("CN_C_PRP", "N").Execute();
                Assert.Contains("\"CN_S_M_ID\":\"wangwu\"", Site.Text(client, "project/prjrole", "id", role, "project_id", data.PrjId));
                // Both deletes are keyed on this test's project id, so only its own roles and
                // members go.
                ExportData.Db().Sql("delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID=@0", data.PrjId).Execute();
                ExportData.Db().Sql("delete from OI_PM_PRJ_ROLE where CN_G_PRJ_ID=@0", data.PrjId).Execute();
            }
        }

        [Fact]
        public void WopiForbidsPrintingWhateverTheFileInfoSays()
        {
            // A bare client with no cookies, so the file-info endpoint is reached anonymously. The
            // file id is URL-escaped JSON with DisablePrint false, yet the reply must report
            // DisablePrint true, and Size must be 5, matching the id field.
            var anonymous = new HttpClient { BaseAddress = new Uri(Site.Url) };
            string info = anonymous.GetStringAsync("wopiapi/files/x?wFileId=" + Uri.EscapeDataString("{\"id\":5,\"filename\":\"b.xlsx\",\"DisablePrint\":false}")).Result;
            Assert.Contains("\"Size\":5", info);
            Assert.Contains("\"DisablePrint\":true", info);
        }
    }
}
