/*
 * Sends SOAP calls to a remote stock service for three quantity-by-address queries, each offered
 * as a blocking method and as an event-based asynchronous pair. The blocking form packs its
 * arguments into an object array in parameter order, passes them to the base protocol's Invoke,
 * and casts the first result element to the declared return type. The asynchronous form creates
 * one SendOrPostCallback per operation the first time it is needed and starts InvokeAsync with it.
 * That callback later copies the base class's completion data into a typed event-args object and
 * raises the operation's Completed event when it has subscribers. The class also declares
 * Completed events for many other operations of the same service.
 */
namespace VallaRo.WSOtomasyon {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class WSOtomasyonNetsis : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event stays null until a handler subscribes, which is why the completion callbacks
        /// below test for null before raising one; each uses its own delegate type so subscribers
        /// get operation-specific arguments.
        /// </summary>
        public event partiLotKaydetCompletedEventHandler partiLotKaydetCompleted;
        
        public event PartiLotKartiHareketGormusmuCompletedEventHandler PartiLotKartiHareketGormusmuCompleted;
        
        public event partiLotKartiDetayCompletedEventHandler partiLotKartiDetayCompleted;
        
        public event partiLotKartiStokKoduCompletedEventHandler partiLotKartiStokKoduCompleted;
        
        public event EtiketEvragiGetirCompletedEventHandler EtiketEvragiGetirCompleted;
        
        public event uniqueEtikettenBarkodBulCompletedEventHandler uniqueEtikettenBarkodBulCompleted;
        
        public event BarkodtanStokGetirCompletedEventHandler BarkodtanStokGetirCompleted;
        
        public event barkodKaydetCompletedEventHandler barkodKaydetCompleted;
        
        public event StokGetirCompletedEventHandler StokGetirCompleted;
        
        public event PartiLotListesiCompletedEventHandler PartiLotListesiCompleted;
        
        public event SonSayimEvrakNoCompletedEventHandler SonSayimEvrakNoCompleted;
        
        public event SayimKaydetCompletedEventHandler SayimKaydetCompleted;
        
        public event SayimEvragiGetirCompletedEventHandler SayimEvragiGetirCompleted;
        
        public event StokAramasiYapCompletedEventHandler StokAramasiYapCompleted;
        
        public event receteKirilimSayisiCompletedEventHandler receteKirilimSayisiCompleted;
        
        public event uretimSonuKaydetCompletedEventHandler uretimSonuKaydetCompleted;
        
        public event DataSetDondurCompletedEventHandler DataSetDondurCompleted;
        
        public event uretimSonuKaydetTekBomCompletedEventHandler uretimSonuKaydetTekBomCompleted;
        
        public event CariAramasiYapCompletedEventHandler CariAramasiYapCompleted;
        
        public event CariHesapAdresleriCompletedEventHandler CariHesapAdresleriCompleted;
        
        public event MesajlasmaKullanicilariCompletedEventHandler MesajlasmaKullanicilariCompleted;
        
        public event MesajlariListeleCompletedEventHandler MesajlariListeleCompleted;
        
        public event BarkodKartiVarmiCompletedEventHandler BarkodKartiVarmiCompleted;
        
        public event BarkodKartiDetayCompletedEventHandler BarkodKartiDetayCompleted;
        
        public event partiLotKartiVarmiCompletedEventHandler partiLotKartiVarmiCompleted;
        
        public event SevkiyatEtiketiKaydetCompletedEventHandler SevkiyatEtiketiKaydetCompleted;
        
        public event AdresSayimKaydetCompletedEventHandler AdresSayimKaydetCompleted;
        
        public event StokPartiLotKartiVarmiCompletedEventHandler StokPartiLotKartiVarmiCompleted;
        
        public event seriNumarasiStogamiAitCompletedEventHandler seriNumarasiStogamiAitCompleted;
        
        public event SonEvrakNoAdresYerlesimCompletedEventHandler SonEvrakNoAdresYerlesimCompleted;
        
        public event SiparisSevkEvragiVarmiCompletedEventHandler SiparisSevkEvragiVarmiCompleted;
        
        public event PartliLotKartiOkuCompletedEventHandler PartliLotKartiOkuCompleted;
        
        public event netsisKullaniciAdiNeCompletedEventHandler netsisKullaniciAdiNeCompleted;
        
        public event MesajOzetBilgiCompletedEventHandler MesajOzetBilgiCompleted;
        
        public event SiparisGetirSevkEdilmeyenlerCompletedEventHandler SiparisGetirSevkEdilmeyenlerCompleted;
        
        public event SiparisGetirSevkEdilmeyenlerModulDetayCompletedEventHandler SiparisGetirSevkEdilmeyenlerModulDetayCompleted;
        
        public event AdresYerlesimSatirSilCompletedEventHandler AdresYerlesimSatirSilCompleted;
        
        public event StokHarSilGuncelleCompletedEventHandler StokHarSilGuncelleCompleted;
        
        public event SiparisGetirMasterBilgiCompletedEventHandler SiparisGetirMasterBilgiCompleted;
        
        public event SiparisGetirSevkEdilmeyenlerSiparisToplamaCompletedEventHandler SiparisGetirSevkEdilmeyenlerSiparisToplamaCompleted;
        
        public event SonStokHarEvrakSeriCompletedEventHandler SonStokHarEvrakSeriCompleted;
        
        public event stokTedarikcisiKimCompletedEventHandler stokTedarikcisiKimCompleted;
        
        public event stokTedarikcisiKimDepoBazliCompletedEventHandler stokTedarikcisiKimDepoBazliCompleted;
        
        public event StokHarGetirCompletedEventHandler StokHarGetirCompleted;
        
        public event SiparisStokKalanMiktarCompletedEventHandler SiparisStokKalanMiktarCompleted;
        
        public event fn_DepodakiMiktarCompletedEventHandler fn_DepodakiMiktarCompleted;
        
        public event fn_DepodakiMiktar2CompletedEventHandler fn_DepodakiMiktar2Completed;
        
        public event siparisSatirBilgileriCompletedEventHandler siparisSatirBilgileriCompleted;
        
        public event kdvOraniOkuCompletedEventHandler kdvOraniOkuCompleted;
        
        public event StokHarEvrakSatirNoCompletedEventHandler StokHarEvrakSatirNoCompleted;
        
        public event SiparisiIrsaliyelestirMainCompletedEventHandler SiparisiIrsaliyelestirMainCompleted;
        
        public event SiparisiIrsaliyelestirCompletedEventHandler SiparisiIrsaliyelestirCompleted;
        
        public event StokHarKaydetIrsaliyeVeDATCompletedEventHandler StokHarKaydetIrsaliyeVeDATCompleted;
        
        public event SorumlukMerkezleriCompletedEventHandler SorumlukMerkezleriCompleted;
        
        public event fn_KurBulCompletedEventHandler fn_KurBulCompleted;
        
        public event StokDinamikDepoEvrakDetayCompletedEventHandler StokDinamikDepoEvrakDetayCompleted;
        
        public event StokDinamikDepoEvrakDetayModulCompletedEventHandler StokDinamikDepoEvrakDetayModulCompleted;
        
        /// <summary>
        /// The action and namespaces must match the service description exactly, and Literal with
        /// Wrapped puts the six arguments as child elements of one wrapper element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdrestekiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AdrestekiMiktar(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu) {
            // The name string must equal this C# method's name, because the base class finds the
            // SOAP metadata by that name. The array order must follow the parameter list. The call
            // blocks until a reply arrives and throws on a SOAP fault or transport failure.
            object[] results = this.Invoke("AdrestekiMiktar", new object[] {
                        stokKodu,
                        partiKodu,
                        LotNo,
                        seriNumarasi,
                        depoNo,
                        AdresKodu});
            // With no ref or out parameters, the deserialized return value is the only element of
            // results.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so a caller that starts several of these calls cannot tell
        /// their completions apart by state.
        /// </summary>
        public void AdrestekiMiktarAsync(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu) {
            this.AdrestekiMiktarAsync(stokKodu, partiKodu, LotNo, seriNumarasi, depoNo, AdresKodu, null);
        }
        
        public void AdrestekiMiktarAsync(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu, object userState) {
            // The delegate is kept in a field, so only the first asynchronous call allocates it
            // and later calls reuse the same instance.
            if ((this.AdrestekiMiktarOperationCompleted == null)) {
                this.AdrestekiMiktarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdrestekiMiktarOperationCompleted);
            }
            // Returns at once. The completion is posted through the synchronization context
            // current at this call, so a caller on a UI thread gets its callback on that thread.
            this.InvokeAsync("AdrestekiMiktar", new object[] {
                        stokKodu,
                        partiKodu,
                        LotNo,
                        seriNumarasi,
                        depoNo,
                        AdresKodu}, this.AdrestekiMiktarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous call. With no subscriber the result is dropped, and
        /// errors and cancellation arrive inside the args rather than being thrown here.
        /// </summary>
        private void OnAdrestekiMiktarOperationCompleted(object arg) {
            if ((this.AdrestekiMiktarCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so the
                // typed args carry the same outcome the base class produced.
                this.AdrestekiMiktarCompleted(this, new AdrestekiMiktarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding style, six parameters and double result as AdrestekiMiktar. Only the
        /// operation name differs, so any difference between the two quantities is decided by the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DinamikDepoAdresteNekadarVar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double DinamikDepoAdresteNekadarVar(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu) {
            // Arguments go in the same order as the parameters, for example stock code, lot
            // string, lot number, serial, depot and address, each becoming one element of the
            // request wrapper.
            object[] results = this.Invoke("DinamikDepoAdresteNekadarVar", new object[] {
                        stokKodu,
                        partiKodu,
                        LotNo,
                        seriNumarasi,
                        depoNo,
                        AdresKodu});
            // The return value is unboxed straight to double, so whatever the server sends must
            // deserialize as a double.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, like the other single-purpose overloads.
        /// </summary>
        public void DinamikDepoAdresteNekadarVarAsync(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu) {
            this.DinamikDepoAdresteNekadarVarAsync(stokKodu, partiKodu, LotNo, seriNumarasi, depoNo, AdresKodu, null);
        }
        
        /// <summary>
        /// Builds the callback delegate only on the first asynchronous call and caches it in a
        /// field.
        /// </summary>
        public void DinamikDepoAdresteNekadarVarAsync(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu, object userState) {
            if ((this.DinamikDepoAdresteNekadarVarOperationCompleted == null)) {
                this.DinamikDepoAdresteNekadarVarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDinamikDepoAdresteNekadarVarOperationCompleted);
            }
            // The operation name here must match the one in the blocking method and the attribute,
            // or the base class will not find the method metadata.
            this.InvokeAsync("DinamikDepoAdresteNekadarVar", new object[] {
                        stokKodu,
                        partiKodu,
                        LotNo,
                        seriNumarasi,
                        depoNo,
                        AdresKodu}, this.DinamikDepoAdresteNekadarVarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is attached, so unobserved failures of this call go
        /// unnoticed.
        /// </summary>
        private void OnDinamikDepoAdresteNekadarVarOperationCompleted(object arg) {
            if ((this.DinamikDepoAdresteNekadarVarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the operation's own args type before raising the event.
                this.DinamikDepoAdresteNekadarVarCompleted(this, new DinamikDepoAdresteNekadarVarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the two quantity calls, this takes only an address and a depot, address first,
        /// and returns a whole DataSet rather than a single number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresteNelerVar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresteNelerVar(string AdresKodu, string depoNo) {
            // Argument order follows the signature, address then depot, which is the reverse of
            // where depoNo sits in the two quantity calls.
            object[] results = this.Invoke("StokDinamikDepoAdresteNelerVar", new object[] {
                        AdresKodu,
                        depoNo});
            // The response element is deserialized into a System.Data.DataSet, and the cast fails
            // if the server returns something else.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void StokDinamikDepoAdresteNelerVarAsync(string AdresKodu, string depoNo) {
            // A null user state is passed on.
            this.StokDinamikDepoAdresteNelerVarAsync(AdresKodu, depoNo, null);
        }
        
        public void StokDinamikDepoAdresteNelerVarAsync(string AdresKodu, string depoNo, object userState) {
            // The delegate is created once and shared by every later asynchronous call to this
            // operation.
            if ((this.StokDinamikDepoAdresteNelerVarOperationCompleted == null)) {
                this.StokDinamikDepoAdresteNelerVarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokDinamikDepoAdresteNelerVarOperationCompleted);
            }
            // Starts the request without blocking. The cached delegate receives the outcome on the
            // caller's captured context.
            this.InvokeAsync("StokDinamikDepoAdresteNelerVar", new object[] {
                        AdresKodu,
                        depoNo}, this.StokDinamikDepoAdresteNelerVarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event only when at least one handler is attached.
        /// </summary>
        private void OnStokDinamikDepoAdresteNelerVarOperationCompleted(object arg) {
            if ((this.StokDinamikDepoAdresteNelerVarCompleted != null)) {
                // Safe to cast because the base class always completes InvokeAsync with this args
                // type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet, any error, the cancellation flag and the caller's state all reach
                // the handler through the typed args.
                this.StokDinamikDepoAdresteNelerVarCompleted(this, new StokDinamikDepoAdresteNelerVarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
