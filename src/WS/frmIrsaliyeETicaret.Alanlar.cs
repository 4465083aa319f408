namespace WS
{
    public partial class frmIrsaliyeETicaret
    {
        // Ekranı açan, açmadan önce evrak türünü bu alanlara yazar (frmTerminalKontrolluSevk gibi).
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string baslikAciklamasi = "";

        // Sayı tuşlarının yazdığı kutu (MIKTAR, FIYAT, ISKONTO) ve vergisiz işlem seçimi.
        private string yazilanYer = "MIKTAR";
        private bool vergisizIslem = false;
        private string stokKdvOrani = "0"; // okunan stoğun vergi kodu (sto_toptan_vergi)
    }
}
