using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
namespace VallaRo.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void BarkodtanStokGetirAlternatifCompletedEventHandler(object sender, BarkodtanStokGetirAlternatifCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventHandler(object sender, DepolarArasiSiparisGetirMasterBilgiFisnoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler(object sender, EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventHandler(object sender, EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void IrsaliyeninSiparisSerisiCompletedEventHandler(object sender, IrsaliyeninSiparisSerisiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void IrsaliyeninSiparisSirasiCompletedEventHandler(object sender, IrsaliyeninSiparisSirasiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KonsinyeEvrakSatirNoCompletedEventHandler(object sender, KonsinyeEvrakSatirNoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KonsinyeHarGetirCompletedEventHandler(object sender, KonsinyeHarGetirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void KonsinyeKaydetIrsaliyeVeDATCompletedEventHandler(object sender, KonsinyeKaydetIrsaliyeVeDATCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void MusteriBakiyeCompletedEventHandler(object sender, MusteriBakiyeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void MusteriRiskLimitiCompletedEventHandler(object sender, MusteriRiskLimitiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void MusteriSiparisiSevkEdilebilirmiCompletedEventHandler(object sender, MusteriSiparisiSevkEdilebilirmiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventHandler(object sender, SiparisGetirMasterBilgiEvrakNoSiraMusterisizCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SiparisToplamiCompletedEventHandler(object sender, SiparisToplamiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonKonsinyeHarEvrakNoCompletedEventHandler(object sender, SonKonsinyeHarEvrakNoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SonKonsinyeHarEvrakSeriCompletedEventHandler(object sender, SonKonsinyeHarEvrakSeriCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void StokCikabilirmiIhracatKayitliCompletedEventHandler(object sender, StokCikabilirmiIhracatKayitliCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void cariDovizCinsiCompletedEventHandler(object sender, cariDovizCinsiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void stokHareketleriEkKaydetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
