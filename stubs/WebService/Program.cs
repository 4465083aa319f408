// Stand-in for the automation web service host: serves the ASMX stand-ins under app/ (WSOtomasyon/WebService.asmx,
// WSOtomasyonOffline/WebService.asmx, LisansKontrol/lisans.asmx) on http://127.0.0.1:<port>/ through
// System.Web.Hosting.ApplicationHost + HttpListener, each request handed to HttpRuntime.ProcessRequest.
//
// Usage: mono OtomasyonServisi.exe [port]        (default 8085; database $NORVELIA_STUB_DIR/erp.db)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace OtomasyonServisi
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8085;
            if (args.Length > 0) port = int.Parse(args[0]);
            string uygulamaKlasoru = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "app");
            var sunucu = (Sunucu)ApplicationHost.CreateApplicationHost(typeof(Sunucu), "/", uygulamaKlasoru);
            sunucu.Baslat(port);
            Console.WriteLine("Web service stand-in listening on http://127.0.0.1:" + port + "/ (app " + uygulamaKlasoru + ", database " + Veritabani.Yol + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>Lives in the ASP.NET application domain: listens and hands each request to HttpRuntime.</summary>
    public class Sunucu : MarshalByRefObject
    {
        HttpListener dinleyici;

        public override object InitializeLifetimeService() { return null; }

        public void Baslat(int port)
        {
            dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            dinleyici.Start();
            var t = new Thread(() =>
            {
                while (dinleyici.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = dinleyici.GetContext(); } catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Isle(ctx));
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        static void Isle(HttpListenerContext ctx)
        {
            try
            {
                var istek = new DinleyiciIstegi(ctx);
                HttpRuntime.ProcessRequest(istek);
                istek.Bitti.WaitOne(TimeSpan.FromMinutes(5));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }
    }

    /// <summary>HttpWorkerRequest over one HttpListenerContext.</summary>
    public class DinleyiciIstegi : SimpleWorkerRequest
    {
        readonly HttpListenerContext ctx;
        readonly byte[] govde;
        readonly MemoryStream cikti = new MemoryStream();
        readonly List<KeyValuePair<string, string>> basliklar = new List<KeyValuePair<string, string>>();
        int durum = 200;
        string durumAciklama = "OK";
        bool gonderildi;
        public readonly ManualResetEvent Bitti = new ManualResetEvent(false);

        public DinleyiciIstegi(HttpListenerContext ctx)
            : base(ctx.Request.Url.AbsolutePath.TrimStart('/'), ctx.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            this.ctx = ctx;
            using (var ms = new MemoryStream())
            {
                if (ctx.Request.HasEntityBody) ctx.Request.InputStream.CopyTo(ms);
                govde = ms.ToArray();
            }
        }

        public override string GetUriPath() { return ctx.Request.Url.AbsolutePath; }
        public override string GetFilePath() { return ctx.Request.Url.AbsolutePath; }
        public override string GetPathInfo() { return ""; }
        public override string GetRawUrl() { return ctx.Request.RawUrl; }
        public override string GetQueryString() { return ctx.Request.Url.Query.TrimStart('?'); }
        public override string GetHttpVerbName() { return ctx.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + ctx.Request.ProtocolVersion; }
        public override string GetRemoteAddress() { return ctx.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return ctx.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return ctx.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return ctx.Request.LocalEndPoint.Port; }
        public override string GetServerName() { return ctx.Request.Url.Host; }
        public override string GetFilePathTranslated()
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, ctx.Request.Url.AbsolutePath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }
        public override string GetKnownRequestHeader(int index) { return ctx.Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return ctx.Request.Headers[name]; }
        public override string[][] GetUnknownRequestHeaders()
        {
            var l = new List<string[]>();
            foreach (string k in ctx.Request.Headers.AllKeys)
                if (GetKnownRequestHeaderIndex(k) < 0) l.Add(new[] { k, ctx.Request.Headers[k] });
            return l.ToArray();
        }
        public override byte[] GetPreloadedEntityBody() { return govde; }
        public override int GetPreloadedEntityBodyLength() { return govde.Length; }
        public override int GetTotalEntityBodyLength() { return govde.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription) { durum = statusCode; durumAciklama = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) { basliklar.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value)); }
        public override void SendUnknownResponseHeader(string name, string value) { basliklar.Add(new KeyValuePair<string, string>(name, value)); }
        public override void SendResponseFromMemory(byte[] data, int length) { cikti.Write(data, 0, length); }
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename)) { f.Seek(offset, SeekOrigin.Begin); var tampon = new byte[length]; int n = f.Read(tampon, 0, tampon.Length); cikti.Write(tampon, 0, n); }
        }
        /// <summary>
        /// This override has an empty body, so a response part sent through a file handle never
        /// reaches the client; under the HttpWorkerRequest contract, this overload adds that range
        /// of the file to the response.
        /// </summary>
        public override void SendResponseFromFile(IntPtr handle, long offset, long length) { }
        public override void FlushResponse(bool finalFlush)
        {
            if (!finalFlush) return;
            Gonder();
        }
        public override void EndOfRequest()
        {
            Gonder();
            Bitti.Set();
        }

        void Gonder()
        {
            if (gonderildi) return;
            gonderildi = true;
            try
            {
                var r = ctx.Response;
                r.StatusCode = durum;
                r.StatusDescription = durumAciklama ?? "";
                foreach (var baslik in basliklar)
                {
                    string ad = baslik.Key.ToLowerInvariant();
                    if (ad == "content-length" || ad == "transfer-encoding" || ad == "connection" || ad == "keep-alive" || ad == "server" || ad == "date") continue;
                    if (ad == "content-type") { r.ContentType = baslik.Value; continue; }
                    try { r.AddHeader(baslik.Key, baslik.Value); } catch { }
                }
                byte[] veri = cikti.ToArray();
                r.ContentLength64 = veri.Length;
                r.OutputStream.Write(veri, 0, veri.Length);
                r.OutputStream.Close();
                r.Close();
            }
            catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
        }
    }
}
