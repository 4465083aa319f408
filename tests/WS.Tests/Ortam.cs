using System;
using System.IO;

namespace WS.Tests
{
    /// <summary>
    /// Where the tests find the stand-ins that stubs/start.sh starts (the same addresses as the shipped ini files).
    /// </summary>
    public static class Ortam
    {
        public const string ConnString = "Data Source=127.0.0.1,14330;Initial Catalog=NORVELIA_DEMO;User ID=sa;Password=stub";
        public const string WebServiceUrl = "http://127.0.0.1:8085/WSOtomasyon/WebService.asmx";
        public const string WebServiceUrlOffline = "http://127.0.0.1:8085/WSOtomasyonOffline/WebService.asmx";

        /// <summary>The stand-ins' folder (printer output, database file).</summary>
        public static string StubDir
        {
            get { return Environment.GetEnvironmentVariable("NORVELIA_STUB_DIR") ?? "/tmp/norvelia"; }
        }

        /// <summary>Points the server program's statics at the stand-ins, as frmServerGiris.iniOku does from norveliaV17.ini.</summary>
        public static void SunucuAyarlari()
        {
            frmServerGiris.connString = ConnString;
            frmServerGiris.webServiceUrl = WebServiceUrl;
            frmServerGiris.webServiceUrlOffline = WebServiceUrlOffline;
        }

        /// <summary>A new empty folder for a test's files.</summary>
        public static string YeniKlasor()
        {
            string d = Path.Combine(Path.GetTempPath(), "ws-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }
    }
}
