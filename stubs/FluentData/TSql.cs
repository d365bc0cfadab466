// Stand-in for FluentData (not served by NuGet): carries what MariaDB (in sql_mode MSSQL) refuses
// of the services' T-SQL over to MariaDB's own forms, just before a statement runs. The services'
// SQL stays as written. Everything else (square brackets, dbo.TABLE, N'...', ROW_NUMBER() OVER)
// MariaDB takes as it is.
//   with (nolock), (nolock)                -> dropped
//   select [distinct] top n | top (n) ...   -> select ... limit n (as a derived table under IN/ANY/ALL)
//   getdate()                              -> now()
//   newid()                                -> upper(uuid()); order by newid() -> order by rand()
//   isnull(a, b)                           -> ifnull(a, b)
//   len(x)                                 -> char_length(rtrim(x))
//   datediff(unit, a, b), dateadd(unit, n, x) -> timestampdiff / timestampadd with the unit's name
//   convert(type, x [, style])             -> cast(x as type'), dates with a style -> date_format
//   'text' + x, x + 'text'                 -> || (string concatenation in MSSQL mode)
//   set col += x (also -=, *=, /=)         -> set col = col + x
//   select a, b, * from                    -> select *, a, b from (MariaDB takes a bare * first only)
//   delete TABLE where ...                 -> delete from TABLE where ...
//   if [not] exists (q) statement          -> begin not atomic if [not] exists (q) then statement; end if; end
//   OTHERDB.dbo.TABLE                      -> dbo.TABLE (every table lives in the database dbo)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace FluentData
{
    internal static class TSql
    {
        private const char Open = '\u0001';
        private const char Close = '\u0002';

        internal static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            // String literals are set aside while the text is rewritten, so nothing inside them changes.
            List<string> literals = new List<string>();
            string text = HideLiterals(sql, literals);

            text = Regex.Replace(text, @"\bwith\s*\(\s*nolock\s*\)|\(\s*nolock\s*\)", " ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"(?<![\w.\]])(?:\[\w+\]|\w+)\s*\.\s*(\[dbo\]|dbo)\s*\.", "$1.", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\border\s+by\s+newid\s*\(\s*\)", "order by rand()", RegexOptions.IgnoreCase);
            text = RewriteCalls(text);
            text = RewriteTop(text);
            text = Regex.Replace(text, "(N?" + Open + @"\d+" + Close + @")\s*\+", "$1 ||");
            text = Regex.Replace(text, @"\+(\s*N?" + Open + @"\d+" + Close + ")", "||$1");
            text = Regex.Replace(text, @"(?<![\w\]])((?:\[\w+\]|\w+)(?:\.(?:\[\w+\]|\w+))?)\s*([+\-*/])=", "$1 = $1 $2 ");
            text = Regex.Replace(text, @"\bselect(\s+distinct)?\s+((?:(?!\bfrom\b).)*?)\s*,\s*\*(\s+from\b)", "select$1 *, $2$3", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"^(\s*)delete\s+(?!from\b)", "$1delete from ", RegexOptions.IgnoreCase);
            text = RewriteIfExists(text);

            return ShowLiterals(text, literals);
        }

        private static string HideLiterals(string sql, List<string> literals)
        {
            StringBuilder text = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                if (sql[i] != '\'')
                {
                    text.Append(sql[i++]);
                    continue;
                }
                int end = i + 1;
                while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\'')))
                    end += sql[end] == '\'' ? 2 : 1;
                end = Math.Min(end, sql.Length - 1);
                text.Append(Open).Append(literals.Count).Append(Close);
                literals.Add(sql.Substring(i, end - i + 1));
                i = end + 1;
            }
            return text.ToString();
        }

        private static string ShowLiterals(string text, List<string> literals)
        {
            return Regex.Replace(text, Open + @"(\d+)" + Close, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>Index of the ")" that closes the "(" at open, or -1.</summary>
        private static int Matching(string text, int open)
        {
            int depth = 0;
            for (int i = open; i < text.Length; i++)
            {
                if (text[i] == '(')
                    depth++;
                else if (text[i] == ')' && --depth == 0)
                    return i;
            }
            return -1;
        }

        /// <summary>The arguments between "(" at open and its ")" at close, split at top-level commas.</summary>
        private static List<string> Arguments(string text, int open, int close)
        {
            List<string> args = new List<string>();
            int depth = 0, start = open + 1;
            for (int i = open + 1; i < close; i++)
            {
                if (text[i] == '(')
                    depth++;
                else if (text[i] == ')')
                    depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    args.Add(text.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            string last = text.Substring(start, close - start).Trim();
            if (args.Count > 0 || last.Length > 0)
                args.Add(last);
            return args;
        }

        private static readonly Regex Call = new Regex(@"(?<![\w.@\]])(getdate|newid|isnull|len|datediff|dateadd|convert)\s*\(", RegexOptions.IgnoreCase);

        private static string RewriteCalls(string text)
        {
            int from = 0;
            while (true)
            {
                Match m = Call.Match(text, from);
                if (!m.Success)
                    return text;
                int open = m.Index + m.Length - 1;
                int close = Matching(text, open);
                if (close < 0)
                    return text;
                List<string> args = Arguments(text, open, close);
                for (int a = 0; a < args.Count; a++)
                    args[a] = RewriteCalls(args[a]);
                string replacement = Rewrite(m.Groups[1].Value.ToLowerInvariant(), args);
                if (replacement == null)
                {
                    from = open + 1;
                    continue;
                }
                text = text.Substring(0, m.Index) + replacement + text.Substring(close + 1);
                from = m.Index + replacement.Length;
            }
        }

        private static string Rewrite(string name, List<string> args)
        {
            switch (name)
            {
                case "getdate":
                    return args.Count == 0 ? "now()" : null;
                case "newid":
                    return args.Count == 0 ? "upper(uuid())" : null;
                case "isnull":
                    return args.Count == 2 ? "ifnull(" + args[0] + ", " + args[1] + ")" : null;
                case "len":
                    return args.Count == 1 ? "char_length(rtrim(" + args[0] + "))" : null;
                case "datediff":
                    return args.Count == 3 && Unit(args[0]) != null ? "timestampdiff(" + Unit(args[0]) + ", " + args[1] + ", " + args[2] + ")" : null;
                case "dateadd":
                    return args.Count == 3 && Unit(args[0]) != null ? "timestampadd(" + Unit(args[0]) + ", " + args[1] + ", " + args[2] + ")" : null;
                case "convert":
                    return args.Count >= 2 ? Convert(args) : null;
            }
            return null;
        }

        /// <summary>MariaDB's name of a T-SQL date part (full name or abbreviation).</summary>
        private static string Unit(string part)
        {
            switch (part.Trim().ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "YEAR";
                case "quarter": case "qq": case "q": return "QUARTER";
                case "month": case "mm": case "m": return "MONTH";
                case "week": case "wk": case "ww": return "WEEK";
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return "DAY";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
                case "millisecond": case "ms": return "MICROSECOND";
            }
            return null;
        }

        private static readonly Regex TypeName = new Regex(@"^(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?$");

        /// <summary>T-SQL convert(type, x [, style]); MariaDB's own convert(x, type) is left alone.</summary>
        private static string Convert(List<string> args)
        {
            Match type = TypeName.Match(args[0]);
            if (!type.Success)
                return null;
            string name = type.Groups[1].Value.ToLowerInvariant();
            string length = type.Groups[2].Value;
            string x = args[1];
            switch (name)
            {
                case "date":
                    return "cast(" + x + " as date)";
                case "datetime": case "smalldatetime": case "datetime2":
                    return "cast(" + x + " as datetime)";
                case "time":
                    return "cast(" + x + " as time)";
                case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                    return "cast(" + x + " as signed)";
                case "float": case "real":
                    return "cast(" + x + " as double)";
                case "decimal": case "numeric":
                    return "cast(" + x + " as decimal" + (length.Length > 0 ? "(" + length + (type.Groups[3].Success ? "," + type.Groups[3].Value : "") + ")" : "(18,0)") + ")";
                case "varchar": case "nvarchar": case "char": case "nchar":
                    string format = args.Count > 2 ? DateStyle(args[2]) : null;
                    bool sized = length.Length > 0 && !length.Equals("max", StringComparison.OrdinalIgnoreCase);
                    if (format != null)
                        return sized ? "left(date_format(" + x + ", '" + format + "'), " + length + ")" : "date_format(" + x + ", '" + format + "')";
                    return "cast(" + x + " as char" + (sized ? "(" + length + ")" : "") + ")";
            }
            return null;
        }

        /// <summary>date_format pattern of a T-SQL date style number.</summary>
        private static string DateStyle(string style)
        {
            int n;
            if (!int.TryParse(style.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return null;
            switch (n)
            {
                case 8: case 108: return "%H:%i:%s";
                case 11: return "%y/%m/%d";
                case 12: return "%y%m%d";
                case 23: return "%Y-%m-%d";
                case 101: return "%m/%d/%Y";
                case 102: return "%Y.%m.%d";
                case 103: return "%d/%m/%Y";
                case 104: return "%d.%m.%Y";
                case 105: return "%d-%m-%Y";
                case 110: return "%m-%d-%Y";
                case 111: return "%Y/%m/%d";
                case 112: return "%Y%m%d";
                case 114: return "%H:%i:%s:%f";
                case 20: case 120: return "%Y-%m-%d %H:%i:%s";
                case 21: case 121: case 25: return "%Y-%m-%d %H:%i:%s.%f";
                case 126: return "%Y-%m-%dT%H:%i:%s.%f";
            }
            return null;
        }

        private static readonly Regex Top = new Regex(@"\bselect(\s+distinct)?\s+top\s*(?:\(\s*(@?\w+)\s*\)|(@?\w+))(\s+percent)?", RegexOptions.IgnoreCase);
        private static readonly Regex BeforeSubquery = new Regex(@"\b(in|any|all|some)\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// "select top n ..." becomes "select ... limit n", the limit placed where the select ends
        /// (its closing parenthesis, a ";" or the end). Under IN/ANY/ALL/SOME, where MariaDB takes
        /// no LIMIT, the select is wrapped as "select * from (select ... limit n) as top_n".
        /// </summary>
        private static string RewriteTop(string text)
        {
            while (true)
            {
                Match m = Top.Match(text);
                if (!m.Success)
                    return text;
                string count = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                int end = m.Index + m.Length, depth = 0;
                for (; end < text.Length; end++)
                {
                    if (text[end] == '(')
                        depth++;
                    else if (text[end] == ')' && --depth < 0)
                        break;
                    else if (text[end] == ';' && depth == 0)
                        break;
                }
                string select = "select" + m.Groups[1].Value + text.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd() + " limit " + count;
                string before = text.Substring(0, m.Index);
                bool underIn = end < text.Length && text[end] == ')' && before.TrimEnd().EndsWith("(")
                    && BeforeSubquery.IsMatch(before.TrimEnd().TrimEnd('(').TrimEnd());
                if (underIn)
                    select = "select * from (" + select + ") as top_n";
                text = before + select + text.Substring(end);
            }
        }

        private static readonly Regex IfExists = new Regex(@"^\s*if\s+(not\s+)?exists\s*\(", RegexOptions.IgnoreCase);

        private static string RewriteIfExists(string text)
        {
            Match m = IfExists.Match(text);
            if (!m.Success)
                return text;
            int open = m.Index + m.Length - 1;
            int close = Matching(text, open);
            if (close < 0)
                return text;
            string statement = text.Substring(close + 1).Trim().TrimEnd(';');
            return "begin not atomic if " + m.Groups[1].Value + "exists " + text.Substring(open, close - open + 1)
                + " then " + statement + "; end if; end";
        }
    }
}
