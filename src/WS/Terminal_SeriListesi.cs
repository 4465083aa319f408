using System.Collections.Generic;

namespace WS
{
    /// <summary>
    /// Okutulan seri numaraları (seri no ve okutulduğu adres) ve toplam okutulan miktar.
    /// Liste statiktir: seri girişi ekranı doldurur, çağıran ekran okur ve temizler.
    /// </summary>
    public class Terminal_SeriListesi
    {
        public string seriNumarasi = "";
        public string adresKodu = "";

        public static List<Terminal_SeriListesi> okutulanSeriler = new List<Terminal_SeriListesi>();
        public static double okutulanMiktar = 0;
        public static string stokKodu = "";
    }
}
