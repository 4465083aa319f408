namespace WS.WSOtomasyonOffline {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        
        
        
        
        
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokSatisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokSatisFiyati(string stokKodu, string depoKodu, int FiyatListeNo) {
            // Blocks the calling thread until the response arrives or the Timeout of the proxy
            // elapses. A SOAP fault returned by the service surfaces here as SoapException, and a
            // transport failure surfaces as WebException.
            object[] results = this.Invoke("StokSatisFiyati", new object[] {
                        stokKodu,
                        depoKodu,
                        FiyatListeNo});
            // Element 0 holds the return value of the operation. The unboxing cast requires the
            // deserialized object to be exactly a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void StokSatisFiyatiAsync(string stokKodu, string depoKodu, int FiyatListeNo) {
            // Passes null as userState, so two overlapping calls made through this overload on one
            // instance collide, and the second throws until the first has completed. To run calls
            // side by side, use the overload below with a distinct object for each call.
            this.StokSatisFiyatiAsync(stokKodu, depoKodu, FiyatListeNo, null);
        }
        
        /// <remarks/>
        public void StokSatisFiyatiAsync(string stokKodu, string depoKodu, int FiyatListeNo, object userState) {
            // The callback delegate is created on first use and then reused for every later call
            // on this instance. It only forwards to the completion method below.
            if ((this.StokSatisFiyatiOperationCompleted == null)) {
                this.StokSatisFiyatiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokSatisFiyatiOperationCompleted);
            }
            // userState is the key of the pending call on this instance. Only one call per
            // userState value, null included, may be outstanding at a time; starting a second one
            // with the same value throws. CancelAsync uses the same object to find the call it
            // cancels.
            this.InvokeAsync("StokSatisFiyati", new object[] {
                        stokKodu,
                        depoKodu,
                        FiyatListeNo}, this.StokSatisFiyatiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes. It is posted to the synchronization context
        /// that was current when InvokeAsync was called: the UI thread for a Windows Forms or WPF
        /// caller, otherwise a thread pool thread.
        /// </summary>
        private void OnStokSatisFiyatiOperationCompleted(object arg) {
            // With no handler attached the completion is dropped. Any Error or Cancelled outcome
            // is dropped with it, so a failed call leaves no trace.
            if ((this.stokSatisFiyatiCompletedHandlers != null)) {
                // The cast holds because InvokeAsync completes its callback with
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on unchanged, so a handler has to
                // check Error and Cancelled before it uses the result.
                this.stokSatisFiyatiCompletedHandlers(this, new StokSatisFiyatiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AdresYerlesimSatirNo(string sth_evrakno_seri, int sth_evrakno_sira) {
            object[] results = this.Invoke("AdresYerlesimSatirNo", new object[] {
                        sth_evrakno_seri,
                        sth_evrakno_sira});
            // Element 0 is the row number returned by the service. The cast requires an int, so a
            // change of the service's return type fails here at run time rather than at compile
            // time.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AdresYerlesimSatirNoAsync(string sth_evrakno_seri, int sth_evrakno_sira) {
            // Passes null as userState, so an overlapping call through this overload on the same
            // instance throws until the first one completes.
            this.AdresYerlesimSatirNoAsync(sth_evrakno_seri, sth_evrakno_sira, null);
        }
        
        /// <remarks/>
        public void AdresYerlesimSatirNoAsync(string sth_evrakno_seri, int sth_evrakno_sira, object userState) {
            if ((this.AdresYerlesimSatirNoOperationCompleted == null)) {
                this.AdresYerlesimSatirNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdresYerlesimSatirNoOperationCompleted);
            }
            this.InvokeAsync("AdresYerlesimSatirNo", new object[] {
                        sth_evrakno_seri,
                        sth_evrakno_sira}, this.AdresYerlesimSatirNoOperationCompleted, userState);
        }
        
        private void OnAdresYerlesimSatirNoOperationCompleted(object arg) {
            if ((this.adresYerlesimSatirNoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adresYerlesimSatirNoCompletedHandlers(this, new AdresYerlesimSatirNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokHarEvrakSatirNo(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade) {
            // The credentials and document fields are sent positionally in signature order.
            // Reordering the int codes sth_tip, sth_cins, sth_evraktip and sth_normal_iade is not
            // caught by the compiler, because they share one type.
            object[] results = this.Invoke("StokHarEvrakSatirNo", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade});
            // Element 0 is the single int returned for the given document key and type codes.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void StokHarEvrakSatirNoAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade) {
            // Passes null as userState, so the same one-pending-call rule applies as for the other
            // overloads without a state argument.
            this.StokHarEvrakSatirNoAsync(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, null);
        }
        
        /// <remarks/>
        public void StokHarEvrakSatirNoAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, object userState) {
            if ((this.StokHarEvrakSatirNoOperationCompleted == null)) {
                this.StokHarEvrakSatirNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokHarEvrakSatirNoOperationCompleted);
            }
            this.InvokeAsync("StokHarEvrakSatirNo", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade}, this.StokHarEvrakSatirNoOperationCompleted, userState);
        }
        
        private void OnStokHarEvrakSatirNoOperationCompleted(object arg) {
            if ((this.stokHarEvrakSatirNoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stokHarEvrakSatirNoCompletedHandlers(this, new StokHarEvrakSatirNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeEvrakSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KonsinyeEvrakSatirNo(string kullaniciAdi, string sifre, string kon_evrakno_seri, int kon_evrakno_sira, int kon_tip, int kon_cins, int kon_evraktip, int kon_normal_iade) {
            // Same positional rule as StokHarEvrakSatirNo: the four kon_ int codes share one type
            // and cannot be told apart if swapped.
            object[] results = this.Invoke("KonsinyeEvrakSatirNo", new object[] {
                        kullaniciAdi,
                        sifre,
                        kon_evrakno_seri,
                        kon_evrakno_sira,
                        kon_tip,
                        kon_cins,
                        kon_evraktip,
                        kon_normal_iade});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void KonsinyeEvrakSatirNoAsync(string kullaniciAdi, string sifre, string kon_evrakno_seri, int kon_evrakno_sira, int kon_tip, int kon_cins, int kon_evraktip, int kon_normal_iade) {
            // Passes null as userState; one outstanding call per instance through this overload.
            this.KonsinyeEvrakSatirNoAsync(kullaniciAdi, sifre, kon_evrakno_seri, kon_evrakno_sira, kon_tip, kon_cins, kon_evraktip, kon_normal_iade, null);
        }
        
        /// <remarks/>
        public void KonsinyeEvrakSatirNoAsync(string kullaniciAdi, string sifre, string kon_evrakno_seri, int kon_evrakno_sira, int kon_tip, int kon_cins, int kon_evraktip, int kon_normal_iade, object userState) {
            if ((this.KonsinyeEvrakSatirNoOperationCompleted == null)) {
                this.KonsinyeEvrakSatirNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKonsinyeEvrakSatirNoOperationCompleted);
            }
            this.InvokeAsync("KonsinyeEvrakSatirNo", new object[] {
                        kullaniciAdi,
                        sifre,
                        kon_evrakno_seri,
                        kon_evrakno_sira,
                        kon_tip,
                        kon_cins,
                        kon_evraktip,
                        kon_normal_iade}, this.KonsinyeEvrakSatirNoOperationCompleted, userState);
        }
        
        private void OnKonsinyeEvrakSatirNoOperationCompleted(object arg) {
            if ((this.konsinyeEvrakSatirNoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.konsinyeEvrakSatirNoCompletedHandlers(this, new KonsinyeEvrakSatirNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] StokHarKaydet(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // The order of this array must follow the parameter order of the method signature
            // exactly. Invoke serializes the values by position against the parameters of the
            // "StokHarKaydet" method on this class. Swapping two entries of the same type, such as
            // two of the six iskonto doubles or the two DateTime values, sends them under each
            // other's element names without any error.
            object[] results = this.Invoke("StokHarKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid});
            // The service decides the length and meaning of the returned array, and the cast
            // yields null if element 0 is null. Callers should check for null and for the length
            // before they index it.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void StokHarKaydetAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // Passes null as userState, so only one StokHarKaydet started this way may be pending
            // on an instance at a time.
            this.StokHarKaydetAsync(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_sormerk, sth_adres_no, sip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid, null);
        }
        
        /// <remarks/>
        public void StokHarKaydetAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, object userState) {
            if ((this.StokHarKaydetOperationCompleted == null)) {
                this.StokHarKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokHarKaydetOperationCompleted);
            }
            // This array has to match the one in the synchronous StokHarKaydet in content and
            // order. InvokeAsync looks up the same "StokHarKaydet" method to decide how each value
            // is serialized.
            this.InvokeAsync("StokHarKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid}, this.StokHarKaydetOperationCompleted, userState);
        }
        
        private void OnStokHarKaydetOperationCompleted(object arg) {
            if ((this.stokHarKaydetCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stokHarKaydetCompletedHandlers(this, new StokHarKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetAgirlikli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] StokHarKaydetAgirlikli(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik) {
            // The same positional rule as StokHarKaydet applies here, with netAgirlik and
            // brutAgirlik last. Inserting a value anywhere else shifts every later element onto
            // the wrong parameter.
            object[] results = this.Invoke("StokHarKaydetAgirlikli", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        netAgirlik,
                        brutAgirlik});
            // Same handling of the returned int array as in StokHarKaydet.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void StokHarKaydetAgirlikliAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik) {
            // Passes null as userState, so only one StokHarKaydetAgirlikli started this way may be
            // pending on an instance at a time.
            this.StokHarKaydetAgirlikliAsync(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_sormerk, sth_adres_no, sip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid, netAgirlik, brutAgirlik, null);
        }
        
        /// <remarks/>
        public void StokHarKaydetAgirlikliAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik, object userState) {
            if ((this.StokHarKaydetAgirlikliOperationCompleted == null)) {
                this.StokHarKaydetAgirlikliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokHarKaydetAgirlikliOperationCompleted);
            }
            // This array has to match the one in the synchronous StokHarKaydetAgirlikli in content
            // and order, for the same reason as the plain StokHarKaydet call.
            this.InvokeAsync("StokHarKaydetAgirlikli", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        netAgirlik,
                        brutAgirlik}, this.StokHarKaydetAgirlikliOperationCompleted, userState);
        }
        
        private void OnStokHarKaydetAgirlikliOperationCompleted(object arg) {
            if ((this.stokHarKaydetAgirlikliCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stokHarKaydetAgirlikliCompletedHandlers(this, new StokHarKaydetAgirlikliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/siparisSatirBilgileri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double[] siparisSatirBilgileri(string sip_Guid) {
            object[] results = this.Invoke("siparisSatirBilgileri", new object[] {
                        sip_Guid});
            // The returned array is passed on as the service produced it, and the cast yields null
            // if element 0 is null. Its length and the meaning of each slot come from the service.
            return ((double[])(results[0]));
        }
        
        /// <remarks/>
        public void siparisSatirBilgileriAsync(string sip_Guid) {
            // Passes null as userState; overlapping calls through this overload collide.
            this.siparisSatirBilgileriAsync(sip_Guid, null);
        }
        
        /// <remarks/>
        public void siparisSatirBilgileriAsync(string sip_Guid, object userState) {
            if ((this.siparisSatirBilgileriOperationCompleted == null)) {
                this.siparisSatirBilgileriOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsiparisSatirBilgileriOperationCompleted);
            }
            this.InvokeAsync("siparisSatirBilgileri", new object[] {
                        sip_Guid}, this.siparisSatirBilgileriOperationCompleted, userState);
        }
        
        private void OnsiparisSatirBilgileriOperationCompleted(object arg) {
            if ((this.siparisSatirBilgileriCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.siparisSatirBilgileriCompletedHandlers(this, new siparisSatirBilgileriCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/kdvOraniOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double kdvOraniOku(string vergiPntr) {
            // vergiPntr travels as a string here, while StokHarKaydet takes sth_vergi_pntr as a
            // double. A caller that holds one form has to convert it to the other.
            object[] results = this.Invoke("kdvOraniOku", new object[] {
                        vergiPntr});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void kdvOraniOkuAsync(string vergiPntr) {
            // Passes null as userState; overlapping calls through this overload collide.
            this.kdvOraniOkuAsync(vergiPntr, null);
        }
        
        /// <remarks/>
        public void kdvOraniOkuAsync(string vergiPntr, object userState) {
            if ((this.kdvOraniOkuOperationCompleted == null)) {
                this.kdvOraniOkuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnkdvOraniOkuOperationCompleted);
            }
            this.InvokeAsync("kdvOraniOku", new object[] {
                        vergiPntr}, this.kdvOraniOkuOperationCompleted, userState);
        }
        
        private void OnkdvOraniOkuOperationCompleted(object arg) {
            if ((this.kdvOraniOkuCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kdvOraniOkuCompletedHandlers(this, new kdvOraniOkuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokBirimAgirlik", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokBirimAgirlik(string stokKodu, int birimNo) {
            object[] results = this.Invoke("StokBirimAgirlik", new object[] {
                        stokKodu,
                        birimNo});
            // Element 0 is the weight the service returns for the stock code and unit number. The
            // cast requires exactly a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void StokBirimAgirlikAsync(string stokKodu, int birimNo) {
            // Passes null as userState; overlapping calls through this overload collide.
            this.StokBirimAgirlikAsync(stokKodu, birimNo, null);
        }
        
        /// <remarks/>
        public void StokBirimAgirlikAsync(string stokKodu, int birimNo, object userState) {
            if ((this.StokBirimAgirlikOperationCompleted == null)) {
                this.StokBirimAgirlikOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokBirimAgirlikOperationCompleted);
            }
            this.InvokeAsync("StokBirimAgirlik", new object[] {
                        stokKodu,
                        birimNo}, this.StokBirimAgirlikOperationCompleted, userState);
        }
        
        private void OnStokBirimAgirlikOperationCompleted(object arg) {
            if ((this.stokBirimAgirlikCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stokBirimAgirlikCompletedHandlers(this, new StokBirimAgirlikCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarSilGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHarSilGuncelle(string sthRECno, double gelenMiktar) {
            // sthRECno travels as a string. The service parses it, so its format must match what
            // the service expects.
            object[] results = this.Invoke("StokHarSilGuncelle", new object[] {
                        sthRECno,
                        gelenMiktar});
            // Element 0 carries the service's success flag. A SOAP fault is thrown from Invoke
            // above instead of coming back as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void StokHarSilGuncelleAsync(string sthRECno, double gelenMiktar) {
            // Passes null as userState; overlapping calls through this overload collide.
            this.StokHarSilGuncelleAsync(sthRECno, gelenMiktar, null);
        }
        
        /// <remarks/>
        public void StokHarSilGuncelleAsync(string sthRECno, double gelenMiktar, object userState) {
            if ((this.StokHarSilGuncelleOperationCompleted == null)) {
                this.StokHarSilGuncelleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokHarSilGuncelleOperationCompleted);
            }
            this.InvokeAsync("StokHarSilGuncelle", new object[] {
                        sthRECno,
                        gelenMiktar}, this.StokHarSilGuncelleOperationCompleted, userState);
        }
        
        private void OnStokHarSilGuncelleOperationCompleted(object arg) {
            if ((this.stokHarSilGuncelleCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stokHarSilGuncelleCompletedHandlers(this, new StokHarSilGuncelleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Hides the base member with new but only forwards to it. It cancels the pending call
            // started with the same userState, and that call's completion handler still runs with
            // Cancelled set.
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty are answered here because the Uri constructor throws on both. Any
            // other string that is not an absolute URI still throws UriFormatException on the next
            // line.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Only non-empty strings reach this point. A relative path or a malformed address
            // throws here instead of returning false.
            System.Uri wsUri = new System.Uri(url);
            // The port is checked first, and the host comparison is ordinal and ignores case, so
            // "LOCALHOST" and "localhost" match but a machine name or an IP address does not.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
