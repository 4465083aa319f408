#pragma warning disable 1591

namespace VallaRo.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresYerlesimSatirSilCompletedEventHandler(object sender, AdresYerlesimSatirSilCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisGetirSevkEdilmeyenlerModulDetayCompletedEventHandler(object sender, SiparisGetirSevkEdilmeyenlerModulDetayCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisSevkEvragiVarmiCompletedEventHandler(object sender, SiparisSevkEvragiVarmiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisiIrsaliyelestirCompletedEventHandler(object sender, SiparisiIrsaliyelestirCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SiparisiIrsaliyelestirMainCompletedEventHandler(object sender, SiparisiIrsaliyelestirMainCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SirketlerCompletedEventHandler(object sender, SirketlerCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void StokDinamikDepoEvrakDetayModulCompletedEventHandler(object sender, StokDinamikDepoEvrakDetayModulCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void netsisKullaniciAdiNeCompletedEventHandler(object sender, netsisKullaniciAdiNeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void partiLotKartiStokKoduCompletedEventHandler(object sender, partiLotKartiStokKoduCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void receteKirilimSayisiCompletedEventHandler(object sender, receteKirilimSayisiCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void uretimSonuKaydetCompletedEventHandler(object sender, uretimSonuKaydetCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void uretimSonuKaydetTekBomCompletedEventHandler(object sender, uretimSonuKaydetTekBomCompletedEventArgs e);
}

#pragma warning restore 1591
