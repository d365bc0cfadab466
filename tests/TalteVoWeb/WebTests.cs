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
    /// http://127.0.0.1:8080/, or the address in TALTEVO_WEB_URL), signed in through the SOAP stand-in.
    /// </summary>
    public class WebTests
    {
        static readonly string Site = Environment.GetEnvironmentVariable("TALTEVO_WEB_URL") ?? "http://127.0.0.1:8080/";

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

        static string Json(HttpClient client, string url, params string[] fields)
        {
            return Post(client, url, fields).Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void AWeChatMenuGoesToTheWeChatApi()
        {
            HttpClient client = Client(SignIn("zhou"));
            string app = Guid.NewGuid().ToString("N");
            string added = Json(client, "wx/addwx", "txtPnName", "t", "txtPnId", "gh_" + app, "txtPnAppId", app, "txtPnAppSecret", "s");
            string wxid = System.Text.RegularExpressions.Regex.Match(added, "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
            string menu = "{\"button\":[{\"type\":\"click\",\"name\":\"今日\",\"key\":\"K1\"}]}";
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "wxapi/menuupdate/" + wxid, "menu_info", menu));
            var wx = new HttpClient();
            string token = wx.GetStringAsync("http://127.0.0.1:5040/cgi-bin/token?grant_type=client_credential&appid=" + app + "&secret=s").Result;
            token = System.Text.RegularExpressions.Regex.Match(token, "\"access_token\":\"([^\"]+)\"").Groups[1].Value;
            Assert.Contains("\"name\":\"今日\"", wx.GetStringAsync("http://127.0.0.1:5040/cgi-bin/menu/get?access_token=" + token).Result);
            Assert.Contains("10010", Json(client, "wx/addwx", "txtPnName", "t", "txtPnId", "gh_" + app, "txtPnAppId", app, "txtPnAppSecret", "s"));
        }

        [Fact]
        public void ACodeSegmentKeepsWhatTheFormSentAndOnlyOneIsSerial()
        {
            HttpClient client = Client(SignIn("wu"));
            string def = Json(client, "codedef/addcodedef", "post_name", "码" + Guid.NewGuid().ToString("N"), "post_order", "1", "post_desc", "", "post_fontimage", "", "post_bkcolor", "", "val_prieviewjson", "[]");
            string id = System.Text.RegularExpressions.Regex.Match(def, "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
            // a new definition has no ACE of its own: the list shows it
            Assert.Contains(id, Json(client, "codedef/getcodedeflist"));
            Json(client, "codedef/addcodesegmentattr", "post_id", id, "post_name", "流水", "post_type", "3", "post_size", "4", "post_prefix", "A", "post_notempty", "Y");
            string seg = Json(client, "codedef/getcodesegmentattr", "post_id", id, "post_name", "流水");
            Assert.Contains("\\\"CN_N_CODE_SIZE\\\":\\\"4\\\"", seg);
            Assert.Contains("\\\"CN_S_PREFIX\\\":\\\"A\\\"", seg);
            Assert.Contains("顺序码段已存在", Json(client, "codedef/addcodesegmentattr", "post_id", id, "post_name", "流水2", "post_type", "3", "post_size", "2"));
        }

        [Fact]
        public void WhoAnswersAQuestionnaireSignsInApart()
        {
            HttpClient client = Client(new CookieContainer());
            Assert.Contains("\"ID\":\"qian\"", Json(client, "formlogin/signin", "uname", "qian", "pwd", "secret", "type", "0"));
            Assert.Equal(HttpStatusCode.Redirect, client.GetAsync("org/index?appid=1").Result.StatusCode);
        }

        [Fact]
        public void SearchFindsWhatSolrHolds()
        {
            string word = "w" + Guid.NewGuid().ToString("N");
            string doc = "[{\"id\":\"" + word + "\",\"obj_id\":\"" + word + "\",\"obj_name\":\"Plan\",\"content\":\"" + word + " text\"}]";
            new HttpClient().PostAsync("http://127.0.0.1:8983/solr/core/update?commit=true&wt=json", new StringContent(doc, Encoding.UTF8, "application/json")).Wait();
            string page = Client(SignIn("zheng")).GetStringAsync("solr/index?q=" + word).Result;
            Assert.Contains("&quot;OBJ_ID&quot;:&quot;" + word + "&quot;", page);
        }

        [Fact]
        public void AQrSealComesBackAsAPng()
        {
            HttpClient client = Client(SignIn("feng"));
            string added = Json(client, "stamp/addstamp", "post_name", "章" + Guid.NewGuid().ToString("N"), "post_type", "二维码", "post_qrsize", "4", "post_color", "000000", "post_content", "p");
            string id = System.Text.RegularExpressions.Regex.Match(added, "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
            string png = System.Text.RegularExpressions.Regex.Match(Json(client, "stamp/getstampattr", "post_id", id), "data:image/png;base64,([A-Za-z0-9+/=]+)").Groups[1].Value;
            byte[] bytes = Convert.FromBase64String(png);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });
        }

        [Fact]
        public void ASealPlacedInAProfileComesBackWithItsName()
        {
            HttpClient client = Client(SignIn("chu"));
            string name = "章" + Guid.NewGuid().ToString("N");
            string seal = System.Text.RegularExpressions.Regex.Match(Json(client, "stamp/addstamp", "post_name", name, "post_type", "二维码", "post_qrsize", "4", "post_color", "000000", "post_content", "p"), "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
            string app = System.Text.RegularExpressions.Regex.Match(Json(client, "stampapp/addstampapp", "post_name", "app" + name), "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
            Json(client, "stampapp/stampappaddstamp", "post_addid", app, "post_stampid", seal, "post_pos", "1", "post_offx", "1", "post_offy", "2", "post_ispsn", "Y", "post_isdpt", "N", "post_istm", "N", "post_fts", "12");
            Assert.Contains("\\\"CN_S_NAME\\\":\\\"" + name + "\\\"", Json(client, "stampapp/stampappgetstamp", "post_appid", app, "post_stampid", seal));
        }

        // What the back end answers in JSON is read as the list or the paged object it is.
        [Fact]
        public void BackEndListsAndPagesAreReadAsTheyCome()
        {
            HttpClient client = Client(SignIn("wei"));
            Assert.Equal("\"[]\"", Json(client, "tasktemplate/tree_tasktempcataloggetlist", "id", "1"));
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "data/classdataobj", "class_id", "1", "pindex", "1", "psize", "10"));
            Assert.Contains("\"rows\":[]", Json(client, "sysadmin/getvaultquery", "page", "1", "rows", "10"));
        }
    }
}
