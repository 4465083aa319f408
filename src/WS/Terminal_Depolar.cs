/*
 * Holds depot records and a shared static list of them for the terminal. IListDepoListesiYukle
 * points ws at frmTerminalGiris.WebServisUrl, asks for the user's depots of one document type, and
 * passes the DataSet to ListeyiDoldur, which rebuilds the list in place. DepoAdiNe reads names
 * from this class's list only. The derived depot classes reuse ws and ListeyiDoldur but fill lists
 * of their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WS.WSOtomasyon; // web service için...

namespace WS
{
    /// <summary>
    /// El terminalinde kullanıcının işlem yapabildiği depolar (VallaRo.Depolar gibi).
    /// IListDepoListesiYukle(evrakTipi) listeyi web servisten evrak tipine göre yeniden yükler.
    /// </summary>
    public class Terminal_Depolar
    {
        private string dep_no_; // depo kodu...
        private string dep_adi_; // depo adı...
        private string dep_dizi_; // "no;adı"...

        public string dep_no
        {
            get { return dep_no_; }
            set { dep_no_ = value; }
        }
        public string dep_adi
        {
            get { return dep_adi_; }
            set { dep_adi_ = value; }
        }
        public string dep_dizi
        {
            get { return dep_dizi_; }
            set { dep_dizi_ = value; }
        }

        public static List<Terminal_Depolar> depolistesi = new List<Terminal_Depolar>(); // depoların yüklendiği liste...

        protected WebService ws = new WebService();

        public void IListDepoListesiYukle(string evrakTipi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            try
            {
                // Any exception, including a failed service call, is swallowed, and the list keeps
                // its earlier contents because ListeyiDoldur is never reached.
                ListeyiDoldur(depolistesi, ws.DepoListesiGetirTipineGore(frmTerminalGiris.kullaniciAdi, evrakTipi));
            }
            catch
            { ; }
        }

        /// <summary>
        /// DataSet'in DEPOLAR tablosundaki dep_no/dep_adi satırlarını listeye koyar (liste önce boşaltılır).
        /// </summary>
        protected static void ListeyiDoldur(List<Terminal_Depolar> liste, DataSet ds)
        {
            // Reading ds.Tables comes before Clear, so a null DataSet throws here and leaves the
            // list untouched, while a missing DEPOLAR table leaves it empty.
            DataTable tb = ds.Tables["DEPOLAR"];
            liste.Clear();
            if (tb == null)
                return;
            for (int k = 0; k < tb.Rows.Count; k++)
            {
                DataRow r = tb.Rows[k];
                // Rows marked deleted are skipped, since reading their fields would throw.
                if (r.RowState != DataRowState.Deleted)
                {
                    Terminal_Depolar deps = new Terminal_Depolar();
                    deps.dep_no = r["dep_no"].ToString();
                    deps.dep_adi = r["dep_adi"].ToString();
                    deps.dep_dizi = r["dep_no"].ToString() + ";" + r["dep_adi"].ToString();
                    liste.Add(deps);
                }
            }
        }

        /// <summary>
        /// Returns the first matching depot's name, or an empty string when none matches or the
        /// list was never loaded.
        /// </summary>
        public static string DepoAdiNe(string depoID) // bir depo numarası girince depo adını döner..
        {
            string depoAdi = "";
            for (int i = 0; i < depolistesi.Count; i++)
            {
                if (depolistesi[i].dep_no == depoID)
                {
                    depoAdi = depolistesi[i].dep_adi;
                    break;
                }
            }
            return depoAdi;
        }
    }
}
