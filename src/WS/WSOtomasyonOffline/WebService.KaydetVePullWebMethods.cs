namespace WS.WSOtomasyonOffline {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.Data;
    
    
    /// <remarks/>
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BaglantiTesti", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BaglantiTesti() {
            // Invoke blocks the calling thread until the response arrives or the client's Timeout
            // elapses. The method-name string must match the name of this C# method carrying the
            // SoapDocumentMethod attribute. If the two drift apart, Invoke throws at run time and
            // the compiler gives no warning.
            object[] results = this.Invoke("BaglantiTesti", new object[0]);
            // A SOAP fault comes out of Invoke as a SoapException, and a transport failure comes
            // out as a WebException. Neither is caught here, so a failed check throws instead of
            // returning false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeKaydetIrsaliyeVeDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] KonsinyeKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // The values are bound to this method's parameters by position, not by name, so this
            // array must follow the signature exactly. Swapping two values of the same type still
            // compiles and runs. For example, exchanging sth_giris_depo_no and sth_cikis_depo_no
            // (say 1 and 2) sends each depot number under the other's element, with no error.
            // Swapping values of different types fails during serialization instead.
            object[] results = this.Invoke("KonsinyeKaydetIrsaliyeVeDAT", new object[] {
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
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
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
            // The cast lets a null result through unchanged, so a caller that indexes the array
            // must check it first.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void KonsinyeKaydetIrsaliyeVeDATAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // This overload passes null as userState, so the completed event's UserState is null.
            // Two calls started this way cannot be told apart in the handler.
            this.KonsinyeKaydetIrsaliyeVeDATAsync(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid, null);
        }
        
        /// <remarks/>
        public void KonsinyeKaydetIrsaliyeVeDATAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, object userState) {
            // The callback delegate is created on first use and then reused for every later call
            // of this operation.
            if ((this.KonsinyeKaydetIrsaliyeVeDATOperationCompleted == null)) {
                this.KonsinyeKaydetIrsaliyeVeDATOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKonsinyeKaydetIrsaliyeVeDATOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted to the SynchronizationContext that
            // is current here, so a call started on a WinForms UI thread raises its event on that
            // thread. With no context, the event runs on a thread-pool thread. Errors are not
            // thrown from here; they are delivered in the event's Error.
            this.InvokeAsync("KonsinyeKaydetIrsaliyeVeDAT", new object[] {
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
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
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
                        sth_fileid}, this.KonsinyeKaydetIrsaliyeVeDATOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per completed call. When no handler is attached, the result and any Error
        /// are discarded without trace.
        /// </summary>
        private void OnKonsinyeKaydetIrsaliyeVeDATOperationCompleted(object arg) {
            if ((this.KonsinyeKaydetIrsaliyeVeDATCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs built by the base class. Its
                // Results holds the raw object[] that the typed args class wraps.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KonsinyeKaydetIrsaliyeVeDATCompleted(this, new KonsinyeKaydetIrsaliyeVeDATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvrakVarmiStokHareket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EvrakVarmiStokHareket(string sth_evrakno_seri, string sth_evrakno_sira, string sth_evraktip) {
            // Series, number and type all travel as strings here, whereas
            // KonsinyeKaydetIrsaliyeVeDAT sends sth_evrakno_sira and sth_evraktip as int. Callers
            // must turn the numbers into text themselves.
            object[] results = this.Invoke("EvrakVarmiStokHareket", new object[] {
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_evraktip});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EvrakVarmiStokHareketAsync(string sth_evrakno_seri, string sth_evrakno_sira, string sth_evraktip) {
            this.EvrakVarmiStokHareketAsync(sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, null);
        }
        
        /// <remarks/>
        public void EvrakVarmiStokHareketAsync(string sth_evrakno_seri, string sth_evrakno_sira, string sth_evraktip, object userState) {
            if ((this.EvrakVarmiStokHareketOperationCompleted == null)) {
                this.EvrakVarmiStokHareketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEvrakVarmiStokHareketOperationCompleted);
            }
            this.InvokeAsync("EvrakVarmiStokHareket", new object[] {
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_evraktip}, this.EvrakVarmiStokHareketOperationCompleted, userState);
        }
        
        private void OnEvrakVarmiStokHareketOperationCompleted(object arg) {
            if ((this.EvrakVarmiStokHareketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EvrakVarmiStokHareketCompleted(this, new EvrakVarmiStokHareketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokHareketleriEkKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void stokHareketleriEkKaydet(string sth_Guid, string sth_sube_sip_uid) {
            // This is a void web method, so the result array is discarded. The call still blocks
            // until the server replies and still throws on a SOAP fault.
            this.Invoke("stokHareketleriEkKaydet", new object[] {
                        sth_Guid,
                        sth_sube_sip_uid});
        }
        
        /// <remarks/>
        public void stokHareketleriEkKaydetAsync(string sth_Guid, string sth_sube_sip_uid) {
            this.stokHareketleriEkKaydetAsync(sth_Guid, sth_sube_sip_uid, null);
        }
        
        /// <remarks/>
        public void stokHareketleriEkKaydetAsync(string sth_Guid, string sth_sube_sip_uid, object userState) {
            if ((this.stokHareketleriEkKaydetOperationCompleted == null)) {
                this.stokHareketleriEkKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstokHareketleriEkKaydetOperationCompleted);
            }
            this.InvokeAsync("stokHareketleriEkKaydet", new object[] {
                        sth_Guid,
                        sth_sube_sip_uid}, this.stokHareketleriEkKaydetOperationCompleted, userState);
        }
        
        private void OnstokHareketleriEkKaydetOperationCompleted(object arg) {
            if ((this.stokHareketleriEkKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value there is nothing for a typed args class to hold. Handlers
                // get the base AsyncCompletedEventArgs and can read only Error, Cancelled and
                // UserState.
                this.stokHareketleriEkKaydetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_KurBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_KurBul(System.DateTime tarih, string dovizTipi, string kurCalismaSekli) {
            // DateTime values go out as xs:dateTime, and their Kind changes the text: Utc adds Z,
            // Local adds the local offset, and Unspecified adds nothing. The same clock reading
            // can therefore arrive differently depending on how tarih was built.
            object[] results = this.Invoke("fn_KurBul", new object[] {
                        tarih,
                        dovizTipi,
                        kurCalismaSekli});
            // This unboxes to double. If results[0] were null, the cast would throw
            // NullReferenceException rather than give 0.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void fn_KurBulAsync(System.DateTime tarih, string dovizTipi, string kurCalismaSekli) {
            this.fn_KurBulAsync(tarih, dovizTipi, kurCalismaSekli, null);
        }
        
        /// <remarks/>
        public void fn_KurBulAsync(System.DateTime tarih, string dovizTipi, string kurCalismaSekli, object userState) {
            if ((this.fn_KurBulOperationCompleted == null)) {
                this.fn_KurBulOperationCompleted = new System.Threading.SendOrPostCallback(this.Onfn_KurBulOperationCompleted);
            }
            this.InvokeAsync("fn_KurBul", new object[] {
                        tarih,
                        dovizTipi,
                        kurCalismaSekli}, this.fn_KurBulOperationCompleted, userState);
        }
        
        private void Onfn_KurBulOperationCompleted(object arg) {
            if ((this.fn_KurBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fn_KurBulCompleted(this, new fn_KurBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] DepolarArasiSiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, int cikisDepoNo, string stokSorumlulukMerkezi) {
            // There is no customer code here, and cikisDepoNo comes right after depoNo. Both are
            // int, so swapping them compiles and silently exchanges the two depot numbers.
            object[] results = this.Invoke("DepolarArasiSiparisKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EvrakSiraNo,
                        evrakTarihi,
                        stokKodu,
                        miktar,
                        depoNo,
                        cikisDepoNo,
                        stokSorumlulukMerkezi});
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void DepolarArasiSiparisKaydetAsync(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, int cikisDepoNo, string stokSorumlulukMerkezi) {
            this.DepolarArasiSiparisKaydetAsync(kullaniciAdi, sifre, evrakSeri, EvrakSiraNo, evrakTarihi, stokKodu, miktar, depoNo, cikisDepoNo, stokSorumlulukMerkezi, null);
        }
        
        /// <remarks/>
        public void DepolarArasiSiparisKaydetAsync(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, int cikisDepoNo, string stokSorumlulukMerkezi, object userState) {
            if ((this.DepolarArasiSiparisKaydetOperationCompleted == null)) {
                this.DepolarArasiSiparisKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDepolarArasiSiparisKaydetOperationCompleted);
            }
            this.InvokeAsync("DepolarArasiSiparisKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EvrakSiraNo,
                        evrakTarihi,
                        stokKodu,
                        miktar,
                        depoNo,
                        cikisDepoNo,
                        stokSorumlulukMerkezi}, this.DepolarArasiSiparisKaydetOperationCompleted, userState);
        }
        
        private void OnDepolarArasiSiparisKaydetOperationCompleted(object arg) {
            if ((this.DepolarArasiSiparisKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DepolarArasiSiparisKaydetCompleted(this, new DepolarArasiSiparisKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] IrsaliyeKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi, int normalIade, int evrakTipi) {
            // IrsaliyeKaydet starts with the same twelve values, in the same order, as
            // SiparisKaydet, then adds normalIade and evrakTipi. tipi, cinsi, normalIade and
            // evrakTipi are four ints in a row, so the compiler cannot catch a mix-up among them.
            object[] results = this.Invoke("IrsaliyeKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EvrakSiraNo,
                        musteriKodu,
                        evrakTarihi,
                        stokKodu,
                        miktar,
                        depoNo,
                        stokSorumlulukMerkezi,
                        tipi,
                        cinsi,
                        normalIade,
                        evrakTipi});
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void IrsaliyeKaydetAsync(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi, int normalIade, int evrakTipi) {
            this.IrsaliyeKaydetAsync(kullaniciAdi, sifre, evrakSeri, EvrakSiraNo, musteriKodu, evrakTarihi, stokKodu, miktar, depoNo, stokSorumlulukMerkezi, tipi, cinsi, normalIade, evrakTipi, null);
        }
        
        /// <remarks/>
        public void IrsaliyeKaydetAsync(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi, int normalIade, int evrakTipi, object userState) {
            if ((this.IrsaliyeKaydetOperationCompleted == null)) {
                this.IrsaliyeKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIrsaliyeKaydetOperationCompleted);
            }
            this.InvokeAsync("IrsaliyeKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EvrakSiraNo,
                        musteriKodu,
                        evrakTarihi,
                        stokKodu,
                        miktar,
                        depoNo,
                        stokSorumlulukMerkezi,
                        tipi,
                        cinsi,
                        normalIade,
                        evrakTipi}, this.IrsaliyeKaydetOperationCompleted, userState);
        }
        
        private void OnIrsaliyeKaydetOperationCompleted(object arg) {
            if ((this.IrsaliyeKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IrsaliyeKaydetCompleted(this, new IrsaliyeKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] SiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi) {
            // The leading order is the same as IrsaliyeKaydet, ending at tipi and then cinsi.
            // SonStokHarEvrakNo takes these two the other way round.
            object[] results = this.Invoke("SiparisKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EvrakSiraNo,
                        musteriKodu,
                        evrakTarihi,
                        stokKodu,
                        miktar,
                        depoNo,
                        stokSorumlulukMerkezi,
                        tipi,
                        cinsi});
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void SiparisKaydetAsync(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi) {
            this.SiparisKaydetAsync(kullaniciAdi, sifre, evrakSeri, EvrakSiraNo, musteriKodu, evrakTarihi, stokKodu, miktar, depoNo, stokSorumlulukMerkezi, tipi, cinsi, null);
        }
        
        /// <remarks/>
        public void SiparisKaydetAsync(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi, object userState) {
            if ((this.SiparisKaydetOperationCompleted == null)) {
                this.SiparisKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSiparisKaydetOperationCompleted);
            }
            this.InvokeAsync("SiparisKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        evrakSeri,
                        EvrakSiraNo,
                        musteriKodu,
                        evrakTarihi,
                        stokKodu,
                        miktar,
                        depoNo,
                        stokSorumlulukMerkezi,
                        tipi,
                        cinsi}, this.SiparisKaydetOperationCompleted, userState);
        }
        
        private void OnSiparisKaydetOperationCompleted(object arg) {
            if ((this.SiparisKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SiparisKaydetCompleted(this, new SiparisKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] SayimKaydet(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, System.DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar) {
            // sayimEvakNo, depoNo and sayimNo are three adjacent ints, so an exchange among them
            // is invisible to the compiler. miktar round-trips exactly through xs:double. Totals
            // summed on the client in binary floating point may still be inexact: 0.1 + 0.2 gives
            // 0.30000000000000004.
            object[] results = this.Invoke("SayimKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        sayimEvakNo,
                        depoNo,
                        sayimNo,
                        sayimTarihi,
                        barkod,
                        stokKodu,
                        partiKodu,
                        LotNo,
                        seriNumarasi,
                        miktar});
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void SayimKaydetAsync(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, System.DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar) {
            this.SayimKaydetAsync(kullaniciAdi, sifre, sayimEvakNo, depoNo, sayimNo, sayimTarihi, barkod, stokKodu, partiKodu, LotNo, seriNumarasi, miktar, null);
        }
        
        /// <remarks/>
        public void SayimKaydetAsync(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, System.DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar, object userState) {
            if ((this.SayimKaydetOperationCompleted == null)) {
                this.SayimKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSayimKaydetOperationCompleted);
            }
            this.InvokeAsync("SayimKaydet", new object[] {
                        kullaniciAdi,
                        sifre,
                        sayimEvakNo,
                        depoNo,
                        sayimNo,
                        sayimTarihi,
                        barkod,
                        stokKodu,
                        partiKodu,
                        LotNo,
                        seriNumarasi,
                        miktar}, this.SayimKaydetOperationCompleted, userState);
        }
        
        private void OnSayimKaydetOperationCompleted(object arg) {
            if ((this.SayimKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SayimKaydetCompleted(this, new SayimKaydetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(string MikroGuid) {
            // The sibling method below takes the ID back as a string, so pass it the text form of
            // the int returned here.
            object[] results = this.Invoke("EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN", new object[] {
                        MikroGuid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANAsync(string MikroGuid) {
            this.EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANAsync(MikroGuid, null);
        }
        
        /// <remarks/>
        public void EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANAsync(string MikroGuid, object userState) {
            if ((this.EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted == null)) {
                this.EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted);
            }
            this.InvokeAsync("EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN", new object[] {
                        MikroGuid}, this.EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted, userState);
        }
        
        private void OnEvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted(object arg) {
            if ((this.EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompleted(this, new EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(string ID) {
            // ID is a string although the paired lookup returns an int. For example, an ID of 42
            // must be sent as "42".
            object[] results = this.Invoke("EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN", new object[] {
                        ID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANAsync(string ID) {
            this.EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANAsync(ID, null);
        }
        
        /// <remarks/>
        public void EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANAsync(string ID, object userState) {
            if ((this.EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted == null)) {
                this.EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted);
            }
            this.InvokeAsync("EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN", new object[] {
                        ID}, this.EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted, userState);
        }
        
        private void OnEvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANOperationCompleted(object arg) {
            if ((this.EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompleted(this, new EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDANCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YazicilariListele", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet YazicilariListele(string depoNo, string tipi) {
            // depoNo is a string here, unlike the int depot numbers taken by the save methods.
            object[] results = this.Invoke("YazicilariListele", new object[] {
                        depoNo,
                        tipi});
            // The DataSet is rebuilt from the schema and data in the response. A null result also
            // passes this cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void YazicilariListeleAsync(string depoNo, string tipi) {
            this.YazicilariListeleAsync(depoNo, tipi, null);
        }
        
        /// <remarks/>
        public void YazicilariListeleAsync(string depoNo, string tipi, object userState) {
            if ((this.YazicilariListeleOperationCompleted == null)) {
                this.YazicilariListeleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnYazicilariListeleOperationCompleted);
            }
            this.InvokeAsync("YazicilariListele", new object[] {
                        depoNo,
                        tipi}, this.YazicilariListeleOperationCompleted, userState);
        }
        
        private void OnYazicilariListeleOperationCompleted(object arg) {
            if ((this.YazicilariListeleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.YazicilariListeleCompleted(this, new YazicilariListeleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MailGonder(string siraNumarasi, string konu, string mesaj) {
            this.Invoke("MailGonder", new object[] {
                        siraNumarasi,
                        konu,
                        mesaj});
        }
        
        /// <remarks/>
        public void MailGonderAsync(string siraNumarasi, string konu, string mesaj) {
            this.MailGonderAsync(siraNumarasi, konu, mesaj, null);
        }
        
        /// <remarks/>
        public void MailGonderAsync(string siraNumarasi, string konu, string mesaj, object userState) {
            if ((this.MailGonderOperationCompleted == null)) {
                this.MailGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailGonderOperationCompleted);
            }
            this.InvokeAsync("MailGonder", new object[] {
                        siraNumarasi,
                        konu,
                        mesaj}, this.MailGonderOperationCompleted, userState);
        }
        
        private void OnMailGonderOperationCompleted(object arg) {
            if ((this.MailGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This has the same shape as stokHareketleriEkKaydet: handlers get only Error,
                // Cancelled and UserState.
                this.MailGonderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydet(string kullaniciAdi, string sifre, string evrakseri, int evraksira, System.DateTime tarih, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depono, string stokkodu, string partikodu, int lotno, string serinumarasi, double miktar, int sirano, int baglisatirid, string adreskodu, string okutulanbarkod, string takipnoana, string takipno, string evraktipi, string giriscikistipi, string normaliade, int islemDurumu, int kolino) {
            // The 24 values must stay in signature order. tarih, kayitTarihi and guncellemeTarihi
            // are three adjacent DateTime values, so a swap among them compiles. evraktipi,
            // giriscikistipi and normaliade are strings here, whereas the save methods above pass
            // their type fields as int.
            object[] results = this.Invoke("AdresYerlesimKaydet", new object[] {
                            kullaniciAdi,
                            sifre,
                            evrakseri,
                            evraksira,
                            tarih,
                            kayitTarihi,
                            guncellemeTarihi,
                            depono,
                            stokkodu,
                            partikodu,
                            lotno,
                            serinumarasi,
                            miktar,
                            sirano,
                            baglisatirid,
                            adreskodu,
                            okutulanbarkod,
                            takipnoana,
                            takipno,
                            evraktipi,
                            giriscikistipi,
                            normaliade,
                            islemDurumu,
                            kolino});
            // This unboxes to bool. A null results[0] would throw NullReferenceException rather
            // than yield false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DataSetDondur", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DataSetDondur(string sql, string tabloAdi) {
            // The sql text and table name are forwarded exactly as the caller built them. This
            // proxy does not change or inspect either value.
            object[] results = this.Invoke("DataSetDondur", new object[] {
                            sql,
                            tabloAdi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiSiparisGetir(string evrakSeri, string evrakSira) {
            // evrakSira is a string here, while the save methods take the sequence number as int.
            object[] results = this.Invoke("DepolarArasiSiparisGetir", new object[] {
                            evrakSeri,
                            evrakSira});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_DepodakiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_DepodakiMiktar(string stokKodu, int depoNo, System.DateTime tarih) {
            // As with fn_KurBul, the Kind of tarih changes the xs:dateTime text that is sent.
            object[] results = this.Invoke("fn_DepodakiMiktar", new object[] {
                            stokKodu,
                            depoNo,
                            tarih});
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_StokSatisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_StokSatisFiyati(string stokKodu, int fiyatListeNo, int depoNo) {
            // fiyatListeNo and depoNo are adjacent ints. Exchanging them compiles and asks for a
            // different list or depot.
            object[] results = this.Invoke("fn_StokSatisFiyati", new object[] {
                            stokKodu,
                            fiyatListeNo,
                            depoNo});
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullAdresKodlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullAdresKodlari(string sql) {
            // Every Pull method returns string[], and a null result passes this cast, so check it
            // before iterating. The single-argument forms send only the sql text, with no
            // last-update date.
            object[] results = this.Invoke("PullAdresKodlari", new object[] {
                            sql});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullBarkodlar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullBarkodlar(string sql, System.DateTime sonGuncellemeTarihi, int ilkKurulumMu) {
            // In the three-argument Pull methods, ilkKurulumMu is an int, not a bool, and the
            // proxy forwards whatever integer it is given. sonGuncellemeTarihi is sent as
            // xs:dateTime, so its Kind changes the text sent.
            object[] results = this.Invoke("PullBarkodlar", new object[] {
                            sql,
                            sonGuncellemeTarihi,
                            ilkKurulumMu});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullCariHesapAdresleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullCariHesapAdresleri(string sql, System.DateTime sonGuncellemeTarihi, int ilkKurulumMu) {
            object[] results = this.Invoke("PullCariHesapAdresleri", new object[] {
                            sql,
                            sonGuncellemeTarihi,
                            ilkKurulumMu});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullCariHesaplar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullCariHesaplar(string sql, System.DateTime sonGuncellemeTarihi, int ilkKurulumMu) {
            object[] results = this.Invoke("PullCariHesaplar", new object[] {
                            sql,
                            sonGuncellemeTarihi,
                            ilkKurulumMu});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullDepoKisitlamalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullDepoKisitlamalar(string sql) {
            object[] results = this.Invoke("PullDepoKisitlamalar", new object[] {
                            sql});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullDepolar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullDepolar(string sql, System.DateTime sonGuncellemeTarihi, int ilkKurulumMu) {
            object[] results = this.Invoke("PullDepolar", new object[] {
                            sql,
                            sonGuncellemeTarihi,
                            ilkKurulumMu});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullMiroliaKullanicilar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullMiroliaKullanicilar(string sql) {
            object[] results = this.Invoke("PullMiroliaKullanicilar", new object[] {
                            sql});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullPartiLot", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullPartiLot(string sql, System.DateTime sonGuncellemeTarihi, int ilkKurulumMu) {
            object[] results = this.Invoke("PullPartiLot", new object[] {
                            sql,
                            sonGuncellemeTarihi,
                            ilkKurulumMu});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullStok", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullStok(string sql, System.DateTime sonGuncellemeTarihi, int ilkKurulumMu) {
            object[] results = this.Invoke("PullStok", new object[] {
                            sql,
                            sonGuncellemeTarihi,
                            ilkKurulumMu});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullYetkiler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullYetkiler(string sql) {
            object[] results = this.Invoke("PullYetkiler", new object[] {
                            sql});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PullZZZBarkodlar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] PullZZZBarkodlar(string sql, System.DateTime sonGuncellemeTarihi, int ilkKurulumMu) {
            object[] results = this.Invoke("PullZZZBarkodlar", new object[] {
                            sql,
                            sonGuncellemeTarihi,
                            ilkKurulumMu});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetir(string evrakSeri, string evrakSira, int sip_tip, int sip_cins) {
            // sip_tip comes before sip_cins here, the same order as tipi and cinsi in
            // SiparisKaydet.
            object[] results = this.Invoke("SiparisGetir", new object[] {
                            evrakSeri,
                            evrakSira,
                            sip_tip,
                            sip_cins});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SistemKurulmusmu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SistemKurulmusmu() {
            // This call takes no parameters. As with BaglantiTesti, a fault or network failure
            // throws instead of returning false.
            object[] results = this.Invoke("SistemKurulmusmu", new object[0]);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNo(string evrakSeri, int sth_cins, int sth_tip, int sth_evraktip, int sth_cikis_depo_no) {
            // The order here is sth_cins, then sth_tip, which is the reverse of
            // KonsinyeKaydetIrsaliyeVeDAT and of SiparisKaydet. For example, with tip 1 and cins
            // 0, passing them in the Konsinye order sends cins as 1 and tip as 0.
            object[] results = this.Invoke("SonStokHarEvrakNo", new object[] {
                            evrakSeri,
                            sth_cins,
                            sth_tip,
                            sth_evraktip,
                            sth_cikis_depo_no});
            // This unboxes to int. A null results[0] would throw NullReferenceException rather
            // than give 0.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/veriTabaniAdi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string veriTabaniAdi() {
            // SOAP action and element names are case-sensitive. This lowercase veriTabaniAdi is
            // therefore matched separately from anything spelled VeriTabaniAdi, which also has its
            // own completed event.
            object[] results = this.Invoke("veriTabaniAdi", new object[0]);
            return ((string)(results[0]));
        }
    }
}
