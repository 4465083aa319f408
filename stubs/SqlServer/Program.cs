// Stand-in for SQL Server: a small TDS server on loopback (127.0.0.1, port 14330 unless told otherwise)
// that Mono's System.Data.SqlClient logs into; every statement it receives runs on one SQLite file
// ($NORVELIA_STUB_DIR/erp.db, default /tmp/norvelia/erp.db) through Mono.Data.Sqlite after a few plain
// rewrites of T-SQL (see TSqlCeviri.cs).
//
// Usage: mono SqlServerStandIn.exe [--port N] [--db FILE]
//        mono SqlServerStandIn.exe --init FILE.sql [FILE.sql ...] [--db FILE]   (creates/fills the SQLite file and exits)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static string VeriTabaniYolu;

        public static int Main(string[] args)
        {
            int port = 14330;
            string stubDir = Environment.GetEnvironmentVariable("NORVELIA_STUB_DIR");
            if (string.IsNullOrEmpty(stubDir)) stubDir = "/tmp/norvelia";
            VeriTabaniYolu = Path.Combine(stubDir, "erp.db");
            var initFiles = new System.Collections.Generic.List<string>();
            bool init = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--db" && i + 1 < args.Length) VeriTabaniYolu = args[++i];
                else if (args[i] == "--init") init = true;
                else if (init) initFiles.Add(args[i]);
                else if (int.TryParse(args[i], out int p)) port = p;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(VeriTabaniYolu)));
            SqliteFonksiyonlari.Kaydet();

            if (init)
            {
                // Builds the database from plain SQLite scripts (schema.sql, seed.sql).
                using (var c = Calistirici.BaglantiAc(VeriTabaniYolu))
                {
                    foreach (var f in initFiles)
                    {
                        using (var cmd = c.CreateCommand())
                        {
                            cmd.CommandText = File.ReadAllText(f);
                            cmd.ExecuteNonQuery();
                        }
                        Console.WriteLine("applied " + f);
                    }
                }
                return 0;
            }

            var dinleyici = new TcpListener(IPAddress.Loopback, port);
            dinleyici.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", database " + VeriTabaniYolu);
            while (true)
            {
                TcpClient istemci = dinleyici.AcceptTcpClient();
                var t = new Thread(() =>
                {
                    try { new TdsOturumu(istemci).Calis(); }
                    catch (Exception ex) { Console.Error.WriteLine("session ended: " + ex.Message); }
                    finally { try { istemci.Close(); } catch { } }
                });
                t.IsBackground = true;
                t.Start();
            }
        }
    }
}
