using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

namespace Tests.TalteVoWeb
{
    /// <summary>
    /// Jobs of TalteVo.Web through the running program (scripts/start.sh TalteVo.Web,
    /// http://127.0.0.1:8080/), signed in through the SOAP stand-in.
    /// </summary>
    public class WebTests
    {
        const string Site = "http://127.0.0.1:8080/";

        static HttpClient Client(CookieContainer cookies)
        {
            return new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false }) { BaseAddress = new Uri(Site), Timeout = TimeSpan.FromMinutes(2) };
        }

        static HttpResponseMessage Post(HttpClient client, string url, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2) form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
        }

        static CookieContainer SignIn(string login)
        {
            var cookies = new CookieContainer();
            string json = Post(Client(cookies), "account/signin", "uname", login, "pwd", "secret", "type", "0").Content.ReadAsStringAsync().Result;
            Assert.Contains("\"code\":\"00000\"", json);
            return cookies;
        }

        [Fact]
        public void SignInAnswersForTheLoginAndSetsTheCookie()
        {
            var cookies = new CookieContainer();
            string json = Post(Client(cookies), "account/signin", "uname", "zhang", "pwd", "secret", "type", "0").Content.ReadAsStringAsync().Result;
            Assert.Contains("\"code\":\"00000\"", json);
            Assert.Contains("\"ID\":\"zhang\"", json);
            Cookie c = cookies.GetCookies(new Uri(Site))["taltevo"];
            Assert.NotNull(c);
            Assert.Contains("uid=zhang", c.Value);
        }

        [Fact]
        public void LoginNeedSendsAStrangerToTheSignInPage()
        {
            var r = Client(new CookieContainer()).GetAsync("org/index?appid=1").Result;
            Assert.Equal(HttpStatusCode.Redirect, r.StatusCode);
            Assert.Equal("/account/index?ui_t=text&ui_d=", r.Headers.Location.OriginalString);
            string page = Client(new CookieContainer()).GetStringAsync("account/index").Result;
            Assert.Contains("action=\"/account/signin\"", page);
        }

        [Fact]
        public void TheCookieSignsInAgainWithoutASession()
        {
            CookieContainer signedIn = SignIn("li");
            Cookie c = signedIn.GetCookies(new Uri(Site))["taltevo"];
            var fresh = new CookieContainer();
            fresh.Add(new Uri(Site), new Cookie("taltevo", c.Value));
            var r = Client(fresh).GetAsync("org/index?appid=1").Result;
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("data-view=\"default/org/index\"", r.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void SignOutEndsTheSession()
        {
            CookieContainer cookies = SignIn("wang");
            HttpClient client = Client(cookies);
            var r = client.GetAsync("account/signout").Result;
            Assert.Equal(HttpStatusCode.Redirect, r.StatusCode);
            Assert.StartsWith("/account?", r.Headers.Location.OriginalString); // account/ajax, the default action
            Assert.Equal(HttpStatusCode.Redirect, client.GetAsync("org/index?appid=1").Result.StatusCode);
        }

        [Fact]
        public void PortalAndDocumentPagesRenderForASignedInUser()
        {
            HttpClient client = Client(SignIn("zhao"));
            Assert.Contains("data-view=\"default/taltevo/ajax\"", client.GetStringAsync("taltevo/ajax").Result);
            string dms = client.GetStringAsync("dms/index?appid=1&id=1").Result;
            Assert.Contains("data-view=\"default/dms/index\"", dms);
            Assert.Contains("data-view=\"app/work/index\"", client.GetStringAsync("app/work/index").Result);
            Assert.Contains("data-view=\"wap/home/index\"", client.GetStringAsync("wap/home/index").Result);
        }

        [Fact]
        public void AMissingParameterIsAnsweredWithItsCode()
        {
            string page = Client(SignIn("sun")).GetStringAsync("taltevo/area").Result;
            Assert.Contains("<p class=\"code\">10001</p>", page);
            Assert.Contains("参数错误：area空", page);
        }

        [Fact]
        public void SpreadSheetGoesToExcelAndBack()
        {
            HttpClient client = Client(new CookieContainer());
            string data = "{\"spread\":{\"sheets\":{\"S1\":{\"name\":\"S1\",\"index\":0,\"data\":{\"dataTable\":{\"0\":{\"0\":{\"value\":\"名称\"},\"1\":{\"value\":42}}}},\"spans\":[{\"row\":1,\"rowCount\":1,\"col\":0,\"colCount\":2}]}}},"
                + "\"exportFileType\":\"xlsx\",\"exportFileName\":\"t\",\"excel\":{\"saveFlags\":\"\",\"password\":\"\"}}";
            var r = Post(client, "spreadjs/exportexcel", "data", data);
            Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", r.Content.Headers.ContentType.MediaType);
            byte[] xlsx = r.Content.ReadAsByteArrayAsync().Result;
            var upload = new MultipartFormDataContent();
            upload.Add(new ByteArrayContent(xlsx), "file", "t.xlsx");
            string json = client.PostAsync("spreadjs/importexcel", upload).Result.Content.ReadAsStringAsync().Result;
            Assert.Contains("\"0\":{\"value\":\"名称\"}", json);
            Assert.Contains("\"1\":{\"value\":42.0}", json);
            Assert.Contains("{\"row\":1,\"rowCount\":1,\"col\":0,\"colCount\":2}", json);
        }

        [Fact]
        public void WopiCheckFileInfoForbidsPrinting()
        {
            string wFileId = Uri.EscapeDataString("{\"BaseFileName\":\"a.docx\",\"Size\":3}");
            string json = Client(new CookieContainer()).GetStringAsync("wopiapi/files/a.docx?wFileId=" + wFileId).Result;
            Assert.Contains("\"BaseFileName\":\"a.docx\"", json);
            Assert.Contains("\"DisablePrint\":true", json);
        }
    }
}
