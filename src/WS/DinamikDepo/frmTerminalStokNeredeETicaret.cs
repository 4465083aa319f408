namespace WS.DinamikDepo
{
    /// <summary>
    /// E-commerce "where is the stock": the dynamic-depot addresses of a stock given by its code
    /// or by the barcode read on the calling screen.
    /// </summary>
    public class frmTerminalStokNeredeETicaret : DinamikDepoListeFormu
    {
        public static string gelenStokKodu = "";
        public static string gelenBarkod = "";
        public static string islemYapilanDepoNo = "";

        public frmTerminalStokNeredeETicaret()
            : base("STOK NEREDE", false)
        {
            FormClosed += delegate { gelenStokKodu = ""; gelenBarkod = ""; };
        }

        protected override string GelenDepo() { return islemYapilanDepoNo; }
        protected override string GelenStokKodu() { return (gelenStokKodu ?? "") != "" ? gelenStokKodu : gelenBarkod; }
    }
}
