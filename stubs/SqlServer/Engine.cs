// A stand-in for SQL Server, used by the tests and the example site.
// This file: runs T-SQL batches and stored procedures on SQLite (Microsoft.Data.Sqlite): splits
// a batch into statements, translates each (Translator.cs), executes it and types the result
// columns for TDS; stored procedures are kept in the table __procedures of the database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Rows read back from SQLite get a TDS column kind from the declared type or, failing that,
    /// from their values, and are converted to it before being returned as Result objects. Each
    /// Result also carries a DONE command code and a row count. Column types are reloaded lazily:
    /// LoadCatalog runs only after a CREATE, ALTER, DROP or RESTORE has marked the catalog stale.
    /// SessionState carries the last identity value from one statement to the next. An error ends
    /// the run and comes back as a Result holding a SqlError numbered after SQL Server's.
    /// </summary>
    enum Kind { Int, Bit, Float, Decimal, DateTime, Text, Binary }

    sealed class Column
    {
        public string Name; public Kind Kind; public int Size, Precision, Scale;
    }

    sealed class Result
    {
        public Column[] Columns; public List<object[]> Rows;
        public long Count = -1; public ushort Command; public SqlError Error;
    }

    sealed class SqlError : Exception
    {
        public readonly int Number; public string Procedure;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    sealed class SessionState { public object LastIdentity; public string Database; }

    /// <summary>Parameters by name (names kept lower case, with their @), in the order given.</summary>
    sealed class Params
    {
        public readonly List<string> Names = new List<string>();
        public readonly List<object> Values = new List<object>();
        public readonly List<bool> IsString = new List<bool>();
        public int Count => Names.Count;
        public void Add(string name, object value, bool isString)
        {
            if (name.Length > 0 && name[0] != '@') name = "@" + name;
            Names.Add(name.ToLowerInvariant()); Values.Add(value); IsString.Add(isString);
        }
        public HashSet<string> StringNames() => new HashSet<string>(Names.Where((n, i) => IsString[i]));
    }

    sealed class Engine : IDisposable
    {
        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_TRACE") == "1";
        readonly SqliteConnection conn;
        readonly string path;
        // Declared types: table -> column -> type as written; and the columns that hold text.
        Dictionary<string, Dictionary<string, string>> declared;
        HashSet<string> textColumns;
        bool catalogStale = true;

        public Engine(string path)
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            this.path = path;
            conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            NonQuery("CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)");
        }

        public void Dispose() { conn.Dispose(); SqliteConnection.ClearAllPools(); }

        void NonQuery(string sql)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        void LoadCatalog()
        {
            if (!catalogStale) return;
            catalogStale = false;
            declared = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            var tables = new List<string>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table'";
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) tables.Add(rd.GetString(0));
            }
            var text = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var other = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string table in tables)
            {
                var columns = declared[table] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT name, type FROM pragma_table_info($t)";
                cmd.Parameters.AddWithValue("$t", table);
                using var rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string type = rd.GetString(1).ToLowerInvariant();
                    columns[rd.GetString(0)] = type;
                    (type.Contains("char") || type.Contains("text") ? text : other).Add(rd.GetString(0));
                }
            }
            text.ExceptWith(other);
            textColumns = text;
        }

        public List<Result> RunBatch(string sql, Params ps, SessionState session) => Run(Translator.Tokenize(sql), ps, session);

        public List<Result> RunProcedure(string name, Params args, SessionState session)
        {
            name = name.Replace("[", "").Replace("]", "");
            if (name.Contains('.')) name = name.Substring(name.LastIndexOf('.') + 1);
            string declaration = null, body = null;
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT params, body FROM __procedures WHERE name=$n";
                cmd.Parameters.AddWithValue("$n", name);
                using var rd = cmd.ExecuteReader();
                if (rd.Read()) { declaration = rd.GetString(0); body = rd.GetString(1); }
            }
            if (body == null)
                return new List<Result> { new Result { Error = new SqlError(2812, "Could not find stored procedure '" + name + "'.") } };
            // Declared parameters: "@name type [= default]" separated by commas; named arguments bind by
            // name, unnamed ones by position, missing ones take the default or NULL.
            var bound = new Params();
            var decls = Translator.SplitTopLevel(Translator.Tokenize(declaration), ",").Where(d => d.Count > 0 && d[0].K == 'p').ToList();
            for (int i = 0; i < decls.Count; i++)
            {
                string pname = decls[i][0].T.ToLowerInvariant();
                int at = args.Names.IndexOf(pname);
                if (at < 0 && i < args.Count && args.Names[i] == "@") at = i;
                int eq = decls[i].FindIndex(t => t.T == "=");
                // In this stub, a declared parameter with no default and no argument gets NULL,
                // and arguments the declaration does not name are ignored. SQL Server instead
                // raises error 201 for the first case and error 8144 for the second.
                object value = at >= 0 ? args.Values[at] : eq >= 0 ? Literal(decls[i][eq + 1]) : null;
                bool isString = at >= 0 ? args.IsString[at] : value is string;
                bound.Add(pname, value, isString);
            }
            var results = Run(Translator.Tokenize(body), bound, session);
            foreach (var r in results) if (r.Error != null) r.Error.Procedure = name;
            return results;
        }

        static object Literal(Tok t) => t.K == 's' ? t.T.Substring(1, t.T.Length - 2).Replace("''", "'")
            : t.K == 'n' ? (t.T.Contains('.') ? double.Parse(t.T, CultureInfo.InvariantCulture) : (object)long.Parse(t.T)) : null;

        List<Result> Run(List<Tok> tokens, Params ps, SessionState session)
        {
            var results = new List<Result>();
            try
            {
                // Each statement commits on its own. The first error ends the batch and the
                // remaining statements are skipped, whereas SQL Server goes on after
                // statement-level errors such as a constraint violation.
                foreach (var stmt in Translator.SplitStatements(tokens))
                {
                    var r = Execute(stmt, ps, session);
                    if (r != null) results.Add(r);
                }
            }
            catch (SqlError e) { results.Add(new Result { Error = e }); }
            catch (SqliteException e) { results.Add(new Result { Error = MapError(e.Message) }); }
            catch (InvalidOperationException e) when (e.Message.Contains("parameters:"))
            {
                string name = e.Message.Substring(e.Message.LastIndexOf(':') + 1).Trim().Split(',')[0];
                results.Add(new Result { Error = new SqlError(137, "Must declare the scalar variable \"" + name + "\".") });
            }
            catch (Exception e) { results.Add(new Result { Error = new SqlError(50000, e.Message) }); }
            return results;
        }

        static SqlError MapError(string message)
        {
            string m = message.StartsWith("SQLite Error") ? message.Substring(message.IndexOf(':') + 1).Trim().Trim('\'', '.') : message;
            if (m.StartsWith("no such table: ")) return new SqlError(208, "Invalid object name '" + m.Substring(15) + "'.");
            if (m.StartsWith("no such column: ")) return new SqlError(207, "Invalid column name '" + m.Substring(16) + "'.");
            return new SqlError(50000, m);
        }

        Result Execute(List<Tok> stmt, Params ps, SessionState session)
        {
            string first = stmt[0].Upper, second = stmt.Count > 1 ? stmt[1].Upper : "";
            switch (first)
            {
                // These have no effect in this stub. USE does not switch the database, PRINT sends
                // no message, and BEGIN TRANSACTION, COMMIT and ROLLBACK neither open nor undo
                // anything, unlike on SQL Server.
                case "SET": case "USE": case "PRINT": case "GO": case "BEGIN": case "COMMIT": case "ROLLBACK": case "END":
                    return null;
                case "BACKUP": return Backup(stmt, ps);
                case "RESTORE": return Restore(stmt, ps, session);
                case "CREATE" when second == "PROCEDURE" || second == "PROC":
                {
                    var (name, declaration, body) = Translator.SplitProcedure(stmt);
                    using var cmd = conn.CreateCommand();
                    cmd.CommandText = "INSERT OR REPLACE INTO __procedures (name, params, body) VALUES ($n, $p, $b)";
                    cmd.Parameters.AddWithValue("$n", name); cmd.Parameters.AddWithValue("$p", declaration); cmd.Parameters.AddWithValue("$b", body);
                    cmd.ExecuteNonQuery();
                    return new Result();
                }
                case "ALTER" when stmt.Any(t => t.Upper == "CONSTRAINT"):
                    return null; // foreign keys, defaults and checks added afterwards are not kept
            }
            LoadCatalog();
            string sql = Translator.Translate(stmt, ps.StringNames(), textColumns);
            if (Trace) Console.Error.WriteLine("sql: " + sql);
            using var command = conn.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < ps.Count; i++) command.Parameters.AddWithValue(ps.Names[i], ps.Values[i] ?? DBNull.Value);
            command.Parameters.AddWithValue("@__ident", session.LastIdentity ?? DBNull.Value);
            var result = new Result { Command = first switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 } };
            using (var rd = command.ExecuteReader())
            {
                if (rd.FieldCount > 0) ReadRows(rd, result);
                else if (result.Command != 0) result.Count = rd.RecordsAffected;
            }
            if (Trace) Console.Error.WriteLine("  -> " + (result.Rows != null ? result.Rows.Count + " rows" : "count " + result.Count));
            // SCOPE_IDENTITY()/@@IDENTITY follow inserts into tables with an identity key (INTEGER PRIMARY KEY here).
            if (first == "INSERT")
            {
                int at = second == "INTO" ? 2 : 1;
                while (at + 2 < stmt.Count && stmt[at + 1].T == ".") at += 2; // [dbo].[Table]
                if (at < stmt.Count && declared.TryGetValue(stmt[at].Name, out var cols) && cols.ContainsValue("integer"))
                    using (var cmd = conn.CreateCommand()) { cmd.CommandText = "SELECT last_insert_rowid()"; session.LastIdentity = cmd.ExecuteScalar(); }
            }
            if (first == "CREATE" || first == "ALTER" || first == "DROP") catalogStale = true;
            return result;
        }

        void ReadRows(SqliteDataReader rd, Result result)
        {
            int n = rd.FieldCount;
            var types = new string[n];
            DataTable schema = null;
            var columns = new Column[n];
            for (int i = 0; i < n; i++)
            {
                types[i] = rd.GetDataTypeName(i).ToLowerInvariant().Trim('[', ']');
                columns[i] = new Column { Name = rd.GetName(i) };
                if (types[i] == "decimal" || types[i] == "numeric")
                {
                    // GetDataTypeName drops "(p,s)": take it from the declared type of the base column.
                    schema ??= rd.GetSchemaTable();
                    var row = schema.Rows[i];
                    if (declared.TryGetValue(row["BaseTableName"] as string ?? "", out var cols) && cols.TryGetValue(row["BaseColumnName"] as string ?? "", out var full))
                        types[i] = full;
                }
            }
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var values = new object[n];
                for (int i = 0; i < n; i++) values[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                rows.Add(values);
            }
            for (int i = 0; i < n; i++) TypeColumn(columns[i], types[i], rows, i);
            result.Columns = columns;
            result.Rows = rows;
            result.Count = rows.Count;
        }

        // Chooses the TDS type of a column from its declared type, else from the values it holds, and
        // converts the values to it (a value that does not convert is sent as NULL).
        static void TypeColumn(Column c, string type, List<object[]> rows, int i)
        {
            type = type.Replace("[", "").Replace("]", "");
            string t = type.Split('(')[0].Trim();
            switch (t)
            {
                case "int": c.Kind = Kind.Int; c.Size = 4; break;
                case "bigint": c.Kind = Kind.Int; c.Size = 8; break;
                case "smallint": c.Kind = Kind.Int; c.Size = 2; break;
                case "tinyint": c.Kind = Kind.Int; c.Size = 1; break;
                case "bit": c.Kind = Kind.Bit; break;
                case "float": case "real": case "double": c.Kind = Kind.Float; break;
                case "money": c.Kind = Kind.Decimal; c.Precision = 19; c.Scale = 4; break;
                case "smallmoney": c.Kind = Kind.Decimal; c.Precision = 10; c.Scale = 4; break;
                case "decimal": case "numeric":
                {
                    var ps = type.Contains('(') ? type.Substring(type.IndexOf('(') + 1).TrimEnd(')', ' ').Split(',') : new string[0];
                    c.Kind = Kind.Decimal;
                    c.Precision = ps.Length > 0 && int.TryParse(ps[0], out int p) ? p : 18;
                    c.Scale = ps.Length > 1 && int.TryParse(ps[1], out int s) ? s : 0;
                    break;
                }
                case "datetime": case "smalldatetime": case "datetime2": case "date": c.Kind = Kind.DateTime; break;
                case "binary": case "varbinary": case "image": c.Kind = Kind.Binary; break;
                default:
                    if (t.Contains("char") || t.Contains("text") || t == "xml" || t == "uniqueidentifier") c.Kind = Kind.Text;
                    else
                    {
                        // No usable declared type (an expression, or INTEGER of an identity key): look at the values.
                        // With no values, SQLite's storage class of the expression (or INTEGER of a key) decides.
                        var seen = rows.Select(r => r[i]).Where(v => v != null).ToList();
                        if (seen.Count == 0) { c.Kind = t == "integer" ? Kind.Int : t == "real" ? Kind.Float : Kind.Text; c.Size = 4; }
                        else if (seen.All(v => v is long)) { c.Kind = Kind.Int; c.Size = seen.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 4 : 8; }
                        else if (seen.All(v => v is long || v is double)) c.Kind = Kind.Float;
                        else if (seen.All(v => v is byte[])) c.Kind = Kind.Binary;
                        else c.Kind = Kind.Text;
                    }
                    break;
            }
            foreach (var row in rows) row[i] = Convert(row[i], c);
        }

        static object Convert(object v, Column c)
        {
            if (v == null) return null;
            var inv = CultureInfo.InvariantCulture;
            // SQL Server raises a conversion error for such a value; here it becomes NULL.
            try
            {
                switch (c.Kind)
                {
                    case Kind.Int:
                    case Kind.Bit:
                        if (v is string s && c.Kind == Kind.Bit && bool.TryParse(s, out bool b)) return b ? 1L : 0L;
                        long l = v is double d ? (long)Math.Round(d) : System.Convert.ToInt64(v, inv);
                        return c.Kind == Kind.Bit ? (l != 0 ? 1L : 0L) : l;
                    case Kind.Float: return System.Convert.ToDouble(v, inv);
                    case Kind.Decimal: return Math.Round(System.Convert.ToDecimal(v, inv), c.Scale, MidpointRounding.AwayFromZero);
                    case Kind.DateTime: return v is string t && DateTime.TryParse(t, inv, DateTimeStyles.None, out var dt) ? dt : null;
                    case Kind.Binary: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(System.Convert.ToString(v, inv));
                    default: return v is byte[] bytes ? System.Text.Encoding.UTF8.GetString(bytes) : v is double x ? x.ToString("R", inv) : System.Convert.ToString(v, inv);
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return null; }
        }

        // BACKUP DATABASE x TO DISK = <expr> [WITH ...]: a copy of the database file (VACUUM INTO).
        Result Backup(List<Tok> stmt, Params ps)
        {
            string target = Disk(stmt, ps);
            try
            {
                // WITH options such as INIT or NOINIT are ignored and an existing file is always
                // replaced, whereas SQL Server by default appends the backup to the file.
                if (File.Exists(target)) File.Delete(target);
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "VACUUM INTO $path";
                cmd.Parameters.AddWithValue("$path", target);
                cmd.ExecuteNonQuery();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is SqliteException)
            {
                // Every failure reports operating system error 3, whatever its real cause.
                throw CannotOpen(target);
            }
            return new Result();
        }

        // RESTORE DATABASE <name or @var> FROM DISK = <expr> [WITH ...]: the database's content becomes
        // the backup file's (SQLite's online backup into the open database). As on SQL Server, the
        // database cannot be restored over a connection that is using it.
        Result Restore(List<Tok> stmt, Params ps, SessionState session)
        {
            string name = System.Convert.ToString(Evaluate(stmt.GetRange(2, 1), ps), CultureInfo.InvariantCulture);
            // The name is only compared with this session's own database. Any other name, existing
            // or not, still overwrites the single open database. Other sessions using that
            // database do not block the restore as they would on SQL Server.
            if (string.Equals(name, session.Database, StringComparison.OrdinalIgnoreCase))
                throw new SqlError(3101, "Exclusive access could not be obtained because the database is in use.");
            string source = Disk(stmt, ps);
            if (!File.Exists(source)) throw CannotOpen(source);
            using (var backup = new SqliteConnection("Data Source=" + source + ";Mode=ReadOnly;Pooling=False"))
            {
                backup.Open();
                backup.BackupDatabase(conn);
            }
            catalogStale = true;
            return new Result();
        }

        // The path after DISK = (up to WITH), evaluated with the parameters.
        string Disk(List<Tok> stmt, Params ps)
        {
            int disk = stmt.FindIndex(t => t.Upper == "DISK");
            int with = stmt.FindIndex(t => t.Upper == "WITH");
            if (disk < 0 || disk + 2 >= stmt.Count) throw new SqlError(50000, stmt[0].Upper + " needs DISK = <path>");
            string path = System.Convert.ToString(Evaluate(stmt.GetRange(disk + 2, (with < 0 ? stmt.Count : with) - disk - 2), ps), CultureInfo.InvariantCulture) ?? "";
            return ResolveCase(path.Replace('\\', '/'));
        }

        object Evaluate(List<Tok> expr, Params ps)
        {
            if (expr.Count == 1 && (expr[0].K == 'w' || expr[0].K == 'q')) return expr[0].Name;
            LoadCatalog();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT " + Translator.Translate(expr, ps.StringNames(), textColumns);
            for (int i = 0; i < ps.Count; i++) cmd.Parameters.AddWithValue(ps.Names[i], ps.Values[i] ?? DBNull.Value);
            return cmd.ExecuteScalar();
        }

        static SqlError CannotOpen(string path) =>
            new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 3(The system cannot find the path specified.).");

        // Finds each folder of the path by name ignoring case when the exact name is not there
        // (the client runs under Mono with MONO_IOMAP=all, which does the same).
        static string ResolveCase(string path)
        {
            if (path.Length == 0 || path[0] != '/') return path;
            string current = "/";
            var parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                string next = Path.Combine(current, parts[i]);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(current))
                    next = Directory.EnumerateFileSystemEntries(current).FirstOrDefault(e => string.Equals(Path.GetFileName(e), parts[i], StringComparison.OrdinalIgnoreCase)) ?? next;
                current = next;
            }
            return current;
        }
    }
}
