/*
 * Decides whether a condition text fits a small grammar by splitting it into tokens tagged by kind
 * and then parsing them by recursive descent. Tokens builds the list, and Condition, Predicate and
 * Operand walk it through one shared position passed by ref, each moving it past what it accepts.
 * IsSafe accepts only when the parse succeeds and the position has reached the end of the list.
 */
using System;
using System.Collections.Generic;

namespace ValdaNex
{
    /// <summary>
    /// 检查客户端传来的查询条件片段：只接受由列名、'字符串'、数字、比较（= &lt;&gt; != &lt; &gt; &lt;= &gt;=、
    /// like、in (...)、is [not] null、between ... and ...）、not、括号组成的条件，顶层只用 and 连接
    /// （or 须在括号内），所以与其他条件用 and 连接后只会缩小结果。函数、子查询、注释、分号都不接受。
    /// </summary>
    public static class SqlCondition
    {
        /// <summary>
        /// 条件为空或符合上述格式时返回 true。
        /// </summary>
        public static bool IsSafe(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return true;
            List<string> tokens = Tokens(text);
            if (tokens == null) return false;
            int pos = 0;
            // The count check rejects leftovers: for a = 1 or b = 2, Condition stops before or and
            // returns true, but pos is 3 of 5.
            return Condition(tokens, ref pos, false) && pos == tokens.Count;
        }

        /// <summary>
        /// 切分为记号，首字符表示种类：' 字符串，0 数字，a 名称或关键字，o 运算符、括号或逗号；
        /// 有其他字符时返回 null。
        /// </summary>
        private static List<string> Tokens(string text)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < text.Length && text[i + 1] == '\''))
                {
                    // Moves past the opening quote, skipping the N prefix when present. The loop
                    // then treats a doubled quote as part of the string, so N'it''s' becomes one
                    // token. A string with no closing quote returns null.
                    i = text.IndexOf('\'', i) + 1;
                    while (true)
                    {
                        int end = text.IndexOf('\'', i);
                        if (end < 0) return null;
                        i = end + 1;
                        if (i < text.Length && text[i] == '\'') { i++; continue; }
                        break;
                    }
                    tokens.Add("'" + text.Substring(start, i - start));
                    continue;
                }
                // A minus or dot starts a number only when a digit follows. Dots are consumed
                // freely after that, so 1.5 and .5 are each one number token.
                if (char.IsDigit(c) || ((c == '-' || c == '.') && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    i++;
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                    tokens.Add("0" + text.Substring(start, i - start));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '[')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.' || text[i] == '['))
                    {
                        // A bracketed part is taken up to its closing bracket whatever it holds,
                        // so [order date] is one name token. A missing closing bracket returns
                        // null.
                        if (text[i] == '[')
                        {
                            int end = text.IndexOf(']', i);
                            if (end < 0) return null;
                            i = end;
                        }
                        i++;
                    }
                    tokens.Add("a" + text.Substring(start, i - start));
                    continue;
                }
                // Two-character operators are tried first so that <= is not split into < and =. If
                // nothing matches, i is still at start and the character is rejected, as happens
                // for semicolons, a slash or a minus not followed by a digit.
                foreach (string op in new[] { "<=", ">=", "<>", "!=", "=", "<", ">", "(", ")", "," })
                {
                    if (string.CompareOrdinal(text, i, op, 0, op.Length) == 0)
                    {
                        tokens.Add("o" + op);
                        i += op.Length;
                        break;
                    }
                }
                if (i == start) return null;
            }
            return tokens;
        }

        private static bool Is(List<string> tokens, int pos, string word)
        {
            // Keywords match name tokens case-insensitively and operator tokens exactly. A string
            // token such as 'and' never matches.
            return pos < tokens.Count && (tokens[pos] == "o" + word
                || (tokens[pos][0] == 'a' && string.Equals(tokens[pos].Substring(1), word, StringComparison.OrdinalIgnoreCase)));
        }

        private static bool Condition(List<string> tokens, ref int pos, bool inner)
        {
            while (true)
            {
                if (Is(tokens, pos, "not")) pos++;
                if (Is(tokens, pos, "("))
                {
                    pos++;
                    if (!Condition(tokens, ref pos, true) || !Is(tokens, pos, ")")) return false;
                    pos++;
                }
                else if (!Predicate(tokens, ref pos))
                {
                    return false;
                }
                // Or joins terms only when inner is true, inside parentheses. At the top level the
                // loop returns at or and leaves it unconsumed.
                if (!Is(tokens, pos, "and") && !(inner && Is(tokens, pos, "or"))) return true;
                pos++;
            }
        }

        private static bool Predicate(List<string> tokens, ref int pos)
        {
            if (!Operand(tokens, ref pos)) return false;
            if (Is(tokens, pos, "is"))
            {
                pos++;
                if (Is(tokens, pos, "not")) pos++;
                return Is(tokens, pos++, "null");
            }
            if (Is(tokens, pos, "not")) pos++;
            if (Is(tokens, pos, "between"))
            {
                pos++;
                return Operand(tokens, ref pos) && Is(tokens, pos++, "and") && Operand(tokens, ref pos);
            }
            if (Is(tokens, pos, "in"))
            {
                pos++;
                if (!Is(tokens, pos++, "(")) return false;
                while (Operand(tokens, ref pos))
                {
                    // A list needs at least one item. After each item a comma continues, and
                    // anything else must be the closing parenthesis, so in () and in (1,) both
                    // fail.
                    if (!Is(tokens, pos, ",")) return Is(tokens, pos++, ")");
                    pos++;
                }
                return false;
            }
            foreach (string op in new[] { "like", "=", "<>", "!=", "<", ">", "<=", ">=" })
            {
                if (Is(tokens, pos, op))
                {
                    pos++;
                    return Operand(tokens, ref pos);
                }
            }
            return false;
        }

        private static bool Operand(List<string> tokens, ref int pos)
        {
            // An operand is a single string, number or name token that is not a keyword. In a
            // function call such as f(x), f is the operand and the following ( matches no
            // comparison, so Predicate fails.
            if (pos >= tokens.Count || tokens[pos][0] == 'o') return false;
            foreach (string word in new[] { "and", "or", "not", "like", "is", "null", "in", "between" })
            {
                if (Is(tokens, pos, word)) return false;
            }
            pos++;
            return true;
        }
    }
}
