/*
 * Static helpers shared by the terminal screens: two connectivity checks that turn any exception
 * into false, a pass-through to SistemIslemleri.degerBosIse, and a reload of the UEMIKTARKAPALI
 * flags onto frmTerminalGiris. Each web call builds a fresh WebService pointed at
 * frmTerminalGiris.WebServisUrl, so a URL changed while the program runs takes effect on the next
 * call.
 */
using System;
using WS.WSOtomasyon;

namespace WS
{
    /// <summary>
    /// El terminali ekranlarının ortak işlemleri.
    /// </summary>
    public static class Terminal_Islemler
    {
        /// <summary>
        /// Web servis (frmTerminalGiris.WebServisUrl) cevap veriyor ve sisteme bağlanabiliyor mu?
        /// Mesajı çağıran ekran gösterir.
        /// </summary>
        public static bool WebServisBaglantiTesti()
        {
            try
            {
                WebService ws = new WebService();
                ws.Url = frmTerminalGiris.WebServisUrl;
                // Returns true only when BaglantiTesti itself answers true. A thrown exception,
                // such as one from an unreachable server, becomes false.
                return ws.BaglantiTesti();
            }
            catch
            {
                return false;
            }
        }

        public static bool internetVarmi()
        {
            try
            {
                return SistemIslemleri.IsConnectedToInternet();
            }
            catch
            {
                return false; // wininet olmayan sistemde
            }
        }

        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            return SistemIslemleri.degerBosIse(deger, degerBosIseDonecekDeger);
        }

        /// <summary>
        /// Unique etiket miktar kapalı (UEMIKTARKAPALI*) parametrelerini girişteki gibi yeniden okur.
        /// </summary>
        public static void UEParametreleriniYukle()
        {
            // Each flag becomes true only when the service answers exactly "E", and any other
            // reply gives false. Unlike the other helpers, this method catches nothing, so a
            // failing call propagates to the caller. The flags assigned before the failure keep
            // their new values, and the rest stay unchanged.
            WebService ws = new WebService();
            ws.Url = frmTerminalGiris.WebServisUrl;
            frmTerminalGiris.UEMIKTARKAPALIADRESYERDEGISTIRME = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIADRESYERDEGISTIRME.ToString(), "-1") == "E";
            frmTerminalGiris.UEMIKTARKAPALIDEPOLARARASISEVK = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIDEPOLARARASISEVK.ToString(), "-1") == "E";
            frmTerminalGiris.UEMIKTARKAPALIIRSALIYE = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIIRSALIYE.ToString(), "-1") == "E";
            frmTerminalGiris.UEMIKTARKAPALISIPARISTOPLAMA = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISIPARISTOPLAMA.ToString(), "-1") == "E";
            frmTerminalGiris.UEMIKTARKAPALISAYIM = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISAYIM.ToString(), "-1") == "E";
            frmTerminalGiris.UEMIKTARKAPALINAKLIYE = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALINAKLIYE.ToString(), "-1") == "E";
            frmTerminalGiris.UEMIKTARKAPALISTOKVIRMAN = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISTOKVIRMAN.ToString(), "-1") == "E";
        }
    }
}
