using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using VallaRo.WSOtomasyon; // web service için...

namespace VallaRo
{
    public class Depolar // Depolar nesnesi...
    {
        private string dep_no_; // depo kodu...
        private string dep_adi_; // depo adı...
        private string dep_dizi_; // depoların diziler hali...

        public string dep_no // depo kodu (property)...
        {
            get { return dep_no_; }
            set { dep_no_ = value; }
        }
        public string dep_adi // depo adı (property)...
        {
            get { return dep_adi_; }
            set { dep_adi_ = value; }
        }
        public string dep_dizi // depoların diziler hali...
        {
            get { return dep_dizi_; }
            set { dep_dizi_ = value; }
        }

        /// <summary>
        /// Static, so every instance shares this list and each load replaces its contents.
        /// </summary>
        public static List<Depolar> depolistesi = new List<Depolar>(); // depoların yüklendiği liste...

        // ****** Metodlar ****** //

        WebService ws = new WebService();
        public void IListDepoListesiYukle()
        {
            ws.Url = WS.frmServerGiris.webServiceUrl; // web servisin ulaşılacağı URL... 
            try
            {

                DataSet ds = new DataSet();
                ds = ws.DepoListesi(WS.frmServerGiris.kullaniciAdi, "SAYIM");// kullanıcının sayım sırasında ulaşabildiği depolar...
                DataTable tb3 = ds.Tables["DEPOLAR"];
                // The list is cleared only after the service call returns, so a failed call leaves
                // the previous warehouses in place, but a failure while reading rows leaves the
                // list partly filled.
                depolistesi.RemoveRange(0, depolistesi.Count);
                // If the result has no DEPOLAR table, the list stays empty.
                if (tb3 != null)
                    for (int k = 0; k < tb3.Rows.Count; k++)
                    {
                        DataRow r = tb3.Rows[k];
                        // Reading fields of a row marked Deleted throws, so those rows are
                        // skipped.
                        if (r.RowState != DataRowState.Deleted)
                        {
                            Depolar deps = new Depolar();
                            deps.dep_no = r["dep_no"].ToString();
                            deps.dep_adi = r["dep_adi"].ToString();
                            // Code and name are joined with a semicolon, so code "D1" and name
                            // "Ana" give "D1;Ana".
                            deps.dep_dizi = r["dep_no"].ToString() + ";" + r["dep_adi"].ToString();
                            depolistesi.Add(deps); // depolar nesnesine depo kodu, adı ve dizisel hali atandı, sonrasında Depolar listesine eklendi...
  
                        }
                    }
            }
            catch (Exception ex)
            { MessageBox.Show("Depo listesi yüklenemedi: " + ex.Message); }
           
        }
        public static string DepoAdiNe(string depoID) // bir depo ID'si girince depo adını döner..
        {
            // Returns an empty string when no warehouse matches; with duplicate codes, the first
            // match in the list wins.
            string depoAdi = "";

            for(int i=0; i<depolistesi.Count; i++) // depolistesindeki elemanlar arasında gez...
            {
                string dep_no = depolistesi[i].dep_no;

                if (dep_no == depoID) // depoID arasan depo ile eşleşirse ...
                {
                    depoAdi=depolistesi[i].dep_adi; // aranan depo adı değişkeni olarak alınıyor...
                    break; // döngüyü kır...
                }
            }

            return depoAdi; // Depoun adını döner...
        }
        public static bool baglantiVarmi() // sunucuya (server) ulaşıp ulaşamama testi...
        {
            // Uses its own service object, since a static method cannot reach the instance field.
            WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
            ws.Url = WS.frmServerGiris.webServiceUrl;
            return ws.BaglantiTesti(); // web service üzerinden sunucu bağlantısı var mı testi...
        }

    }
}
