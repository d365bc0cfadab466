/*
 * Runs end-to-end xUnit tests against the running web program over HTTP. Each test builds an
 * HttpClient around its own CookieContainer and, when it needs a user, signs in through
 * account/signin. It then posts form fields or fetches pages and checks the raw reply text with
 * substring or regex matches. Redirects are not followed, so tests assert the redirect status and
 * Location themselves. Some tests first write rows straight into database tables through
 * ExportData.Db() or call other local services, then read them back through the site; Guid-based
 * names keep each run's data apart.
 */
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
        /// <summary>
        /// The base address comes from TALTEVO_WEB_URL when set, else a local default. It must end
        /// with a slash, because relative paths such as "account/signin" are resolved against it
        /// and Uri otherwise replaces its last segment.
        /// </summary>
        static readonly string Site = Environment.GetEnvironmentVariable("TALTEVO_WEB_URL") ?? "http://127.0.0.1:8080/";

        static HttpClient Client(CookieContainer cookies)
        {
            // AllowAutoRedirect is off so a test sees the 302 and its Location header. The given
            // container receives every cookie the site sets, which is how a sign-in carries over
            // to later clients built on the same container.
            return new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false }) { BaseAddress = new Uri(Site), Timeout = TimeSpan.FromMinutes(2) };
        }

        /// <summary>
        /// Fields come as name, value pairs: Post(c, url, "a", "1", "b", "2") sends a=1&amp;b=2
        /// form-encoded. An odd count throws IndexOutOfRangeException when reading the last value.
        /// .Result blocks until the reply arrives.
        /// </summary>
        static HttpResponseMessage Post(HttpClient client, string url, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2) form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
        }

        /// <summary>
        /// Signs in with password secret and type 0, and asserts code 00000 in the reply. It
        /// returns the container holding the session cookies; the client used for this call is
        /// discarded.
        /// </summary>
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
            // The reply must name the login as ID, and the cookie called taltevo must carry uid=
            // followed by the login in its value.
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
            // Without cookies, a LoginNeed page answers a redirect whose Location is compared
            // exactly. The sign-in page must then show a form posting to /account/signin.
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
            // Only the taltevo cookie's value is copied into a new container, so no session cookie
            // goes along. The page still rendering its data-view marker shows that this cookie
            // alone signs the user in again.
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
            // After signout the same client and container are redirected again from a protected
            // page.
            Assert.Equal(HttpStatusCode.Redirect, client.GetAsync("org/index?appid=1").Result.StatusCode);
        }

        [Fact]
        public void PortalAndDocumentPagesRenderForASignedInUser()
        {
            HttpClient client = Client(SignIn("zhao"));
            // Each page is recognised by its data-view attribute naming the view that rendered it,
            // covering the default, app and wap areas.
            Assert.Contains("data-view=\"default/taltevo/ajax\"", client.GetStringAsync("taltevo/ajax").Result);
            string dms = client.GetStringAsync("dms/index?appid=1&id=1").Result;
            Assert.Contains("data-view=\"default/dms/index\"", dms);
            Assert.Contains("data-view=\"app/work/index\"", client.GetStringAsync("app/work/index").Result);
            Assert.Contains("data-view=\"wap/home/index\"", client.GetStringAsync("wap/home/index").Result);
        }

        [Fact]
        public void AMissingParameterIsAnsweredWithItsCode()
        {
            // taltevo/area called without area renders an error page. Its code paragraph holds
            // 10001 and its message names the empty parameter.
            string page = Client(SignIn("sun")).GetStringAsync("taltevo/area").Result;
            Assert.Contains("<p class=\"code\">10001</p>", page);
            Assert.Contains("参数错误：area空", page);
        }

        [Fact]
        public void SpreadSheetGoesToExcelAndBack()
        {
            // No sign-in here: both export and import run without cookies.
            HttpClient client = Client(new CookieContainer());
            // A one-sheet workbook: cell 0,0 holds text, cell 0,1 holds the number 42, and one
            // span covers row 1 across two columns.
            string data = "{\"spread\":{\"sheets\":{\"S1\":{\"name\":\"S1\",\"index\":0,\"data\":{\"dataTable\":{\"0\":{\"0\":{\"value\":\"名称\"},\"1\":{\"value\":42}}}},\"spans\":[{\"row\":1,\"rowCount\":1,\"col\":0,\"colCount\":2}]}}},"
                + "\"exportFileType\":\"xlsx\",\"exportFileName\":\"t\",\"excel\":{\"saveFlags\":\"\",\"password\":\"\"}}";
            // The exported bytes are uploaded back as t.xlsx. The import must keep the text, the
            // span, and 42 written as 42.0.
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
        public void WopiServesTheFileInfoWithoutPrintingAndTheContents()
        {
            // wFileId is URL-escaped JSON describing the file. The reply must carry its
            // BaseFileName and DisablePrint set to true.
            string wFileId = Uri.EscapeDataString("{\"BaseFileName\":\"a.docx\",\"Size\":3}");
            HttpClient client = Client(new CookieContainer());
            string json = client.GetStringAsync("wopiapi/files/a.docx?wFileId=" + wFileId).Result;
            Assert.Contains("\"BaseFileName\":\"a.docx\"", json);
            Assert.Contains("\"DisablePrint\":true", json);
            // The contents call uses the id that the file server helper returns after uploading
            // a.txt, and must return its text unchanged.
            string id = Tests.TaltevoWork.FileServer.Upload("a.txt", "hello wopi");
            Assert.Equal("hello wopi", client.GetStringAsync("wopiapi/files/" + id + "/contents").Result);
        }

        /// <summary>
        /// Posts the fields and returns the body as text whatever the status code, so assertions
        /// look only at the text.
        /// </summary>
        static string Json(HttpClient client, string url, params string[] fields)
        {
            return Post(client, url, fields).Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void AWeChatMenuGoesToTheWeChatApi()
        {
            HttpClient client = Client(SignIn("zhou"));
            // A random 32-hex app id keeps each run's account apart; the new record's id is the
            // first GUID-shaped match in the reply.
            string app = Guid.NewGuid().ToString("N");
            string added = Json(client, "wx/addwx", "txtPnName", "t", "txtPnId", "gh_" + app, "txtPnAppId", app, "txtPnAppSecret", "s");
            string wxid = System.Text.RegularExpressions.Regex.Match(added, "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
            string menu = "{\"button\":[{\"type\":\"click\",\"name\":\"今日\",\"key\":\"K1\"}]}";
            // Some endpoints answer with the service JSON held as a string inside JSON, so its
            // quotes appear as \" in the text searched.
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "wxapi/menuupdate/" + wxid, "menu_info", menu));
            var wx = new HttpClient();
            // The token and then the menu are read straight from the WeChat API at another local
            // address, where the menu name set above must appear.
            string token = wx.GetStringAsync("http://127.0.0.1:5040/cgi-bin/token?grant_type=client_credential&appid=" + app + "&secret=s").Result;
            token = System.Text.RegularExpressions.Regex.Match(token, "\"access_token\":\"([^\"]+)\"").Groups[1].Value;
            Assert.Contains("\"name\":\"今日\"", wx.GetStringAsync("http://127.0.0.1:5040/cgi-bin/menu/get?access_token=" + token).Result);
            // Adding the same account a second time must answer code 10010.
            Assert.Contains("10010", Json(client, "wx/addwx", "txtPnName", "t", "txtPnId", "gh_" + app, "txtPnAppId", app, "txtPnAppSecret", "s"));
        }

        [Fact]
        public void ACodeSegmentKeepsWhatTheFormSentAndOnlyOneIsSerial()
        {
            HttpClient client = Client(SignIn("wu"));
            // The Guid suffix on the name keeps repeated runs from meeting an existing definition.
            string def = Json(client, "codedef/addcodedef", "post_name", "码" + Guid.NewGuid().ToString("N"), "post_order", "1", "post_desc", "", "post_fontimage", "", "post_bkcolor", "", "val_prieviewjson", "[]");
            string id = System.Text.RegularExpressions.Regex.Match(def, "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
            // a new definition has no ACE of its own: the list shows it
            Assert.Contains(id, Json(client, "codedef/getcodedeflist"));
            // Adds a type 3 segment of size 4 with prefix A. Reading it back must show both
            // values, and a second type 3 segment on the same definition is refused with 顺序码段已存在.
            Json(client, "codedef/addcodesegmentattr", "post_id", id, "post_name", "流水", "post_type", "3", "post_size", "4", "post_prefix", "A", "post_notempty", "Y");
            string seg = Json(client, "codedef/getcodesegmentattr", "post_id", id, "post_name", "流水");
            Assert.Contains("\\\"CN_N_CODE_SIZE\\\":\\\"4\\\"", seg);
            Assert.Contains("\\\"CN_S_PREFIX\\\":\\\"A\\\"", seg);
            Assert.Contains("顺序码段已存在", Json(client, "codedef/addcodesegmentattr", "post_id", id, "post_name", "流水2", "post_type", "3", "post_size", "2"));
        }

        [Fact]
        public void TheCodeListsAnswerWithoutASortColumn()
        {
            string code = Guid.NewGuid().ToString();
            // Rows are written straight into the tables. sidx is sent empty, and records must be
            // exactly 1 because the new code id matches only that row.
            Tests.VeldaNo.ExportData.Db().Insert("OI_CODE_REGISTER").Column("CN_G_CODE_ID", code).Column("CN_S_CODE", "A1").Column("CN_T_CREATE", DateTime.Now).Execute();
            Assert.Contains("\"records\":\"1\"", Json(Client(SignIn("wu")), "codeglquery/coderegisterquery", "page", "1", "rows", "10", "codeid", code, "sidx", "", "sord", "asc"));
            Tests.VeldaNo.ExportData.Db().Insert("OI_CODE_REQUEST_REC").Column("CN_G_ID", code).Column("CN_G_CODE_ID", code).Column("CN_S_STATE", "通过").Column("CN_T_CREATE", DateTime.Now).Execute();
            Assert.Contains("\"records\":\"1\"", Json(Client(SignIn("wu")), "codeglquery/coderequestquery", "page", "1", "rows", "10", "codeid", code, "sidx", "", "sord", "asc"));
        }

        [Fact]
        public void WhoAnswersAQuestionnaireSignsInApart()
        {
            HttpClient client = Client(new CookieContainer());
            // formlogin returns the user, yet the same client is still redirected from a LoginNeed
            // page.
            Assert.Contains("\"ID\":\"qian\"", Json(client, "formlogin/signin", "uname", "qian", "pwd", "secret", "type", "0"));
            Assert.Equal(HttpStatusCode.Redirect, client.GetAsync("org/index?appid=1").Result.StatusCode);
        }

        [Fact]
        public void TheAnswerListKeepsToTheReleaseAsked()
        {
            string release = Guid.NewGuid().ToString(), id = Guid.NewGuid().ToString(), other = Guid.NewGuid().ToString();
            // Two answers under different releases: only the one under the release asked for may
            // be listed.
            Tests.VeldaNo.ExportData.Db().Insert("OI_QI_ANSWER").Column("CN_G_ID", id).Column("CN_G_QI_RELEASE_ID", release).Execute();
            Tests.VeldaNo.ExportData.Db().Insert("OI_QI_ANSWER").Column("CN_G_ID", other).Column("CN_G_QI_RELEASE_ID", Guid.NewGuid().ToString()).Execute();
            HttpClient client = Client(SignIn("qian"));
            Assert.Contains(id, Json(client, "formlookfb/formanswerquery", "page", "1", "rows", "10", "releaseid", release));
            // a filter of two answers sent as one "or" is refused, not joined so as to widen the release asked
            Assert.DoesNotContain(other, Json(client, "formlookfb/formanswerquery", "page", "1", "rows", "10", "releaseid", release, "where", "[\"CN_G_ID='" + id + "' or CN_G_ID='" + other + "'\"]"));
        }

        [Fact]
        public void SearchFindsWhatSolrHolds()
        {
            string word = "w" + Guid.NewGuid().ToString("N");
            string doc = "[{\"id\":\"" + word + "\",\"obj_id\":\"" + word + "\",\"obj_name\":\"Plan\",\"content\":\"" + word + " text\"}]";
            // commit=true makes the unique word searchable at once. The page shows the hit
            // HTML-encoded, hence &quot; around the OBJ_ID key.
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
            // The image is cut out of the data:image/png;base64 URL in the reply and decoded. Its
            // first four bytes must equal the expected header bytes.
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
            // Places the seal into the profile with a position, offsets, flags and a font size.
            // Reading it back by profile and seal must carry the seal's name.
            Json(client, "stampapp/stampappaddstamp", "post_addid", app, "post_stampid", seal, "post_pos", "1", "post_offx", "1", "post_offy", "2", "post_ispsn", "Y", "post_isdpt", "N", "post_istm", "N", "post_fts", "12");
            Assert.Contains("\\\"CN_S_NAME\\\":\\\"" + name + "\\\"", Json(client, "stampapp/stampappgetstamp", "post_appid", app, "post_stampid", seal));
        }

        // What the back end answers in JSON is read as the list or the paged object it is.
        [Fact]
        public void BackEndListsAndPagesAreReadAsTheyCome()
        {
            HttpClient client = Client(SignIn("wei"));
            // Each reply shape is checked as it comes: a JSON string holding an empty array, a Ret
            // wrapped in a string with code 00000, and a grid object with an empty rows array.
            Assert.Equal("\"[]\"", Json(client, "tasktemplate/tree_tasktempcataloggetlist", "id", "1"));
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "data/classdataobj", "class_id", "1", "pindex", "1", "psize", "10"));
            Assert.Contains("\"rows\":[]", Json(client, "sysadmin/getvaultquery", "page", "1", "rows", "10"));
        }

        static string Id(string json)
        {
            // Matches 8 hex digits, a dash and 27 more hex digits or dashes, 36 characters in all,
            // the length of a GUID in D format. The first match wins, and no match gives an empty
            // string.
            return System.Text.RegularExpressions.Regex.Match(json, "[0-9a-f]{8}-[0-9a-f-]{27}").Value;
        }

        [Fact]
        public void TheNetDiskSignsInAndListsTheCatalogAsked()
        {
            HttpClient client = Client(SignIn("he"));
            Assert.Contains("data-view=\"default/dms/nd/nd\"", client.GetStringAsync("nd/index?appid=1").Result);
            // Lists catalog c42 and expects the id echoed in a data-key attribute. Creating a
            // catalog with an empty name is refused with 文件名为空.
            string list = Json(client, "nd/nd_catrightlist", "treeid", "c42", "pagecount", "0", "listtype", "0");
            Assert.Contains("data-key=\"catalog_id\">c42<", list);
            Assert.Contains("文件名为空", Json(client, "nd/catcre", "id", "c42", "name", ""));
        }

        [Fact]
        public void AKanBanCardShowsThePageAtItsUrl()
        {
            // No sign-in: kanban/url fetches the given address and returns that page, recognised
            // by its data-view marker.
            Assert.Contains("data-view=\"default/kanban/index\"", Json(Client(new CookieContainer()), "kanban/url", "url", Site + "kanban/index"));
        }

        [Fact]
        public void AnIssuingTypeKeepsItsScope()
        {
            HttpClient client = Client(SignIn("lv"));
            string name = "发文" + Guid.NewGuid().ToString("N");
            string id = Id(Json(client, "issuing/addissuingattr", "post_name", name, "post_scope", "1", "post_clsid", "c1", "post_clsname", "类", "post_ispreview", "Y", "post_desc", "", "post_type", "1"));
            // The scope is sent as a JSON array of type, id and name. Reading the definition with
            // its scope back must show both the name and 研发部.
            Assert.Contains("\"code\":\"00000\"", Json(client, "issuing/setissuingscope", "post_id", id, "post_req", "[{\"CN_N_SCOPE_TYPE\":\"1\",\"CN_S_SCOPE_ID\":\"d1\",\"CN_S_SCOPE_NAME\":\"研发部\"}]"));
            string all = Json(client, "issuing/getissuingdefacescope", "post_id", id);
            Assert.Contains("\\\"CN_S_NAME\\\":\\\"" + name + "\\\"", all);
            Assert.Contains("\\\"CN_S_SCOPE_NAME\\\":\\\"研发部\\\"", all);
        }

        [Fact]
        public void TheIssuingListKeepsToTheClassAsked()
        {
            string id = Guid.NewGuid().ToString(), cls = Guid.NewGuid().ToString();
            // The row is inserted with a new class id, so exactly one record can match that class.
            Tests.VeldaNo.ExportData.Db().Insert("OI_ISSUING").Column("CN_G_ID", id).Column("CN_S_CLS_ID", cls).Column("CN_S_TITLE_NAME", "发放")
                .Column("CN_N_SCOPE", 1).Column("CN_S_CREATOR_ID", "someone").Column("CN_T_CREATE", DateTime.Now).Execute();
            string list = Json(Client(SignIn("xu")), "data/issuinglist", "page", "1", "rows", "10", "class_id", cls);
            Assert.Contains("\"records\":\"1\"", list);
            Assert.Contains("\"CN_G_ID\":\"" + id + "\"", list);
            // a filter of two scopes sent as one "or" is refused, not joined so as to widen the class asked
            string other = Guid.NewGuid().ToString();
            Tests.VeldaNo.ExportData.Db().Insert("OI_ISSUING").Column("CN_G_ID", other).Column("CN_S_CLS_ID", Guid.NewGuid().ToString()).Column("CN_S_TITLE_NAME", "发放")
                .Column("CN_N_SCOPE", 2).Column("CN_S_CREATOR_ID", "someone").Column("CN_T_CREATE", DateTime.Now).Execute();
            // The andwhere array holds a single clause containing or. The row of the other class
            // must stay out of the list.
            list = Json(Client(SignIn("xu")), "data/issuinglist", "page", "1", "rows", "10", "class_id", cls, "andwhere", "[\"CN_N_SCOPE=1 or CN_N_SCOPE=2\"]");
            Assert.DoesNotContain(other, list);
        }

        [Fact]
        public void TheOrganisationTreeAndPeopleComeFromOrgWebS()
        {
            HttpClient client = Client(SignIn("shi"));
            // The node asked for appears as the pId of the returned nodes. The
            // department-and-person JSON for the same id has empty dept, psn and role lists.
            Assert.Contains("\\\"pId\\\":\\\"u7\\\"", Json(client, "org/orgasyncloadtree", "id", "u7"));
            Assert.Contains("\\\"code\\\":\\\"00000\\\",\\\"msg\\\":\\\"\\\",\\\"data\\\":{\\\"dept\\\":[],\\\"psn\\\":[],\\\"role\\\":[]}", Json(client, "selpsn/deptpsnjson", "id", "u7"));
        }

        [Fact]
        public void ADeletedProjectLeavesTheBackStageList()
        {
            // ExportData supplies a project with a known id and name, and the using block disposes
            // of it at the end.
            using (var data = new Tests.VeldaNo.ExportData())
            {
                HttpClient client = Client(SignIn("kong"));
                Assert.Contains("\"CN_S_NAME\":\"" + data.PrjName + "\"", Json(client, "prjbackstage/prjbackstagelist", "page", "1", "rows", "10", "prjname", data.PrjName));
                // The project is deleted through a JSON array of ids; the same name query must
                // then return empty rows.
                Assert.Contains("\"code\":\"00000\"", Json(client, "prjbackstage/delprjbackstage", "prj_id", "[{\"CN_G_ID\":\"" + data.PrjId + "\"}]"));
                Assert.Contains("\"rows\":[]", Json(client, "prjbackstage/prjbackstagelist", "page", "1", "rows", "10", "prjname", data.PrjName));
            }
        }

        [Fact]
        public void AKnowledgePointIsListedInItsGroup()
        {
            HttpClient client = Client(SignIn("cao"));
            // Area, group and item are built in order, each taking the id of the one before. The
            // group's list must show the item with its parent id and type kp_item.
            string area = Id(Json(client, "knowledge/addarea", "name", "领域" + Guid.NewGuid().ToString("N"), "order", "1"));
            string group = Id(Json(client, "knowledge/addgroup", "id", area, "k", "{\"CN_S_GROUP_NAME\":\"组\",\"CN_S_IMG_FONT\":\"fa-book\",\"CN_S_COLOR\":\"#333\",\"CN_N_ORDER\":1}"));
            Json(client, "knowledge/additem", "id", group, "Knowleid", area, "k", "{\"CN_S_KP_TITLE\":\"要点\",\"CN_S_KP_TYPE\":\"0\",\"CN_S_IMG_FONT\":\"fa-file\",\"CN_S_COLOR\":\"#333\",\"CN_N_ORDER\":1}");
            Assert.Contains("\"parentid\":\"" + group + "\",\"name\":\"要点\",\"type\":\"kp_item\"", Json(client, "knowledge/knowledgelist", "type", "kp_group", "id", group));
        }

        [Fact]
        public void AKnowledgeGroupWithQuotesIsExportedAndImportedBack()
        {
            HttpClient client = Client(SignIn("cao"));
            string from = Id(Json(client, "knowledge/addarea", "name", "领域" + Guid.NewGuid().ToString("N"), "order", "1"));
            string to = Id(Json(client, "knowledge/addarea", "name", "领域" + Guid.NewGuid().ToString("N"), "order", "1"));
            // The names hold a single quote, and the content holds quotes, a backslash, CR LF and
            // Chinese text. Export and import must keep every character exactly.
            string name = "组'" + Guid.NewGuid().ToString("N"), content = "<p class='a'>C:\\路径</p>\r\n第二行";
            string group = Id(Json(client, "knowledge/addgroup", "id", from, "k", Newtonsoft.Json.JsonConvert.SerializeObject(new { CN_S_GROUP_NAME = name, CN_S_IMG_FONT = "fa-book", CN_S_COLOR = "#333", CN_N_ORDER = 1 })));
            string added = Id(Json(client, "knowledge/additem", "id", group, "Knowleid", from, "k", Newtonsoft.Json.JsonConvert.SerializeObject(new { CN_S_KP_TITLE = "要点'1", CN_S_KP_TYPE = "0", CN_S_IMG_FONT = "fa-file", CN_S_COLOR = "#333", CN_N_ORDER = 1 })));
            Json(client, "knowledge/updateitemcontent", "id", added, "kcontent", content);
            byte[] file = client.GetByteArrayAsync("knowledge/outfilelist?type=kp_group&id=" + group).Result;
            // The exported bytes are uploaded into the second area as group.text with ztreename
            // kp_def. The imported group is then read as the first entry of that area's list.
            var form = new MultipartFormDataContent { { new StringContent("kp_def"), "ztreename" }, { new StringContent(to), "ztreeid" }, { new ByteArrayContent(file), "file", "group.text" } };
            var reply = Newtonsoft.Json.Linq.JToken.Parse(client.PostAsync("knowledge/upfile", form).Result.Content.ReadAsStringAsync().Result);
            Assert.Equal("00000", (string)reply["code"]);
            var groups = Newtonsoft.Json.Linq.JArray.Parse(Json(client, "knowledge/knowledgelist", "type", "kp_def", "id", to));
            Assert.Equal(name, (string)groups[0]["name"]);
            var items = Newtonsoft.Json.Linq.JArray.Parse(Json(client, "knowledge/knowledgelist", "type", "kp_group", "id", (string)groups[0]["id"]));
            Assert.Equal("要点'1", (string)items[0]["name"]);
            var item = Newtonsoft.Json.Linq.JToken.Parse(Json(client, "knowledge/knowledgecontent", "id", (string)items[0]["id"]));
            Assert.Equal(content, (string)item["data"]["CN_TXT_CONTENT"]);
        }

        [Fact]
        public void TheDelayReportGetsItsData()
        {
            HttpClient client = Client(new CookieContainer());
            Assert.Contains("data-view=\"default/activereports/index\"", client.GetStringAsync("activereports/index").Result);
            // Served without sign-in; the delay data for id 1 must carry a fixed delyprj value.
            Assert.Contains("\"delyprj\":\"项目延期确认单测试\"", client.GetStringAsync("activereports/delyreq?id=1").Result);
        }

        [Fact]
        public void AWorkSpaceKeepsItsDataAndAProcessItsDesign()
        {
            HttpClient client = Client(SignIn("yan"));
            string obj = Guid.NewGuid().ToString();
            // data_obj_id is sent wrapped in braces but read back by the bare GUID, and the blob
            // returns as a JSON string.
            Json(client, "workspace/addworkspace", "class_id", "c1", "class_name", "类", "data_obj_id", "{" + obj + "}", "blob", "{\"a\":\"值\"}");
            Assert.Contains("\"data\":\"{\\\"a\\\":\\\"值\\\"}\"", Json(client, "workspace/getblob", "data_id", obj));
            // Creates a folder and then a process inside it. processjson of the folder must list
            // the child with its stored design.
            string folder = Id(Json(client, "process/addprocess", "req", "{\"CN_G_PARENT_ID\":\"\",\"CN_S_NAME\":\"夹\",\"CN_C_ISFOLDER\":\"Y\"}"));
            string process = Id(Json(client, "process/addprocess", "req", "{\"CN_G_PARENT_ID\":\"" + folder + "\",\"CN_S_NAME\":\"流程\",\"CN_C_ISFOLDER\":\"N\"}"));
            Json(client, "process/storeprocess", "id", process, "req", "{\"nodes\":[]}");
            Assert.Contains("\"name\":\"流程\",\"type\":\"process\"", Json(client, "process/processjson", "id", folder));
            Assert.Contains("\"CN_S_CONTENT\":\"{\\\"nodes\\\":[]}\"", Json(client, "process/processjson", "id", folder));
        }

        [Fact]
        public void ACollaborativeFormKeepsItsTeam()
        {
            HttpClient client = Client(SignIn("hua"));
            string form = "{\"CN_G_PARENT_ID\":\"\",\"CN_S_NAME\":\"表" + Guid.NewGuid().ToString("N") + "\",\"CN_C_ISFOLDER\":\"N\",\"CN_S_DEF\":\"{}\"}";
            // The team is sent as emlist entries of id, name and type; the team JSON gives the
            // name back as text.
            string id = Id(Json(client, "seform/addform", "seform", form, "emlist", "[{\"id\":\"zhang\",\"name\":\"张三\",\"type\":1}]"));
            Assert.Contains("{\"id\":\"zhang\",\"text\":\"张三\",\"type\":1", Json(client, "seform/seformteamjson", "id", id));
            // A task of the team is read by whoever signed in, and by no one else.
            string task = Guid.NewGuid().ToString();
            Tests.VeldaNo.ExportData.Db().Insert("OI_COLEDIT_TASK").Column("CN_G_ID", task).Column("CN_G_FORMDEF_ID", id).Execute();
            Assert.Contains(task, Json(client, "seform/getcoledittask", "task_id", task));
            // A client with no cookies must not receive the task.
            Assert.DoesNotContain(task, Json(Client(new CookieContainer()), "seform/getcoledittask", "task_id", task));
        }

        [Fact]
        public void AnInboxEntryDeletedLeavesTheList()
        {
            string id = Guid.NewGuid().ToString(), name = "收件" + Guid.NewGuid().ToString("N");
            Tests.VeldaNo.ExportData.Db().Insert("OI_SYS_INBOX").Column("CN_G_ID", id).Column("CN_S_NAME", name).Column("CN_N_STATE", 2).Column("CN_T_CREATE", DateTime.Now).Execute();
            HttpClient client = Client(SignIn("jin"));
            Assert.Contains("\"CN_S_NAME\":\"" + name + "\"", Json(client, "inbox/inboxlist", "page", "1", "rows", "10", "inboxname", name));
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "inbox/delread", "id", id));
            Assert.Contains("\"rows\":[]", Json(client, "inbox/inboxlist", "page", "1", "rows", "10", "inboxname", name));
        }

        [Fact]
        public void UploadedFilesAreRecordedAndServedBackByTheFileServer()
        {
            HttpClient client = Client(SignIn("ma"));
            // One text file and one binary file with bytes above 127 are uploaded together. The
            // reply describes only the last file.
            byte[] first = Encoding.UTF8.GetBytes("first file"), second = { 0, 1, 2, 250, 251, 252 };
            var form = new MultipartFormDataContent { { new ByteArrayContent(first), "f1", "a.txt" }, { new ByteArrayContent(second), "f2", "b.bin" } };
            var reply = Newtonsoft.Json.Linq.JToken.Parse(client.PostAsync("upfile/up", form).Result.Content.ReadAsStringAsync().Result);
            Assert.Equal("00000", (string)reply["code"]);
            Assert.Equal("b.bin", (string)reply["data"]["Name"]); // the last file's, as UpFile answers
            int rows = 0;
            // The file record may be in any of ten tables, suffixes 0 to 9. The count summed over
            // all of them must be exactly one row for the file's CN_GUID.
            for (int n = 0; n < 10; n++)
                rows += Tests.VeldaNo.ExportData.Db().Sql("select count(1) from TN_SYS_OIFILE_FILE_" + n + " where CN_GUID=@0", (string)reply["data"]["ID"]).QuerySingle<int>();
            Assert.Equal(1, rows);
            // The bytes fetched from the returned Url must equal the binary file unchanged.
            Assert.Equal(second, new HttpClient().GetByteArrayAsync((string)reply["data"]["Url"]).Result);
            // the text of a file is read from the file server alone
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "selatt/filecontent", "url", (string)reply["data"]["Url"]));
            // A URL on the site itself is answered with code 10099 by selatt/filecontent and with
            // an empty body by dms/txtstream.
            Assert.Contains("\\\"code\\\":\\\"10099\\\"", Json(client, "selatt/filecontent", "url", Site + "account"));
            Assert.Equal("", Json(client, "dms/txtstream", "url", Site + "account"));
        }

        [Fact]
        public void ARoundSealIsStoredOnTheFileServerAndComesBackAsItsPng()
        {
            HttpClient client = Client(SignIn("qian"));
            string added = Json(client, "stamp/addstamp", "post_name", "章" + Guid.NewGuid().ToString("N"), "post_type", "圆形", "post_size", "120", "post_color", "FF0000", "post_content", "某某公司;专用章");
            string png = System.Text.RegularExpressions.Regex.Match(Json(client, "stamp/getstampattr", "post_id", Id(added)), "data:image/png;base64,([A-Za-z0-9+/=]+)").Groups[1].Value;
            byte[] bytes = Convert.FromBase64String(png);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });
            // Bytes 16 to 19 are combined big-endian: 0, 0, 0, 120 gives 120, which must equal
            // post_size.
            Assert.Equal(120, bytes[16] << 24 | bytes[17] << 16 | bytes[18] << 8 | bytes[19]); // IHDR width: the seal's size
        }

        [Fact]
        public void TheOldPasswordIsCheckedAsSignInStoredIt()
        {
            HttpClient client = Client(SignIn("shi"));
            // The check compares against secret, the password used by SignIn, and rejects any
            // other value.
            Assert.Contains("输入正确", Json(client, "profile/inputpsw", "post_oldpsw", "secret"));
            Assert.Contains("原始密码输入错误", Json(client, "profile/inputpsw", "post_oldpsw", "wrong"));
        }

        [Fact]
        public void AnUpdatedWorkSpaceItemStaysInItsList()
        {
            // A fresh login of ws plus eight hex digits owns exactly the two rows written next.
            string login = "ws" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] ids = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            foreach (string id in ids) // as the back end writes them
                Tests.VeldaNo.ExportData.Db().Insert("OI_SYS_MY_WORKSPACE").Column("CN_G_ID", id).Column("CN_S_NAME", "W").Column("CN_G_OBJ_ID", id)
                    .Column("CN_S_GROUP_NAME", "").Column("CN_S_OWNER_ID", login).Column("CN_S_OWNER_NAME", login)
                    .Column("CN_T_LAST_MODIFY", DateTime.Now).Column("CN_T_CREATE", DateTime.Now).Column("CN_S_STATE", "编辑").Execute();
            // A third row under another owner, with no group or object id, must not count among
            // this user's records.
            Tests.VeldaNo.ExportData.Db().Insert("OI_SYS_MY_WORKSPACE").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_S_NAME", "W")
                .Column("CN_S_OWNER_ID", login + "x").Column("CN_S_STATE", "编辑").Execute(); // someone else's
            HttpClient client = Client(SignIn(login));
            Assert.Contains("\"code\":\"00000\"", Json(client, "workspace/updworkspace", "CN_G_ID", ids[0], "CN_S_GROUP_NAME", "组", "CN_S_NOTE", "n"));
            string list = Json(client, "workspace/workspace", "page", "1", "rows", "10");
            Assert.Contains("\"CN_G_ID\":\"" + ids[0] + "\"", list); // the updated one, still in the editing list
            Assert.Contains("\"CN_G_ID\":\"" + ids[1] + "\"", list);
            Assert.Contains("\"CN_S_GROUP_NAME\":\"组\"", list);
            Assert.Contains("\"records\":\"2\"", list); // the user's own
            // by group and by name together
            string found = Json(client, "workspace/workspace", "page", "1", "rows", "10", "group_type", "0", "group_key", "组", "workspace_name", "W");
            Assert.Contains("\"CN_G_ID\":\"" + ids[0] + "\"", found);
            Assert.DoesNotContain(ids[1], found);
            Assert.Contains("\"records\":\"1\"", found);
        }

        [Fact]
        public void TheCadFileTreeRootOpensAndItsFileTypesAreLeaves()
        {
            HttpClient client = Client(SignIn("cad"));
            // Without id the root level comes back with non-leaf nodes. id 1 gives file types that
            // are all leaves, and id 10 gives an empty list, compared after trimming the JSON
            // string's quotes.
            string root = Json(client, "cadconfig/getcadfileleveltree");
            Assert.Contains("\\\"Value\\\":\\\"SolidWorks\\\"", root);
            Assert.Contains("\\\"IsLeaf\\\":false", root);
            string types = Json(client, "cadconfig/getcadfileleveltree", "id", "1");
            Assert.Contains("\\\"Value\\\":\\\"sldprt\\\"", types);
            Assert.DoesNotContain("\\\"IsLeaf\\\":false", types);
            Assert.Equal("[]", Json(client, "cadconfig/getcadfileleveltree", "id", "10").Trim('"'));
        }

        [Fact]
        public void FeedbackRecordsTheDepartmentOfItsAuthor()
        {
            string id = Id(Json(Client(SignIn("fan")), "sysadmin/addproblem", "tit", "问题", "typ", "建议", "con", "内容"));
            // The department id stored with the feedback is read straight from OI_FEEDBACK and
            // must be an upper-case GUID in D format.
            string dept = Tests.VeldaNo.ExportData.Db().Sql("select CN_S_CREATE_DEPART_ID from OI_FEEDBACK where CN_G_ID=@0", id).QuerySingle<string>();
            Assert.Matches("^[0-9A-F]{8}(-[0-9A-F]{4}){3}-[0-9A-F]{12}$", dept);
        }

        [Fact]
        public void AStampThatIsNotThereAnswersWithoutASeal()
        {
            HttpClient client = Client(SignIn("qian"));
            // A random id matches no stamp. The reply must still be 200, with a code and no
            // post_pic field.
            HttpResponseMessage r = Post(client, "stamp/getstampattr", "post_id", Guid.NewGuid().ToString());
            Assert.Equal(HttpStatusCode.OK, r.StatusCode); // not a server error from the missing row
            string json = r.Content.ReadAsStringAsync().Result;
            Assert.Contains("code", json);
            Assert.DoesNotContain("post_pic", json);
        }

        [Fact]
        public void AWorkWithoutDataObjectsListsNone()
        {
            HttpClient client = Client(SignIn("sun"));
            // the workflow stand-in answers an empty data list for any work
            HttpResponseMessage r = Post(client, "work/workdataall", "id", Guid.NewGuid().ToString());
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal("[]", r.Content.ReadAsStringAsync().Result);
        }

        // A calendar that can't be read is reported, not written under an empty key.
        [Fact]
        public void WorkRestAndHolidaysForAnUnknownOrgAreRefused()
        {
            // An empty orgid with work, rest and holiday values 1, 2 and 3 must answer code 10099.
            string json = Json(Client(SignIn("qian")), "sysadmin/sethowore", "orgid", "", "work", "1", "rest", "2", "holi", "3");
            Assert.Contains("\\\"code\\\":\\\"10099\\\"", json);
        }

        // A vault that can't be looked up ends on the tip with the service's own notice.
        [Fact]
        public void DataMaintenanceWithoutItsVaultShowsTheTip()
        {
            // The request is sent without cookies. The page must still answer 200 and show code
            // 99999, not the extension-parameter parse message.
            var r = Client(new CookieContainer()).GetAsync("sysadmin/datacenter2?appid=1").Result;
            string page = r.Content.ReadAsStringAsync().Result;
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("<p class=\"code\">99999</p>", page);
            Assert.DoesNotContain("扩展参数解析错误", page);
        }

        // A document is added without a secret level, and by drag-upload into its catalog.
        [Fact]
        public void ADocumentIsAddedWithOrWithoutASecretLevel()
        {
            HttpClient client = Client(SignIn("qian"));
            string doc = "{\"Name\":\"a\",\"FileName\":\"a.txt\",\"FileID\":\"x\",\"Attach\":[],\"ExtAttr\":[]}";
            // adddoc with empty miji and qixian, and adddocc with miji 1|秘密 and a path, must both
            // answer code 00000.
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "dms/adddoc", "cabinet_id", "c", "catalog_id", "k", "miji", "", "qixian", "", "req", doc));
            Assert.Contains("\\\"code\\\":\\\"00000\\\"", Json(client, "dms/adddocc", "cabinet_id", "c", "catalog_id", "k", "miji", "1|秘密", "qixian", "", "req", doc, "path", "a.txt"));
        }

        // A drawing opened without the online viewer goes to the object view with what it reads.
        [Fact]
        public void ADrawingOpensInTheObjectView()
        {
            HttpClient client = Client(SignIn("feng"));
            // The id is {abc} URL-escaped. The redirect is followed by hand, with the leading
            // slash trimmed so the path resolves against the site base, and the page must show
            // neither error text.
            var r = client.GetAsync("am/dwgdrw?id=%7Babc%7D").Result;
            Assert.Equal(HttpStatusCode.Redirect, r.StatusCode);
            string page = client.GetStringAsync(r.Headers.Location.OriginalString.TrimStart('/')).Result;
            Assert.DoesNotContain("参数非法", page);
            Assert.DoesNotContain("不能为空", page);
        }
    }
}
