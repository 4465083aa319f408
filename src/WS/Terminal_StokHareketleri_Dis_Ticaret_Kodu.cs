namespace WS
{
    /// <summary>
    /// Stok hareketinin dış ticaret türü (sth_disticaret_turu). Değerler frmTerminalIrsaliyeListesi'ndeki gibi:
    /// ihracat 3, ihraç kayıtlı mal satışı 2.
    /// </summary>
    public enum Terminal_StokHareketleri_Dis_Ticaret_Kodu
    {
        IHRACAT_KAYITLI_MAL_SATIS = 2,
        IHRACAT = 3
    }
}
