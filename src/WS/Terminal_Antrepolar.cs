/*
 * Fills a static depot list of its own, which hides the base list, with the bonded depots the web
 * service returns, using the shared ListeyiDoldur.
 */
using System.Collections.Generic;

namespace WS
{
    /// <summary>
    /// Antrepo (gümrüklü) depoları; millileştirmede kullanılır.
    /// </summary>
    public class Terminal_Antrepolar : Terminal_Depolar
    {
        public static new List<Terminal_Depolar> depolistesi = new List<Terminal_Depolar>();

        public void IListDepoListesiYukle()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            try
            {
                // A failing call is swallowed and leaves the list as it was.
                ListeyiDoldur(depolistesi, ws.DepoListesiAntrepo());
            }
            catch
            { ; }
        }
    }
}
