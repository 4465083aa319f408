namespace WS.WSOtomasyon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AcikOturumVarmiCompletedEventHandler(object sender, AcikOturumVarmiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresKoduVarmiCompletedEventHandler(object sender, AdresKoduVarmiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresSayimCihazdanKadedilmismiCompletedEventHandler(object sender, AdresSayimCihazdanKadedilmismiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresSayimKaydetBedenMiktarCompletedEventHandler(object sender, AdresSayimKaydetBedenMiktarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresYerlesimKaydetKoliliCompletedEventHandler(object sender, AdresYerlesimKaydetKoliliCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AdresYerlesimKaydetWithProjectKoliliCompletedEventHandler(object sender, AdresYerlesimKaydetWithProjectKoliliCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AndroidConnectionStringCompletedEventHandler(object sender, AndroidConnectionStringCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void AndroidStokHarKaydetCompletedEventHandler(object sender, AndroidStokHarKaydetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodGetirOtomatikSeriCompletedEventHandler(object sender, BarkodGetirOtomatikSeriCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodSeridenStokGetirCompletedEventHandler(object sender, BarkodSeridenStokGetirCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodSeridenStokGetirSiparistenCompletedEventHandler(object sender, BarkodSeridenStokGetirSiparistenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodTekKimeRezerveCompletedEventHandler(object sender, BarkodTekKimeRezerveCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BarkodTekSonradanHareketGormusmuCompletedEventHandler(object sender, BarkodTekSonradanHareketGormusmuCompletedEventArgs e);
}
#pragma warning restore 1591
