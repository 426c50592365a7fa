// Stand-in for Microsoft SQL Server Compact 3.5 (System.Data.SqlServerCe): turns the SQL CE
// statements that the program runs into SQLite's dialect, and turns its connection strings into
// System.Data.SQLite's.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        static readonly Regex NoLock = new Regex(@"\bwith\s*\(\s*nolock\s*\)", Opt);
        static readonly Regex GetDateMinusDays = new Regex(@"\bgetdate\s*\(\s*\)\s*-\s*(\d+)", Opt);
        static readonly Regex GetDate = new Regex(@"\bgetdate\s*\(\s*\)", Opt);
        static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*\(?\s*(\d+)\s*\)?\s*", Opt);
        static readonly Regex InformationSchemaTables = new Regex(@"\binformation_schema\.tables\b", Opt);
        // "from A a right outer join B b on ..." becomes "from B b left outer join A a on ..."
        static readonly Regex RightJoin = new Regex(
            @"\bfrom\s+(\w+(?:\s+(?:as\s+)?(?!right\b)\w+)?)\s+right\s+(?:outer\s+)?join\s+(\w+(?:\s+(?:as\s+)?(?!on\b)\w+)?)", Opt);
        // "... <= 120group by" (no blank): SQL CE splits the number from the keyword, SQLite does not
        static readonly Regex NumberGluedToKeyword = new Regex(@"(?<=[\s=<>(,])(\d+)(?=(?:group|order|and|or|having|union)\b)", Opt);
        static readonly Regex BitAlias = new Regex(@"^\s*(?:as\s+)?[\[""]?(\w+)", Opt);
        static readonly Regex EndsAsBit = new Regex(@"\sas\s+bit\s*$", Opt);

        /// <summary>
        /// Quarter, week, dayofyear and millisecond are missing, so a dateadd with one of them is
        /// left untranslated, though SQL CE's DATEADD accepts them.
        /// </summary>
        static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "s", "seconds" }, { "ss", "seconds" }, { "second", "seconds" },
            { "n", "minutes" }, { "mi", "minutes" }, { "minute", "minutes" },
            { "hh", "hours" }, { "hour", "hours" },
            { "d", "days" }, { "dd", "days" }, { "day", "days" },
            { "m", "months" }, { "mm", "months" }, { "month", "months" },
            { "yy", "years" }, { "yyyy", "years" }, { "year", "years" },
        };

        /// <summary>
        /// Returns the SQLite form of a SQL CE statement. bitColumns receives the names of result
        /// columns that SQL CE gives back as bit (CAST(.. as bit) AS name).
        /// </summary>
        internal static string Translate(string sql, ISet<string> bitColumns)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            string s = NoLock.Replace(sql, "");
            s = InformationSchemaTables.Replace(s,
                "(select name as TABLE_NAME, 'TABLE' as TABLE_TYPE from sqlite_master where type = 'table' and name not like 'sqlite_%')");
            s = GetDateMinusDays.Replace(s, "datetime('now', 'localtime', '-$1 days')");
            // SQLite's datetime() gives text to the second, where SQL CE's GETDATE() gives a
            // datetime with milliseconds.
            s = GetDate.Replace(s, "datetime('now', 'localtime')");
            // A convert with a third style argument is left as it stands, though SQL CE's CONVERT
            // accepts one.
            s = RewriteCalls(s, "convert", args => args.Count == 2 ? "CAST(" + args[1].Trim() + " AS " + args[0].Trim() + ")" : null);
            s = RewriteCalls(s, "dateadd", args =>
            {
                string unit;
                if (args.Count != 3 || !DateParts.TryGetValue(args[0].Trim(), out unit))
                    return null;
                return "datetime(" + args[2].Trim() + ", (" + args[1].Trim() + ") || ' " + unit + "')";
            });
            s = RightJoin.Replace(s, "from $2 left outer join $1");
            s = NumberGluedToKeyword.Replace(s, "$1 ");
            s = ConcatenateStrings(s);
            Match top = Top.Match(s);
            if (top.Success)
                s = top.Groups[1].Value + s.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
            if (bitColumns != null)
                FindBitColumns(s, bitColumns);
            return s;
        }

        /// <summary>'+' next to a string literal is SQL CE's string concatenation: SQLite's is '||'.</summary>
        static string ConcatenateStrings(string s)
        {
            if (s.IndexOf('+') < 0)
                return s;
            var sb = new StringBuilder(s.Length + 8);
            bool inString = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'')
                    inString = !inString;
                if (c == '+' && !inString && (PrevNonBlank(s, i) == '\'' || NextNonBlank(s, i) == '\''
                    || (NextNonBlank(s, i) == 'N' && NextNonBlank(s, i, 2) == '\'')))
                {
                    sb.Append("||");
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        static char PrevNonBlank(string s, int i)
        {
            for (i--; i >= 0; i--)
                if (!char.IsWhiteSpace(s[i]))
                    return s[i];
            return '\0';
        }

        static char NextNonBlank(string s, int i, int nth = 1)
        {
            for (i++; i < s.Length; i++)
            {
                if (char.IsWhiteSpace(s[i]))
                    continue;
                if (--nth == 0)
                    return s[i];
            }
            return '\0';
        }

        /// <summary>Rewrites every call name(arg, ...) whose rewrite gives non-null, inside out.</summary>
        static string RewriteCalls(string s, string name, Func<List<string>, string> rewrite)
        {
            var call = new Regex(@"\b" + name + @"\s*\(", Opt);
            int from = 0;
            Match m;
            while ((m = call.Match(s, from)).Success)
            {
                int open = m.Index + m.Length - 1;
                int close = MatchingParenthesis(s, open);
                if (close < 0)
                    break;
                // inner calls first, so that nested ones are rewritten too
                string inner = RewriteCalls(s.Substring(open + 1, close - open - 1), name, rewrite);
                string replacement = rewrite(SplitArguments(inner));
                if (replacement == null)
                {
                    s = s.Substring(0, open + 1) + inner + s.Substring(close);
                    from = open + 1;
                    continue;
                }
                s = s.Substring(0, m.Index) + replacement + s.Substring(close + 1);
                from = m.Index + replacement.Length;
            }
            return s;
        }

        static int MatchingParenthesis(string s, int open)
        {
            int depth = 0;
            bool inString = false;
            for (int i = open; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'')
                    inString = !inString;
                else if (inString)
                    continue;
                else if (c == '(')
                    depth++;
                else if (c == ')' && --depth == 0)
                    return i;
            }
            return -1;
        }

        static List<string> SplitArguments(string s)
        {
            var args = new List<string>();
            int depth = 0, start = 0;
            bool inString = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'')
                    inString = !inString;
                else if (inString)
                    continue;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ',' && depth == 0)
                {
                    args.Add(s.Substring(start, i - start));
                    start = i + 1;
                }
            }
            args.Add(s.Substring(start));
            return args;
        }

        static void FindBitColumns(string s, ISet<string> bitColumns)
        {
            var cast = new Regex(@"\bcast\s*\(", Opt);
            foreach (Match m in cast.Matches(s))
            {
                int open = m.Index + m.Length - 1;
                int close = MatchingParenthesis(s, open);
                if (close < 0 || !EndsAsBit.IsMatch(s.Substring(open + 1, close - open - 1)))
                    continue;
                Match alias = BitAlias.Match(s.Substring(close + 1));
                if (alias.Success && !IsKeyword(alias.Groups[1].Value))
                    bitColumns.Add(alias.Groups[1].Value);
            }
        }

        static bool IsKeyword(string word)
        {
            switch (word.ToLowerInvariant())
            {
                case "from": case "where": case "and": case "or": case "then": case "else": case "end":
                case "when": case "order": case "group": case "having": case "is": case "in": case "not":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// SQL CE's "Data Source=|DataDirectory|\x.sdf;Password=..;Persist Security Info=.." as
        /// System.Data.SQLite's connection string: without the password and other SQL CE keys, the
        /// data directory expanded, forward slashes, Guids as text, no new file, WAL journal.
        /// </summary>
        internal static string ToSQLiteConnectionString(string connectionString)
        {
            var ce = new DbConnectionStringBuilder();
            ce.ConnectionString = connectionString ?? "";
            var lite = new DbConnectionStringBuilder();
            foreach (string key in ce.Keys)
            {
                string value = Convert.ToString(ce[key]);
                switch (key.Replace(" ", "").ToLowerInvariant())
                {
                    // The password is dropped, so the file is opened as a plain SQLite database,
                    // while SQL CE would use the password to open an encrypted one.
                    case "password":
                    case "pwd":
                    case "persistsecurityinfo":
                    case "encrypt":
                    case "encryptionmode":
                    case "filemode":
                    case "mode":
                    case "maxdatabasesize":
                    case "maxbuffersize":
                    case "tempfiledirectory":
                    case "tempfilemaxsize":
                    case "localeidentifier":
                    case "autoshrinkthreshold":
                    case "flushinterval":
                    case "defaultlocktimeout":
                    case "defaultlockescalation":
                    case "casesensitive":
                        break;
                    case "datasource":
                    case "file":
                        lite["Data Source"] = ExpandPath(value);
                        break;
                    default:
                        lite[key] = value;
                        break;
                }
            }
            lite["BinaryGUID"] = "False";
            // SQL CE does not open a missing file; SQLite would leave an empty one behind
            lite["FailIfMissing"] = "True";
            // SQL CE lets one connection write while another still reads (an open reader, an EF
            // query being enumerated); SQLite does so in WAL mode only
            if (!lite.ContainsKey("Journal Mode"))
                lite["Journal Mode"] = "Wal";
            return lite.ConnectionString;
        }

        static string ExpandPath(string path)
        {
            const string token = "|DataDirectory|";
            if (path.StartsWith(token, StringComparison.OrdinalIgnoreCase))
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir))
                    dir = AppDomain.CurrentDomain.BaseDirectory;
                string rest = path.Substring(token.Length).TrimStart('\\', '/');
                path = dir.TrimEnd('\\', '/') + "/" + rest;
            }
            return path.Replace('\\', '/');
        }
    }
}
