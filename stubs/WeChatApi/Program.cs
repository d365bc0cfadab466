// Stand-in for WeChat's public-account API (https://api.weixin.qq.com, an outside service that
// can't be reached here), on http://127.0.0.1:5040/ (the setting WXApi.Url points the program at
// it). In memory, the calls the program makes:
// - GET  /cgi-bin/token?grant_type=client_credential&appid=..&secret=..  -> {access_token, expires_in}
// - POST /cgi-bin/menu/create?access_token=..  (menu JSON)              -> {errcode 0, errmsg "ok"}
// - GET  /cgi-bin/menu/get?access_token=..                             -> {menu: the last one created}
// A token is issued for any appid with a secret; the menu is kept per appid.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WeChatApi
{
    static class Program
    {
        static readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();
        static readonly ConcurrentDictionary<string, JToken> menus = new ConcurrentDictionary<string, JToken>();

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5040/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("WeChat API stand-in on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, Handle(context.Request));
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp);
                    Answer(context, Error(-1, "system error"));
                }
            }
        }

        static JObject Handle(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            string appid;
            switch (path)
            {
                case "/cgi-bin/token":
                    if (request.QueryString["grant_type"] != "client_credential")
                        return Error(40002, "invalid grant_type");
                    if (string.IsNullOrEmpty(request.QueryString["appid"]) || string.IsNullOrEmpty(request.QueryString["secret"]))
                        return Error(40013, "invalid appid");
                    string token = Guid.NewGuid().ToString("N");
                    // Tokens are never dropped here, although the reply says they last 7200
                    // seconds, which is how long WeChat keeps them valid.
                    tokens[token] = request.QueryString["appid"];
                    return new JObject(new JProperty("access_token", token), new JProperty("expires_in", 7200));
                case "/cgi-bin/menu/create":
                    if (!tokens.TryGetValue(request.QueryString["access_token"] ?? "", out appid))
                        return Error(40001, "invalid credential");
                    string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                    JObject menu;
                    try { menu = JObject.Parse(body); } catch (JsonException) { return Error(47001, "data format error"); }
                    // Only the presence of a button array is checked; WeChat also checks how many
                    // buttons there are and what fields each one has.
                    if (!(menu["button"] is JArray))
                        return Error(40016, "invalid button size");
                    menus[appid] = menu;
                    return Error(0, "ok");
                case "/cgi-bin/menu/get":
                    if (!tokens.TryGetValue(request.QueryString["access_token"] ?? "", out appid))
                        return Error(40001, "invalid credential");
                    JToken saved;
                    if (!menus.TryGetValue(appid, out saved))
                        return Error(46003, "menu no exist");
                    return new JObject(new JProperty("menu", saved));
                default:
                    return Error(48001, "api unauthorized");
            }
        }

        static JObject Error(int code, string msg)
        {
            return new JObject(new JProperty("errcode", code), new JProperty("errmsg", msg));
        }

        static void Answer(HttpListenerContext context, JObject json)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
