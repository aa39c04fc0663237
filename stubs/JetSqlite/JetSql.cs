// Part of the stand-in for the Access (Jet) database engine (see Provider.cs): turns the Access
// SQL the program sends into SQLite SQL, and gives SQLite Jet's Format(). It rewrites only what
// the program's queries use: #date# literals (ISO text, or a date and time in the current
// culture, e.g. from DateTime.ToString()) become 'yyyy-MM-dd HH:mm:ss' text, the form in which
// dates are stored; "select top N" becomes "limit N"; + next to a string literal becomes ||.
// Format(value, pattern) knows the date patterns y, m, d, h, n, s and .NET numeric patterns such
// as '00'. It does not parse SQL: no other Jet functions, no DISTINCTROW, no [bracketed] names,
// no & concatenation, no Jet wildcards in LIKE, no True/False literals.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetSqlite
{
    internal static class JetSql
    {
        private static readonly string[] IsoFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm:ss", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd"
        };

        private static readonly Regex Top = new Regex(@"^(\s*select\s+)top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        public static DateTime ParseDate(string text)
        {
            DateTime date;
            text = text.Trim();
            if (DateTime.TryParseExact(text, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)) return date;
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        public static string Rewrite(string sql)
        {
            StringBuilder sb = new StringBuilder(sql.Length + 16);
            string limit = "";
            Match top = Top.Match(sql);
            if (top.Success)
            {
                limit = " limit " + top.Groups[2].Value;
                sql = top.Groups[1].Value + sql.Substring(top.Length);
            }
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'')))
                        end += sql[end] == '\'' ? 2 : 1;
                    sb.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                    i = end;
                }
                else if (c == '#')
                {
                    int end = sql.IndexOf('#', i + 1);
                    if (end < 0) throw new FormatException("Date literal without closing #: " + sql);
                    DateTime date = ParseDate(sql.Substring(i + 1, end - i - 1));
                    sb.Append('\'').Append(date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('\'');
                    i = end;
                }
                else if (c == '+' && (NextNonSpace(sql, i + 1) == '\'' || PreviousNonSpace(sb) == '\''))
                {
                    sb.Append("||");
                }
                else
                {
                    sb.Append(c);
                }
            }
            string result = sb.ToString().TrimEnd();
            if (limit.Length > 0)
            {
                if (result.EndsWith(";")) result = result.Substring(0, result.Length - 1);
                result += limit;
            }
            return result;
        }

        private static char NextNonSpace(string s, int from)
        {
            while (from < s.Length && char.IsWhiteSpace(s[from])) from++;
            return from < s.Length ? s[from] : '\0';
        }

        private static char PreviousNonSpace(StringBuilder sb)
        {
            int i = sb.Length - 1;
            while (i >= 0 && char.IsWhiteSpace(sb[i])) i--;
            return i >= 0 ? sb[i] : '\0';
        }

        // Jet's Format for dates: y, m (month, or minutes after an hour), d, h (24-hour), n and s
        // runs; other characters are kept as they are.
        public static string FormatDate(DateTime date, string pattern)
        {
            StringBuilder net = new StringBuilder();
            bool afterHour = false;
            for (int i = 0; i < pattern.Length;)
            {
                char c = char.ToLowerInvariant(pattern[i]);
                int n = 1;
                while (i + n < pattern.Length && char.ToLowerInvariant(pattern[i + n]) == c) n++;
                string run = null;
                switch (c)
                {
                    case 'y': run = new string('y', n); break;
                    case 'd': run = new string('d', n); break;
                    case 'h': run = new string('H', Math.Min(n, 2)); break;
                    case 'n': run = new string('m', Math.Min(n, 2)); break;
                    case 's': run = new string('s', Math.Min(n, 2)); break;
                    case 'm': run = new string(afterHour && n <= 2 ? 'm' : 'M', n); break;
                }
                if (run == null)
                {
                    net.Append('\\').Append(pattern[i]);
                }
                else
                {
                    net.Append(run);
                    afterHour = c == 'h';
                }
                i += n;
            }
            return date.ToString(net.ToString(), CultureInfo.CurrentCulture);
        }
    }

    // Jet's Format(value, pattern), in place of SQLite's own format(), which is printf.
    [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
    public sealed class FormatFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object value = args[0];
            string pattern = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            double number;
            if (value == null || value is DBNull) return null;
            if (value is long || value is double)
                return Convert.ToDouble(value).ToString(pattern, CultureInfo.CurrentCulture);
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(pattern, CultureInfo.CurrentCulture);
            return JetSql.FormatDate(JetSql.ParseDate(text), pattern);
        }
    }
}
