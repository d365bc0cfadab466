using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Tests.TaltevoWork
{
    /// <summary>
    /// The running taltevo.work (scripts/start.sh taltevo.work, http://127.0.0.1:8081/, or the
    /// address in TALTEVO_WORK_URL), reached as
    /// its pages reach it: form posts, the session cookie and the cookie "work".
    /// </summary>
    static class Site
    {
        public static readonly string Url = Environment.GetEnvironmentVariable("TALTEVO_WORK_URL") ?? "http://127.0.0.1:8081/";

        public static HttpClient Client(CookieContainer cookies)
        {
            return new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false }) { BaseAddress = new Uri(Url), Timeout = TimeSpan.FromMinutes(2) };
        }

        public static HttpResponseMessage Post(HttpClient client, string url, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < fields.Length; i += 2) form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
        }

        public static string Text(HttpClient client, string url, params string[] fields)
        {
            HttpResponseMessage r = Post(client, url, fields);
            string text = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.StatusCode == HttpStatusCode.OK, url + ": " + (int)r.StatusCode + " " + text);
            return text;
        }

        /// <summary>A client signed in through Account/Login (the SOAP stand-in's OrgWebS).</summary>
        public static HttpClient SignedIn(string login)
        {
            var cookies = new CookieContainer();
            HttpClient client = Client(cookies);
            Assert.Contains("\"code\":\"00000\"", Text(client, "account/login", "account", login, "password", "secret", "type", "pwd"));
            return client;
        }

        /// <summary>A reply written as JsonConvert.SerializeObject(ret) inside Json(): a JSON string.</summary>
        public static string Unquote(string json)
        {
            return json.StartsWith("\"") ? Newtonsoft.Json.JsonConvert.DeserializeObject<string>(json) : json;
        }
    }
}
