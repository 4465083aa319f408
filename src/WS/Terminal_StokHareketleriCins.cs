namespace WS
{
    /// <summary>
    /// Stok hareketinin cinsi (sth_cins). Değerler kodun sth_cins/gelenCins olarak yazdığı sayılardır:
    /// satış irsaliyesi 0 (frmTerminalAnaMenu.btnSatisIrsaliyesi), ihracat irsaliyesi 12 (frmTerminalIrsaliyeListesi).
    /// </summary>
    public enum Terminal_StokHareketleriCins
    {
        SATIS_IRSALIYESI = 0,
        IHRACAT_IRSALIYESI = 12
    }
}
