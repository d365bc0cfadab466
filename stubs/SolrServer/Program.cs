// Stand-in for a Solr server (Solr is not packaged here): keeps each core's documents in memory
// and answers Solr's HTTP API with wt=json: /solr/{core}/update (JSON add, delete by id or
// query, commit, optimize), /update/extract (the file's text into "content", literal.* fields),
// /select (q in Solr's query syntax by field terms, start, rows, hl.*) and /admin/ping.
// Changes become visible at commit, as in Solr.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SolrServer
{
    class Core
    {
        public readonly Dictionary<string, JObject> Docs = new Dictionary<string, JObject>();
        public readonly List<Action<Dictionary<string, JObject>>> Pending = new List<Action<Dictionary<string, JObject>>>();

        public void Commit()
        {
            foreach (var change in Pending)
                change(Docs);
            Pending.Clear();
        }
    }

    static class Program
    {
        static readonly Dictionary<string, Core> cores = new Dictionary<string, Core>();
        static readonly string[] handlers = { "update/extract", "update", "select", "admin/ping" };

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8983/solr/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Solr stand-in listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        static void Handle(HttpListenerContext context)
        {
            int status = 200;
            JObject answer;
            try
            {
                string path = context.Request.Url.AbsolutePath.Trim('/');
                path = path.StartsWith("solr/") ? path.Substring(5) : path == "solr" ? "" : path;
                string handler = handlers.FirstOrDefault(h => path == h || path.EndsWith("/" + h));
                if (handler == null)
                {
                    status = 404;
                    answer = Error(404, "no handler for /" + path);
                }
                else
                {
                    string coreName = path.Substring(0, path.Length - handler.Length).TrimEnd('/');
                    byte[] body;
                    using (var ms = new MemoryStream())
                    {
                        context.Request.InputStream.CopyTo(ms);
                        body = ms.ToArray();
                    }
                    string raw = context.Request.RawUrl;
                    var query = System.Web.HttpUtility.ParseQueryString(raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1) : "", Encoding.UTF8);
                    lock (cores)
                    {
                        if (!cores.TryGetValue(coreName, out Core core))
                            cores[coreName] = core = new Core();
                        answer = Run(core, handler, query, body, context.Request.ContentType);
                    }
                }
            }
            catch (Exception e) when (e is ArgumentException || e is JsonException || e is FormatException || e is InvalidDataException)
            {
                status = 400;
                answer = Error(400, e.Message);
            }
            catch (Exception e)
            {
                status = 500;
                answer = Error(500, e.ToString());
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        static JObject Header(int status)
        {
            return new JObject { ["responseHeader"] = new JObject { ["status"] = status, ["QTime"] = 0 } };
        }

        static JObject Error(int code, string msg)
        {
            JObject answer = Header(code);
            answer["error"] = new JObject { ["msg"] = msg, ["code"] = code };
            return answer;
        }

        static JObject Run(Core core, string handler, System.Collections.Specialized.NameValueCollection query, byte[] body, string contentType)
        {
            switch (handler)
            {
                case "admin/ping":
                    JObject ping = Header(0);
                    ping["status"] = "OK";
                    return ping;
                case "select":
                    return Select(core, query);
                case "update/extract":
                    string text = ExtractText(body);
                    if (query["extractOnly"] == "true")
                    {
                        JObject only = Header(0);
                        only[""] = text;
                        return only;
                    }
                    var doc = new JObject();
                    foreach (string key in query.AllKeys.Where(k => k != null && k.StartsWith("literal.")))
                    {
                        string[] values = query.GetValues(key);
                        doc[key.Substring(8)] = values.Length == 1 ? (JToken)values[0] : new JArray(values);
                    }
                    doc["content"] = new JArray(text);
                    Add(core, doc);
                    break;
                case "update":
                    string json = Encoding.UTF8.GetString(body).Trim();
                    if (json.Length > 0)
                        Update(core, JToken.Parse(json));
                    break;
            }
            if (query["commit"] == "true" || query["optimize"] == "true")
                core.Commit();
            return Header(0);
        }

        static void Update(Core core, JToken command)
        {
            if (command is JArray)
            {
                foreach (JObject doc in command)
                    Add(core, doc);
                return;
            }
            foreach (JProperty op in ((JObject)command).Properties())
            {
                switch (op.Name)
                {
                    case "add":
                        Add(core, (JObject)(op.Value["doc"] ?? op.Value));
                        break;
                    case "delete":
                        foreach (JToken d in op.Value is JArray ? op.Value : new JArray(op.Value))
                        {
                            if (d is JObject && d["query"] != null)
                            {
                                Query q = new QueryParser((string)d["query"]).Parse();
                                core.Pending.Add(docs => { foreach (string id in docs.Where(kv => q.Match(kv.Value)).Select(kv => kv.Key).ToList()) docs.Remove(id); });
                            }
                            else
                            {
                                string id = (string)(d is JObject ? d["id"] : d);
                                core.Pending.Add(docs => docs.Remove(id));
                            }
                        }
                        break;
                    case "commit":
                    case "optimize":
                        core.Commit();
                        break;
                    default:
                        throw new ArgumentException("Unknown command '" + op.Name + "'");
                }
            }
        }

        static void Add(Core core, JObject doc)
        {
            string id = (string)doc["id"];
            if (string.IsNullOrEmpty(id))
                throw new ArgumentException("Document is missing mandatory uniqueKey field: id");
            core.Pending.Add(docs => docs[id] = doc);
        }

        static JObject Select(Core core, System.Collections.Specialized.NameValueCollection query)
        {
            Query q = new QueryParser(string.IsNullOrEmpty(query["q"]) ? "*:*" : query["q"]).Parse();
            int start = int.Parse(query["start"] ?? "0");
            int rows = int.Parse(query["rows"] ?? "10");
            List<JObject> found = core.Docs.Values.Where(q.Match).ToList();
            List<JObject> page = found.Skip(start).Take(rows).ToList();
            JObject answer = Header(0);
            answer["response"] = new JObject { ["numFound"] = found.Count, ["start"] = start, ["docs"] = new JArray(page) };
            if (query["hl"] == "true")
            {
                var terms = new List<Term>();
                q.CollectTerms(terms);
                string[] hlFields = (query["hl.fl"] ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int fragsize = int.Parse(query["hl.fragsize"] ?? "100");
                bool requireFieldMatch = query["hl.requireFieldMatch"] == "true";
                var highlighting = new JObject();
                foreach (JObject doc in page)
                {
                    var byField = new JObject();
                    foreach (string field in hlFields.Length > 0 ? hlFields : doc.Properties().Select(p => p.Name).ToArray())
                    {
                        List<string> words = terms.Where(t => !requireFieldMatch || t.Field == null || t.Field == field)
                            .Select(t => t.Text.Replace("*", "").Replace("?", "")).Where(w => w.Length > 0).ToList();
                        if (words.Count == 0 || doc[field] == null)
                            continue;
                        var snippets = new JArray();
                        foreach (string value in Values(doc[field]))
                        {
                            string snippet = Highlight(value, words, fragsize);
                            if (snippet != null)
                                snippets.Add(snippet);
                        }
                        if (snippets.Count > 0)
                            byField[field] = snippets;
                    }
                    highlighting[(string)doc["id"]] = byField;
                }
                answer["highlighting"] = highlighting;
            }
            return answer;
        }

        // The fragment of about fragsize characters around the first match, matches in <em>.
        static string Highlight(string value, List<string> words, int fragsize)
        {
            var pattern = new Regex(string.Join("|", words.Select(Regex.Escape)), RegexOptions.IgnoreCase);
            Match first = pattern.Match(value);
            if (!first.Success)
                return null;
            if (fragsize > 0 && value.Length > fragsize)
            {
                int begin = Math.Max(0, Math.Min(first.Index - fragsize / 4, value.Length - fragsize));
                value = value.Substring(begin, fragsize);
            }
            return pattern.Replace(value, m => "<em>" + m.Value + "</em>");
        }

        internal static IEnumerable<string> Values(JToken token)
        {
            return (token is JArray ? (IEnumerable<JToken>)token.Children() : new[] { token }).Select(v => v.Type == JTokenType.String ? (string)v : v.ToString(Formatting.None));
        }

        // Text of the uploaded file: text files as UTF-8; Office/OpenDocument (zip) files from
        // their text parts; other binaries as their runs of printable characters.
        static string ExtractText(byte[] data)
        {
            if (data.Length > 4 && data[0] == 'P' && data[1] == 'K' && data[2] == 3 && data[3] == 4)
            {
                try
                {
                    var text = new StringBuilder();
                    using (var zip = new ZipArchive(new MemoryStream(data)))
                        foreach (var entry in zip.Entries.Where(e => Regex.IsMatch(e.FullName, @"^(word/document|xl/sharedStrings|ppt/slides/slide\d+|content)\.xml$")))
                            using (var reader = new StreamReader(entry.Open(), Encoding.UTF8))
                                text.Append(WebUtility.HtmlDecode(Regex.Replace(reader.ReadToEnd(), "<[^>]+>", " "))).Append(' ');
                    return Regex.Replace(text.ToString(), @"\s+", " ").Trim();
                }
                catch (InvalidDataException)
                {
                }
            }
            try
            {
                string text = new UTF8Encoding(false, true).GetString(data).TrimStart('\uFEFF');
                if (text.IndexOf('\0') < 0)
                    return text;
            }
            catch (DecoderFallbackException)
            {
            }
            return string.Join(" ", Regex.Matches(Encoding.ASCII.GetString(data), @"[\x20-\x7E]{4,}").Cast<Match>().Select(m => m.Value));
        }
    }

    abstract class Query
    {
        public abstract bool Match(JObject doc);

        public virtual void CollectTerms(List<Term> terms)
        {
        }
    }

    class All : Query
    {
        public override bool Match(JObject doc)
        {
            return true;
        }
    }

    /// <summary>field:text (field null: any field); text may be a phrase or hold * and ? wildcards.</summary>
    class Term : Query
    {
        public string Field;
        public string Text;
        public bool Wildcard;

        public override bool Match(JObject doc)
        {
            IEnumerable<JToken> fields = Field == null ? doc.Properties().Select(p => p.Value) : new[] { doc[Field] };
            foreach (JToken field in fields.Where(f => f != null))
                foreach (string value in Program.Values(field))
                {
                    if (Wildcard)
                    {
                        if (Text == "*")
                            return true;
                        var regex = new Regex("^" + Regex.Escape(Text).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (regex.IsMatch(value) || Tokens(value).Any(regex.IsMatch))
                            return true;
                    }
                    else if (Contains(Tokens(value), Tokens(Text)))
                        return true;
                }
            return false;
        }

        public override void CollectTerms(List<Term> terms)
        {
            terms.Add(this);
        }

        static bool Contains(List<string> tokens, List<string> sought)
        {
            if (sought.Count == 0)
                return false;
            for (int i = 0; i + sought.Count <= tokens.Count; i++)
                if (!sought.Where((t, j) => tokens[i + j] != t).Any())
                    return true;
            return false;
        }

        // Lower-case words of letters and digits; each CJK character is a word of its own.
        static List<string> Tokens(string text)
        {
            var tokens = new List<string>();
            var word = new StringBuilder();
            foreach (char c in text)
            {
                bool cjk = c >= '\u2E80' && char.IsLetter(c);
                if (char.IsLetterOrDigit(c) && !cjk)
                {
                    word.Append(char.ToLowerInvariant(c));
                    continue;
                }
                if (word.Length > 0)
                    tokens.Add(word.ToString());
                word.Clear();
                if (cjk)
                    tokens.Add(c.ToString());
            }
            if (word.Length > 0)
                tokens.Add(word.ToString());
            return tokens;
        }
    }

    /// <summary>Clauses that must, should or must not match, as in Lucene.</summary>
    class BooleanQuery : Query
    {
        public readonly List<KeyValuePair<char, Query>> Clauses = new List<KeyValuePair<char, Query>>();

        public override bool Match(JObject doc)
        {
            var must = Clauses.Where(c => c.Key == '+').ToList();
            var should = Clauses.Where(c => c.Key == ' ').ToList();
            if (Clauses.Any(c => c.Key == '-' && c.Value.Match(doc)))
                return false;
            if (must.Any(c => !c.Value.Match(doc)))
                return false;
            return must.Count > 0 || should.Count == 0 || should.Any(c => c.Value.Match(doc));
        }

        public override void CollectTerms(List<Term> terms)
        {
            foreach (var c in Clauses.Where(c => c.Key != '-'))
                c.Value.CollectTerms(terms);
        }
    }

    /// <summary>Solr's standard query syntax: field:term, "phrases", wildcards, ( ), + -, AND OR NOT.</summary>
    class QueryParser
    {
        readonly string s;
        int i;

        public QueryParser(string query)
        {
            s = query;
        }

        public Query Parse()
        {
            Query q = ParseClauses(null);
            if (i < s.Length)
                throw new ArgumentException("Cannot parse '" + s + "': unexpected ')'");
            return q;
        }

        Query ParseClauses(string defaultField)
        {
            var result = new BooleanQuery();
            char next = ' ';
            while (true)
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length || s[i] == ')')
                    break;
                char occur = next;
                next = ' ';
                if (s[i] == '+' || s[i] == '-')
                    occur = s[i++];
                else if (Keyword("AND") || Keyword("&&"))
                {
                    if (result.Clauses.Count > 0 && result.Clauses[result.Clauses.Count - 1].Key == ' ')
                        result.Clauses[result.Clauses.Count - 1] = new KeyValuePair<char, Query>('+', result.Clauses[result.Clauses.Count - 1].Value);
                    next = '+';
                    continue;
                }
                else if (Keyword("OR") || Keyword("||"))
                    continue;
                else if (Keyword("NOT") || Keyword("!"))
                {
                    next = '-';
                    continue;
                }
                result.Clauses.Add(new KeyValuePair<char, Query>(occur, ParseClause(defaultField)));
            }
            return result.Clauses.Count == 1 && result.Clauses[0].Key != '-' ? result.Clauses[0].Value : result;
        }

        bool Keyword(string word)
        {
            if (string.CompareOrdinal(s, i, word, 0, word.Length) != 0)
                return false;
            int end = i + word.Length;
            if (end < s.Length && !char.IsWhiteSpace(s[end]) && s[end] != '(')
                return false;
            i = end;
            return true;
        }

        Query ParseClause(string defaultField)
        {
            if (s[i] == '(')
                return Group(defaultField);
            string field = defaultField;
            string word = Word(out bool quoted, out bool wildcard);
            if (!quoted && i < s.Length && s[i] == ':')
            {
                i++;
                field = word;
                if (i < s.Length && s[i] == '(')
                    return Group(field);
                word = Word(out quoted, out wildcard);
            }
            if ((field == null || field == "*") && word == "*" && wildcard)
                return new All();
            if (word.Length == 0)
                throw new ArgumentException("Cannot parse '" + s + "': missing term");
            return new Term { Field = field == "*" ? null : field, Text = word, Wildcard = wildcard };
        }

        Query Group(string defaultField)
        {
            i++;
            Query q = ParseClauses(defaultField);
            if (i >= s.Length)
                throw new ArgumentException("Cannot parse '" + s + "': missing ')'");
            i++;
            return q;
        }

        // A term up to whitespace, ':' or a parenthesis; backslash escapes; "..." a phrase.
        string Word(out bool quoted, out bool wildcard)
        {
            var word = new StringBuilder();
            quoted = wildcard = false;
            if (i < s.Length && s[i] == '"')
            {
                quoted = true;
                for (i++; i < s.Length && s[i] != '"'; i++)
                    word.Append(s[i] == '\\' && i + 1 < s.Length ? s[++i] : s[i]);
                i++;
                return word.ToString();
            }
            for (; i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] != ':' && s[i] != '(' && s[i] != ')'; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                    word.Append(s[++i]);
                else
                {
                    wildcard |= s[i] == '*' || s[i] == '?';
                    word.Append(s[i]);
                }
            }
            return word.ToString();
        }
    }
}
