/*
 * Runs SQL against a SQLite file. Every Execute method opens a fresh connection through
 * GetConnection, which builds the file from the schema script when it is missing. CreateCommand
 * then rewrites the SQL with Translate and binds the arguments as @p0, @p1 and so on after
 * ToDbValue. ExecutePage counts the rows and then fetches one page with the same arguments, and
 * ExecuteInsert reads the new id on the same connection. The only shared state is the cached
 * database path.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace AlmeRio.DataAccessLayerAccess
{
    /// <summary>
    /// 数据库访问: the Access database of the original is a SQLite file here (Mono.Data.Sqlite).
    /// The Access SQL the program holds (#date#, Format(x,'0.00'), TOP n) is made SQLite SQL in <see cref="Translate"/>.
    /// </summary>
    public static class AccessHelper
    {
        /// <summary>
        /// The fields are zero-padded with the year first, so stored dates compare as text in time
        /// order; DateLiterals and ToDbValue both write this pattern.
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Null until first read; setting it, even to null, makes the next read use the new value
        /// or look the setting up again.
        /// </summary>
        private static string _dbFile;

        /// <summary>The database file: the appSetting "DbFile", beside the program unless rooted.</summary>
        public static string DbFile
        {
            get
            {
                if (_dbFile == null)
                {
                    string name = ConfigurationManager.AppSettings["DbFile"] ?? "AlmeRio.db";
                    _dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
                }
                return _dbFile;
            }
            set { _dbFile = value; }
        }

        /// <summary>The schema the database file is made from when it is missing.</summary>
        public static string SchemaFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "schema.sql"); }
        }

        public static SqliteConnection GetConnection()
        {
            // Checked before Open, since opening a missing file creates an empty database; the
            // schema then runs only on the connection that made the file.
            bool create = !File.Exists(DbFile);
            var conn = new SqliteConnection("Data Source=" + DbFile + ";Version=3;");
            conn.Open();
            if (create)
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(SchemaFile, Encoding.UTF8);
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        private static SqliteCommand CreateCommand(SqliteConnection conn, string sql, object[] args)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = Translate(sql);
            // A null args array binds nothing; the n-th argument is always @pn, so the SQL must
            // name its parameters in argument order.
            for (int i = 0; args != null && i < args.Length; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@p" + i, ToDbValue(args[i])));
            }
            return cmd;
        }

        /// <summary>A value as it is stored: dates as text that compares as written, decimals as numbers.</summary>
        public static object ToDbValue(object value)
        {
            // Example: true becomes 1, a decimal becomes a double (digits beyond double precision
            // are lost), and a DateTime becomes DateFormat text.
            if (value == null) return DBNull.Value;
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is decimal) return Convert.ToDouble(value);
            if (value is bool) return (bool)value ? 1 : 0;
            return value;
        }

        /// <summary>Runs a query; args are bound in order as @p0, @p1, ...</summary>
        public static DataSet ExecuteDataSet(string sql, params object[] args)
        {
            // Each call has its own connection, so separate calls share no transaction.
            using (var conn = GetConnection())
            using (var cmd = CreateCommand(conn, sql, args))
            using (var adapter = new SqliteDataAdapter(cmd))
            {
                var ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] args)
        {
            using (var conn = GetConnection())
            using (var cmd = CreateCommand(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string sql, params object[] args)
        {
            using (var conn = GetConnection())
            using (var cmd = CreateCommand(conn, sql, args))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// One page of "select fromWhere ORDER BY order": rowCount and pageCount of all the rows, then the rows of page
        /// pageId (the first when pageId is below 1). args are bound as @p0, @p1, ...
        /// </summary>
        public static DataTable ExecutePage(string select, string fromWhere, string order, int pageId, int pageSize, out int pageCount, out int rowCount, params object[] args)
        {
            // The count uses the same fromWhere and args as the page, so both see the same rows;
            // fromWhere must begin with FROM.
            rowCount = Convert.ToInt32(ExecuteScalar("SELECT COUNT(*) " + fromWhere, args));
            // Ceiling division: 23 rows at 10 a page give (23 + 9) / 10 = 3 pages; a pageSize of 0
            // or less gives 1.
            pageCount = pageSize > 0 ? (rowCount + pageSize - 1) / pageSize : 1;
            if (pageId < 1) pageId = 1;
            // Page 3 of size 10 reads LIMIT 10 OFFSET 20; a page past the last returns an empty
            // table, and order is appended as given.
            return ExecuteDataSet(select + " " + fromWhere + (string.IsNullOrEmpty(order) || order.Trim().Length == 0 ? "" : " ORDER BY " + order)
                                  + " LIMIT " + pageSize + " OFFSET " + (pageId - 1) * pageSize, args).Tables[0];
        }

        /// <summary>Runs an INSERT and returns the new row's id.</summary>
        public static int ExecuteInsert(string sql, params object[] args)
        {
            using (var conn = GetConnection())
            using (var cmd = CreateCommand(conn, sql, args))
            {
                cmd.ExecuteNonQuery();
                // last_insert_rowid belongs to the connection, so it is read on the same one
                // straight after the insert; the parameters are cleared because this query takes
                // none.
                cmd.CommandText = "SELECT last_insert_rowid()";
                cmd.Parameters.Clear();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        private static readonly Regex FormatCall = new Regex(@"\bFormat\s*\(", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 keeps an optional DISTINCT, and group 2 holds the row count.
        /// </summary>
        private static readonly Regex TopClause = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s+(\d+)\b", RegexOptions.IgnoreCase);

        /// <summary>Access SQL to SQLite SQL.</summary>
        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = DateLiterals(sql);
            Match m;
            // The search restarts from the beginning after each rewrite because the text has
            // shifted; a Format nested in an argument stays in expr and is rewritten on a later
            // pass.
            while ((m = FormatCall.Match(sql)).Success)
            {
                int open = m.Index + m.Length - 1;
                int close = Closing(sql, open);
                string inner = sql.Substring(open + 1, close - open - 1);
                // Each Format call needs a top-level comma, or comma is -1 and Substring throws.
                // Example: Format(a*b,'0.00') gives a dot at 1 and decimals 4 - 1 - 1 = 2, so
                // printf('%.2f', a*b).
                int comma = LastTopLevelComma(inner);
                string expr = inner.Substring(0, comma).Trim();
                string format = inner.Substring(comma + 1).Trim().Trim('\'', '"');
                int dot = format.IndexOf('.');
                int decimals = dot < 0 ? 0 : format.Length - dot - 1;
                sql = sql.Substring(0, m.Index) + "printf('%." + decimals + "f', " + expr + ")" + sql.Substring(close + 1);
            }
            // TOP n: the innermost (last) first, its LIMIT at the end of its own SELECT
            var tops = TopClause.Matches(sql);
            // Last to first, so earlier match indexes stay valid while later text changes length.
            // Example: SELECT TOP 3 * FROM t ORDER BY x becomes SELECT * FROM t ORDER BY x LIMIT
            // 3, and in (SELECT TOP 5 ...) the LIMIT goes before the bracket.
            for (int i = tops.Count - 1; i >= 0; i--)
            {
                Match t = tops[i];
                int end = ScopeEnd(sql, t.Index);
                sql = sql.Substring(0, t.Index) + "SELECT" + t.Groups[1].Value + sql.Substring(t.Index + t.Length, end - t.Index - t.Length)
                      + " LIMIT " + t.Groups[2].Value + " " + sql.Substring(end);
            }
            return sql;
        }

        private static string DateLiterals(string sql)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                // Each quote flips the state, so a doubled quote inside a string flips twice and
                // leaves it quoted.
                if (c == '\'') quoted = !quoted;
                if (c == '#' && !quoted)
                {
                    int end = sql.IndexOf('#', i + 1);
                    DateTime d;
                    // A # with no closing # or with text that is not a date is copied as it is,
                    // and scanning goes on with the next character.
                    if (end > i && TryParseDate(sql.Substring(i + 1, end - i - 1), out d))
                    {
                        sb.Append('\'').Append(d.ToString(DateFormat, CultureInfo.InvariantCulture)).Append('\'');
                        i = end;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        private static bool TryParseDate(string text, out DateTime d)
        {
            // Invariant culture is tried first, so slash dates are read month first; the current
            // culture is only the fallback.
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                   || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
        }

        private static int Closing(string sql, int open)
        {
            int depth = 0;
            bool quoted = false;
            // Starts at the opening bracket itself, so depth reaches 1 at once; brackets inside
            // quotes are skipped, and with no match the last index is returned.
            for (int i = open; i < sql.Length; i++)
            {
                if (sql[i] == '\'') quoted = !quoted;
                if (quoted) continue;
                if (sql[i] == '(') depth++;
                if (sql[i] == ')' && --depth == 0) return i;
            }
            return sql.Length - 1;
        }

        private static int LastTopLevelComma(string s)
        {
            int depth = 0, last = -1;
            bool quoted = false;
            // The last comma at depth 0 splits off the final argument, so commas inside brackets
            // or quotes in expr are left alone; the result is -1 when there is none.
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') quoted = !quoted;
                if (quoted) continue;
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (s[i] == ',' && depth == 0) last = i;
            }
            return last;
        }

        /// <summary>Where the SELECT starting at start ends: its closing bracket, or the end of the text.</summary>
        private static int ScopeEnd(string sql, int start)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < sql.Length; i++)
            {
                if (sql[i] == '\'') quoted = !quoted;
                if (quoted) continue;
                if (sql[i] == '(') depth++;
                // A ')' taking depth below zero closes the bracket the SELECT sits in; a ';' at
                // depth 0 ends its statement.
                if (sql[i] == ')' && --depth < 0) return i;
                if (sql[i] == ';' && depth == 0) return i;
            }
            return sql.Length;
        }
    }
}
