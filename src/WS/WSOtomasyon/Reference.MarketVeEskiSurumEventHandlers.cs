#pragma warning disable 1591

namespace WS.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresYerDegistirmeGetirNakliyeKontrolCompletedEventHandler(object sender, AdresYerDegistirmeGetirNakliyeKontrolCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolEvragiOlusturMarketCompletedEventHandler(object sender, NakliyeKontrolEvragiOlusturMarketCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolGetirMarketCompletedEventHandler(object sender, NakliyeKontrolGetirMarketCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolGetirRaporMarketCompletedEventHandler(object sender, NakliyeKontrolGetirRaporMarketCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void NakliyeKontrolKaydetV2MarketCompletedEventHandler(object sender, NakliyeKontrolKaydetV2MarketCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiMiktarliOrjinalCompletedEventHandler(object sender, PartiLotListesiMiktarliOrjinalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void PartiLotListesiMiktarli_oldCompletedEventHandler(object sender, PartiLotListesiMiktarli_oldCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void SayimEvragiGetirTerminalIDCompletedEventHandler(object sender, SayimEvragiGetirTerminalIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void siparisEximKoduCompletedEventHandler(object sender, siparisEximKoduCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void uniqueEtikettenBarkodBul_ZZZCompletedEventHandler(object sender, uniqueEtikettenBarkodBul_ZZZCompletedEventArgs e);
}

#pragma warning restore 1591
