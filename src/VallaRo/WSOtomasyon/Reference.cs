namespace VallaRo.WSOtomasyon {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class WSOtomasyonNetsis : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokHarEvrakSatirNo(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade) {
            object[] results = this.Invoke("StokHarEvrakSatirNo", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade});
            return ((int)(results[0]));
        }
        
        public void StokHarEvrakSatirNoAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade) {
            this.StokHarEvrakSatirNoAsync(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, null);
        }
        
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
            if ((this.StokHarEvrakSatirNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StokHarEvrakSatirNoCompleted(this, new StokHarEvrakSatirNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisiIrsaliyelestirMain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SiparisiIrsaliyelestirMain(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, string STHAR_GCKOD, int TBLSIPATRA_STHAR_FTIRSIP, int TBLSTHAR_STHAR_FTIRSIP, int TBLSTHAR_TIPI, string CARI_KOD, string EKALAN) {
            object[] results = this.Invoke("SiparisiIrsaliyelestirMain", new object[] {
                        kullaniciAdi,
                        sifre,
                        FISNO,
                        SIPARISFISNO,
                        STHAR_GCKOD,
                        TBLSIPATRA_STHAR_FTIRSIP,
                        TBLSTHAR_STHAR_FTIRSIP,
                        TBLSTHAR_TIPI,
                        CARI_KOD,
                        EKALAN});
            return ((bool)(results[0]));
        }
        
        public void SiparisiIrsaliyelestirMainAsync(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, string STHAR_GCKOD, int TBLSIPATRA_STHAR_FTIRSIP, int TBLSTHAR_STHAR_FTIRSIP, int TBLSTHAR_TIPI, string CARI_KOD, string EKALAN) {
            this.SiparisiIrsaliyelestirMainAsync(kullaniciAdi, sifre, FISNO, SIPARISFISNO, STHAR_GCKOD, TBLSIPATRA_STHAR_FTIRSIP, TBLSTHAR_STHAR_FTIRSIP, TBLSTHAR_TIPI, CARI_KOD, EKALAN, null);
        }
        
        public void SiparisiIrsaliyelestirMainAsync(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, string STHAR_GCKOD, int TBLSIPATRA_STHAR_FTIRSIP, int TBLSTHAR_STHAR_FTIRSIP, int TBLSTHAR_TIPI, string CARI_KOD, string EKALAN, object userState) {
            if ((this.SiparisiIrsaliyelestirMainOperationCompleted == null)) {
                this.SiparisiIrsaliyelestirMainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSiparisiIrsaliyelestirMainOperationCompleted);
            }
            this.InvokeAsync("SiparisiIrsaliyelestirMain", new object[] {
                        kullaniciAdi,
                        sifre,
                        FISNO,
                        SIPARISFISNO,
                        STHAR_GCKOD,
                        TBLSIPATRA_STHAR_FTIRSIP,
                        TBLSTHAR_STHAR_FTIRSIP,
                        TBLSTHAR_TIPI,
                        CARI_KOD,
                        EKALAN}, this.SiparisiIrsaliyelestirMainOperationCompleted, userState);
        }
        
        private void OnSiparisiIrsaliyelestirMainOperationCompleted(object arg) {
            if ((this.SiparisiIrsaliyelestirMainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SiparisiIrsaliyelestirMainCompleted(this, new SiparisiIrsaliyelestirMainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisiIrsaliyelestir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] SiparisiIrsaliyelestir(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, System.DateTime TARIH, string BELGENO, int STHAR_SIRANO, int SIPARISSIRANO, System.DateTime BELGE_TARIH, string PLASIYER_KODU, string CARI_KODU, string SEVKMUSTERIKODU, string STOK_KODU, double BIRIMFIYAT, double MIKTAR, int BIRIMNO, double SATIRTOPLAM, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO5, double ISKONTO6, double KDV_ORANI, double KDV_TUTARI, string ACIKLAMA, string ACIKLAMA2, int GIRIS_DEPO_KODU, int CIKIS_DEPO_KODU, string DOVIZKODU, int STOK_DOVIZ_KODU, string SORUMLULUK_MERKEZI, int ADRESNO, int SIPARISSATIR_INCKEYNO, int DEPOLAR_ARASI_SIPRIS_INCKEYNO, string PARTI_KODU, int LOTNO, int STHAR_FTIRSIP, int TIPI, string STHAR_GCKOD, string STHAR_EKALAN) {
            object[] results = this.Invoke("SiparisiIrsaliyelestir", new object[] {
                        kullaniciAdi,
                        sifre,
                        FISNO,
                        SIPARISFISNO,
                        TARIH,
                        BELGENO,
                        STHAR_SIRANO,
                        SIPARISSIRANO,
                        BELGE_TARIH,
                        PLASIYER_KODU,
                        CARI_KODU,
                        SEVKMUSTERIKODU,
                        STOK_KODU,
                        BIRIMFIYAT,
                        MIKTAR,
                        BIRIMNO,
                        SATIRTOPLAM,
                        ISKONTO1,
                        ISKONTO2,
                        ISKONTO3,
                        ISKONTO4,
                        ISKONTO5,
                        ISKONTO6,
                        KDV_ORANI,
                        KDV_TUTARI,
                        ACIKLAMA,
                        ACIKLAMA2,
                        GIRIS_DEPO_KODU,
                        CIKIS_DEPO_KODU,
                        DOVIZKODU,
                        STOK_DOVIZ_KODU,
                        SORUMLULUK_MERKEZI,
                        ADRESNO,
                        SIPARISSATIR_INCKEYNO,
                        DEPOLAR_ARASI_SIPRIS_INCKEYNO,
                        PARTI_KODU,
                        LOTNO,
                        STHAR_FTIRSIP,
                        TIPI,
                        STHAR_GCKOD,
                        STHAR_EKALAN});
            return ((int[])(results[0]));
        }
        
        public void SiparisiIrsaliyelestirAsync(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, System.DateTime TARIH, string BELGENO, int STHAR_SIRANO, int SIPARISSIRANO, System.DateTime BELGE_TARIH, string PLASIYER_KODU, string CARI_KODU, string SEVKMUSTERIKODU, string STOK_KODU, double BIRIMFIYAT, double MIKTAR, int BIRIMNO, double SATIRTOPLAM, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO5, double ISKONTO6, double KDV_ORANI, double KDV_TUTARI, string ACIKLAMA, string ACIKLAMA2, int GIRIS_DEPO_KODU, int CIKIS_DEPO_KODU, string DOVIZKODU, int STOK_DOVIZ_KODU, string SORUMLULUK_MERKEZI, int ADRESNO, int SIPARISSATIR_INCKEYNO, int DEPOLAR_ARASI_SIPRIS_INCKEYNO, string PARTI_KODU, int LOTNO, int STHAR_FTIRSIP, int TIPI, string STHAR_GCKOD, string STHAR_EKALAN) {
            this.SiparisiIrsaliyelestirAsync(kullaniciAdi, sifre, FISNO, SIPARISFISNO, TARIH, BELGENO, STHAR_SIRANO, SIPARISSIRANO, BELGE_TARIH, PLASIYER_KODU, CARI_KODU, SEVKMUSTERIKODU, STOK_KODU, BIRIMFIYAT, MIKTAR, BIRIMNO, SATIRTOPLAM, ISKONTO1, ISKONTO2, ISKONTO3, ISKONTO4, ISKONTO5, ISKONTO6, KDV_ORANI, KDV_TUTARI, ACIKLAMA, ACIKLAMA2, GIRIS_DEPO_KODU, CIKIS_DEPO_KODU, DOVIZKODU, STOK_DOVIZ_KODU, SORUMLULUK_MERKEZI, ADRESNO, SIPARISSATIR_INCKEYNO, DEPOLAR_ARASI_SIPRIS_INCKEYNO, PARTI_KODU, LOTNO, STHAR_FTIRSIP, TIPI, STHAR_GCKOD, STHAR_EKALAN, null);
        }
        
        public void SiparisiIrsaliyelestirAsync(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, System.DateTime TARIH, string BELGENO, int STHAR_SIRANO, int SIPARISSIRANO, System.DateTime BELGE_TARIH, string PLASIYER_KODU, string CARI_KODU, string SEVKMUSTERIKODU, string STOK_KODU, double BIRIMFIYAT, double MIKTAR, int BIRIMNO, double SATIRTOPLAM, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO5, double ISKONTO6, double KDV_ORANI, double KDV_TUTARI, string ACIKLAMA, string ACIKLAMA2, int GIRIS_DEPO_KODU, int CIKIS_DEPO_KODU, string DOVIZKODU, int STOK_DOVIZ_KODU, string SORUMLULUK_MERKEZI, int ADRESNO, int SIPARISSATIR_INCKEYNO, int DEPOLAR_ARASI_SIPRIS_INCKEYNO, string PARTI_KODU, int LOTNO, int STHAR_FTIRSIP, int TIPI, string STHAR_GCKOD, string STHAR_EKALAN, object userState) {
            if ((this.SiparisiIrsaliyelestirOperationCompleted == null)) {
                this.SiparisiIrsaliyelestirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSiparisiIrsaliyelestirOperationCompleted);
            }
            this.InvokeAsync("SiparisiIrsaliyelestir", new object[] {
                        kullaniciAdi,
                        sifre,
                        FISNO,
                        SIPARISFISNO,
                        TARIH,
                        BELGENO,
                        STHAR_SIRANO,
                        SIPARISSIRANO,
                        BELGE_TARIH,
                        PLASIYER_KODU,
                        CARI_KODU,
                        SEVKMUSTERIKODU,
                        STOK_KODU,
                        BIRIMFIYAT,
                        MIKTAR,
                        BIRIMNO,
                        SATIRTOPLAM,
                        ISKONTO1,
                        ISKONTO2,
                        ISKONTO3,
                        ISKONTO4,
                        ISKONTO5,
                        ISKONTO6,
                        KDV_ORANI,
                        KDV_TUTARI,
                        ACIKLAMA,
                        ACIKLAMA2,
                        GIRIS_DEPO_KODU,
                        CIKIS_DEPO_KODU,
                        DOVIZKODU,
                        STOK_DOVIZ_KODU,
                        SORUMLULUK_MERKEZI,
                        ADRESNO,
                        SIPARISSATIR_INCKEYNO,
                        DEPOLAR_ARASI_SIPRIS_INCKEYNO,
                        PARTI_KODU,
                        LOTNO,
                        STHAR_FTIRSIP,
                        TIPI,
                        STHAR_GCKOD,
                        STHAR_EKALAN}, this.SiparisiIrsaliyelestirOperationCompleted, userState);
        }
        
        private void OnSiparisiIrsaliyelestirOperationCompleted(object arg) {
            if ((this.SiparisiIrsaliyelestirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SiparisiIrsaliyelestirCompleted(this, new SiparisiIrsaliyelestirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] StokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, System.DateTime TARIH, string BELGENO, int STHAR_SIRANO, int SIPARISSIRANO, System.DateTime BELGE_TARIH, string PLASIYER_KODU, string CARI_KODU, string SEVKMUSTERIKODU, string STOK_KODU, double BIRIMFIYAT, double MIKTAR, int BIRIMNO, double SATIRTOPLAM, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO5, double ISKONTO6, double KDV_ORANI, double KDV_TUTARI, string ACIKLAMA, string ACIKLAMA2, int GIRIS_DEPO_KODU, int CIKIS_DEPO_KODU, string DOVIZKODU, int STOK_DOVIZ_KODU, string SORUMLULUK_MERKEZI, int ADRESNO, int SIPARISSATIR_INCKEYNO, int DEPOLAR_ARASI_SIPRIS_INCKEYNO, string PARTI_KODU, int LOTNO, int STHAR_FTIRSIP, int TIPI, string STHAR_GCKOD) {
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDAT", new object[] {
                        kullaniciAdi,
                        sifre,
                        FISNO,
                        SIPARISFISNO,
                        TARIH,
                        BELGENO,
                        STHAR_SIRANO,
                        SIPARISSIRANO,
                        BELGE_TARIH,
                        PLASIYER_KODU,
                        CARI_KODU,
                        SEVKMUSTERIKODU,
                        STOK_KODU,
                        BIRIMFIYAT,
                        MIKTAR,
                        BIRIMNO,
                        SATIRTOPLAM,
                        ISKONTO1,
                        ISKONTO2,
                        ISKONTO3,
                        ISKONTO4,
                        ISKONTO5,
                        ISKONTO6,
                        KDV_ORANI,
                        KDV_TUTARI,
                        ACIKLAMA,
                        ACIKLAMA2,
                        GIRIS_DEPO_KODU,
                        CIKIS_DEPO_KODU,
                        DOVIZKODU,
                        STOK_DOVIZ_KODU,
                        SORUMLULUK_MERKEZI,
                        ADRESNO,
                        SIPARISSATIR_INCKEYNO,
                        DEPOLAR_ARASI_SIPRIS_INCKEYNO,
                        PARTI_KODU,
                        LOTNO,
                        STHAR_FTIRSIP,
                        TIPI,
                        STHAR_GCKOD});
            return ((int[])(results[0]));
        }
        
        public void StokHarKaydetIrsaliyeVeDATAsync(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, System.DateTime TARIH, string BELGENO, int STHAR_SIRANO, int SIPARISSIRANO, System.DateTime BELGE_TARIH, string PLASIYER_KODU, string CARI_KODU, string SEVKMUSTERIKODU, string STOK_KODU, double BIRIMFIYAT, double MIKTAR, int BIRIMNO, double SATIRTOPLAM, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO5, double ISKONTO6, double KDV_ORANI, double KDV_TUTARI, string ACIKLAMA, string ACIKLAMA2, int GIRIS_DEPO_KODU, int CIKIS_DEPO_KODU, string DOVIZKODU, int STOK_DOVIZ_KODU, string SORUMLULUK_MERKEZI, int ADRESNO, int SIPARISSATIR_INCKEYNO, int DEPOLAR_ARASI_SIPRIS_INCKEYNO, string PARTI_KODU, int LOTNO, int STHAR_FTIRSIP, int TIPI, string STHAR_GCKOD) {
            this.StokHarKaydetIrsaliyeVeDATAsync(kullaniciAdi, sifre, FISNO, SIPARISFISNO, TARIH, BELGENO, STHAR_SIRANO, SIPARISSIRANO, BELGE_TARIH, PLASIYER_KODU, CARI_KODU, SEVKMUSTERIKODU, STOK_KODU, BIRIMFIYAT, MIKTAR, BIRIMNO, SATIRTOPLAM, ISKONTO1, ISKONTO2, ISKONTO3, ISKONTO4, ISKONTO5, ISKONTO6, KDV_ORANI, KDV_TUTARI, ACIKLAMA, ACIKLAMA2, GIRIS_DEPO_KODU, CIKIS_DEPO_KODU, DOVIZKODU, STOK_DOVIZ_KODU, SORUMLULUK_MERKEZI, ADRESNO, SIPARISSATIR_INCKEYNO, DEPOLAR_ARASI_SIPRIS_INCKEYNO, PARTI_KODU, LOTNO, STHAR_FTIRSIP, TIPI, STHAR_GCKOD, null);
        }
        
        public void StokHarKaydetIrsaliyeVeDATAsync(string kullaniciAdi, string sifre, string FISNO, string SIPARISFISNO, System.DateTime TARIH, string BELGENO, int STHAR_SIRANO, int SIPARISSIRANO, System.DateTime BELGE_TARIH, string PLASIYER_KODU, string CARI_KODU, string SEVKMUSTERIKODU, string STOK_KODU, double BIRIMFIYAT, double MIKTAR, int BIRIMNO, double SATIRTOPLAM, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO5, double ISKONTO6, double KDV_ORANI, double KDV_TUTARI, string ACIKLAMA, string ACIKLAMA2, int GIRIS_DEPO_KODU, int CIKIS_DEPO_KODU, string DOVIZKODU, int STOK_DOVIZ_KODU, string SORUMLULUK_MERKEZI, int ADRESNO, int SIPARISSATIR_INCKEYNO, int DEPOLAR_ARASI_SIPRIS_INCKEYNO, string PARTI_KODU, int LOTNO, int STHAR_FTIRSIP, int TIPI, string STHAR_GCKOD, object userState) {
            if ((this.StokHarKaydetIrsaliyeVeDATOperationCompleted == null)) {
                this.StokHarKaydetIrsaliyeVeDATOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokHarKaydetIrsaliyeVeDATOperationCompleted);
            }
            this.InvokeAsync("StokHarKaydetIrsaliyeVeDAT", new object[] {
                        kullaniciAdi,
                        sifre,
                        FISNO,
                        SIPARISFISNO,
                        TARIH,
                        BELGENO,
                        STHAR_SIRANO,
                        SIPARISSIRANO,
                        BELGE_TARIH,
                        PLASIYER_KODU,
                        CARI_KODU,
                        SEVKMUSTERIKODU,
                        STOK_KODU,
                        BIRIMFIYAT,
                        MIKTAR,
                        BIRIMNO,
                        SATIRTOPLAM,
                        ISKONTO1,
                        ISKONTO2,
                        ISKONTO3,
                        ISKONTO4,
                        ISKONTO5,
                        ISKONTO6,
                        KDV_ORANI,
                        KDV_TUTARI,
                        ACIKLAMA,
                        ACIKLAMA2,
                        GIRIS_DEPO_KODU,
                        CIKIS_DEPO_KODU,
                        DOVIZKODU,
                        STOK_DOVIZ_KODU,
                        SORUMLULUK_MERKEZI,
                        ADRESNO,
                        SIPARISSATIR_INCKEYNO,
                        DEPOLAR_ARASI_SIPRIS_INCKEYNO,
                        PARTI_KODU,
                        LOTNO,
                        STHAR_FTIRSIP,
                        TIPI,
                        STHAR_GCKOD}, this.StokHarKaydetIrsaliyeVeDATOperationCompleted, userState);
        }
        
        private void OnStokHarKaydetIrsaliyeVeDATOperationCompleted(object arg) {
            if ((this.StokHarKaydetIrsaliyeVeDATCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StokHarKaydetIrsaliyeVeDATCompleted(this, new StokHarKaydetIrsaliyeVeDATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SorumlukMerkezleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SorumlukMerkezleri(string som_tipi) {
            object[] results = this.Invoke("SorumlukMerkezleri", new object[] {
                        som_tipi});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void SorumlukMerkezleriAsync(string som_tipi) {
            this.SorumlukMerkezleriAsync(som_tipi, null);
        }
        
        public void SorumlukMerkezleriAsync(string som_tipi, object userState) {
            if ((this.SorumlukMerkezleriOperationCompleted == null)) {
                this.SorumlukMerkezleriOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSorumlukMerkezleriOperationCompleted);
            }
            this.InvokeAsync("SorumlukMerkezleri", new object[] {
                        som_tipi}, this.SorumlukMerkezleriOperationCompleted, userState);
        }
        
        private void OnSorumlukMerkezleriOperationCompleted(object arg) {
            if ((this.SorumlukMerkezleriCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SorumlukMerkezleriCompleted(this, new SorumlukMerkezleriCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_KurBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_KurBul(System.DateTime tarih, string dovizTipi, string kurCalismaSekli) {
            object[] results = this.Invoke("fn_KurBul", new object[] {
                        tarih,
                        dovizTipi,
                        kurCalismaSekli});
            return ((double)(results[0]));
        }
        
        public void fn_KurBulAsync(System.DateTime tarih, string dovizTipi, string kurCalismaSekli) {
            this.fn_KurBulAsync(tarih, dovizTipi, kurCalismaSekli, null);
        }
        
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoEvrakDetay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoEvrakDetay(string FISNO, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi) {
            object[] results = this.Invoke("StokDinamikDepoEvrakDetay", new object[] {
                        FISNO,
                        evrakSira,
                        evrakTipi,
                        normalIade,
                        girisCikisTipi});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void StokDinamikDepoEvrakDetayAsync(string FISNO, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi) {
            this.StokDinamikDepoEvrakDetayAsync(FISNO, evrakSira, evrakTipi, normalIade, girisCikisTipi, null);
        }
        
        public void StokDinamikDepoEvrakDetayAsync(string FISNO, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi, object userState) {
            if ((this.StokDinamikDepoEvrakDetayOperationCompleted == null)) {
                this.StokDinamikDepoEvrakDetayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokDinamikDepoEvrakDetayOperationCompleted);
            }
            this.InvokeAsync("StokDinamikDepoEvrakDetay", new object[] {
                        FISNO,
                        evrakSira,
                        evrakTipi,
                        normalIade,
                        girisCikisTipi}, this.StokDinamikDepoEvrakDetayOperationCompleted, userState);
        }
        
        private void OnStokDinamikDepoEvrakDetayOperationCompleted(object arg) {
            if ((this.StokDinamikDepoEvrakDetayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StokDinamikDepoEvrakDetayCompleted(this, new StokDinamikDepoEvrakDetayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoEvrakDetayModul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoEvrakDetayModul(string BAGLISATIRID, string STOKKODU) {
            object[] results = this.Invoke("StokDinamikDepoEvrakDetayModul", new object[] {
                        BAGLISATIRID,
                        STOKKODU});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void StokDinamikDepoEvrakDetayModulAsync(string BAGLISATIRID, string STOKKODU) {
            this.StokDinamikDepoEvrakDetayModulAsync(BAGLISATIRID, STOKKODU, null);
        }
        
        public void StokDinamikDepoEvrakDetayModulAsync(string BAGLISATIRID, string STOKKODU, object userState) {
            if ((this.StokDinamikDepoEvrakDetayModulOperationCompleted == null)) {
                this.StokDinamikDepoEvrakDetayModulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokDinamikDepoEvrakDetayModulOperationCompleted);
            }
            this.InvokeAsync("StokDinamikDepoEvrakDetayModul", new object[] {
                        BAGLISATIRID,
                        STOKKODU}, this.StokDinamikDepoEvrakDetayModulOperationCompleted, userState);
        }
        
        private void OnStokDinamikDepoEvrakDetayModulOperationCompleted(object arg) {
            if ((this.StokDinamikDepoEvrakDetayModulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StokDinamikDepoEvrakDetayModulCompleted(this, new StokDinamikDepoEvrakDetayModulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SirketlerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SirketlerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class partiLotKartiStokKoduCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal partiLotKartiStokKoduCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class receteKirilimSayisiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal receteKirilimSayisiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
#pragma warning restore 1591
