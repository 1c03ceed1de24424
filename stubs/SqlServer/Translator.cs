// A stand-in for SQL Server, used by the tests and the example site.
// This file: a token-based translation of the T-SQL that the project sends into SQLite's SQL.
// Only these forms: N'..' literals, dbo. prefixes, string '+' chains to '||', CONVERT (style 111
// and a few other date styles to strftime, else CAST), CAST type names, ISNULL, LEN, GETDATE(),
// SCOPE_IDENTITY()/@@IDENTITY, TOP n, OFFSET .. ROWS FETCH NEXT .. ROWS ONLY, and in DDL:
// IDENTITY keys, (max), CLUSTERED, COLLATE, ON [PRIMARY] and WITH (...) index options.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A token with the whitespace and comments before it. K: w word, q [quoted] name, s 'string', n number, p @param, o other.</summary>
    sealed class Tok
    {
        public string Pre, T; public char K;
        public Tok(string pre, string t, char k) { Pre = pre; T = t; K = k; }
        public string Upper => K == 'w' ? T.ToUpperInvariant() : "";
        public string Name => K == 'q' ? T.Substring(1, T.Length - 2) : K == 'w' ? T : "";
        public Tok Copy() => new Tok(Pre, T, K);
    }

    static class Translator
    {
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            var pre = new StringBuilder();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { pre.Append(c); i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; pre.Append(s, start, i - start); continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2; pre.Append(s, start, i - start); continue;
                }
                char k;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; start = i; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    for (i++; i < n; i++)
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) i++; else break; }
                    i = Math.Min(i + 1, n);
                    k = c == '\'' ? 's' : 'q';
                }
                else if (c == '@')
                {
                    i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    k = 'p';
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                        for (i += 2; i < n && char.IsDigit(s[i]); i++) { }
                    k = 'n';
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    k = 'w';
                }
                else
                {
                    i += i + 1 < n && new[] { "<=", ">=", "<>", "!=", "||", "!<", "!>" }.Contains(s.Substring(i, 2)) ? 2 : 1;
                    k = 'o';
                }
                list.Add(new Tok(pre.ToString(), s.Substring(start, i - start), k));
                pre.Clear();
            }
            return list;
        }

        // Removes tokens, keeping the whitespace before the first one.
        static void Remove(List<Tok> t, int i, int count)
        {
            string pre = t[i].Pre;
            t.RemoveRange(i, count);
            if (i < t.Count && t[i].Pre.Length == 0) t[i].Pre = pre;
        }

        static string Text(IEnumerable<Tok> t) => string.Concat(t.Select(x => x.Pre + x.T));

        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].T == "(") depth++;
                else if (t[i].T == ")" && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        public static List<List<Tok>> SplitTopLevel(List<Tok> t, string separator)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            foreach (var x in t)
            {
                if (x.T == "(") depth++;
                if (x.T == ")") depth--;
                if (depth == 0 && x.T == separator) parts.Add(new List<Tok>()); else parts[^1].Add(x);
            }
            return parts;
        }

        // Statements end at ';' or where a statement keyword starts a new one (T-SQL needs no ';').
        // CREATE PROCEDURE takes the rest of the batch.
        public static List<List<Tok>> SplitStatements(List<Tok> tokens)
        {
            var statements = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                if (cur.Count == 2 && cur[0].Upper == "CREATE" && (cur[1].Upper == "PROCEDURE" || cur[1].Upper == "PROC"))
                {
                    cur.AddRange(tokens.Skip(i));
                    break;
                }
                if (depth == 0 && (t.T == ";" || (cur.Count > 0 && StartsStatement(t, cur))))
                {
                    if (cur.Count > 0) statements.Add(cur);
                    cur = new List<Tok>();
                    if (t.T == ";") continue;
                }
                if (t.T == "(") depth++;
                if (t.T == ")") depth--;
                cur.Add(t);
            }
            if (cur.Count > 0) statements.Add(cur);
            return statements;
        }

        static bool StartsStatement(Tok t, List<Tok> cur)
        {
            string u = t.Upper, prev = cur[^1].Upper, first = cur[0].Upper;
            switch (u)
            {
                case "CREATE": case "BACKUP": case "EXEC": case "EXECUTE": case "PRINT": case "USE": case "INSERT":
                case "DECLARE": case "BEGIN": case "COMMIT": case "ROLLBACK":
                    return true;
                case "DROP": case "ALTER": return first != "ALTER";
                case "SELECT":
                    return prev != "UNION" && prev != "ALL" && prev != "EXCEPT" && prev != "INTERSECT" && first != "WITH"
                        && !(first == "INSERT" && !cur.Any(x => x.Upper == "VALUES"));
                case "UPDATE": case "DELETE": return prev != "ON";
                case "SET": return first != "UPDATE" && prev != "DELETE" && prev != "UPDATE";
                default: return false;
            }
        }

        // CREATE PROC[EDURE] name [(] @a type [= default], ... [)] AS body -> (name, parameter declarations, body)
        public static (string, string, string) SplitProcedure(List<Tok> stmt)
        {
            int i = 2;
            string name = stmt[i].Name;
            while (i + 2 < stmt.Count && stmt[i + 1].T == ".") { i += 2; name = stmt[i].Name; }
            int depth = 0, asAt = stmt.Count;
            for (int j = i + 1; j < stmt.Count; j++)
            {
                if (stmt[j].T == "(") depth++;
                if (stmt[j].T == ")") depth--;
                if (depth == 0 && stmt[j].Upper == "AS") { asAt = j; break; }
            }
            var decl = stmt.GetRange(i + 1, asAt - i - 1);
            if (decl.Count > 1 && decl[0].T == "(" && Close(decl, 0) == decl.Count - 1) decl = decl.GetRange(1, decl.Count - 2);
            var body = stmt.Skip(asAt + 1).ToList();
            if (body.Count > 1 && body[0].Upper == "BEGIN" && body[^1].Upper == "END") body = body.GetRange(1, body.Count - 2);
            return (name, Text(decl), Text(body));
        }

        static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
        {
            ["111"] = "%Y/%m/%d", ["120"] = "%Y-%m-%d %H:%M:%S", ["20"] = "%Y-%m-%d %H:%M:%S", ["121"] = "%Y-%m-%d %H:%M:%f",
            ["23"] = "%Y-%m-%d", ["112"] = "%Y%m%d", ["102"] = "%Y.%m.%d", ["108"] = "%H:%M:%S", ["101"] = "%m/%d/%Y", ["103"] = "%d/%m/%Y",
        };

        static readonly HashSet<string> DateTypes = new HashSet<string> { "datetime", "date", "datetime2", "smalldatetime", "time", "datetimeoffset" };

        static string SqliteType(string type)
        {
            type = type.ToLowerInvariant();
            if (type.Contains("char") || type.Contains("text") || type == "xml" || type == "uniqueidentifier") return "TEXT";
            if (type.Contains("int") || type == "bit") return "INTEGER";
            if (type == "float" || type == "real") return "REAL";
            return "NUMERIC";
        }

        static Tok W(string text) => new Tok(" ", text, 'w');
        static Tok O(string text) => new Tok("", text, 'o');

        public static string Translate(List<Tok> stmt, HashSet<string> stringParams, HashSet<string> textColumns)
        {
            var t = stmt.Select(x => x.Copy()).ToList();
            bool ddl = t.Count > 0 && (t[0].Upper == "CREATE" || t[0].Upper == "ALTER");
            for (int i = 0; i < t.Count; i++)
            {
                Tok x = t[i], next = i + 1 < t.Count ? t[i + 1] : null;
                string u = x.Upper;
                // Removed: dbo. prefixes, CLUSTERED, COLLATE name, ON [PRIMARY], (max), WITH (...) options in DDL.
                if (x.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next?.T == ".") { Remove(t, i, 2); i--; continue; }
                if (u == "CLUSTERED" || u == "NONCLUSTERED") { Remove(t, i, 1); i--; continue; }
                // A named collation is dropped here and every char or text column is later given
                // NOCASE, so a column that SQL Server declares with a case-sensitive or
                // accent-sensitive collation still compares ignoring case in this stub.
                if (u == "COLLATE" && next != null) { Remove(t, i, 2); i--; continue; }
                if ((u == "ON" || u == "TEXTIMAGE_ON") && ddl && next != null && next.Name.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { Remove(t, i, 2); i--; continue; }
                if (x.T == "(" && i + 2 < t.Count && t[i + 1].Upper == "MAX" && t[i + 2].T == ")") { Remove(t, i, 3); i--; continue; }
                if (u == "WITH" && ddl && next?.T == "(") { Remove(t, i, Close(t, i + 1) - i + 1); i--; continue; }
                // Functions.
                if (u == "ISNULL" && next?.T == "(") x.T = "IFNULL";
                else if (u == "LEN" && next?.T == "(") x.T = "LENGTH";
                else if (u == "GETDATE" && next?.T == "(" && i + 2 < t.Count && t[i + 2].T == ")")
                {
                    // SQL Server's GETDATE() returns a datetime value, but this stub returns
                    // SQLite text in local time with millisecond digits, so arithmetic or date
                    // functions applied to the result act on a string.
                    x.T = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"; t.RemoveRange(i + 1, 2);
                }
                else if (u == "SCOPE_IDENTITY" && next?.T == "(" && i + 2 < t.Count && t[i + 2].T == ")")
                {
                    // Both SCOPE_IDENTITY() and @@IDENTITY become the same parameter in this stub.
                    // In SQL Server, @@IDENTITY can differ from SCOPE_IDENTITY() when a trigger
                    // inserts into another table with an identity column.
                    x.T = "@__ident"; x.K = 'p'; t.RemoveRange(i + 1, 2);
                }
                else if (x.K == 'p') x.T = x.T.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase) ? "@__ident" : x.T.ToLowerInvariant();
                else if (u == "CONVERT" && next?.T == "(")
                {
                    int close = Close(t, i + 1);
                    var args = SplitTopLevel(t.GetRange(i + 2, close - i - 2), ",");
                    var repl = new List<Tok>();
                    string style = args.Count > 2 ? Text(args[2]).Trim() : null;
                    if (args.Count < 2) continue;
                    // The style is honoured only when the target type is a character type, so the
                    // result is formatted text. SQL Server also uses the style when converting a
                    // string into a date type, for example CONVERT(datetime, '2020/01/02', 111),
                    // but here that case falls through to a plain CAST and the style is ignored.
                    if (style != null && DateStyles.TryGetValue(style, out string format) && SqliteType(args[0][0].Name) == "TEXT")
                        repl.AddRange(new[] { new Tok(x.Pre, "strftime", 'w'), O("("), new Tok("", "'" + format + "'", 's'), O(",") });
                    else repl.AddRange(new[] { new Tok(x.Pre, "CAST", 'w'), O("(") });
                    repl.AddRange(args[1]);
                    if (repl[0].T == "CAST") { repl.Add(W("AS")); repl.AddRange(args[0]); }
                    repl.Add(O(")"));
                    t.RemoveRange(i, close - i + 1);
                    t.InsertRange(i, repl);
                    i--;
                }
                else if (u == "CAST" && next?.T == "(")
                {
                    int close = Close(t, i + 1), depth = 0, asAt = -1;
                    for (int j = i + 1; j < close && asAt < 0; j++)
                    {
                        if (t[j].T == "(") depth++; else if (t[j].T == ")") depth--;
                        else if (depth == 1 && t[j].Upper == "AS") asAt = j;
                    }
                    if (asAt < 0 || asAt + 1 >= close) continue;
                    string type = t[asAt + 1].Name.ToLowerInvariant();
                    t.RemoveRange(asAt, close - asAt);
                    // A CAST to a date or time type keeps only the parenthesised expression, so
                    // the value is not converted at all. SQL Server would parse it into that type,
                    // or raise an error if it cannot.
                    if (DateTypes.Contains(type)) x.T = "";
                    else t.InsertRange(asAt, new[] { W("AS"), W(SqliteType(type)) });
                }
                else if (u == "TOP" && i > 0 && (t[i - 1].Upper == "SELECT" || t[i - 1].Upper == "DISTINCT"))
                {
                    int end = next?.T == "(" ? Close(t, i + 1) : i + 1;
                    var count = t.GetRange(i + 1, end - i);
                    t.RemoveRange(i, end - i + 1);
                    // PERCENT is discarded, so TOP 10 PERCENT yields LIMIT 10, that is ten rows,
                    // whereas SQL Server returns ten percent of the result.
                    if (i < t.Count && t[i].Upper == "PERCENT") t.RemoveAt(i);
                    int scope = i, depth = 0;
                    for (; scope < t.Count; scope++)
                    {
                        if (t[scope].T == "(") depth++;
                        else if (t[scope].T == ")" && depth-- == 0) break;
                    }
                    t.Insert(scope, W("LIMIT"));
                    t.InsertRange(scope + 1, count);
                    i--;
                }
                else if (u == "OFFSET" && i + 7 < t.Count && t[i + 2].Upper.StartsWith("ROW") && t[i + 3].Upper == "FETCH"
                         && t[i + 6].Upper.StartsWith("ROW") && t[i + 7].Upper == "ONLY")
                {
                    Tok skip = t[i + 1], take = t[i + 5]; // OFFSET a ROWS FETCH NEXT b ROWS ONLY -> LIMIT b OFFSET a
                    t.RemoveRange(i, 8);
                    t.InsertRange(i, new[] { new Tok(x.Pre, "LIMIT", 'w'), take, W("OFFSET"), skip });
                    i--;
                }
            }
            if (t.Count > 2 && t[0].Upper == "CREATE" && t[1].Upper == "TABLE") TableColumns(t);
            StringConcatenation(t, stringParams, textColumns);
            return Text(t);
        }

        // Text columns compare ignoring case, as under SQL Server's CI collations. [ID] int IDENTITY(1,1) ...
        // -> [ID] INTEGER PRIMARY KEY AUTOINCREMENT, dropping a table-level primary key on that column alone.
        static void TableColumns(List<Tok> t)
        {
            int open = t.FindIndex(x => x.T == "("), close = open < 0 ? -1 : Close(t, open);
            if (open < 0) return;
            var items = SplitTopLevel(t.GetRange(open + 1, close - open - 1), ",");
            foreach (var item in items)
                if (item.Count > 1 && (item[1].Name.ToLowerInvariant().Contains("char") || item[1].Name.ToLowerInvariant().Contains("text")))
                    item.Add(W("COLLATE NOCASE"));
            var identity = items.FirstOrDefault(item => item.Any(x => x.Upper == "IDENTITY"));
            string column = identity?[0].Name;
            if (identity != null)
            {
                identity.RemoveRange(1, identity.Count - 1);
                identity.Add(W("INTEGER PRIMARY KEY AUTOINCREMENT"));
            }
            items.RemoveAll(item =>
            {
                int paren = item.FindIndex(x => x.T == "(");
                if (item == identity || paren < 0 || !item.Any(x => x.Upper == "PRIMARY")) return false;
                var keyColumns = item.Skip(paren).Where(x => (x.K == 'w' || x.K == 'q') && x.Upper != "ASC" && x.Upper != "DESC").ToList();
                return keyColumns.Count == 1 && keyColumns[0].Name.Equals(column, StringComparison.OrdinalIgnoreCase);
            });
            var body = new List<Tok>();
            for (int i = 0; i < items.Count; i++) { if (i > 0) body.Add(O(",")); body.AddRange(items[i]); }
            t.RemoveRange(open + 1, close - open - 1);
            t.InsertRange(open + 1, body);
        }

        static readonly HashSet<string> NotOperand = new HashSet<string>
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "CASE", "WHEN", "THEN", "ELSE", "END", "IS", "IN",
            "LIKE", "BETWEEN", "ORDER", "BY", "GROUP", "HAVING", "SET", "VALUES", "INTO", "JOIN", "LEFT", "RIGHT", "INNER",
            "OUTER", "UNION", "ALL", "DISTINCT", "LIMIT", "OFFSET", "EXISTS", "DESC", "ASC", "INSERT", "UPDATE", "DELETE",
        };
        static readonly HashSet<string> StringFunctions = new HashSet<string>
        {
            "STRFTIME", "SUBSTR", "SUBSTRING", "REPLACE", "UPPER", "LOWER", "LTRIM", "RTRIM", "TRIM", "LEFT", "RIGHT", "CHAR", "NCHAR",
        };

        static int OperandEnd(List<Tok> t, int i)
        {
            if (i >= t.Count) return -1;
            Tok x = t[i];
            if (x.K == 's' || x.K == 'n' || x.K == 'p') return i + 1;
            if (x.T == "(") return Close(t, i) + 1;
            if (x.K == 'w' && NotOperand.Contains(x.Upper)) return -1;
            if (x.K != 'w' && x.K != 'q') return -1;
            int j = i + 1;
            while (j + 1 < t.Count && t[j].T == "." && (t[j + 1].K == 'w' || t[j + 1].K == 'q')) j += 2;
            if (j < t.Count && t[j].T == "(" && x.K == 'w') j = Close(t, j) + 1;
            return j;
        }

        static bool Stringy(List<Tok> t, int i, int end, HashSet<string> stringParams, HashSet<string> textColumns)
        {
            Tok x = t[i], last = t[end - 1];
            if (end == i + 1 || (last.T != ")" && last.K != 'o'))
                return last.K == 's' || (last.K == 'p' && stringParams.Contains(last.T)) || ((last.K == 'w' || last.K == 'q') && textColumns.Contains(last.Name));
            if (x.T == "(") return Enumerable.Range(i + 1, end - i - 2).Any(j => t[j].K == 's' || t[j].T == "||");
            if (StringFunctions.Contains(x.Upper)) return true;
            if (x.Upper == "CAST") return Enumerable.Range(i, end - i).Any(j => t[j].Upper == "TEXT");
            if (x.Upper == "IFNULL" || x.Upper == "COALESCE")
            {
                int argEnd = OperandEnd(t, i + 2);
                return argEnd > 0 && Stringy(t, i + 2, argEnd, stringParams, textColumns);
            }
            return false;
        }

        // A '+' chain with a string operand (literal, string parameter, text column, string function)
        // concatenates: its '+' become '||'. Other '+' stay numeric.
        static void StringConcatenation(List<Tok> t, HashSet<string> stringParams, HashSet<string> textColumns)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (i > 0 && t[i - 1].T == "+") continue; // inside a chain seen from its start
                int end = OperandEnd(t, i);
                if (end < 0) continue;
                var pluses = new List<int>();
                bool stringy = Stringy(t, i, end, stringParams, textColumns);
                while (end < t.Count && t[end].T == "+")
                {
                    int next = OperandEnd(t, end + 1);
                    if (next < 0) break;
                    pluses.Add(end);
                    stringy |= Stringy(t, end + 1, next, stringParams, textColumns);
                    end = next;
                }
                if (stringy) foreach (int p in pluses) t[p].T = "||";
            }
        }
    }
}
