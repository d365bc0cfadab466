/*
 * Drives the taltevo.work program over HTTP, one job per test, and checks the replies, pages,
 * exported workbooks and database rows it leaves. Most tests get a signed-in HttpClient from
 * Site.SignedIn and send name/value pairs through Site.Text. Data the program must find is either
 * built by an ExportData inside a using block or written straight into the tables, with
 * try/finally removing what the test inserted. Names, titles, types and user ids are often made
 * unique with a GUID fragment, so rows left by other runs cannot match or pollute a list.
 * JsonValue pulls one field from a reply, and RepoRoot locates the checkout on disk.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using NPOI.SS.UserModel;
using Tests.VeldaNo;
using Xunit;

namespace Tests.TaltevoWork
{
    /// <summary>
    /// One job of taltevo.work each, through the running program, signed in through the SOAP
    /// stand-in; the project jobs read a project of the tests' own in MariaDB (ExportData).
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void SignInWritesTheCookieWorkAndOpensThePortal()
        {
            // The container is kept so that the cookie the sign-in sets can be read back from it
            // afterwards.
            var cookies = new CookieContainer();
            HttpClient client = Site.Client(cookies);
            string json = Site.Text(client, "account/login", "account", "zhang", "password", "secret", "type", "pwd");
            Assert.Contains("\"ID\":\"zhang\"", json);
            // The cookie named "work" for the site's URL must carry the signed-in id; a sign-in
            // that answers with the right JSON but sets no cookie fails here.
            Assert.Contains("uid=zhang", cookies.GetCookies(new Uri(Site.Url))["work"].Value);
            // the portal opens the default area of web.config.json
            string page = client.GetStringAsync("taltevo/index").Result;
            // The page embeds its settings HTML-encoded, so quotes show up as &quot; in the
            // asserted text.
            Assert.Contains("data-view=\"taltevo/views/index\"", page);
            Assert.Contains("&quot;name&quot;:&quot;calendar&quot;", page);
        }

        [Fact]
        public void AmPopUpSignsInFromItsSessionAndShowsTheDailyReportWindow()
        {
            // The client is already signed in, but the login is posted again to read a SessionID
            // from the JSON reply.
            HttpClient signedIn = Site.SignedIn("amy");
            string sid = JsonValue(Site.Text(signedIn, "account/login", "account", "amy", "password", "secret", "type", "pwd"), "SessionID");
            // A fresh client with an empty CookieContainer is used, so the page can only know the
            // user from the uid and session_id parameters, not from a cookie.
            string page = Site.Text(Site.Client(new CookieContainer()), "am/workdaily", "uid", "amy", "session_id", sid, "conn_ip", "127.0.0.1", "conn_name", "pc");
            Assert.Contains("data-view=\"am/views/new_work_daily\"", page);
            // The session id sent in must be echoed into the rendered window.
            Assert.Contains(sid, page);
        }

        [Fact]
        public void TaskIsAddedThroughZenvitiaWebS()
        {
            // The task travels as a JSON object in the single "work" parameter; "00000" is the
            // success code the replies here share.
            string json = Site.Text(Site.SignedIn("zhang"), "work/addworkfull", "work",
                "{\"CN_S_NAME\":\"Write report\",\"CN_S_DESC\":\"desc\",\"CN_N_TASK_TYPE\":\"0\",\"CN_S_TAKEON_ID\":\"zhang\",\"CN_S_TAKEON_NAME\":\"zhang\",\"CN_D_DUE_DATE\":\"2026-12-20\"}");
            Assert.Contains("\"code\":\"00000\"", json);
        }

        [Fact]
        public void TeamProjectIsListedForItsManager()
        {
            using (var data = new ExportData())
            {
                // The project is turned into a started team project managed by pm1 and not a
                // template, so it falls within the list pm1 is asked for.
                ExportData.Db().Sql("update OI_PM_PRJ set CN_S_PRJ_TYPE='团队', CN_S_PM_ID='pm1', CN_S_STATE='启动', CN_C_TEMPLATE='N' where CN_G_ID=@0", data.PrjId).Execute();
                string json = Site.Text(Site.SignedIn("pm1"), "project/windowlist", "type", "2", "pindex", "1", "psize", "50");
                Assert.Contains(data.PrjName, json);
            }
        }

        [Fact]
        public void TrendOfADataClassListsItsTaggedProjects()
        {
            using (var data = new ExportData())
            {
                // A type of eight hex digits unique to this run means only this test's project can
                // carry it, so the trend reply cannot be matched by some other project.
                string type = "type-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                ExportData.Db().Sql("update OI_PM_PRJ set CN_S_PRJ_TYPE=@0, CN_C_TEMPLATE='N' where CN_G_ID=@1", type, data.PrjId).Execute();
                // The tag "urgent" is linked to the project so that the tag filter in the request
                // selects it.
                ExportData.Db().Insert("OI_PM_TAG_LINK").Column("CN_G_PRJ_ID", data.PrjId).Column("CN_S_TAG", "urgent").Execute();
                try
                {
                    string json = Site.Text(Site.SignedIn("zhang"), "project/projecttrend", "class_id", "c1", "type", type, "tag", "urgent", "page", "1", "rows", "10");
                    // The id and name must appear next to each other in this order, which ties the
                    // listed name to this project's id.
                    Assert.Contains("\"G_PRJ_ID\":\"" + data.PrjId + "\",\"S_PRJ_NAME\":\"" + data.PrjName + "\"", json);
                }
                finally
                {
                    // The tag link is removed in finally, so a failed assertion does not leave it
                    // behind; it runs before the ExportData is disposed.
                    ExportData.Db().Sql("delete from OI_PM_TAG_LINK where CN_G_PRJ_ID=@0", data.PrjId).Execute();
                }
            }
        }

        [Fact]
        public void GanttIsExportedAndDownloaded()
        {
            using (var data = new ExportData())
            {
                // One task is added so the Gantt export has a row besides the project itself.
                data.AddTask(1, "T-1", "需求分析", "立项", "执行", "王五", new DateTime(2024, 3, 4), new DateTime(2024, 3, 8));
                HttpClient client = Site.SignedIn("zhang");
                // The export answers an id in its "data" field, and the download below needs that
                // id; the two calls must run in this order.
                string json = Site.Text(client, "project/exportgantt", "id", data.PrjId, "define_id", ExportData.GanttDef);
                string id = JsonValue(json, "data");
                HttpResponseMessage r = Site.Post(client, "project/downloadgantt", "id", id, "filename", "gantt");
                Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", r.Content.Headers.ContentType.MediaType);
                // The xlsx bytes are read from memory with NPOI, and the project's name is
                // expected in cell B2 of the first sheet.
                IWorkbook wk = WorkbookFactory.Create(new MemoryStream(r.Content.ReadAsByteArrayAsync().Result));
                Assert.Contains(data.PrjName, ExportData.Text(wk.GetSheetAt(0), "B2"));
            }
        }

        [Fact]
        public void DelayListIsExportedThroughVeldaNo()
        {
            using (var data = new ExportData())
            {
                data.AddDelay("T-9", "联调", "王五", new DateTime(2024, 4, 10), new DateTime(2024, 4, 20), 1, "接口未就绪");
                // The where list has six slots and only the first, the quoted project id, is
                // filled; the rest stay empty so they do not filter.
                string json = Site.Text(Site.SignedIn("zhang"), "project/projectviewexportted", "type", "taskdelay",
                    "define_id", ExportData.DelayDef, "where", "[\"'" + data.PrjId + "'\",\"\",\"\",\"\",\"\",\"\"]", "order", "CN_T_CREATE");
                // data: the file VeldaNo wrote on this machine, base64
                string file = Encoding.UTF8.GetString(Convert.FromBase64String(JsonValue(json, "data")));
                ISheet sheet = ExportData.Open(file).GetSheetAt(0);
                // B2 holds the signed-in user and B4 the delayed task's name, in the layout that
                // DelayDef defines.
                Assert.Equal("zhang", ExportData.Text(sheet, "B2"));
                Assert.Equal("联调", ExportData.Text(sheet, "B4"));
            }
        }

        [Fact]
        public void OverdueEventsAreListedAndExported()
        {
            using (var data = new ExportData())
            {
                // Both events are added with the same planned date, and the two updates below then
                // move them apart.
                data.AddEvent("E-1", "已过期", "执行", "王五", "", new DateTime(2024, 4, 1));
                data.AddEvent("E-2", "未到期", "执行", "王五", "", new DateTime(2024, 4, 2));
                // E-1 is set to close three days before today and E-2 thirty days after, so only
                // E-1 is overdue on any day the test runs.
                ExportData.Db().Sql("update OI_PM_PRJ_EVENT set CN_T_PLAN_CLOSE=@0 where CN_G_PRJ_ID=@1 and CN_S_E_NO='E-1'", DateTime.Today.AddDays(-3), data.PrjId).Execute();
                ExportData.Db().Sql("update OI_PM_PRJ_EVENT set CN_T_PLAN_CLOSE=@0 where CN_G_PRJ_ID=@1 and CN_S_E_NO='E-2'", DateTime.Today.AddDays(30), data.PrjId).Execute();
                HttpClient client = Site.SignedIn("zhang");
                // The third slot of the where list, "1", is what restricts the grid to overdue
                // events; with it E-1 is listed and E-2 is not.
                string grid = Site.Text(client, "project/feedbackjqgrid", "showtype", "2", "where", "[\"" + data.PrjId + "\",\"\",\"1\",\"\"]",
                    "page", "1", "rows", "10", "sidx", "CN_S_E_NO", "sord", "asc");
                Assert.Contains("已过期", grid);
                Assert.DoesNotContain("未到期", grid);
                // a filter of two events sent as one "or" is refused, not joined so as to pass by the state asked
                Assert.Contains("\"code\":\"10099\"", Site.Text(client, "project/feedbackjqgrid", "showtype", "1", "where", "[\"\",\"\",\"\",\"关闭\",\"CN_S_E_NO='E-1' or CN_S_E_NO='E-2'\"]",
                    "page", "1", "rows", "10", "sidx", "CN_S_E_NO", "sord", "asc"));
                // the export of that list holds the same events
                string json = Site.Text(client, "project/projectviewexportted", "type", "event", "define_id", ExportData.EventDef,
                    "where", "[\"'" + data.PrjId + "'\",\"\",\"1\",\"\"]", "order", "CN_S_E_NO");
                // The reply's data is base64 of a path, which is decoded and opened as a workbook.
                ISheet sheet = ExportData.Open(Encoding.UTF8.GetString(Convert.FromBase64String(JsonValue(json, "data")))).GetSheetAt(0);
                // The first data row is row 4, so A4 holds E-1 and the empty A5 shows that E-2 was
                // left out.
                Assert.Equal("E-1", ExportData.Text(sheet, "A4"));
                Assert.Equal("", ExportData.Text(sheet, "A5"));
            }
        }

        [Fact]
        public void EventsAreExportedWithoutAWhereList()
        {
            using (var data = new ExportData())
            {
                data.AddEvent("E-1", "接口超时", "执行", "王五", "", new DateTime(2024, 4, 1));
                // No where list is sent; the project id and sort column alone pick the events.
                string json = Site.Text(Site.SignedIn("zhang"), "project/exportevent", "id", data.PrjId, "define_id", ExportData.EventDef, "order", "CN_S_E_NO");
                ISheet sheet = ExportData.Open(Encoding.UTF8.GetString(Convert.FromBase64String(JsonValue(json, "data")))).GetSheetAt(0);
                Assert.Equal("E-1", ExportData.Text(sheet, "A4"));
            }
        }

        [Fact]
        public void EventsWithoutAPlannedCloseAreGroupedForTheirOwnProjectOnly()
        {
            using (var data = new ExportData())
            using (var other = new ExportData())
            {
                data.AddEvent("E-1", "未排期", "执行", "王五", "", new DateTime(2024, 4, 1));
                other.AddEvent("E-9", "别的项目", "执行", "王五", "", new DateTime(2024, 4, 1));
                // group 2 asks for events grouped by planned close; neither event has one.
                string json = Site.Text(Site.SignedIn("zhang"), "project/eventlist", "id", data.PrjId, "group", "2");
                // Unquote is applied because the reply may be a JSON string that holds the JSON
                // text.
                var groups = Newtonsoft.Json.Linq.JToken.Parse(Site.Unquote(json))["data"];
                Assert.Contains(groups, g => (string)g["grop"] == "未设置或将来");
                foreach (var g in groups)
                    Assert.Equal((string)g["grop"] == "未设置或将来" ? 1 : 0, (int)g["count"]);
            }
        }

        [Fact]
        public void TaskGridOfAllProjectsAnswersAPage()
        {
            // The where list has nine empty slots, so no filter narrows the page; only the
            // presence of a records field is checked, not a count.
            string json = Site.Text(Site.SignedIn("zhang"), "project/workjqgridnew", "where", "[\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\"]",
                "page", "1", "rows", "10", "sidx", "CN_T_CREATE", "sord", "desc");
            Assert.NotNull(Newtonsoft.Json.Linq.JToken.Parse(json)["records"]);
        }

        [Fact]
        public void DocumentListRendersTheListView()
        {
            // The cabinet id c1 matches the cabinet the search test puts in its document.
            string page = Site.Text(Site.SignedIn("zhang"), "dms/list", "content", "", "type", "1", "page", "1", "rows", "10", "cabinetid", "c1");
            Assert.Contains("data-view=\"dms/views/_list\"", page);
        }

        [Fact]
        public void PictureIsViewedInDView()
        {
            HttpClient client = Site.SignedIn("zhang");
            // The view is chosen from type: .jpg leads to the picture view, and the file name is
            // expected on the page.
            string page = client.GetStringAsync("dview/index?id=f1&name=a.jpg&view=0&type=.jpg").Result;
            Assert.Contains("data-view=\"dview/views/dview_picture\"", page);
            Assert.Contains("a.jpg", page);
        }

        [Fact]
        public void DViewTakesAnUpperCaseExtensionAndTipsANameWithoutOne()
        {
            HttpClient client = Site.SignedIn("zhang");
            // The name B.JPG is upper case, but it still reaches the picture view.
            Assert.Contains("data-view=\"dview/views/dview_picture\"", client.GetStringAsync("dview/index?id=f1&name=B.JPG&view=0&type=.jpg").Result);
            // A name with no extension and no type gives the tip view, both with view 0 and with
            // view 3.
            Assert.Contains("data-view=\"shared/views/tip\"", client.GetStringAsync("dview/index?id=f1&name=readme&view=0").Result);
            Assert.Contains("data-view=\"shared/views/tip\"", client.GetStringAsync("dview/index?id=f1&name=readme&view=3").Result);
        }

        [Fact]
        public void DocumentsAloneAreDeletedFromTheNetDisk()
        {
            // a delete of documents alone sends docid and no catid
            string json = Site.Unquote(Site.Text(Site.SignedIn("zhang"), "dms/ndcatdocdelete", "docid", "[\"d1\"]"));
            // The reply is unquoted before the check, because the code can sit inside a JSON
            // string.
            Assert.Contains("\"code\":\"00000\"", json);
        }

        [Fact]
        public void CalendarEventIsAddedWithItsReminderPage()
        {
            // Remind carries only Content, and RepeatInfo is an empty object; the reply must still
            // include a reminder link.
            string json = Site.Text(Site.SignedIn("zhang"), "calendar/addevent", "calendar_id", "cal1",
                "req", "{\"Name\":\"Meet\",\"StartTime\":\"2026-12-14 10:00\",\"EndTime\":\"2026-12-14 11:00\",\"AllDay\":\"0\",\"RepeatInfo\":{},\"Remind\":{\"Content\":\"go\"}}");
            Assert.Contains("\"code\":\"00000\"", json);
            Assert.Contains("/am/remind?remind=", json);
        }

        [Fact]
        public void ReminderWindowCountsTheUsersTasks()
        {
            HttpClient signedIn = Site.SignedIn("rem");
            // A second login gives the SessionID, which the reminder window takes as a parameter
            // along with the connection details.
            string sid = JsonValue(Site.Text(signedIn, "account/login", "account", "rem", "password", "secret", "type", "pwd"), "SessionID");
            string page = Site.Text(signedIn, "dailyremind/index", "uid", "rem", "session_id", sid, "conn_ip", "127.0.0.1", "conn_name", "pc");
            Assert.Contains("data-view=\"dailyremind/views/index\"", page);
            // "rem" is a user of its own who is given no tasks, so the count rendered in the
            // mytasknum cell must be 0.
            Assert.Contains("data-key=\"mytasknum\">0<", page);
        }

        [Fact]
        public void HoursSetOnADailyReportRecordItsTasks()
        {
            string wd = Guid.NewGuid().ToString(), task = Guid.NewGuid().ToString();
            // The task and the report are written straight into the tables under fresh GUIDs, so
            // the request below touches only these rows.
            ExportData.Db().Insert("OI_TASK").Column("CN_G_ID", task).Column("CN_S_NAME", "Write report").Column("CN_S_STATE", "执行").Execute();
            ExportData.Db().Insert("OI_WORK_REPORT").Column("CN_G_ID", wd).Column("CN_N_TYPE", 0).Column("CN_N_MAN_MINUTE", 0).Execute();
            try
            {
                // The work list is a JSON array of id/hour pairs; a single task of "30" is sent.
                string json = Site.Text(Site.SignedIn("zhang"), "work/setwdhour", "wd_id", wd, "work", "[{\"id\":\"" + task + "\",\"hour\":\"30\"}]");
                Assert.Contains("\"code\":\"00000\"", json);
                // The link row in OI_WD_TASK must copy the task's current state, 执行, at the moment
                // the hours are set.
                Assert.Equal("执行", ExportData.Db().Sql("select CN_S_TASK_STATE from OI_WD_TASK where CN_G_WD_ID=@0 and CN_G_ITEM_ID=@1", wd, task).QuerySingle<string>());
                // The report's CN_N_MAN_MINUTE goes from the 0 it was inserted with to the 30 that
                // was sent.
                Assert.Equal(30, ExportData.Db().Sql("select CN_N_MAN_MINUTE from OI_WORK_REPORT where CN_G_ID=@0", wd).QuerySingle<int>());
            }
            finally
            {
                // The rows are deleted in dependency order: link rows first, then the report, then
                // the task.
                ExportData.Db().Sql("delete from OI_WD_TASK where CN_G_WD_ID=@0", wd).Execute();
                ExportData.Db().Sql("delete from OI_WORK_REPORT where CN_G_ID=@0", wd).Execute();
                ExportData.Db().Sql("delete from OI_TASK where CN_G_ID=@0", task).Execute();
            }
        }

        [Fact]
        public void DailyReportsOfAMonthAreListed()
        {
            string json = Site.Text(Site.SignedIn("zhang"), "workdaily/wdlist", "start", "2026-12-01", "end", "2026-12-31", "uid", "zhang");
            // The whole reply is compared as a string, so a change in field order or an added
            // field fails the test even when the data list is empty.
            Assert.Equal("{\"code\":\"00000\",\"msg\":\"\",\"data\":[]}", json);
        }

        [Fact]
        public void DiscussionIsStartedRepliedToAndListed()
        {
            HttpClient client = Site.SignedIn("disc");
            string title = "topic-" + Guid.NewGuid().ToString("N");
            // The discussion's id comes back in "data" and is used for the reply and the reply
            // list; the title is unique so that the list check can only match this discussion.
            string id = JsonValue(Site.Text(client, "discuz/adddiscuz", "discuz", "{\"CN_S_TITLE\":\"" + title + "\",\"CN_S_TOPIC\":\"t\",\"CN_S_CONTENT\":\"hello\",\"CN_C_ACE\":\"0\",\"upfile\":[]}", "discuzAce", "[]"), "data");
            Assert.Contains(title, Site.Text(client, "discuz/discuzlist", "type", "0"));
            // Only the success code is checked on page 2; the order of the discussions there is
            // not.
            Assert.Contains("\"code\":\"00000\"", Site.Text(client, "discuz/discuznext", "type", "1", "order", "1", "pindex", "2", "psize", "10"));
            // The reply's own answer is not checked; the reply list below shows whether it was
            // stored.
            Site.Text(client, "discuz/addreply", "id", id, "desc", "first reply", "reply_id", "");
            Assert.Contains("first reply", Site.Text(client, "discuz/replylist", "id", id, "pindex", "1", "psize", "10", "reply_id", "", "author", "", "order", ""));
        }

        [Fact]
        public void ResourcesAreListedAsAGrid()
        {
            string json = Site.Text(Site.SignedIn("zhang"), "resource/projectresgetlist");
            // records is a string, "0", in this reply.
            Assert.Contains("\"records\":\"0\"", json);
        }

        [Fact]
        public void PeoplePickerListsTheDepartmentsOfProblems()
        {
            using (var data = new ExportData())
            {
                data.AddEvent("E-1", "崩溃", "处理中", "王五", "内容", new DateTime(2024, 4, 2));
                string dept = "dept-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // A department id unique to this run is written on every event of the project, so
                // the pair asserted below can only come from this test.
                ExportData.Db().Sql("update OI_PM_PRJ_EVENT set CN_G_DEP_ID=@0, CN_S_DEP_NAME='质量部' where CN_G_PRJ_ID=@1", dept, data.PrjId).Execute();
                string json = Site.Text(Site.SignedIn("zhang"), "selpsn/problemdeptjson");
                // The department is expected as an object with exactly these two fields, id first.
                Assert.Contains("{\"CN_G_DEP_ID\":\"" + dept + "\",\"CN_S_DEP_NAME\":\"质量部\"}", json);
            }
        }

        [Fact]
        public void ProfileShowsTheUser()
        {
            // The user "prof" is signed in only for this page.
            string page = Site.SignedIn("prof").GetStringAsync("profile/index").Result;
            Assert.Contains("data-view=\"profile/views/index\"", page);
        }

        [Fact]
        public void SimditorImageIsUploadedAndServedBack()
        {
            HttpClient client = Site.SignedIn("zhang");
            byte[] png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");
            var form = new MultipartFormDataContent();
            // The form field must be named "upfile", and the file is named shot.png.
            form.Add(new ByteArrayContent(png), "upfile", "shot.png");
            string json = client.PostAsync("simditor/upload", form).Result.Content.ReadAsStringAsync().Result;
            Assert.Contains("\"success\":true", json);
            string path = JsonValue(json, "path");
            // The leading '/' is trimmed so that the path resolves against the client's
            // BaseAddress; the bytes served back must equal the bytes that were sent.
            Assert.Equal(png, client.GetByteArrayAsync(path.TrimStart('/')).Result);
            // The path is trimmed here as well, since a rooted second argument would make
            // Path.Combine drop the repository root; the uploaded file is deleted from disk under
            // the taltevo.work folder.
            File.Delete(Path.Combine(RepoRoot(), "taltevo.work", path.TrimStart('/')));
            // A client with no cookie container gets no session, and the same upload must not
            // succeed for it.
            var anonymous = new HttpClient { BaseAddress = new Uri(Site.Url) };
            form = new MultipartFormDataContent();
            form.Add(new ByteArrayContent(png), "upfile", "shot.png");
            Assert.DoesNotContain("\"success\":true", anonymous.PostAsync("simditor/upload", form).Result.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void CodeNumberingListsThePublicCodeDefinitions()
        {
            string json = Site.Unquote(Site.Text(Site.SignedIn("zhang"), "codequery/getpubcodedeflist"));
            // The unquoted reply must be an array whose first definition has code "0".
            Assert.StartsWith("[{\"code\":\"0\"", json);
        }

        [Fact]
        public void WorkspaceAndDevelopPagesOpen()
        {
            HttpClient client = Site.SignedIn("zhang");
            Assert.Contains("data-view=\"workspace/views/index\"", client.GetStringAsync("workspace/index").Result);
            Assert.Contains("data-view=\"develop/views/index\"", client.GetStringAsync("develop/index").Result);
        }

        [Fact]
        public void SearchFindsADocumentOfTheIndex()
        {
            // The search index is reached directly on the local port, not through the site.
            var solr = new HttpClient();
            string doc = "[{\"id\":\"tw-1\",\"obj_id\":\"tw-1\",\"obj_name\":\"Budget plan\",\"file_name\":\"budget.docx\",\"content\":\"quarterly figures\",\"cabinet_id\":\"c1\",\"cabinet_name\":\"Finance\",\"secret_lvl\":0,\"datetime_create\":\"2026-12-01\"}]";
            // commit=true makes the document searchable at once; EnsureSuccessStatusCode throws if
            // the index refuses it.
            solr.PostAsync("http://127.0.0.1:8983/solr/core/update?commit=true&wt=json", new StringContent(doc, Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
            string page = Site.SignedIn("zhang").GetStringAsync("solr/index?q=quarterly").Result;
            Assert.Contains("&quot;ID&quot;:&quot;tw-1&quot;", page);
            // FileType is docx, the extension of file_name, and it is reported in the HTML-encoded
            // page data.
            Assert.Contains("&quot;FileType&quot;:&quot;docx&quot;", page);
        }

        [Fact]
        public void WopiServesTheFileInfoAndTheContents()
        {
            var anonymous = new HttpClient { BaseAddress = new Uri(Site.Url) };
            // The file info is built from the wFileId JSON alone: filename becomes BaseFileName,
            // size becomes Size and fileid becomes Version.
            string info = anonymous.GetStringAsync("wopiapi/files/helloworld?wFileId=" + Uri.EscapeDataString("{\"size\":12,\"fileid\":\"f1\",\"filename\":\"a.docx\"}")).Result;
            // The reply is compared as a whole string, so the field order, the null OwnerId and
            // DisablePrint set to true are all fixed.
            Assert.Equal("{\"BaseFileName\":\"a.docx\",\"OwnerId\":null,\"Size\":12,\"Version\":\"f1\",\"DisablePrint\":true}", info);
            // FileServer.Upload stores a text and returns its id, and the contents route must
            // answer that text unchanged.
            string id = FileServer.Upload("a.txt", "hello wopi");
            Assert.Equal("hello wopi", anonymous.GetStringAsync("wopiapi/files/" + id + "/contents").Result);
        }

        // "api/{controller}" without an id reaches Web API, not the MVC "default" route.
        [Fact]
        public void TheApiRouteTakesAControllerWithoutAnId()
        {
            var anonymous = new HttpClient { BaseAddress = new Uri(Site.Url) };
            // Only a controller and query parameters are given, with no id segment in the path.
            var r = anonymous.GetAsync("api/oosWOPI?name=a&wFileId=" + Uri.EscapeDataString("{\"size\":3,\"fileid\":\"f2\",\"filename\":\"b.docx\"}")).Result;
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("\"BaseFileName\":\"b.docx\"", r.Content.ReadAsStringAsync().Result);
            // A fresh user then opens the portal, which shows that MVC pages still route as well.
            Assert.Contains("data-view=\"taltevo/views/index\"", Site.SignedIn("api").GetStringAsync("taltevo/index").Result);
        }

        [Fact]
        public void UploadedFilesAreRecordedAndServedBackByTheFileServer()
        {
            HttpClient client = Site.SignedIn("zhang");
            // The second file holds bytes from 250 to 252, which are invalid as UTF-8 on their
            // own, so a text conversion anywhere on the way would change them.
            byte[] first = Encoding.UTF8.GetBytes("first file"), second = { 0, 1, 2, 250, 251, 252 };
            var form = new MultipartFormDataContent { { new ByteArrayContent(first), "f1", "a.txt" }, { new ByteArrayContent(second), "f2", "b.bin" } };
            string json = client.PostAsync("upfile/index", form).Result.Content.ReadAsStringAsync().Result;
            Assert.Equal("00000", JsonValue(json, "code"));
            // The Name is expected to occur only once in the reply, because JsonValue's search
            // throws if a name matches more than once.
            Assert.Equal("b.bin", JsonValue(json, "Name")); // the last file's, as UpFile answers
            int rows = 0;
            // The file records are spread over ten tables, _0 to _9, and the uploaded id is
            // counted in all of them; a sum of 1 means one row in exactly one table.
            for (int n = 0; n < 10; n++)
                rows += ExportData.Db().Sql("select count(1) from TN_SYS_OIFILE_FILE_" + n + " where CN_GUID=@0", JsonValue(json, "ID")).QuerySingle<int>();
            Assert.Equal(1, rows);
            // A plain client with no base address or cookies fetches the absolute Url, so the file
            // server serves the file without the site's session.
            Assert.Equal(second, new HttpClient().GetByteArrayAsync(JsonValue(json, "Url")).Result);
            // the text of a file is read from the file server alone
            Assert.Contains("\"code\":\"00000\"", Site.Text(client, "taltevo/filecontent", "url", JsonValue(json, "Url")));
            // A URL on the site itself, here the account page, is refused with 10099.
            Assert.Contains("\"code\":\"10099\"", Site.Text(client, "taltevo/filecontent", "url", Site.Url + "account"));
            var empty = new MultipartFormDataContent { { new ByteArrayContent(new byte[0]), "f", "empty.txt" } };
            // An empty file is refused with a message, not with a code.
            Assert.Contains("无法上传空文件", client.PostAsync("upfile/index", empty).Result.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void TheOldPasswordIsCheckedAsSignInStoredIt()
        {
            HttpClient client = Site.SignedIn("zhang");
            // SignedIn used the password "secret", so that is the old password that counts as
            // entered correctly.
            Assert.Contains("输入正确", Site.Text(client, "profile/inputpsw", "post_oldpsw", "secret"));
            Assert.Contains("原始密码输入错误", Site.Text(client, "profile/inputpsw", "post_oldpsw", "wrong"));
        }

        [Fact]
        public void ANewTaskIsListedInMyTasks()
        {
            // A user with a fresh id starts with no tasks, so its lists show only what this test
            // adds.
            HttpClient client = Site.SignedIn("tk" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string title = "任务" + Guid.NewGuid().ToString("N");
            Assert.Contains("\"code\":\"00000\"", Site.Text(client, "work/add", "title", title, "type", "1"));
            // type 1 on add and type 2 on tablelist are the pair under which the new task shows up
            // in the user's own list.
            Assert.Contains(title, Site.Text(client, "work/tablelist", "type", "2"));
        }

        [Fact]
        public void GroupsByDueTimeHoldOnlyTheUsersOwnTasks()
        {
            HttpClient owner = Site.SignedIn("ga" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string title = "grp" + Guid.NewGuid().ToString("N");
            // The new task's id comes back in "data" and is used in finally to delete it.
            string id = JsonValue(Site.Text(owner, "work/add", "title", title, "type", "1"), "data");
            try
            {
                // a task with no due date is in its owner's group "未设置或将来", in no one else's
                Assert.Contains(title, Site.Text(owner, "work/grouplist", "list_type", "0", "group_type", "1"));
                // A second fresh user asks for the same grouping, and the owner's task must not
                // appear for them.
                HttpClient other = Site.SignedIn("gb" + Guid.NewGuid().ToString("N").Substring(0, 8));
                Assert.DoesNotContain(title, Site.Text(other, "work/grouplist", "list_type", "0", "group_type", "1"));
            }
            finally
            {
                ExportData.Db().Sql("delete from OI_TASK where CN_G_ID=@0", id).Execute();
            }
        }

        [Fact]
        public void ThisWeeksGroupRunsFromMondayToSunday()
        {
            HttpClient client = Site.SignedIn("wk" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string title = "wk" + Guid.NewGuid().ToString("N");
            string id = JsonValue(Site.Text(client, "work/add", "title", title, "type", "1"), "data");
            try
            {
                // due at noon on this week's Sunday (the week runs Monday to Sunday)
                DateTime sunday = DateTime.Today.AddDays(6 - ((int)DateTime.Today.DayOfWeek + 6) % 7).AddHours(12);
                ExportData.Db().Sql("update OI_TASK set CN_D_DUE_DATE=@0 where CN_G_ID=@1", sunday, id).Execute();
                var reply = Newtonsoft.Json.Linq.JObject.Parse(Site.Unquote(Site.Text(client, "work/grouplist", "list_type", "0", "group_type", "1")));
                string week = null;
                // The group whose type is 本周 is found and its task list read; if no group has that
                // type, week stays null and the assertion fails.
                foreach (var group in reply["data"])
                    if ((string)group["type"] == "本周") week = group["task"].ToString();
                Assert.Contains(title, week);
            }
            finally
            {
                ExportData.Db().Sql("delete from OI_TASK where CN_G_ID=@0", id).Execute();
            }
        }

        [Fact]
        public void AnEarlierVersionOfATaskListsTheAttachmentsItHadThen()
        {
            HttpClient client = Site.SignedIn("vr" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string id = JsonValue(Site.Text(client, "work/add", "title", "vr" + Guid.NewGuid().ToString("N"), "type", "1"), "data");
            var db = ExportData.Db();
            // The task's log table is chosen by its CN_N_MOD value, so the table name is built
            // from it here and again in cleanup.
            string mod = db.Sql("select CN_N_MOD from OI_TASK where CN_G_ID=@0", id).QuerySingle<string>();
            // In these terms, before.txt is uploaded an hour before "older", after.txt an hour
            // after it, and the two versions are logged at "older" and one day later.
            DateTime older = DateTime.Now.AddDays(-2);
            try
            {
                // two versions logged; the newest is the current one
                foreach (DateTime at in new[] { older, older.AddDays(1) })
                    db.Insert("OI_TASK_LOG_" + mod).Column("CN_G_TASK_ID", id).Column("CN_S_OPERATE", "版本").Column("CN_T_CREATE", at).Execute();
                // Both attachments are marked outside with CN_C_ISOUT 'Y' and get random file ids.
                foreach (string name in new[] { "before.txt", "after.txt" })
                    db.Insert("OI_TASK_ATTACH").Column("CN_G_TASK_ID", id).Column("CN_C_ISOUT", "Y").Column("CN_S_DISPLAY_NAME", name).Column("CN_G_FILE_ID", Guid.NewGuid().ToString()).Column("CN_N_FILE_SIZE", 1)
                        .Column("CN_T_UPLOAD", name == "before.txt" ? older.AddHours(-1) : older.AddHours(1)).Execute();
                // upfile_version lists the current version first; entry 1 is 版本1, the version
                // logged at "older".
                var versions = Newtonsoft.Json.Linq.JObject.Parse(Site.Text(client, "work/getinfo", "id", id))["data"]["upfile_version"];
                Assert.Contains("after.txt", versions[0]["upfile"].ToString());
                Assert.Equal("版本1", (string)versions[1]["version"]);
                Assert.Contains("before.txt", versions[1]["upfile"].ToString());
                // after.txt was uploaded an hour after "older", so it belongs only to the newer
                // state and must not appear in version 1.
                Assert.DoesNotContain("after.txt", versions[1]["upfile"].ToString());
            }
            finally
            {
                db.Sql("delete from OI_TASK_ATTACH where CN_G_TASK_ID=@0", id).Execute();
                db.Sql("delete from OI_TASK_LOG_" + mod + " where CN_G_TASK_ID=@0", id).Execute();
                db.Sql("delete from OI_TASK where CN_G_ID=@0", id).Execute();
            }
        }

        [Fact]
        public void TheAppsTaskListOfAProjectKeepsToTheKeyword()
        {
            HttpClient client = Site.SignedIn("kw" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // A random project id ties both tasks to this test, and the shared title suffix keeps
            // the two names unique.
            string project = Guid.NewGuid().ToString(), title = Guid.NewGuid().ToString("N");
            try
            {
                foreach (string name in new[] { "needle" + title, "other" + title })
                    Site.Text(client, "work/add", "title", name, "type", "1", "project_id", project, "project_name", "P");
                // The keyword "needle" must match only the first task, even though both tasks
                // share the suffix.
                string list = Site.Text(client, "work/appgetlist", "id", project, "kw", "needle", "pindex", "1", "psize", "10");
                Assert.Contains("needle" + title, list);
                Assert.DoesNotContain("other" + title, list);
            }
            finally
            {
                // Deleting by project id removes both tasks, since they carry the same random
                // project.
                ExportData.Db().Sql("delete from OI_TASK where CN_G_PRJ_ID=@0", project).Execute();
            }
        }

        /// <summary>A field of a JSON reply (the reply itself may be a JSON string).</summary>
        internal static string JsonValue(string json, string name)
        {
            // The reply is unquoted first, because some replies are JSON strings that hold the
            // object.
            var token = Newtonsoft.Json.Linq.JToken.Parse(Site.Unquote(json));
            // $.. searches every depth for the name and returns null when nothing matches; if the
            // name matches at more than one place, Json.NET's SelectToken throws.
            return (string)token.SelectToken("$.." + name);
        }

        internal static string RepoRoot()
        {
            // The search starts at the test binaries' folder and walks up until a folder holding
            // TalteVo.slnx is found.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "TalteVo.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // The trailing '/' is trimmed so that the first step moves to the parent folder
            // instead of only removing the slash.
            return dir;
        }
    }
}
