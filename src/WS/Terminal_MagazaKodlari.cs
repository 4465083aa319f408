namespace WS
{
    /// <summary>
    /// E-ticaret mağaza (pazaryeri) kodları; bekleyen siparişler mağazaya göre süzülür.
    /// </summary>
    public enum Terminal_MagazaKodlari
    {
        KENDIMAGAZAMIZ,
        N11,
        HEPSIBURADA,
        TRENDYOL,
        AMAZON,
        GITTIGIDIYOR,
        CICEKSEPETI,
        EPTTAVM
    }
}
