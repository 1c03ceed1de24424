// A stand-in for SQL Server, used by the tests and the example site: it listens on 127.0.0.1,
// speaks enough TDS for System.Data.SqlClient (Mono's, unchanged) and hands the SQL to SQLite.
// This file: the command line, loading the schema into a new database file, and the listener.
//
//   dotnet SqlServer.dll [--port 1433] [--database <file>] [--schema <folder>]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433;
            string database = Path.Combine(AppContext.BaseDirectory, "project.db");
            string schema = null;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port": port = int.Parse(value); i++; break;
                    case "--database": database = Path.GetFullPath(value); i++; break;
                    case "--schema": schema = Path.GetFullPath(value); i++; break;
                    default:
                        Console.Error.WriteLine("usage: SqlServer [--port 1433] [--database <file>] [--schema <folder>]");
                        return 2;
                }
            }
            schema ??= FindSchemaFolder();

            bool isNew = !File.Exists(database);
            var engine = new Engine(database);
            if (isNew)
            {
                try { LoadSchema(engine, schema); }
                catch (Exception e)
                {
                    Console.Error.WriteLine("schema load failed: " + e.Message);
                    engine.Dispose();
                    File.Delete(database);
                    return 1;
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var thread = new Thread(() => new Session(client, engine).Run()) { IsBackground = true };
                thread.Start();
            }
        }

        // The repository's db folder: looked for above the current directory, then above the program.
        static string FindSchemaFolder()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string candidate = Path.Combine(dir.FullName, "db");
                    if (Directory.Exists(candidate) && Directory.GetFiles(candidate, "*.sql").Length > 0) return candidate;
                }
            return null;
        }

        // Runs every *.sql file of the folder in name order, in batches split on lines that are just GO.
        static void LoadSchema(Engine engine, string folder)
        {
            if (folder == null || !Directory.Exists(folder))
            {
                Console.Error.WriteLine("no schema folder found; starting with an empty database");
                return;
            }
            var session = new SessionState();
            foreach (string file in Directory.GetFiles(folder, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
            {
                string[] lines = File.ReadAllText(file).Replace("\r\n", "\n").Split('\n');
                var batch = new System.Text.StringBuilder();
                for (int i = 0; i <= lines.Length; i++)
                {
                    if (i < lines.Length && !lines[i].Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                    {
                        batch.Append(lines[i]).Append('\n');
                        continue;
                    }
                    if (batch.ToString().Trim().Length > 0)
                        lock (engine)
                            foreach (var result in engine.RunBatch(batch.ToString(), new Params(), session))
                                if (result.Error != null)
                                    throw new Exception(Path.GetFileName(file) + ": " + result.Error.Message);
                    batch.Clear();
                }
            }
        }
    }
}
