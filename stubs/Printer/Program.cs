// Stand-in for a network label printer: listens on 127.0.0.1 at the raw printing port (9100, or
// the port given as the first argument) and appends every byte a client sends to
// $NORVELIA_STUB_DIR/printer/raw-<port>.txt (NORVELIA_STUB_DIR defaults to /tmp/norvelia).
// Each finished connection (one print job) is also noted in the console.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PrinterStub
{
    internal static class Program
    {
        private static readonly object Kilit = new object();

        private static int Main(string[] args)
        {
            int port = 9100;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: PrinterStub.exe [port]");
                return 2;
            }

            string kok = Environment.GetEnvironmentVariable("NORVELIA_STUB_DIR");
            if (string.IsNullOrEmpty(kok)) kok = "/tmp/norvelia";
            string klasor = Path.Combine(kok, "printer");
            Directory.CreateDirectory(klasor);
            string dosya = Path.Combine(klasor, "raw-" + port + ".txt");

            TcpListener dinleyici = new TcpListener(IPAddress.Loopback, port);
            dinleyici.Start();
            Console.WriteLine("printer stand-in listening on 127.0.0.1:" + port + ", writing to " + dosya);

            while (true)
            {
                TcpClient istemci = dinleyici.AcceptTcpClient();
                Thread t = new Thread(() => Al(istemci, dosya));
                t.IsBackground = true;
                t.Start();
            }
        }

        private static void Al(TcpClient istemci, string dosya)
        {
            long toplam = 0;
            try
            {
                using (istemci)
                using (NetworkStream akis = istemci.GetStream())
                {
                    byte[] tampon = new byte[8192];
                    int n;
                    while ((n = akis.Read(tampon, 0, tampon.Length)) > 0)
                    {
                        lock (Kilit)
                        {
                            using (FileStream f = new FileStream(dosya, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                                f.Write(tampon, 0, n);
                        }
                        toplam += n;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " job received, " + toplam + " bytes");
        }
    }
}
