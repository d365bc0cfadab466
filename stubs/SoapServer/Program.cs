// Stand-in for the product's closed back-end SOAP servers, which can't be had: OrgWebS (5010),
// NetDiskWebS (5015), STKExtWebS (5020), WorkFlowWebS (5022), ZenvitiaWebS (5025), CalendarWebS
// (5027), RemindWebS (5028), MoboxWebS (5030), BomWebS (5031), FilePackWebS (5032) and the file
// server FileWebS (7003). One program listens on 127.0.0.1 on all those ports; the proxies reach it
// through Web.config's appSettings "<Name>.Url" = http://127.0.0.1:<port>/<Name>.cgi.
//
// Every call is SOAP document/literal, wrapped: the request element <Op xmlns="urn:<Name>"> holds
// one string (pszRequest); the reply element is the one the calling proxy declares (read at start
// from the SoapDocumentMethodAttribute declarations under the source root given as argument):
// a string ("pszResponse") holding <Response><ErrCode>0</ErrCode><ErrInfo/>...</Response>, or a
// COIResponse ("pResponse": nErrCode 0, pszResult the same XML). A request that asks for
// <Json>1</Json>, or names no form where its callers parse the reply as JSON, gets an empty JSON result of the shape its callers read, found in the sources at
// start: where a caller parses the operation's pszResult (or the Ret.data a service passes it on in)
// into a list, "[]"; into a class, an object whose list members are [] and whose members of the
// sources' own classes are such objects in turn; an operation no caller is seen to parse gets "[]"
// when its name says List, else "{}". Every operation answers success with an empty result, except:
// - sign-in (OrgWebS UserVerifyPassword / UserVerifySession, NetDiskWebS SignIn): signed in as the
//   login sent (name = login) with a fresh session id, in a department (Org) and a unit of its own
//   (ids "{...}", the same at each sign-in);
// - OrgWebS FileSGetInfo / FileSGetList: the one file service there is, this program's FileWebS;
// - FileWebS BeginUploadFile, UploadFileData, FinishUploadFile, FileGetInfo, FileCopy, FileDelete
//   keep files in the folder given as argument, one sub-folder per file id (and find those that
//   the programs' UpFileService puts there itself, named {id}.<ext>); the file server's GET
//   ?GetFile2= / ?GetFile3= / ?ViewFile2= (id, or base64 of "{id}&time&md5") serves them back;
// - a yes/no question (Arbit-Org-IsArbitrator) answers the number its caller reads: 0, no;
// - GET ?userphoto= answers an empty (1x1 transparent) image.
// Usage: mono SoapServer.exe <source root> <files folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace SoapServer
{
    class Operation
    {
        public string Method;    // the proxy's method name: what the callers call
        public string Response;  // response wrapper element
        public string Return;    // return value element
        public bool Coi;         // returns COIResponse { nErrCode, pszResult } rather than a string
    }

    static class Program
    {
        static readonly int[] Ports = { 5010, 5015, 5020, 5022, 5025, 5027, 5028, 5030, 5031, 5032, 7003 };
        const string FileServer = "http://127.0.0.1:7003";
        static readonly byte[] EmptyImage = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7");
        static readonly Dictionary<string, Operation> Operations = new Dictionary<string, Operation>();
        static readonly Dictionary<string, string> JsonTypes = new Dictionary<string, string>();       // operation -> type its reply is parsed into
        static readonly Dictionary<string, List<string[]>> Classes = new Dictionary<string, List<string[]>>(); // class -> { type, name } of its public members
        static string files;

        static void Main(string[] args)
        {
            ReadProxies(args[0]);
            ReadJsonReaders(args[0]);
            files = Directory.CreateDirectory(args[1]).FullName;
            HttpListener listener = new HttpListener();
            foreach (int port in Ports) listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("SoapServer: {0} operations ({1} with the type their JSON reply is read into), ports {2}", Operations.Count, JsonTypes.Count, string.Join(" ", Ports));
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        // Each operation that a proxy declares, by "<request namespace> <request element>".
        static void ReadProxies(string root)
        {
            Regex method = new Regex(@"SoapDocumentMethodAttribute\(([^)]*)\)\]\s*(?:\[return:[^(]*\(""(\w+)""[^\]]*\]\s*)?public\s+([\w.:]+)\s+(\w+)\s*\(");
            foreach (string file in Directory.EnumerateFiles(root, "*.cs", SearchOption.AllDirectories))
            {
                if (file.Contains("/bin/") || file.Contains("/obj/")) continue;
                string text = File.ReadAllText(file);
                if (!text.Contains("SoapDocumentMethodAttribute")) continue;
                foreach (Match m in method.Matches(text))
                {
                    string attrs = m.Groups[1].Value, name = m.Groups[4].Value;
                    Func<string, string, string> attr = (key, dflt) =>
                    {
                        Match a = Regex.Match(attrs, key + @"\s*=\s*""([^""]*)""");
                        return a.Success ? a.Groups[1].Value : dflt;
                    };
                    Operations[attr("RequestNamespace", "") + " " + attr("RequestElementName", name)] = new Operation
                    {
                        Method = name,
                        Response = attr("ResponseElementName", name + "Response"),
                        Return = m.Groups[2].Success ? m.Groups[2].Value : name + "Result",
                        Coi = m.Groups[3].Value.EndsWith("COIResponse")
                    };
                }
            }
        }

        // What each operation's JSON reply is parsed into: DeserializeObject<T>(r.pszResult) where
        // r = x.Op(...), or DeserializeObject<T>(ret.data) where ret = x.M(...) and M sets
        // .data = r.pszResult; and the public members of every class.
        static void ReadJsonReaders(string root)
        {
            Func<string, string, string> callBefore = (text, variable) =>
            {
                MatchCollection a = Regex.Matches(text.Substring(Math.Max(0, text.Length - 6000)), @"\b" + variable + @"\s*=\s*(?:[\w.]+|new\s+[\w.]+\(\s*\))\.(\w+)\s*\(");
                return a.Count > 0 ? a[a.Count - 1].Groups[1].Value : null;
            };
            Regex parse = new Regex(@"DeserializeObject\s*<\s*([\w.<>\[\], ]+?)\s*>\s*\(\s*(?:\(string\)\s*)?(\w+)\.(pszResult|data)\b");
            Regex member = new Regex(@"public\s+(?:virtual\s+)?([\w.]+(?:<[\w.<>, ]+>)?(?:\[\])?)\s+(\w+)\s*(?:;|=|\{\s*get)");
            Dictionary<string, string> passOn = new Dictionary<string, string>(); // method -> operation whose pszResult it hands on
            List<string[]> viaData = new List<string[]>();                         // { type, method }
            foreach (string file in Directory.EnumerateFiles(root, "*.cs", SearchOption.AllDirectories))
            {
                if (file.Contains("/bin/") || file.Contains("/obj/") || file.Contains("/stubs/") || file.Contains("/tests/")) continue;
                string text = File.ReadAllText(file);
                foreach (Match m in Regex.Matches(text, @"\.data\s*=\s*(\w+)\.pszResult\s*;"))
                {
                    string op = callBefore(text.Substring(0, m.Index), m.Groups[1].Value);
                    MatchCollection heads = Regex.Matches(text.Substring(0, m.Index), @"public\s+[\w.<>]+\s+(\w+)\s*\(");
                    if (op != null && heads.Count > 0) passOn[heads[heads.Count - 1].Groups[1].Value] = op;
                }
                foreach (Match m in parse.Matches(text))
                {
                    string call = callBefore(text.Substring(0, m.Index), m.Groups[2].Value);
                    if (call == null) continue;
                    if (m.Groups[3].Value == "pszResult") JsonTypes[call] = m.Groups[1].Value;
                    else viaData.Add(new[] { m.Groups[1].Value, call });
                }
                foreach (Match c in Regex.Matches(text, @"\bclass\s+(\w+)[^{;]*\{"))
                {
                    int depth = 0, end = c.Index + c.Length - 1;
                    for (; end < text.Length; end++)
                        if (text[end] == '{') depth++;
                        else if (text[end] == '}' && --depth == 0) break;
                    List<string[]> members;
                    if (!Classes.TryGetValue(c.Groups[1].Value, out members)) Classes[c.Groups[1].Value] = members = new List<string[]>();
                    foreach (Match f in member.Matches(text.Substring(c.Index + c.Length, end - c.Index - c.Length)))
                        members.Add(new[] { f.Groups[1].Value.Replace(" ", ""), f.Groups[2].Value });
                }
            }
            foreach (string[] v in viaData)
            {
                string op;
                if (passOn.TryGetValue(v[1], out op) && !JsonTypes.ContainsKey(op)) JsonTypes[op] = v[0];
            }
        }

        static bool IsList(string type)
        {
            return type.EndsWith("[]") || Regex.IsMatch(type, @"^(System\.Collections\.Generic\.)?(List|IList|IEnumerable|ICollection)<|^(Newtonsoft\.Json\.Linq\.)?JArray$");
        }

        // The empty JSON value of a type: [] for a list, an object with empty members for a class of
        // the sources (null for any other type, and for a class met again inside itself).
        static string EmptyJsonText(string type, HashSet<string> open)
        {
            if (IsList(type)) return "[]";
            string name = type.Substring(type.LastIndexOf('.') + 1);
            List<string[]> members;
            if (!Classes.TryGetValue(name, out members) || !open.Add(name)) return null;
            List<string> parts = new List<string>();
            foreach (string[] m in members)
            {
                string value = EmptyJsonText(m[0], open);
                if (value != null && !parts.Exists(p => p.StartsWith("\"" + m[1] + "\":"))) parts.Add("\"" + m[1] + "\":" + value);
            }
            open.Remove(name);
            return "{" + string.Join(",", parts) + "}";
        }

        // JSON where the request asks for it (<Json>1</Json>), or names no form and its callers
        // parse the reply as JSON.
        static bool AsksJson(XElement req, string method)
        {
            string json = (string)req.Descendants("Json").FirstOrDefault();
            return json == "1" || (json == null && JsonTypes.ContainsKey(method));
        }

        static string JsonReply(string method)
        {
            string type;
            if (!JsonTypes.TryGetValue(method, out type)) return method.Contains("List") ? "[]" : "{}";
            return EmptyJsonText(type, new HashSet<string>()) ?? "{}";
        }

        static void Handle(HttpListenerContext ctx)
        {
            try
            {
                if (ctx.Request.HttpMethod == "POST") Call(ctx);
                else Get(ctx);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; } catch { }
            }
            finally
            {
                ctx.Response.Close();
            }
        }

        static void Call(HttpListenerContext ctx)
        {
            XElement envelope = XElement.Load(ctx.Request.InputStream);
            XNamespace soap = envelope.Name.Namespace;
            XElement call = envelope.Element(soap + "Body").Elements().First();
            string urn = call.Name.NamespaceName, op = call.Name.LocalName;
            Operation o;
            if (!Operations.TryGetValue(urn + " " + op, out o))
            {
                Console.WriteLine("SoapServer: no proxy declares {0} {1}; answered as a string", urn, op);
                o = new Operation { Method = op.Replace("-", ""), Response = op + "Response", Return = "pszResponse" };
            }
            string request = (string)call.Elements().FirstOrDefault() ?? "";
            XElement req = null;
            try { req = XElement.Parse(request); } catch { }
            string service = urn.StartsWith("urn:") ? urn.Substring(4) : urn;
            string reply = Answer(service + "." + o.Method, req).ToString(SaveOptions.DisableFormatting);
            XElement result = o.Coi
                ? new XElement(o.Return, new XElement("nErrCode", 0),
                    new XElement("pszResult", Regex.IsMatch(op, "-Is[A-Z]") ? "0"
                        : req == null ? "" : AsksJson(req, o.Method) ? JsonReply(o.Method) : reply))
                : new XElement(o.Return, reply);
            XElement answer = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                new XElement(soap + "Body", new XElement(XName.Get(o.Response, urn), result)));
            bool soap12 = (ctx.Request.ContentType ?? "").StartsWith("application/soap+xml");
            Send(ctx, soap12 ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8",
                Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting)));
        }

        // The reply XML that the callers read (XPath //ErrCode, //ErrInfo, //Body/..., //Result/...).
        static XElement Answer(string call, XElement req)
        {
            switch (call)
            {
                case "OrgWebS.UserVerifyPassword":
                case "OrgWebS.UserVerifySession":
                    return SignIn(Text(req, "UserLogin"), "SessionID");
                case "NetDiskWebS.SignIn":
                    return SignIn((string)req?.Element("UserInfo")?.Attribute("Login") ?? Text(req, "UserLogin"), "UserSessionID");
                case "OrgWebS.FileSGetInfo":
                case "OrgWebS.FileSGetList":
                    Uri uri = new Uri(FileServer);
                    return Reply(new XElement("Result", new XElement("FileService",
                        new XAttribute("Flag", Text(req, "FileSFlag")), new XAttribute("InterIP", uri.Host), new XAttribute("InterPort", uri.Port),
                        new XAttribute("ExterIP", ""), new XAttribute("ExterPort", uri.Port),
                        new XElement("Desc", "FileWebS"), new XElement("InterURL", FileServer), new XElement("ExterURL", ""))));
                case "FileWebS.BeginUploadFile":
                    string id = NewId(), name = Path.GetFileName(Text(req, "FileName"));
                    File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(files, id)).FullName, name == "" ? "file" : name), new byte[0]);
                    return Reply(new XElement("Result", new XElement("TransID", id)));
                case "FileWebS.UploadFileData":
                    string part = FindFile(Text(req, "TransID"));
                    if (part == null) return Error("no such TransID");
                    using (FileStream fs = new FileStream(part, FileMode.Append))
                    {
                        byte[] data = Convert.FromBase64String(Text(req, "Content"));
                        fs.Write(data, 0, data.Length);
                    }
                    return Reply(new XElement("Result"));
                case "FileWebS.FinishUploadFile":
                    return FindFile(Text(req, "TransID")) == null ? Error("no such TransID")
                        : Reply(new XElement("Result", new XElement("FileID", Text(req, "TransID"))));
                case "FileWebS.FileGetInfo":
                    string file = FindFile(Text(req, "FileID"));
                    if (file == null) return Error("no such file");
                    return Reply(new XElement("Result", new XElement("Body", new XElement("Name", Path.GetFileName(file)),
                        new XElement("Size", new FileInfo(file).Length), new XElement("SavePath", file.Substring(files.Length + 1)))));
                case "FileWebS.FileCopy":
                    string source = FindFile(Text(req, "FileID")), copy = NewId();
                    if (source == null) return Error("no such file");
                    File.Copy(source, Path.Combine(Directory.CreateDirectory(Path.Combine(files, copy)).FullName, Path.GetFileName(source)));
                    return Reply(new XElement("Result", new XElement("FileID", copy)));
                case "FileWebS.FileDelete":
                    string gone = FindFile(Text(req, "FileID"));
                    if (gone == null) return Error("no such file");
                    File.Delete(gone);
                    if (Path.GetFileName(Path.GetDirectoryName(gone)) == Text(req, "FileID").Trim('{', '}', ' ')) Directory.Delete(Path.GetDirectoryName(gone));
                    return Reply(new XElement("Result"));
                default:
                    return Reply(new XElement("Body"));
            }
        }

        static XElement SignIn(string login, string session)
        {
            if (string.IsNullOrEmpty(login)) return Error("no login");
            return Reply(new XElement("Body", new XElement("UserLogin", login), new XElement("UserName", login), new XElement(session, NewId()),
                new XElement("Org", new XAttribute("ID", OrgId("dept", login)), new XAttribute("Name", login + " dept")),
                new XElement("Unit", new XAttribute("ID", OrgId("unit", login)), new XAttribute("Name", login + " unit"))));
        }

        // The login's own department or unit id, the same at every sign-in, in the braced form "{...}"
        static string OrgId(string kind, string login)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(kind + ":" + login))).ToString("B").ToUpper();
        }

        static XElement Reply(XElement content)
        {
            return new XElement("Response", new XElement("ErrCode", 0), new XElement("ErrInfo", ""), content);
        }

        static XElement Error(string info)
        {
            return new XElement("Response", new XElement("ErrCode", 1), new XElement("ErrInfo", info));
        }

        static string Text(XElement req, string name)
        {
            return (string)req?.Descendants(name).FirstOrDefault() ?? "";
        }

        static string NewId()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }

        // The file kept under an id ("{...}" or bare): <files>/<id>/<name>, or <files>/.../{<id>}.<ext>
        // as the programs' own UpFileService writes into the file server's root; null if none.
        static string FindFile(string id)
        {
            id = id.Trim('{', '}', ' ');
            if (!Regex.IsMatch(id, "^[0-9A-Za-z-]+$")) return null;
            string dir = Path.Combine(files, id);
            return Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault()
                : Directory.EnumerateFiles(files, "{" + id + "}*", SearchOption.AllDirectories).FirstOrDefault();
        }

        static void Get(HttpListenerContext ctx)
        {
            var query = ctx.Request.QueryString;
            if (query["userphoto"] != null)
            {
                Send(ctx, "image/gif", EmptyImage);
                return;
            }
            string key = new[] { "GetFile2", "GetFile3", "ViewFile2" }.FirstOrDefault(k => query[k] != null);
            string file = key == null ? null : FindFile(FileId(query[key]));
            if (file == null)
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            ctx.Response.AddHeader("Content-Disposition", "attachment; filename=\"" + Uri.EscapeDataString(Path.GetFileName(file)) + "\"");
            Send(ctx, "application/octet-stream", File.ReadAllBytes(file));
        }

        // A file link names the id itself, or base64 of "{id}&yyMMddHHmm&md5" (".swf" after it for a view).
        static string FileId(string value)
        {
            value = value.Replace(' ', '+');
            if (value.EndsWith(".swf")) value = value.Substring(0, value.Length - 4);
            try
            {
                string text = Encoding.UTF8.GetString(Convert.FromBase64String(value));
                if (text.Contains("&")) return text.Split('&')[0];
            }
            catch (FormatException) { }
            return value;
        }

        static void Send(HttpListenerContext ctx, string type, byte[] body)
        {
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
