// Stand-in for SQL Server (not the real product): the T-SQL side of the stand-in.
// Each database (catalog) is one SQLite file <data folder>/<name>.mdf; master has no file.
// The T-SQL this project sends is rewritten to SQLite (TOP, dbo., [..], N'..', IF [NOT] EXISTS .. BEGIN .. END,
// sysobjects/syscolumns/OBJECT_ID/OBJECTPROPERTY, IDENTITY, @@IDENTITY, string +, ALTER TABLE, TRUNCATE,
// USE, sp_attach_db, BACKUP/RESTORE DATABASE ...) and result columns are typed from the declared column types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStub
{
    public class Col { public string Name; public char Kind; public byte Scale; public bool Identity; }

    public class Result { public List<Col> Cols; public List<object[]> Rows; public long Count = -1; public string EnvDb, OldDb; }

    enum TokenKind { Word, Ident, Str, Num, Var, Op, LP, RP, Comma, Dot, Semi }

    class Tok
    {
        public TokenKind Kind; public string Text;
        public Tok(TokenKind k, string s) { Kind = k; Text = s; }
        public bool Is(string w) => (Kind == TokenKind.Word) && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsName => Kind == TokenKind.Word || Kind == TokenKind.Ident;
        public override string ToString() => Kind == TokenKind.Ident ? "[" + Text + "]" : Kind == TokenKind.Str ? "'" + Text.Replace("'", "''") + "'" : Text;
    }

    abstract class Node { }
    class Simple : Node { public List<Tok> Tokens; }
    class Block : Node { public List<Node> Items = new List<Node>(); }
    class IfNode : Node { public List<Tok> Cond; public Node Then, Else; }

    public class Engine
    {
        readonly string dataDir;
        SqliteConnection conn;
        SqliteTransaction tran;
        public string Db, LoginDb;
        bool fmtOnly;
        string bulkTable;
        Dictionary<string, object> pars = new Dictionary<string, object>();
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Engine(string dataDir) { this.dataDir = dataDir; }

        #region databases
        string DbPath(string name) => Path.Combine(dataDir, name + ".mdf");

        public string FindDatabase(string name)
        {
            if (string.Equals(name, "master", StringComparison.OrdinalIgnoreCase)) return "master";
            foreach (var f in Directory.GetFiles(dataDir, "*.mdf"))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
                    return Path.GetFileNameWithoutExtension(f);
            return null;
        }

        static SqliteConnection Open(string path)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            c.Open();
            return c;
        }

        public void Use(string name)
        {
            var found = FindDatabase(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            Close();
            // In this stub master opens an empty in-memory SQLite database, so anything created
            // while master is current is gone once the connection changes; SQL Server keeps master
            // on disk.
            conn = Open(found == "master" ? ":memory:" : DbPath(found));
            Db = found;
            // OBJECT_ID returns the last part of the name, without brackets, whether or not such a
            // table exists. SQL Server returns an integer id, or NULL for a missing object, so
            // here a test such as OBJECT_ID(...) IS NULL is false for any non-null name.
            conn.CreateFunction("object_id", (string n) => NormName(n));
            conn.CreateFunction("object_id", (string n, string t) => NormName(n));
            // OBJECTPROPERTY gives 1 for any property of any non-null id, while SQL Server answers
            // according to the property asked and the object's kind.
            conn.CreateFunction("objectproperty", (string id, string p) => id == null ? (long?)null : 1L);
            // DATABASEPROPERTYEX returns a fixed number for VERSION and the text ONLINE for every
            // other property of any database, instead of looking the property up.
            conn.CreateFunction("databasepropertyex", (string d, string p) => string.Equals(p, "VERSION", StringComparison.OrdinalIgnoreCase) ? (object)661L : "ONLINE");
            // GETDATE yields text here, so SELECT GETDATE() comes back as a string column, not as
            // a datetime as in SQL Server.
            conn.CreateFunction("getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv));
            conn.CreateFunction("db_name", () => Db);
            conn.CreateFunction("charindex", (string a, string b) => a == null || b == null ? (long?)null : b.IndexOf(a, StringComparison.OrdinalIgnoreCase) + 1);
            // sysobjects here lists only tables, each with xtype and type 'U' and with its name as
            // its id; SQL Server also lists views, procedures and other objects, and uses integer
            // ids.
            Run("CREATE TEMP VIEW sysobjects AS SELECT name COLLATE NOCASE AS name, name COLLATE NOCASE AS id, 'U' AS xtype, 'U' AS type FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'");
            // syscolumns has only id (the table name), name and colid, without the type and length
            // columns SQL Server also gives.
            Run("CREATE TEMP VIEW syscolumns AS SELECT m.name COLLATE NOCASE AS id, p.name COLLATE NOCASE AS name, p.cid + 1 AS colid FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'");
        }

        static string NormName(string n)
        {
            if (n == null) return null;
            var parts = n.Split('.');
            return parts[parts.Length - 1].Trim().Trim('[', ']', '"');
        }

        public void Reset(bool rollback)
        {
            if (rollback && tran != null) Rollback();
            fmtOnly = false;
            if (!string.Equals(Db, LoginDb, StringComparison.OrdinalIgnoreCase)) Use(LoginDb);
        }

        public void Close()
        {
            tran?.Dispose(); tran = null;
            conn?.Dispose(); conn = null;
        }

        public void Begin() { if (tran == null) tran = conn.BeginTransaction(); }
        public void Commit() { tran?.Commit(); tran?.Dispose(); tran = null; }
        public void Rollback() { tran?.Rollback(); tran?.Dispose(); tran = null; }

        static string ResolvePath(string p)
        {
            p = p.Replace('\\', '/');
            if (File.Exists(p) || Directory.Exists(p)) return p;
            // like MONO_IOMAP: match each part of the path without regard to case
            string cur = p.StartsWith("/") ? "/" : ".";
            foreach (var part in p.Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(cur, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
                    next = Directory.GetFileSystemEntries(cur).FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) ?? next;
                cur = next;
            }
            return cur;
        }

        void Attach(string name, string file)
        {
            if (FindDatabase(name) != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            string path = ResolvePath(file);
            if (!File.Exists(path)) throw new SqlError(5120, "Unable to open the physical file \"" + file + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            var head = new byte[16];
            using (var f = File.OpenRead(path)) f.ReadExactly(head, 0, Math.Min(16, (int)f.Length));
            if (System.Text.Encoding.ASCII.GetString(head) != "SQLite format 3\0") throw new SqlError(5172, "The header for file '" + file + "' is not a valid database file header.");
            // sp_attach_db copies the file into the data folder, so later changes go to the copy
            // and not to the attached file as in SQL Server; the file must be an SQLite database.
            File.Copy(path, DbPath(name));
        }

        void Backup(string name, string file)
        {
            var db = FindDatabase(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            using var src = Open(DbPath(db));
            using var dst = Open(file.Replace('\\', '/'));
            // The backup file is a plain SQLite database, not an SQL Server backup set, so SQL
            // Server could not restore it.
            src.BackupDatabase(dst);
        }

        void Restore(string name, string file)
        {
            string path = ResolvePath(file);
            if (!File.Exists(path)) throw new SqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
            using var src = Open(path);
            // An existing database of that name is overwritten, or a new one is created, without
            // the in-use and REPLACE checks SQL Server makes first.
            using var dst = Open(DbPath(FindDatabase(name) ?? name));
            src.BackupDatabase(dst);
        }
        #endregion

        #region batches
        public void ExecuteBatch(string sql, Dictionary<string, object> p, List<Result> results)
        {
            var saved = pars;
            pars = new Dictionary<string, object>();
            if (p != null) foreach (var kv in p) pars[kv.Key.TrimStart('@').ToLowerInvariant()] = kv.Value;
            try
            {
                var toks = Lex(sql);
                int i = 0;
                foreach (var n in ParseList(toks, ref i, false)) Exec(n, results);
            }
            catch (SqliteException e) { throw Map(e); }
            finally { pars = saved; }
        }

        static SqlError Map(SqliteException e)
        {
            string m = e.Message; var g = Regex.Match(m, @"no such table: (?:\w+\.)?([\w#$]+)");
            if (g.Success) return new SqlError(208, "Invalid object name '" + g.Groups[1].Value + "'.");
            if ((g = Regex.Match(m, @"no such column: ([\w.#$]+)")).Success) return new SqlError(207, "Invalid column name '" + g.Groups[1].Value + "'.");
            if ((g = Regex.Match(m, @"table (\S+?) already exists")).Success) return new SqlError(2714, "There is already an object named '" + g.Groups[1].Value.Trim('"', '[', ']') + "' in the database.");
            if ((g = Regex.Match(m, @"duplicate column name: ([\w#$]+)")).Success) return new SqlError(2705, "Column names in each table must be unique. Column name '" + g.Groups[1].Value + "' is specified more than once.");
            if (m.Contains("UNIQUE constraint failed")) return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. (" + m + ")", 14);
            if (m.Contains("NOT NULL constraint failed")) return new SqlError(515, "Cannot insert the value NULL into column. (" + m + ")");
            // Any other SQLite error is reported as error 102, a syntax error, whatever its real
            // cause.
            return new SqlError(102, "Incorrect syntax: " + m, 15);
        }

        public void ExecProc(string proc, List<KeyValuePair<string, object>> args, List<Result> results)
        {
            object Arg(int i, string name)
            {
                var named = args.FirstOrDefault(a => string.Equals(a.Key, name, StringComparison.OrdinalIgnoreCase));
                if (named.Key != null) return named.Value;
                return i < args.Count && string.IsNullOrEmpty(args[i].Key) ? args[i].Value : null;
            }
            string p = proc.Split('.').Last().Trim('[', ']').ToLowerInvariant();
            switch (p)
            {
                case "sp_attach_db":
                    Attach(Convert.ToString(Arg(0, "@dbname")), Convert.ToString(Arg(1, "@filename1")));
                    results.Add(new Result());
                    break;
                case "sp_executesql":
                    var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < args.Count; i++) named[args[i].Key] = args[i].Value;
                    ExecuteBatch(Convert.ToString(args[0].Value), named, results);
                    break;
                case "sp_tablecollations_100":
                case "sp_tablecollations_90":
                    var table = NormName(Convert.ToString(Arg(0, "@object")));
                    // The two collation columns are always null here; SQL Server fills them from
                    // each column's collation.
                    var res = new Result { Rows = new List<object[]>(), Cols = new List<Col> { new Col { Name = "colid", Kind = 'i' }, new Col { Name = "name", Kind = 'n' }, new Col { Name = "tds_collation", Kind = 'x' }, new Col { Name = "collation_name", Kind = 'n' } } };
                    using (var cmd = Cmd("SELECT cid + 1, name FROM pragma_table_info($t)"))
                    {
                        cmd.Parameters.AddWithValue("$t", table);
                        using var rd = cmd.ExecuteReader();
                        while (rd.Read()) res.Rows.Add(new object[] { (int)rd.GetInt64(0), rd.GetString(1), null, null });
                    }
                    res.Count = res.Rows.Count;
                    results.Add(res);
                    break;
                // Only these three system procedures run here; every other procedure name raises
                // 2812 as if it did not exist.
                default:
                    throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
            }
        }

        public long BulkInsert(List<string> cols, List<object[]> rows)
        {
            if (bulkTable == null) throw new SqlError(4804, "No INSERT BULK statement precedes the bulk data.");
            string sql = "INSERT INTO [" + bulkTable + "] (" + string.Join(",", cols.Select(c => "[" + c + "]")) + ") VALUES (" + string.Join(",", cols.Select((c, i) => "$p" + i)) + ")";
            bulkTable = null;
            var own = tran == null ? conn.BeginTransaction() : null;
            try
            {
                foreach (var row in rows)
                {
                    using var cmd = Cmd(sql);
                    cmd.Transaction = own ?? tran;
                    for (int i = 0; i < row.Length; i++) cmd.Parameters.AddWithValue("$p" + i, ToDb(row[i]));
                    cmd.ExecuteNonQuery();
                }
                own?.Commit();
            }
            catch (SqliteException e) { own?.Rollback(); throw Map(e); }
            finally { own?.Dispose(); }
            return rows.Count;
        }
        #endregion

        #region lexer and parser
        static List<Tok> Lex(string s)
        {
            var t = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char end = c == '[' ? ']' : c; var sb = new System.Text.StringBuilder(); i++;
                    while (i < n) { if (s[i] == end) { if (i + 1 < n && s[i + 1] == end) { sb.Append(end); i += 2; continue; } break; } sb.Append(s[i++]); }
                    i++;
                    t.Add(new Tok(c == '\'' ? TokenKind.Str : TokenKind.Ident, sb.ToString()));
                    continue;
                }
                int st = i;
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    t.Add(new Tok(TokenKind.Word, s.Substring(st, i - st))); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.' || ((s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')))) i += (s[i] == 'e' || s[i] == 'E') ? 2 : 1;
                    t.Add(new Tok(TokenKind.Num, s.Substring(st, i - st))); continue;
                }
                if (c == '@')
                {
                    i++; if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    t.Add(new Tok(TokenKind.Var, s.Substring(st, i - st).ToLowerInvariant())); continue;
                }
                i++;
                switch (c)
                {
                    case '(': t.Add(new Tok(TokenKind.LP, "(")); break;
                    case ')': t.Add(new Tok(TokenKind.RP, ")")); break;
                    case ',': t.Add(new Tok(TokenKind.Comma, ",")); break;
                    case '.': t.Add(new Tok(TokenKind.Dot, ".")); break;
                    case ';': t.Add(new Tok(TokenKind.Semi, ";")); break;
                    default:
                        string op = c.ToString();
                        if (i < n && "=<>|".IndexOf(s[i]) >= 0 && "<>!|".IndexOf(c) >= 0) op += s[i++];
                        t.Add(new Tok(TokenKind.Op, op)); break;
                }
            }
            return t;
        }

        static readonly HashSet<string> StmtWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "IF", "BEGIN", "USE", "EXEC", "EXECUTE", "DECLARE", "TRUNCATE", "BACKUP", "RESTORE", "PRINT", "COMMIT", "ROLLBACK", "CREATE", "WHILE", "RETURN",
              "INSERT", "UPDATE", "DELETE", "DROP", "ALTER", "SET", "SELECT" };

        /// <summary>Whether token x starts a new statement after the statement s (null: after an IF condition).</summary>
        static bool StartsStmt(Tok x, List<Tok> s)
        {
            if (x.Kind != TokenKind.Word || !StmtWords.Contains(x.Text)) return false;
            if (s == null) return true;
            var first = s[0].Text.ToUpperInvariant(); var last = s[s.Count - 1];
            switch (x.Text.ToUpperInvariant())
            {
                case "SET": return first != "UPDATE";
                case "DROP": case "ALTER": return first != "ALTER";
                case "SELECT":
                    if (last.Is("UNION") || last.Is("ALL") || last.Is("EXCEPT") || last.Is("INTERSECT") || first == "CREATE") return false;
                    return first != "INSERT" || s.Any(q => q.Is("VALUES"));
                case "UPDATE": case "DELETE": case "INSERT": return first != "CREATE";
                default: return true;
            }
        }

        static List<Node> ParseList(List<Tok> t, ref int i, bool inBlock)
        {
            var list = new List<Node>();
            while (i < t.Count)
            {
                if (t[i].Kind == TokenKind.Semi) { i++; continue; }
                if (inBlock && t[i].Is("END")) { i++; break; }
                list.Add(ParseOne(t, ref i));
            }
            return list;
        }

        static Node ParseOne(List<Tok> t, ref int i)
        {
            if (t[i].Is("IF"))
            {
                i++;
                var cond = ReadUntil(t, ref i, null);
                var node = new IfNode { Cond = cond, Then = ParseOne(t, ref i) };
                while (i < t.Count && t[i].Kind == TokenKind.Semi) i++;
                if (i < t.Count && t[i].Is("ELSE")) { i++; node.Else = ParseOne(t, ref i); }
                return node;
            }
            if (t[i].Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
            {
                i++;
                var b = new Block(); b.Items = ParseList(t, ref i, true); return b;
            }
            var s = new List<Tok> { t[i++] };
            s.AddRange(ReadUntil(t, ref i, s));
            return new Simple { Tokens = s };
        }

        static List<Tok> ReadUntil(List<Tok> t, ref int i, List<Tok> s)
        {
            var r = new List<Tok>(); int depth = 0, cases = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (depth == 0 && cases == 0)
                {
                    if (x.Kind == TokenKind.Semi || x.Is("END") || x.Is("ELSE")) break;
                    if (s == null ? r.Count > 0 && StartsStmt(x, null) : StartsStmt(x, s.Concat(r).ToList())) break;
                }
                if (x.Kind == TokenKind.LP) depth++; else if (x.Kind == TokenKind.RP) depth--;
                else if (x.Is("CASE")) cases++; else if (x.Is("END")) cases--;
                r.Add(x); i++;
            }
            return r;
        }
        #endregion

        #region execution
        void Exec(Node n, List<Result> results)
        {
            switch (n)
            {
                case Block b: foreach (var x in b.Items) Exec(x, results); break;
                case IfNode f:
                    var r = new List<Result>();
                    Run("SELECT CASE WHEN " + Translate(f.Cond) + " THEN 1 ELSE 0 END", r);
                    bool yes = Convert.ToInt32(r[0].Rows[0][0]) == 1;
                    if (yes) Exec(f.Then, results); else if (f.Else != null) Exec(f.Else, results);
                    break;
                case Simple s: ExecSimple(s.Tokens, results); break;
            }
        }

        string NameAt(List<Tok> t, ref int i)
        {
            // [db.][dbo.]name or db..name; returns the last part
            string name = null;
            while (i < t.Count)
            {
                if (t[i].Kind == TokenKind.Dot) { i++; continue; }
                if (!(t[i].IsName || t[i].Kind == TokenKind.Str || t[i].Kind == TokenKind.Var)) break;
                name = t[i].Kind == TokenKind.Var ? Convert.ToString(Param(t[i].Text)) : t[i].Text;
                i++;
                if (i >= t.Count || t[i].Kind != TokenKind.Dot) break;
            }
            return name;
        }

        object Param(string v)
        {
            if (!pars.TryGetValue(v.TrimStart('@'), out var o)) throw new SqlError(137, "Must declare the scalar variable \"" + v + "\".", 15);
            return o;
        }

        object Literal(Tok x) => x.Kind == TokenKind.Var ? Param(x.Text) : x.Kind == TokenKind.Num ? (object)decimal.Parse(x.Text, Inv) : x.Text;

        void ExecSimple(List<Tok> t, List<Result> results)
        {
            string w0 = t[0].Kind == TokenKind.Word ? t[0].Text.ToUpperInvariant() : "";
            string w1 = t.Count > 1 && t[1].Kind == TokenKind.Word ? t[1].Text.ToUpperInvariant() : "";
            int i;
            switch (w0)
            {
                case "USE":
                    i = 1; string old = Db; Use(NameAt(t, ref i));
                    results.Add(new Result { EnvDb = Db, OldDb = old });
                    return;
                case "SET":
                    // Only SET FMTONLY has an effect; every other SET, including NOCOUNT, the ANSI
                    // options and SET @variable = value, is ignored here.
                    if (w1 == "FMTONLY") fmtOnly = t[2].Is("ON");
                    return;
                // PRINT sends no message to the client here.
                case "PRINT": return;
                // Transactions do not nest here: a second BEGIN TRAN keeps the open transaction,
                // and one COMMIT or ROLLBACK ends it. SQL Server counts the levels and needs a
                // COMMIT for each.
                case "BEGIN": Begin(); results.Add(new Result()); return;
                case "COMMIT": Commit(); results.Add(new Result()); return;
                case "ROLLBACK": Rollback(); results.Add(new Result()); return;
                case "EXEC": case "EXECUTE":
                    i = 1;
                    if (t.Count > 2 && t[1].Kind == TokenKind.Var && t[2].Text == "=") i = 3;
                    string proc = NameAt(t, ref i);
                    var args = new List<KeyValuePair<string, object>>();
                    while (i < t.Count)
                    {
                        if (t[i].Kind == TokenKind.Comma) { i++; continue; }
                        string key = "";
                        if (t[i].Kind == TokenKind.Var && i + 1 < t.Count && t[i + 1].Text == "=") { key = t[i].Text; i += 2; }
                        args.Add(new KeyValuePair<string, object>(key, Literal(t[i]))); i++;
                    }
                    ExecProc(proc, args, results);
                    return;
                case "BACKUP": case "RESTORE":
                    if (w1 != "DATABASE") break;
                    i = 2; string db = NameAt(t, ref i);
                    int at = t.FindIndex(x => x.Is("DISK"));
                    // Only the file name after DISK = is read; WITH options such as REPLACE or
                    // MOVE are ignored.
                    string file = Convert.ToString(Literal(t[at + 2]));
                    if (w0 == "BACKUP") Backup(db, file); else Restore(db, file);
                    results.Add(new Result());
                    return;
                case "CREATE":
                    if (w1 == "DATABASE")
                    {
                        i = 2; string name = NameAt(t, ref i);
                        if (FindDatabase(name) != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                        // Any ON, LOG ON or COLLATE clause is ignored; the database is only a new
                        // empty SQLite file.
                        Open(DbPath(name)).Dispose();
                        results.Add(new Result()); return;
                    }
                    if (w1 == "TABLE") { Run(CreateTable(t), results); return; }
                    break;
                case "DROP":
                    if (w1 == "DATABASE")
                    {
                        i = 2; string name = FindDatabase(NameAt(t, ref i)) ?? throw new SqlError(3701, "Cannot drop the database because it does not exist.");
                        if (name == Db) throw new SqlError(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
                        SqliteConnection.ClearAllPools(); File.Delete(DbPath(name));
                        results.Add(new Result()); return;
                    }
                    break;
                case "TRUNCATE":
                    i = 2; string tb = NameAt(t, ref i);
                    Run("DELETE FROM [" + tb + "]", new List<Result>());
                    using (var c = Cmd("SELECT count(*) FROM sqlite_master WHERE name = 'sqlite_sequence'"))
                    {
                        if (Convert.ToInt64(c.ExecuteScalar()) > 0) { c.CommandText = "DELETE FROM sqlite_sequence WHERE name = $n COLLATE NOCASE"; c.Parameters.AddWithValue("$n", tb); c.ExecuteNonQuery(); }
                    }
                    results.Add(new Result()); return;
                case "ALTER":
                    if (w1 == "TABLE") { AlterTable(t, results); return; }
                    break;
                case "INSERT":
                    if (w1 == "BULK") { i = 2; bulkTable = NameAt(t, ref i); results.Add(new Result()); return; }
                    break;
            }
            if (fmtOnly && w0 != "SELECT") return;
            Run(Translate(t), results, w0 == "INSERT" || w0 == "UPDATE" || w0 == "DELETE");
        }

        static bool IsStringType(string type) => Regex.IsMatch(type, @"^\s*(n?(var)?char|n?text|sysname)", RegexOptions.IgnoreCase);

        string CreateTable(List<Tok> t)
        {
            int i = 2; string name = NameAt(t, ref i);
            int lp = t.FindIndex(i, x => x.Kind == TokenKind.LP);
            var items = new List<List<Tok>> { new List<Tok>() }; int depth = 0, j;
            for (j = lp + 1; j < t.Count; j++)
            {
                if (t[j].Kind == TokenKind.LP) depth++;
                if (t[j].Kind == TokenKind.RP && depth-- == 0) break;
                if (t[j].Kind == TokenKind.Comma && depth == 0) { items.Add(new List<Tok>()); continue; }
                // a table constraint written without a comma before it
                if (depth == 0 && t[j].Is("PRIMARY") && j + 2 < t.Count && t[j + 2].Kind == TokenKind.LP && items.Last().Count > 0) items.Add(new List<Tok>());
                items.Last().Add(t[j]);
            }
            items.RemoveAll(x => x.Count == 0);
            string identity = null;
            var cols = new List<string>(); var cons = new List<List<Tok>>();
            foreach (var it in items)
            {
                var item = it.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                if (item[0].Is("CONSTRAINT")) item.RemoveRange(0, 2);
                if (item[0].Is("PRIMARY") || item[0].Is("UNIQUE") || item[0].Is("FOREIGN") || item[0].Is("CHECK")) { cons.Add(item); continue; }
                string col = "[" + item[0].Text + "]";
                int k = 2;
                string type = item[1].Text;
                if (k < item.Count && item[k].Kind == TokenKind.LP) { int e = item.FindIndex(k, x => x.Kind == TokenKind.RP); type += "(" + string.Concat(item.Skip(k + 1).Take(e - k - 1).Select(x => x.Text)) + ")"; k = e + 1; }
                var rest = item.Skip(k).ToList();
                int id = rest.FindIndex(x => x.Is("IDENTITY"));
                if (id >= 0)
                {
                    identity = item[0].Text;
                    // IDENTITY seed and increment are ignored: the column always becomes an SQLite
                    // autoincrement primary key that starts at 1 and steps by 1.
                    cols.Add(col + " INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                int coll = rest.FindIndex(x => x.Is("COLLATE"));
                if (coll >= 0) rest.RemoveRange(coll, 2);
                // String columns always get NOCASE collation, and any declared COLLATE is dropped.
                // NOCASE folds only ASCII letters, unlike SQL Server's case-insensitive
                // collations.
                cols.Add(col + " " + type + (rest.Count > 0 ? " " + Translate(rest) : "") + (IsStringType(type) ? " COLLATE NOCASE" : ""));
            }
            foreach (var c in cons)
            {
                var keys = c.Where(x => x.IsName && !x.Is("PRIMARY") && !x.Is("KEY") && !x.Is("ASC") && !x.Is("DESC")).Select(x => x.Text).ToList();
                if (identity != null && c[0].Is("PRIMARY"))
                {
                    if (keys.Count == 1 && string.Equals(keys[0], identity, StringComparison.OrdinalIgnoreCase)) continue;
                    // A primary key on columns other than the identity one becomes a UNIQUE
                    // constraint here, so those columns may still hold NULL, which a SQL Server
                    // primary key forbids.
                    cols.Add("UNIQUE (" + string.Join(",", keys.Select(x => "[" + x + "]")) + ")");
                    continue;
                }
                cols.Add(Translate(c));
            }
            return "CREATE TABLE [" + name + "] (" + string.Join(", ", cols) + ")";
        }

        void AlterTable(List<Tok> t, List<Result> results)
        {
            int i = 2; string name = NameAt(t, ref i);
            if (t[i].Is("ADD"))
            {
                i++;
                var defs = new List<List<Tok>> { new List<Tok>() }; int depth = 0;
                for (; i < t.Count; i++)
                {
                    if (t[i].Kind == TokenKind.LP) depth++; else if (t[i].Kind == TokenKind.RP) depth--;
                    if (t[i].Kind == TokenKind.Comma && depth == 0) defs.Add(new List<Tok>()); else defs.Last().Add(t[i]);
                }
                foreach (var d in defs)
                {
                    if (d[0].Is("COLUMN")) d.RemoveAt(0);
                    string type = string.Concat(d.Skip(1).TakeWhile(x => x.Kind != TokenKind.Word || d.IndexOf(x) == 1).Select(x => x.Text));
                    Run("ALTER TABLE [" + name + "] ADD COLUMN [" + d[0].Text + "] " + Translate(d.Skip(1).ToList()) + (IsStringType(type) ? " COLLATE NOCASE" : ""), new List<Result>());
                }
                results.Add(new Result());
                return;
            }
            if (t[i].Is("ALTER") && t[i + 1].Is("COLUMN"))
            {
                string col = t[i + 2].Text;
                string type = t[i + 3].Text + (t.Count > i + 4 && t[i + 4].Kind == TokenKind.LP ? "(" + string.Concat(t.Skip(i + 5).TakeWhile(x => x.Kind != TokenKind.RP).Select(x => x.Text)) + ")" : "");
                string sql;
                using (var c = Cmd(""))
                {
                    c.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = $n COLLATE NOCASE";
                    c.Parameters.AddWithValue("$n", name);
                    sql = c.ExecuteScalar() as string ?? throw new SqlError(4902, "Cannot find the object \"" + name + "\" because it does not exist or you do not have permissions.");
                }
                var re = new Regex(@"(\[" + Regex.Escape(col) + @"\]|(?<=[(,]\s*)" + Regex.Escape(col) + @"\b)\s+\w+(\s*\([^)]*\))?", RegexOptions.IgnoreCase);
                if (!re.IsMatch(sql)) throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + col + "' does not exist in table '" + name + "'.");
                // Only the declared type in the stored schema text changes. Existing values are
                // neither converted nor checked, and any NULL or NOT NULL in the statement is not
                // applied, unlike SQL Server's ALTER COLUMN.
                sql = re.Replace(sql, "[" + col + "] " + type, 1);
                long ver;
                using (var c = Cmd(""))
                {
                    c.CommandText = "PRAGMA schema_version"; ver = Convert.ToInt64(c.ExecuteScalar());
                    c.CommandText = "PRAGMA writable_schema = ON"; c.ExecuteNonQuery();
                    c.CommandText = "UPDATE sqlite_master SET sql = $s WHERE type = 'table' AND name = $n COLLATE NOCASE";
                    c.Parameters.AddWithValue("$s", sql); c.Parameters.AddWithValue("$n", name); c.ExecuteNonQuery();
                    c.Parameters.Clear();
                    c.CommandText = "PRAGMA schema_version = " + (ver + 1); c.ExecuteNonQuery();
                    c.CommandText = "PRAGMA writable_schema = OFF"; c.ExecuteNonQuery();
                }
                Use(Db);
                results.Add(new Result());
                return;
            }
            Run(Translate(t), results);
        }

        /// <summary>Rewrites one T-SQL statement (tokens) into SQLite.</summary>
        string Translate(List<Tok> t)
        {
            var o = new List<Tok>();
            var limits = new Stack<(int depth, string n)>();
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                if (x.IsName && x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Kind == TokenKind.Dot) { i++; continue; }
                if (x.IsName && i + 2 < t.Count && t[i + 1].Kind == TokenKind.Dot && t[i + 2].Kind == TokenKind.Dot) { i += 2; continue; }
                if (x.Kind == TokenKind.LP) depth++;
                if (x.Kind == TokenKind.RP)
                {
                    while (limits.Count > 0 && limits.Peek().depth == depth) o.Add(new Tok(TokenKind.Word, "LIMIT " + limits.Pop().n));
                    depth--;
                }
                if (x.Is("TOP") && o.Count > 0 && (o.Last().Is("SELECT") || o.Last().Is("DISTINCT")))
                {
                    string n;
                    if (t[i + 1].Kind == TokenKind.LP) { n = t[i + 2].Kind == TokenKind.Var ? t[i + 2].Text : t[i + 2].Text; i += 3; }
                    else { n = t[i + 1].Text; i += 1; }
                    // TOP ... PERCENT is rejected with error 102 here, while SQL Server supports
                    // it.
                    if (i + 1 < t.Count && t[i + 1].Is("PERCENT")) throw new SqlError(102, "TOP PERCENT is not supported");
                    limits.Push((depth, n));
                    continue;
                }
                if (x.Kind == TokenKind.Var && x.Text.StartsWith("@@"))
                {
                    switch (x.Text)
                    {
                        // @@IDENTITY maps to SQLite's last inserted rowid, which changes on an
                        // insert into any rowid table. In SQL Server an insert into a table
                        // without an identity column gives NULL.
                        case "@@identity": o.Add(new Tok(TokenKind.Word, "last_insert_rowid()")); break;
                        case "@@rowcount": o.Add(new Tok(TokenKind.Word, "changes()")); break;
                        // @@TRANCOUNT is only ever 0 or 1 here, since transactions do not nest.
                        case "@@trancount": o.Add(new Tok(TokenKind.Num, tran == null ? "0" : "1")); break;
                        // @@VERSION and @@SPID are fixed values, and any other @@ variable reads
                        // as 0, where SQL Server reports the real server and session state.
                        case "@@version": o.Add(new Tok(TokenKind.Str, "Microsoft SQL Server 2008 R2 (stand-in)")); break;
                        case "@@spid": o.Add(new Tok(TokenKind.Num, "51")); break;
                        default: o.Add(new Tok(TokenKind.Num, "0")); break;
                    }
                    continue;
                }
                if (x.Kind == TokenKind.Word && i + 1 < t.Count && t[i + 1].Kind == TokenKind.LP)
                {
                    switch (x.Text.ToUpperInvariant())
                    {
                        case "SCOPE_IDENTITY": o.Add(new Tok(TokenKind.Word, "last_insert_rowid()")); i += 2; continue;
                        case "ISNULL": o.Add(new Tok(TokenKind.Word, "ifnull")); continue;
                        // Both become SQLite length, which for text counts characters including
                        // trailing spaces; SQL Server's LEN drops trailing spaces, and DATALENGTH
                        // counts bytes.
                        case "LEN": case "DATALENGTH": o.Add(new Tok(TokenKind.Word, "length")); continue;
                        case "SUBSTRING": o.Add(new Tok(TokenKind.Word, "substr")); continue;
                        case "CONVERT":
                            // CONVERT(type, expr [, style]) -> CAST(expr AS type), char types cut to their length
                            int e = i + 2, d = 0, comma = -1, comma2 = -1;
                            for (; e < t.Count; e++)
                            {
                                if (t[e].Kind == TokenKind.LP) d++;
                                else if (t[e].Kind == TokenKind.RP) { if (d-- == 0) break; }
                                else if (t[e].Kind == TokenKind.Comma && d == 0) { if (comma < 0) comma = e; else comma2 = e; }
                            }
                            var typeToks = t.GetRange(i + 2, comma - i - 2);
                            // A CONVERT style argument is dropped, so date and number styles have
                            // none of the effect they have in SQL Server.
                            var expr = Translate(t.GetRange(comma + 1, (comma2 < 0 ? e : comma2) - comma - 1));
                            string ty = string.Concat(typeToks.Select(q => q.Text));
                            var len = Regex.Match(ty, @"char\((\d+)\)", RegexOptions.IgnoreCase);
                            o.Add(new Tok(TokenKind.Word, len.Success ? "substr(CAST(" + expr + " AS TEXT),1," + len.Groups[1].Value + ")" : "CAST(" + expr + " AS " + ty + ")"));
                            i = e; continue;
                    }
                }
                o.Add(x);
            }
            while (limits.Count > 0) o.Add(new Tok(TokenKind.Word, "LIMIT " + limits.Pop().n));
            // string concatenation: a '+' next to a string literal or a string parameter joins strings
            bool IsStr(Tok q) => q.Kind == TokenKind.Str || (q.Kind == TokenKind.Var && pars.TryGetValue(q.Text.TrimStart('@'), out var v) && v is string);
            // A '+' becomes || only when a string literal or string parameter stands next to it.
            // Two string columns joined with '+' therefore stay numeric addition here, where SQL
            // Server would concatenate them.
            int segStart = 0;
            for (int i = 0; i <= o.Count; i++)
            {
                bool end = i == o.Count || o[i].Kind == TokenKind.Comma || o[i].Kind == TokenKind.Semi || (o[i].Kind == TokenKind.Op && o[i].Text != "+" && o[i].Text != "*" && o[i].Text != "/" && o[i].Text != "-")
                    || (o[i].Kind == TokenKind.Word && Regex.IsMatch(o[i].Text, "^(FROM|WHERE|AND|OR|AS|ON|SELECT|SET|VALUES|LIKE|ORDER|GROUP|THEN|ELSE|WHEN|END|BETWEEN|IN|HAVING|UNION|JOIN)$", RegexOptions.IgnoreCase));
                if (!end) continue;
                bool concat = false;
                for (int k = segStart; k < i; k++)
                    if (o[k].Text == "+" && o[k].Kind == TokenKind.Op && ((k > 0 && IsStr(o[k - 1])) || (k + 1 < o.Count && IsStr(o[k + 1])))) concat = true;
                if (concat) for (int k = segStart; k < i; k++) if (o[k].Kind == TokenKind.Op && o[k].Text == "+") o[k] = new Tok(TokenKind.Op, "||");
                segStart = i + 1;
            }
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < o.Count; i++)
            {
                if (i > 0 && o[i].Kind != TokenKind.RP && o[i].Kind != TokenKind.Comma && o[i].Kind != TokenKind.Dot && o[i - 1].Kind != TokenKind.LP && o[i - 1].Kind != TokenKind.Dot && !(o[i].Kind == TokenKind.LP && o[i - 1].Kind == TokenKind.Word)) sb.Append(' ');
                sb.Append(o[i]);
            }
            return sb.ToString();
        }

        SqliteCommand Cmd(string sql)
        {
            var c = conn.CreateCommand();
            c.CommandText = sql; c.Transaction = tran;
            return c;
        }

        static object ToDb(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case DateTime d: return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
                // Decimal values are bound as double, so digits beyond double precision are
                // rounded, while SQL Server keeps decimals exact.
                case decimal m: return (double)m;
                default: return v;
            }
        }

        void Run(string sql, List<Result> results = null, bool count = false)
        {
            using var cmd = Cmd(sql);
            foreach (var kv in pars) cmd.Parameters.AddWithValue("@" + kv.Key, ToDb(kv.Value));
            using var rd = cmd.ExecuteReader();
            if (rd.FieldCount == 0)
            {
                results?.Add(new Result { Count = count ? rd.RecordsAffected : -1 });
                return;
            }
            var cols = new List<Col>();
            for (int i = 0; i < rd.FieldCount; i++)
            {
                string name = rd.GetName(i);
                if (name.Contains('(') || name.Contains('\'')) name = "";
                cols.Add(new Col { Name = name, Kind = KindOf(rd.GetDataTypeName(i), out bool ident), Identity = ident });
            }
            var raw = new List<object[]>();
            while (!fmtOnly && rd.Read())
            {
                var row = new object[cols.Count];
                for (int i = 0; i < row.Length; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                raw.Add(row);
            }
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                if (c.Kind == '?')
                {
                    var vals = raw.Select(r => r[i]).Where(v => v != null).ToList();
                    // Columns without a declared type are typed from their values, not from the
                    // expression as in SQL Server. For example, COUNT(*) gives int, and an
                    // all-null or empty column becomes a string column.
                    c.Kind = vals.Count == 0 || vals.Any(v => v is string) ? 'n' : vals.Any(v => v is byte[]) ? 'x' : vals.Any(v => v is double) ? 'f'
                        : vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 'i' : 'l';
                }
                foreach (var r in raw) r[i] = ConvertTo(r[i], c.Kind);
                if (c.Kind == 'd') c.Scale = (byte)Math.Min(10, raw.Select(r => r[i] == null ? 0 : (int)((decimal.GetBits((decimal)r[i])[3] >> 16) & 0xFF)).DefaultIfEmpty(0).Max());
            }
            results?.Add(new Result { Cols = cols, Rows = raw, Count = fmtOnly ? -1 : raw.Count });
        }

        static char KindOf(string decl, out bool identity)
        {
            identity = decl == "INTEGER";
            string d = Regex.Match(decl ?? "", "^[A-Za-z]*").Value.ToLowerInvariant();
            switch (d)
            {
                case "integer": case "int": return 'i';
                case "bigint": return 'l';
                case "smallint": return 's';
                case "tinyint": return 'y';
                case "bit": return 'b';
                case "float": case "double": return 'f';
                case "real": return 'r';
                case "decimal": case "numeric": case "money": case "smallmoney": return 'd';
                case "datetime": case "smalldatetime": case "date": case "datetime2": return 't';
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname": case "uniqueidentifier": case "xml": return 'n';
                case "image": case "varbinary": case "binary": case "timestamp": return 'x';
                default: return '?';
            }
        }

        static object ConvertTo(object v, char kind)
        {
            if (v == null) return null;
            try
            {
                switch (kind)
                {
                    case 'i': return Convert.ToInt32(v is string s0 ? decimal.Parse(s0, Inv) : v, Inv);
                    case 'l': return Convert.ToInt64(v is string s1 ? decimal.Parse(s1, Inv) : v, Inv);
                    case 's': return Convert.ToInt16(v, Inv);
                    case 'y': return Convert.ToByte(v, Inv);
                    case 'b': return v is string sb ? (sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToDouble(v, Inv) != 0;
                    case 'f': return Convert.ToDouble(v, Inv);
                    case 'r': return Convert.ToSingle(v, Inv);
                    case 'd': return Convert.ToDecimal(v, Inv);
                    case 't': return v is string sd ? (DateTime.TryParse(sd, Inv, DateTimeStyles.None, out var dt) ? dt : (object)null) : null;
                    case 'x': return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
                    default: return v is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : v is double f ? f.ToString("R", Inv) : Convert.ToString(v, Inv);
                }
            }
            catch (FormatException) { throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to data type " + kind + "."); }
        }

        /// <summary>--make-db: runs a T-SQL script (batches split by GO) into a new database file.</summary>
        public static void MakeDb(string script, string outFile)
        {
            var dir = Path.Combine(Path.GetTempPath(), "sqlstub-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Open(Path.Combine(dir, "db.mdf")).Dispose();
                var e = new Engine(dir);
                e.Use("db");
                foreach (var batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (batch.Trim().Length > 0) e.ExecuteBatch(batch, null, new List<Result>());
                e.Close();
                SqliteConnection.ClearAllPools();
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outFile)));
                File.Copy(Path.Combine(dir, "db.mdf"), outFile, true);
            }
            finally { Directory.Delete(dir, true); }
        }
        #endregion
    }
}
