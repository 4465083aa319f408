/*
 * Loads the in-transit depots from the web service into a static list of its own that hides the
 * base list, so DepoAdiNe never searches it.
 */
using System.Collections.Generic;

namespace WS
{
    /// <summary>
    /// Depolar arası nakliyede kullanılan nakliye (yoldaki mal) depoları.
    /// </summary>
    public class Terminal_NakliyeDepolar : Terminal_Depolar
    {
        public static new List<Terminal_Depolar> depolistesi = new List<Terminal_Depolar>();

        public void IListDepoListesiYukle()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            try
            {
                ListeyiDoldur(depolistesi, ws.DepoListesiNakliye());
            }
            catch
            { ; }
        }
    }
}
