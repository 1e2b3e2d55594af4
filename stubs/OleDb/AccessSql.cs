// Part of the Jet OLE DB stand-in: turns the Access SQL that the program sends into SQLite's.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        /// <summary>
        /// Access to SQLite: "select top n" in a query or a subquery becomes a LIMIT n at the end
        /// of that query, SWITCH(c1, v1, c2, v2, ...) becomes CASE WHEN, and each @name
        /// placeholder becomes @p0, @p1, ... in the order it stands.
        /// </summary>
        public static string ToSqlite(string sql, out int parameterCount)
        {
            int count = 0;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = SkipString(sql, i);
                    sb.Append(sql, i, end - i);
                    i = end - 1;
                }
                else if (c == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                        i++;
                    sb.Append("@p").Append(count++);
                }
                else
                    sb.Append(c);
            }
            parameterCount = count;
            return ReplaceSwitch(ReplaceTop(sb.ToString()));
        }

        private static string ReplaceTop(string sql)
        {
            MatchCollection matches = Regex.Matches(sql, @"\bselect\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            // From the last to the first, so that an outer query's end is found after its
            // subqueries have been rewritten.
            for (int m = matches.Count - 1; m >= 0; m--)
            {
                Match match = matches[m];
                int end = EndOfQuery(sql, match.Index + match.Length);
                sql = sql.Substring(0, end) + " limit " + match.Groups[1].Value + " " + sql.Substring(end);
                sql = sql.Substring(0, match.Index) + "select " + sql.Substring(match.Index + match.Length);
            }
            return sql;
        }

        private static string ReplaceSwitch(string sql)
        {
            MatchCollection matches = Regex.Matches(sql, @"\bswitch\s*\(", RegexOptions.IgnoreCase);
            for (int m = matches.Count - 1; m >= 0; m--)
            {
                Match match = matches[m];
                int close = EndOfQuery(sql, match.Index + match.Length);
                List<string> args = SplitArguments(sql.Substring(match.Index + match.Length, close - match.Index - match.Length));
                // Access allows a trailing comma after the last value.
                if (args.Count > 0 && args[args.Count - 1].Trim().Length == 0)
                    args.RemoveAt(args.Count - 1);
                if (args.Count % 2 != 0)
                    throw new InvalidOperationException("SWITCH needs pairs of conditions and values.");
                StringBuilder sb = new StringBuilder("case");
                for (int a = 0; a < args.Count; a += 2)
                    sb.Append(" when ").Append(args[a].Trim()).Append(" then ").Append(args[a + 1].Trim());
                sb.Append(" end");
                sql = sql.Substring(0, match.Index) + sb + sql.Substring(close + 1);
            }
            return sql;
        }

        /// <summary>
        /// The index of the bracket that closes the level that start is in, or the text's length.
        /// </summary>
        private static int EndOfQuery(string sql, int start)
        {
            int depth = 0;
            for (int i = start; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                    i = SkipString(sql, i) - 1;
                else if (sql[i] == '(')
                    depth++;
                else if (sql[i] == ')' && depth-- == 0)
                    return i;
            }
            return sql.Length;
        }

        private static List<string> SplitArguments(string text)
        {
            List<string> args = new List<string>();
            int depth = 0, from = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\'')
                    i = SkipString(text, i) - 1;
                else if (text[i] == '(')
                    depth++;
                else if (text[i] == ')')
                    depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    args.Add(text.Substring(from, i - from));
                    from = i + 1;
                }
            }
            args.Add(text.Substring(from));
            return args;
        }

        /// <summary>
        /// The index just after the quoted literal that starts at start ('' stands for a quote).
        /// </summary>
        private static int SkipString(string sql, int start)
        {
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'')
                    i += 2;
                else if (sql[i] == '\'')
                    return i + 1;
                else
                    i++;
            }
            return sql.Length;
        }
    }
}
