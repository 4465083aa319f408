/*
 * Turns each public method into a blocking SOAP call, so the rest of the program can use the
 * remote operations like local methods. Each method puts its arguments into an object array in
 * signature order and passes that array, with the operation name, to the inherited Invoke. Invoke
 * reads the method's SoapDocumentMethod attribute, builds a document/literal wrapped request,
 * posts it to this instance's Url and deserializes the reply into an object array. The typed
 * methods cast slot 0 of that array to their declared return type; the void methods never read it.
 * No fields are shared between the methods, so the only state involved is the inherited protocol
 * settings such as Url and Timeout.
 */
namespace WS.WSOtomasyon
{
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcikOturumVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AcikOturumVarmi(string kullaniciAdi) {
            // The first string must be exactly this method's own name, because Invoke finds the
            // method's SOAP metadata by that name. Renaming the method or the string alone makes
            // Invoke fail before anything is sent. kullaniciAdi becomes the only child element
            // inside the request wrapper.
            object[] results = this.Invoke("AcikOturumVarmi", new object[] {
                            kullaniciAdi});
            // Invoke returns the reply values in an object array, and slot 0 holds the operation's
            // result element. A cast to string passes null through unchanged, so a reply without
            // that element reaches the caller as null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresKoduVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresKoduVarmi(string adresKodu, string islemYapilanDepoNo) {
            // The two strings are written as child elements named adresKodu and
            // islemYapilanDepoNo, in that order. The XML names come from the C# parameter names,
            // so renaming a parameter changes what the service receives even though every caller
            // still compiles.
            object[] results = this.Invoke("AdresKoduVarmi", new object[] {
                            adresKodu,
                            islemYapilanDepoNo});
            // The result element is read as xs:boolean and arrives boxed. This cast unboxes it, so
            // the caller gets the service's true or false directly.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresSayimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresSayimKaydet(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, int paletno) {
            // Invoke matches array positions to the method signature, so this array has to list
            // every parameter in declaration order. Swapping two entries of the same type compiles
            // and is sent without error, but each value lands under the other's element name. The
            // three dates go out as xs:dateTime and miktar as an invariant-culture xs:double, so a
            // decimal comma from the device's regional settings never reaches the wire.
            object[] results = this.Invoke("AdresSayimKaydet", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu,
                            paletno});
            // A SOAP fault from the service is thrown as a SoapException from the Invoke call
            // above, so this line runs only after a reply was parsed. A false here is therefore
            // the service's own answer and not a transport failure.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresSayimKaydetBedenMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresSayimKaydetBedenMiktar(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, string koliNo, string uniqueEtiketBarkodu, int paletNo) {
            // Differs from AdresSayimKaydet in two places: koliNo is a string instead of an int,
            // and the last element is paletNo with a capital N instead of paletno. XML element
            // names are case-sensitive, so each spelling has to stay as its own operation expects.
            object[] results = this.Invoke("AdresSayimKaydetBedenMiktar", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu,
                            paletNo});
            // Unboxes the boolean result. Only this value tells the caller whether the save was
            // refused or accepted.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdrestekiBedenNumarasiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AdrestekiBedenNumarasiMiktar(string stokKodu, string bedenKodu, string bedenNumarasi, string islemYapilanDepoNo, string adresKodu) {
            // All five arguments are strings, including the depot number, so no numeric formatting
            // happens on this side. For example, stokKodu "X", bedenKodu "B", bedenNumarasi "42",
            // depot "1" and adresKodu "A" produce a wrapper holding exactly those five texts, in
            // that order.
            object[] results = this.Invoke("AdrestekiBedenNumarasiMiktar", new object[] {
                            stokKodu,
                            bedenKodu,
                            bedenNumarasi,
                            islemYapilanDepoNo,
                            adresKodu});
            // The quantity is parsed as an invariant-culture double, so a reply text of 12.5
            // becomes 12.5 whatever the device's regional format is.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdrestekiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AdrestekiMiktar(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu) {
            // LotNo and AdresKodu keep their leading capitals as element names, while the other
            // four start in lower case. LotNo is an int, but depoNo travels as a string.
            object[] results = this.Invoke("AdrestekiMiktar", new object[] {
                            stokKodu,
                            partiKodu,
                            LotNo,
                            seriNumarasi,
                            depoNo,
                            AdresKodu});
            // Returns the deserialized double unchanged. This method adds no rounding and no
            // default for a stock record that does not exist.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/adrestekiMiktarTekBarkod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public float adrestekiMiktarTekBarkod(string adresKodu, string barkod, string islemYapilanDepoNo) {
            // Sends the address, the barcode and the depot, all as strings, in that order.
            object[] results = this.Invoke("adrestekiMiktarTekBarkod", new object[] {
                            adresKodu,
                            barkod,
                            islemYapilanDepoNo});
            // The result is read as a single-precision float, unlike the double quantities of the
            // other address queries. Values beyond about seven significant digits therefore lose
            // precision before the caller sees them.
            return ((float)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerDegistirmeGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdresYerDegistirmeGetir(string evrakSeri, string evrakSira) {
            // evrakSeri and evrakSira both travel as strings. This side does no numeric check or
            // padding on the sequence number.
            object[] results = this.Invoke("AdresYerDegistirmeGetir", new object[] {
                            evrakSeri,
                            evrakSira});
            // DataSet implements IXmlSerializable and the reply carries an inline schema with the
            // data, so tables and column types are rebuilt from the reply itself. A missing result
            // element gives null here.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerDegistirmeGetirSHA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdresYerDegistirmeGetirSHA(string evrakSeri, string evrakSira) {
            // Same two string arguments as AdresYerDegistirmeGetir. Only the operation name and
            // the SOAPAction header taken from the attribute differ on the wire.
            object[] results = this.Invoke("AdresYerDegistirmeGetirSHA", new object[] {
                            evrakSeri,
                            evrakSira});
            // If the returned set is null or has no tables, a caller that reads Tables[0] without
            // checking throws.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerDegistirmeGetirUretim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AdresYerDegistirmeGetirUretim(string evrakSeri, string evrakSira) {
            // A third operation with the same request shape. The order evrakSeri then evrakSira
            // follows the parameter list and has to stay that way.
            object[] results = this.Invoke("AdresYerDegistirmeGetirUretim", new object[] {
                            evrakSeri,
                            evrakSira});
            // The returned DataSet has whatever tables and columns the schema in the reply
            // describes. This cast changes nothing about them.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydet(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu) {
            // Sends the same parameter sequence as AdresSayimKaydet without the trailing paletno,
            // so the list ends at uniqueEtiketBarkodu. The service keys the wrapper on the
            // operation name, so the two methods cannot share one parameter list.
            object[] results = this.Invoke("AdresYerlesimKaydet", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu});
            // Returns the boolean decoded from the reply's result element.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetEticaret", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetEticaret(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string bedenKodu, string bedenNumarasi, string modelKodu) {
            // The first 24 positions match AdresYerlesimKaydet. After koliNo, three strings take
            // the place of uniqueEtiketBarkodu: bedenKodu, bedenNumarasi and modelKodu.
            object[] results = this.Invoke("AdresYerlesimKaydetEticaret", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            bedenKodu,
                            bedenNumarasi,
                            modelKodu});
            // A false result and a thrown exception are the two ways this call reports that
            // nothing was stored.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetEticaretOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetEticaretOffline(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string bedenNo, string modelKodu, string belgeNo, string evrakSeri2, int no, System.DateTime evrakTarihi2, int umGTIPLisansTutar, System.DateTime evrakTarihi3, string plasiyer_kodu35, string cari_kodu33, string stok_kodu, double dovizliFiyat, double miktar2, int birimPntr, double dovizliTutar, double iskonto1, double iskonto2, double iskonto3, double iskonto4, double iskonto5, double iskonto6, int stokVergi, double kdvliTutar, string irsaliyeNumarasi, string irsaliyeSeri, int islemYapilanDepoNo, int islemYapilanDepoNo2, string tmpdoviz, int doncins, string sorumlulukMerkezi, int siparisTipi, string sipGuid, string dvz3, int ek_yeri, int gelenDisTicaretTuru, string altGrup3, string miroliaTakipNoAna2, string siparisUID, int siparisBilgisi, int gelen_sth_cins, int gelenEvrakTip, int gelenNormalIade, int fileId, string aciklama) {
            // This is the longest request in the class. The first 25 positions match
            // AdresYerlesimKaydet, and a long run of further scalar fields follows. Near-twin
            // names such as evrakTarihi, evrakTarihi2 and evrakTarihi3, miktar and miktar2, or
            // islemYapilanDepoNo and islemYapilanDepoNo2 are separate elements with the same
            // types. A value passed into the wrong twin is sent without any error.
            object[] results = this.Invoke("AdresYerlesimKaydetEticaretOffline", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu,
                            bedenNo,
                            modelKodu,
                            belgeNo,
                            evrakSeri2,
                            no,
                            evrakTarihi2,
                            umGTIPLisansTutar,
                            evrakTarihi3,
                            plasiyer_kodu35,
                            cari_kodu33,
                            stok_kodu,
                            dovizliFiyat,
                            miktar2,
                            birimPntr,
                            dovizliTutar,
                            iskonto1,
                            iskonto2,
                            iskonto3,
                            iskonto4,
                            iskonto5,
                            iskonto6,
                            stokVergi,
                            kdvliTutar,
                            irsaliyeNumarasi,
                            irsaliyeSeri,
                            islemYapilanDepoNo,
                            islemYapilanDepoNo2,
                            tmpdoviz,
                            doncins,
                            sorumlulukMerkezi,
                            siparisTipi,
                            sipGuid,
                            dvz3,
                            ek_yeri,
                            gelenDisTicaretTuru,
                            altGrup3,
                            miroliaTakipNoAna2,
                            siparisUID,
                            siparisBilgisi,
                            gelen_sth_cins,
                            gelenEvrakTip,
                            gelenNormalIade,
                            fileId,
                            aciklama});
            // Unboxes the boolean result of the offline save.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetKolili", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetKolili(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string siparisEvrakNo) {
            // Adds one string, siparisEvrakNo, after the 25 positions shared with
            // AdresYerlesimKaydet.
            object[] results = this.Invoke("AdresYerlesimKaydetKolili", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu,
                            siparisEvrakNo});
            // Returns the service's boolean as received.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetSiparisToplama(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string rampaNo, string gelenProjeKodu, string siparisEvrakNo) {
            // After uniqueEtiketBarkodu it appends three strings in this order: rampaNo,
            // gelenProjeKodu, siparisEvrakNo. All three are strings, so passing them in a
            // different order compiles without complaint.
            object[] results = this.Invoke("AdresYerlesimKaydetSiparisToplama", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu,
                            rampaNo,
                            gelenProjeKodu,
                            siparisEvrakNo});
            // Returns the boolean result of the operation.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetWithProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetWithProject(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string projeKoduSonucu) {
            // Appends one string, projeKoduSonucu, after the shared positions.
            object[] results = this.Invoke("AdresYerlesimKaydetWithProject", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu,
                            projeKoduSonucu});
            // Unboxes the reply's boolean.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimKaydetWithProjectKolili", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdresYerlesimKaydetWithProjectKolili(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string uretimid, string siparisEvrakNo) {
            // Appends uretimid and then siparisEvrakNo. The element name uretimid is entirely
            // lower case and must keep that exact spelling.
            object[] results = this.Invoke("AdresYerlesimKaydetWithProjectKolili", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            evrakSeri,
                            evrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            depoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNo,
                            miktar,
                            satirSiraNo,
                            bagliSatirId,
                            adresKodu,
                            barkod,
                            miroliaTakipNoAna,
                            miroliaTakipNo,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            koliNo,
                            uniqueEtiketBarkodu,
                            uretimid,
                            siparisEvrakNo});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdresYerlesimSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AdresYerlesimSatirNo(string sth_evrakno_seri, int sth_evrakno_sira) {
            // The underscored names sth_evrakno_seri and sth_evrakno_sira are sent verbatim as
            // element names. The sequence number here is an int and is written as xs:int.
            object[] results = this.Invoke("AdresYerlesimSatirNo", new object[] {
                            sth_evrakno_seri,
                            sth_evrakno_sira});
            // Unboxes the int result. A reply value outside the Int32 range cannot be
            // deserialized.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BaglantiTesti", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BaglantiTesti() {
            // An empty argument array produces a request wrapper with no children. Any exception,
            // such as a WebException when the host cannot be reached or a timeout after the
            // inherited Timeout, propagates to the caller instead of becoming false.
            object[] results = this.Invoke("BaglantiTesti", new object[0]);
            // So this line runs only when a reply arrived, and the value is whatever the service
            // put into the result element.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BakimKabulHareketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BakimKabulHareketKaydet(int kullaniciAdi, string evrakSeri, string siraNo, string musteriKodu, string cihazSeriNumarasi, string stokKodu, double miktari, string aciklama, int islemYapilanDepoNo, string aciklama2, string aciklama3, string aciklama4, string gelenAnaStokKodu) {
            // kullaniciAdi is an int in this operation, unlike the string user name most other
            // calls send, and miktari is a double. islemYapilanDepoNo sits between aciklama and
            // aciklama2, so the description fields are not adjacent in the array.
            object[] results = this.Invoke("BakimKabulHareketKaydet", new object[] {
                            kullaniciAdi,
                            evrakSeri,
                            siraNo,
                            musteriKodu,
                            cihazSeriNumarasi,
                            stokKodu,
                            miktari,
                            aciklama,
                            islemYapilanDepoNo,
                            aciklama2,
                            aciklama3,
                            aciklama4,
                            gelenAnaStokKodu});
            // Returns the service's boolean.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BakimKabulHareketleriListesiEvragi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BakimKabulHareketleriListesiEvragi(string evrakSeri, string evrakSira, string secilenMusteriKodu, string islemYapilanDepoNo) {
            // Sends four string filters, the depot number among them, unchanged.
            object[] results = this.Invoke("BakimKabulHareketleriListesiEvragi", new object[] {
                            evrakSeri,
                            evrakSira,
                            secilenMusteriKodu,
                            islemYapilanDepoNo});
            // Returns the DataSet rebuilt from the inline schema and data in the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BakimKabulHareketleriMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BakimKabulHareketleriMasterBilgi(System.DateTime pBaslangic, System.DateTime bitis, string musteriKodu, string islemYapilanDepoNo, int durum) {
            // pBaslangic and bitis are DateTime values and cannot be null. A default DateTime is
            // still sent as a concrete date, and durum goes as xs:int.
            object[] results = this.Invoke("BakimKabulHareketleriMasterBilgi", new object[] {
                            pBaslangic,
                            bitis,
                            musteriKodu,
                            islemYapilanDepoNo,
                            durum});
            // Hands back the deserialized DataSet, or null if the reply had no result element.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodKartiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BarkodKartiVarmi(string barkodHizliSayim) {
            // Sends one string, named barkodHizliSayim on the wire.
            object[] results = this.Invoke("BarkodKartiVarmi", new object[] {
                            barkodHizliSayim});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/barkodKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool barkodKaydet(string barkod, string stokKodu, string partiKodu, string lotNo) {
            // lotNo is a string in this call, while several other operations declare lot numbers
            // as int. The text "7" and the int 7 serialize to the same characters, but the
            // compiler checks each call against a different parameter type.
            object[] results = this.Invoke("barkodKaydet", new object[] {
                            barkod,
                            stokKodu,
                            partiKodu,
                            lotNo});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/barkodKaydetBirimli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool barkodKaydetBirimli(string barkodYeni, string stokKoduVarOlan, string partiKodu, string lotNo, int birimpntr, bool masterBarkodmu, int barkodTipi) {
            // masterBarkodmu is written as the XML literal true or false, and birimpntr and
            // barkodTipi as xs:int. The first two strings are barkodYeni and stokKoduVarOlan, and
            // swapping them compiles silently.
            object[] results = this.Invoke("barkodKaydetBirimli", new object[] {
                            barkodYeni,
                            stokKoduVarOlan,
                            partiKodu,
                            lotNo,
                            birimpntr,
                            masterBarkodmu,
                            barkodTipi});
            // Unboxes the result flag.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodtanStokGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BarkodtanStokGetir(string stokKoduYadaBarkodu, int islemYapilanDepoNo) {
            // The first argument holds either a stock code or a barcode in one string. The depot
            // number goes as an int.
            object[] results = this.Invoke("BarkodtanStokGetir", new object[] {
                            stokKoduYadaBarkodu,
                            islemYapilanDepoNo});
            // Returns the resulting DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTekKoliMiktariDepoda", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double BarkodTekKoliMiktariDepoda(string barkod, int islemYapilanDepoNo) {
            // The depot number is an int here, while many lookups pass it as a string. Both forms
            // end up on the wire as the same digits.
            object[] results = this.Invoke("BarkodTekKoliMiktariDepoda", new object[] {
                            barkod,
                            islemYapilanDepoNo});
            // Returns an invariant-culture double, so the reply text 3.5 yields 3.5 on any device.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTekSil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BarkodTekSil(string barkod, string evrakTipi, string evrakSeri, string evrakSira, string girisCikisTipi, int islemYapilanDepoNo, int gelenTip, int gelenCins, int gelenEvrakTip) {
            // Mixes string identifiers with three ints: gelenTip, gelenCins and gelenEvrakTip.
            // evrakSira is a string in this operation.
            object[] results = this.Invoke("BarkodTekSil", new object[] {
                            barkod,
                            evrakTipi,
                            evrakSeri,
                            evrakSira,
                            girisCikisTipi,
                            islemYapilanDepoNo,
                            gelenTip,
                            gelenCins,
                            gelenEvrakTip});
            // The deletion happens on the service. This method changes nothing locally, whether
            // the result is true or false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTektenIsEmriNoGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BarkodTektenIsEmriNoGetir(string stokKoduYadaBarkodu) {
            // One string goes to the service, in the same combined code-or-barcode form as
            // BarkodtanStokGetir.
            object[] results = this.Invoke("BarkodTektenIsEmriNoGetir", new object[] {
                            stokKoduYadaBarkodu});
            // Returns the string result; null when the reply carries none.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenAdiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BedenAdiNe(string sto_beden_kodu) {
            // Sends the underscored parameter name sto_beden_kodu as the element name.
            object[] results = this.Invoke("BedenAdiNe", new object[] {
                            sto_beden_kodu});
            // Returns the text from the result element as is.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenKirilimAciklama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BedenKirilimAciklama(string sto_beden_kodu, string bar_bedenpntr) {
            // bar_bedenpntr is a string here, so any number meant for it travels as text.
            object[] results = this.Invoke("BedenKirilimAciklama", new object[] {
                            sto_beden_kodu,
                            bar_bedenpntr});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenSiparisTeslimMiktarGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BedenSiparisTeslimMiktarGuncelle(string stokHareketId, string lThar_uid, string cihaz_takip) {
            // Sends three strings: stokHareketId, lThar_uid with an internal capital T, and
            // cihaz_takip. XML is case-sensitive, so these spellings are part of the contract.
            object[] results = this.Invoke("BedenSiparisTeslimMiktarGuncelle", new object[] {
                            stokHareketId,
                            lThar_uid,
                            cihaz_takip});
            // Returns the update's boolean.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenStokHareketMiktarGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BedenStokHareketMiktarGuncelle(string stokHareketId, string evrakSeri, string isletmeNo, string stokKodu, string cihaz_takip, string evrakTipi) {
            // Sends six strings; isletmeNo sits in third position, where the sibling operation
            // below has evrakSira.
            object[] results = this.Invoke("BedenStokHareketMiktarGuncelle", new object[] {
                            stokHareketId,
                            evrakSeri,
                            isletmeNo,
                            stokKodu,
                            cihaz_takip,
                            evrakTipi});
            // Unboxes the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye(string stokHareketId, string evrakSeri, string evrakSira, string stokKodu, string bedenNumarasi, string evrakTipi) {
            // Six strings in this order: stokHareketId, evrakSeri, evrakSira, stokKodu,
            // bedenNumarasi, evrakTipi. Because they are all strings, reordering the arguments at
            // a call site cannot be caught at compile time.
            object[] results = this.Invoke("BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye", new object[] {
                            stokHareketId,
                            evrakSeri,
                            evrakSira,
                            stokKodu,
                            bedenNumarasi,
                            evrakTipi});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariAramasiYap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariAramasiYap(string cariKodu, string unvan) {
            // Sends cariKodu and unvan as strings. An empty string becomes an empty element rather
            // than being left out.
            object[] results = this.Invoke("CariAramasiYap", new object[] {
                            cariKodu,
                            unvan});
            // Returns the DataSet rebuilt from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariDovizCalismaSekli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cariDovizCalismaSekli(string gelenMusteriKodu) {
            // Sends a single customer code string, gelenMusteriKodu.
            object[] results = this.Invoke("cariDovizCalismaSekli", new object[] {
                            gelenMusteriKodu});
            // Returns the string as received; the caller does any parsing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariDovizCinsi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cariDovizCinsi(string gelenMusteriKodu) {
            // Same request shape as cariDovizCalismaSekli, under a different operation name.
            object[] results = this.Invoke("cariDovizCinsi", new object[] {
                            gelenMusteriKodu});
            // The result is text. MusteriBakiye takes dovizCinsi as an int, so passing one into
            // the other needs an explicit conversion by the caller.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariFiyatListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int cariFiyatListesi(string inoutTcknVergiNo) {
            // Sends one string under the element name inoutTcknVergiNo.
            object[] results = this.Invoke("cariFiyatListesi", new object[] {
                            inoutTcknVergiNo});
            // Unboxes the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariHesapAdresleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariHesapAdresleri(string cariKodu) {
            // Sends one string, cariKodu.
            object[] results = this.Invoke("CariHesapAdresleri", new object[] {
                            cariKodu});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariPersonelleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariPersonelleri() {
            // No arguments, so the request wrapper is empty.
            object[] results = this.Invoke("CariPersonelleri", new object[0]);
            // Returns the deserialized DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariTemsilciKodu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cariTemsilciKodu(string musteriKodu) {
            // Sends a single musteriKodu string.
            object[] results = this.Invoke("cariTemsilciKodu", new object[] {
                            musteriKodu});
            // Returns the result text or null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Code39", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Code39(string barkodKodu, int yukseklik, bool metinGoster, string stokKoduEtiket) {
            // Sends four values: barkodKodu as a string, yukseklik as xs:int, metinGoster as the
            // literal true or false, and stokKoduEtiket as a string.
            object[] results = this.Invoke("Code39", new object[] {
                            barkodKodu,
                            yukseklik,
                            metinGoster,
                            stokKoduEtiket});
            // Returns the service's string result. This method neither decodes nor checks its
            // content.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DataSetDondur", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DataSetDondur(string sql, string tabloAdi) {
            // The sql text is XML-escaped as element content, so characters such as <, > and &
            // arrive at the service unchanged. tabloAdi follows as a second string.
            object[] results = this.Invoke("DataSetDondur", new object[] {
                            sql,
                            tabloAdi});
            // Returns whatever DataSet the reply describes; its table layout depends on the text
            // that was sent.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/depodaUgulanacakDepoTipiDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string depodaUgulanacakDepoTipiDAT(string islemYapilanDepoNo) {
            // Sends the depot number as a string.
            object[] results = this.Invoke("depodaUgulanacakDepoTipiDAT", new object[] {
                            islemYapilanDepoNo});
            // Returns the string result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/depodaUgulanacakDepoTipiIrsaliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string depodaUgulanacakDepoTipiIrsaliye(string islemYapilanDepoNo) {
            // Same request as depodaUgulanacakDepoTipiDAT, sent to a different operation.
            object[] results = this.Invoke("depodaUgulanacakDepoTipiIrsaliye", new object[] {
                            islemYapilanDepoNo});
            // Returns the result string unchanged.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiNakliyeDepolari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] DepolarArasiNakliyeDepolari(string evrakSeri, string evrakSira) {
            // Sends evrakSeri and evrakSira, both as strings.
            object[] results = this.Invoke("DepolarArasiNakliyeDepolari", new object[] {
                            evrakSeri,
                            evrakSira});
            // The xs:string array in the reply is rebuilt as string[]. The cast does not check its
            // length, so a caller that indexes past the end gets an IndexOutOfRangeException.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiNakliyeGetirMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiNakliyeGetirMasterBilgi(string islemYapilanDepoNo, string islemYapilanCikisDepoNo, string gun) {
            // gun travels as a string, so a day count has to be turned into text before this call.
            object[] results = this.Invoke("DepolarArasiNakliyeGetirMasterBilgi", new object[] {
                            islemYapilanDepoNo,
                            islemYapilanCikisDepoNo,
                            gun});
            // Returns the deserialized DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiNakliyeGetirMasterBilgiFisno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiNakliyeGetirMasterBilgiFisno(string islemYapilanDepoNo, string islemYapilanCikisDepoNo, string evrakSeri, string evrakSira) {
            // Sends four strings: the receiving depot, the issuing depot, and the document series
            // and sequence.
            object[] results = this.Invoke("DepolarArasiNakliyeGetirMasterBilgiFisno", new object[] {
                            islemYapilanDepoNo,
                            islemYapilanCikisDepoNo,
                            evrakSeri,
                            evrakSira});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepolarArasiSiparisGetir(string gelenEvrakSeri, string gelenEvrakSira) {
            // Sends the two gelen-prefixed document fields as strings.
            object[] results = this.Invoke("DepolarArasiSiparisGetir", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira});
            // Returns the DataSet rebuilt from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] DepolarArasiSiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, int cikisDepoNo, string stokSorumlulukMerkezi) {
            // The credentials go first as two string elements, then the order line. EvrakSiraNo,
            // depoNo and cikisDepoNo are ints and miktar is a double. depoNo and cikisDepoNo are
            // adjacent ints, so swapping them compiles.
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
            // Returns an int[] built from the reply. Its length and the meaning of each slot come
            // from the service, and this code checks neither.
            return ((int[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepolarArasiSiparisStokKalanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] DepolarArasiSiparisStokKalanMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu) {
            // Sends three strings: the order series, the order sequence and the stock code.
            object[] results = this.Invoke("DepolarArasiSiparisStokKalanMiktar", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu});
            // Returns a string[] whose entries the caller has to parse for any numbers. An index
            // the service did not fill throws.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesiGetirTipineGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesiGetirTipineGore(string kullaniciAdi, string evrakTipi) {
            // Sends kullaniciAdi and evrakTipi as strings.
            object[] results = this.Invoke("DepoListesiGetirTipineGore", new object[] {
                            kullaniciAdi,
                            evrakTipi});
            // Returns the filtered depot DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesiNakliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesiNakliye() {
            // Parameterless call.
            object[] results = this.Invoke("DepoListesiNakliye", new object[0]);
            // Returns the DataSet from the empty request.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesiAntrepo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesiAntrepo() {
            // Parameterless call to a separate depot-list operation.
            object[] results = this.Invoke("DepoListesiAntrepo", new object[0]);
            // Returns the deserialized DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoListesi() {
            // Parameterless call for the plain depot list.
            object[] results = this.Invoke("DepoListesi", new object[0]);
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepoSiparisNeredePartiLot", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DepoSiparisNeredePartiLot(string evrakSeri, string evrakSira) {
            // Sends the document series and sequence, both strings.
            object[] results = this.Invoke("DepoSiparisNeredePartiLot", new object[] {
                            evrakSeri,
                            evrakSira});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DinamikDepoLisansiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DinamikDepoLisansiVarmi() {
            // No arguments. Despite the yes/no form of the name, the result type is string.
            object[] results = this.Invoke("DinamikDepoLisansiVarmi", new object[0]);
            // Callers comparing this text have to match the exact string the service returns,
            // because nothing here converts it to a bool.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/dovizKurBulDouble", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double dovizKurBulDouble(System.DateTime tarih, string dovizCinsi, string kurTipi) {
            // tarih is written as xs:dateTime. XmlSerializer includes the time-zone information
            // implied by its Kind, so Local, Utc and Unspecified values with the same clock time
            // can produce different texts.
            object[] results = this.Invoke("dovizKurBulDouble", new object[] {
                            tarih,
                            dovizCinsi,
                            kurTipi});
            // Returns the rate as an invariant-culture double.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EIrsaliyeDetayKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] EIrsaliyeDetayKaydet(int firma_no, string kullaniciAdi, string kayitGuid, string _eir_evrak_tip, string _eir_tip, string eirTipi, string eirDurum, string _eir_evrakno_seri, string _eir_evrakno_sira, string tasiyiFirmaKodu, string soforGuid, string soforAdi, string soforSoyaAdi, string soforTCKimlikNumarasi, string plaka, string kargo, System.DateTime _eir_matbu_tarih, int girisCikis) {
            // firma_no goes first as an int. Leading underscores, as in _eir_evrak_tip and
            // _eir_matbu_tarih, are kept in the element names, and the spelling soforSoyaAdi is
            // part of the contract. girisCikis closes the list as an int.
            object[] results = this.Invoke("EIrsaliyeDetayKaydet", new object[] {
                            firma_no,
                            kullaniciAdi,
                            kayitGuid,
                            _eir_evrak_tip,
                            _eir_tip,
                            eirTipi,
                            eirDurum,
                            _eir_evrakno_seri,
                            _eir_evrakno_sira,
                            tasiyiFirmaKodu,
                            soforGuid,
                            soforAdi,
                            soforSoyaAdi,
                            soforTCKimlikNumarasi,
                            plaka,
                            kargo,
                            _eir_matbu_tarih,
                            girisCikis});
            // Returns the string[] result without checking its length.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketEvragiGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EtiketEvragiGetir(string evrakSira) {
            // Sends only evrakSira, as a string.
            object[] results = this.Invoke("EtiketEvragiGetir", new object[] {
                            evrakSira});
            // Returns the DataSet rebuilt from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EtiketKaydet(string terminalNo, string kullaniciAdi, int fisNo, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int islemYapilanDepoNo, string stokKodu, string partiKodu, int lotNo, string seriNumarasi, double miktar, int etiketMiktari, string birim, string barkodu, string aciklama1, string aciklama2, string birim2, int yazdir, string tip, string yaz, string aciklama3, string aciklamalarHesabi, System.DateTime skt) {
            // miktar is a double while etiketMiktari and yazdir are ints. skt, a DateTime, comes
            // last, so it is always sent with some date, even a default one.
            object[] results = this.Invoke("EtiketKaydet", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            fisNo,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            islemYapilanDepoNo,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            seriNumarasi,
                            miktar,
                            etiketMiktari,
                            birim,
                            barkodu,
                            aciklama1,
                            aciklama2,
                            birim2,
                            yazdir,
                            tip,
                            yaz,
                            aciklama3,
                            aciklamalarHesabi,
                            skt});
            // Unboxes the save result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketKaydetEvraktan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EtiketKaydetEvraktan(string terminalNo, string kullaniciAdi, int fisNo, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, int islemYapilanDepoNo, string secilenStokKodu, string secilenPartiKodu, int secilenLotNo, string seriNumarasi, int miktar, int etiketMiktari, string birimAdi, string barkodu, string aciklama1, string aciklama2, string birimAdi2, int yazdir, string selectedRepConnectIfAnyField, string yazicictisi, string aciklama3, string aciklamalar, System.DateTime ffdf, string evrakSeri, string evrakSira) {
            // Unlike EtiketKaydet, miktar is an int here, so a fractional quantity has to be
            // rounded or truncated by the caller before the call. ffdf is a DateTime, and
            // evrakSeri and evrakSira are appended as strings at the end.
            object[] results = this.Invoke("EtiketKaydetEvraktan", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            fisNo,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            islemYapilanDepoNo,
                            secilenStokKodu,
                            secilenPartiKodu,
                            secilenLotNo,
                            seriNumarasi,
                            miktar,
                            etiketMiktari,
                            birimAdi,
                            barkodu,
                            aciklama1,
                            aciklama2,
                            birimAdi2,
                            yazdir,
                            selectedRepConnectIfAnyField,
                            yazicictisi,
                            aciklama3,
                            aciklamalar,
                            ffdf,
                            evrakSeri,
                            evrakSira});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EtiketSablonlari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EtiketSablonlari() {
            // Parameterless request.
            object[] results = this.Invoke("EtiketSablonlari", new object[0]);
            // Returns the DataSet of the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvrakKilitlimi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EvrakKilitlimi(string kolonAdi, string tabloAdi, string kosul) {
            // Sends kolonAdi, tabloAdi and kosul as three plain strings. Nothing here checks or
            // escapes them beyond ordinary XML encoding.
            object[] results = this.Invoke("EvrakKilitlimi", new object[] {
                            kolonAdi,
                            tabloAdi,
                            kosul});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvraktaOkutulanSatirSayisi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EvraktaOkutulanSatirSayisi(string evrakSeri, string evrakSira, string evrakTipi, string girisCikisTipi) {
            // Sends four strings, ending with evrakTipi and girisCikisTipi.
            object[] results = this.Invoke("EvraktaOkutulanSatirSayisi", new object[] {
                            evrakSeri,
                            evrakSira,
                            evrakTipi,
                            girisCikisTipi});
            // Unboxes the int count.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EximKoduVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EximKoduVarmi(string eximKodu) {
            // Sends a single eximKodu string.
            object[] results = this.Invoke("EximKoduVarmi", new object[] {
                            eximKodu});
            // Returns the service's flag.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_DepodakiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_DepodakiMiktar(string stokKodu, int islemYapilanDepoNo, System.DateTime evrakTarihi) {
            // The stock code goes as a string, the depot as an int and evrakTarihi as xs:dateTime,
            // following the same Kind rules as the other date arguments.
            object[] results = this.Invoke("fn_DepodakiMiktar", new object[] {
                            stokKodu,
                            islemYapilanDepoNo,
                            evrakTarihi});
            // Returns the double quantity as parsed.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_DepodakiPartiliMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_DepodakiPartiliMiktar(string stokKodu, int islemYapilanDepoNo, System.DateTime evrakTarihi, string partiKodu, int lotNo) {
            // Extends fn_DepodakiMiktar with partiKodu as a string and lotNo as an int, appended
            // after the date.
            object[] results = this.Invoke("fn_DepodakiPartiliMiktar", new object[] {
                            stokKodu,
                            islemYapilanDepoNo,
                            evrakTarihi,
                            partiKodu,
                            lotNo});
            // Returns the double result.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_DepodakiSeriliMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_DepodakiSeriliMiktar(string stokKodu, int islemYapilanDepoNo, System.DateTime tarih, string seriNumarasi) {
            // Sends the stock code, the int depot, a date named tarih and the seriNumarasi string,
            // in that order.
            object[] results = this.Invoke("fn_DepodakiSeriliMiktar", new object[] {
                            stokKodu,
                            islemYapilanDepoNo,
                            tarih,
                            seriNumarasi});
            // Returns the double from the reply.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_KurBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_KurBul(System.DateTime tarih, string dovizTipi, string kurCalismaSekli) {
            // Same request shape as dovizKurBulDouble, a date and two strings, sent to a different
            // operation with different element names.
            object[] results = this.Invoke("fn_KurBul", new object[] {
                            tarih,
                            dovizTipi,
                            kurCalismaSekli});
            // Returns the rate as a double.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_SonAlisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_SonAlisFiyati(string stokKodu, string islemYapilanDepoNo) {
            // The depot is a string here, unlike the int depot in OrtalamaFiyat.
            object[] results = this.Invoke("fn_SonAlisFiyati", new object[] {
                            stokKodu,
                            islemYapilanDepoNo});
            // Returns the double price.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_SonAlisFiyatiMillilestirme", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double[] fn_SonAlisFiyatiMillilestirme(string stokKodu, string islemYapilanDepoNo, string eximKodu) {
            // Sends stokKodu, the depot as a string and eximKodu.
            object[] results = this.Invoke("fn_SonAlisFiyatiMillilestirme", new object[] {
                            stokKodu,
                            islemYapilanDepoNo,
                            eximKodu});
            // Returns a double[] with unchecked length; the positions of the values are defined
            // only by the service's reply.
            return ((double[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_StokAlisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_StokAlisFiyati(string stokKodu, string inoutTcknVergiNo) {
            // Sends stokKodu and the inoutTcknVergiNo string.
            object[] results = this.Invoke("fn_StokAlisFiyati", new object[] {
                            stokKodu,
                            inoutTcknVergiNo});
            // Returns the double result.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/fn_StokSatisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double fn_StokSatisFiyati(string stokKodu, int fiyatListesi, int islemYapilanDepoNo) {
            // fiyatListesi and islemYapilanDepoNo are both ints and adjacent, so swapping them at
            // a call site compiles but sends each value under the other's element name.
            object[] results = this.Invoke("fn_StokSatisFiyati", new object[] {
                            stokKodu,
                            fiyatListesi,
                            islemYapilanDepoNo});
            // Returns the double from the reply.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IrsaliyeGetir(string evrakSeri, string evrakSira, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evrakTip) {
            // Two strings, then four ints in this order: sth_tip, sth_cins, sth_normal_iade,
            // sth_evrakTip. The other int groups in this class do not all use this order.
            object[] results = this.Invoke("IrsaliyeGetir", new object[] {
                            evrakSeri,
                            evrakSira,
                            sth_tip,
                            sth_cins,
                            sth_normal_iade,
                            sth_evrakTip});
            // Returns the DataSet rebuilt from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeGetirMasterBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IrsaliyeGetirMasterBilgi(string islemYapilanDepoNo, string musteriKodu, int tip, int cins, int evrakTipi, int evrakBlokeEdilmis, System.DateTime baslangicTarihi, System.DateTime bitisTarihi) {
            // Two strings, four ints and then the two dates. baslangicTarihi precedes bitisTarihi,
            // and both are DateTime and adjacent, so swapped arguments compile.
            object[] results = this.Invoke("IrsaliyeGetirMasterBilgi", new object[] {
                            islemYapilanDepoNo,
                            musteriKodu,
                            tip,
                            cins,
                            evrakTipi,
                            evrakBlokeEdilmis,
                            baslangicTarihi,
                            bitisTarihi});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeninSiparisSerisi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IrsaliyeninSiparisSerisi(string evrakSeri, string evrakSira, string kullaniciVarsayilanDepoNo) {
            // Sends three strings, the last being the user's default depot.
            object[] results = this.Invoke("IrsaliyeninSiparisSerisi", new object[] {
                            evrakSeri,
                            evrakSira,
                            kullaniciVarsayilanDepoNo});
            // Returns the string result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IrsaliyeninSiparisSirasi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IrsaliyeninSiparisSirasi(string evrakSeri, string evrakSira, string kullaniciVarsayilanDepoNo) {
            // Same three arguments as IrsaliyeninSiparisSerisi, sent to a companion operation.
            object[] results = this.Invoke("IrsaliyeninSiparisSirasi", new object[] {
                            evrakSeri,
                            evrakSira,
                            kullaniciVarsayilanDepoNo});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmirleriListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IsEmirleriListesi(string isEmri, System.DateTime baslangicTarihi, System.DateTime bitisTarihi, string projeKodu, string islemYapilanDepoNoUretim) {
            // Sends isEmri, two DateTimes, projeKodu and the depot, the last as a string.
            object[] results = this.Invoke("IsEmirleriListesi", new object[] {
                            isEmri,
                            baslangicTarihi,
                            bitisTarihi,
                            projeKodu,
                            islemYapilanDepoNoUretim});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriDepoNoGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsEmriDepoNoGetir(string isEmriNo, string stokKodu) {
            // Sends isEmriNo and stokKodu.
            object[] results = this.Invoke("IsEmriDepoNoGetir", new object[] {
                            isEmriNo,
                            stokKodu});
            // Returns the depot as text; the caller converts it if a number is needed.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriDepoNoGetirSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsEmriDepoNoGetirSatirNo(string isEmriNo, string satirNo) {
            // Like IsEmriDepoNoGetir, but the second string is satirNo instead of the stock code.
            object[] results = this.Invoke("IsEmriDepoNoGetirSatirNo", new object[] {
                            isEmriNo,
                            satirNo});
            // Returns the string result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmriProjeKoduGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsEmriProjeKoduGetir(string isEmriNo) {
            // Sends one string, isEmriNo.
            object[] results = this.Invoke("IsEmriProjeKoduGetir", new object[] {
                            isEmriNo});
            // Returns the text or null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/kdvOraniOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double kdvOraniOku(string vergiPntr) {
            // vergiPntr goes as a string.
            object[] results = this.Invoke("kdvOraniOku", new object[] {
                            vergiPntr});
            // The double comes back invariant-parsed, so 18 and 18.0 in the reply both become 18.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeEvrakSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KonsinyeEvrakSatirNo(string kullaniciAdi, string sifre, string kon_evrakno_seri, int kon_evrakno_sira, int kon_tip, int kon_cins, int kon_evraktip, int kon_normal_iade) {
            // Credentials first, then kon_evrakno_seri as a string and four trailing ints:
            // kon_tip, kon_cins, kon_evraktip, kon_normal_iade. kon_evrakno_sira is an int here.
            object[] results = this.Invoke("KonsinyeEvrakSatirNo", new object[] {
                            kullaniciAdi,
                            sifre,
                            kon_evrakno_seri,
                            kon_evrakno_sira,
                            kon_tip,
                            kon_cins,
                            kon_evraktip,
                            kon_normal_iade});
            // Unboxes the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeHarGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet KonsinyeHarGetir(string evrakSeri, string evrakSira, string tipi, string cinsi, int gelenEvrakTip, int gelenNormalIade) {
            // tipi and cinsi are strings while gelenEvrakTip and gelenNormalIade are ints, so
            // callers pass the first pair as text.
            object[] results = this.Invoke("KonsinyeHarGetir", new object[] {
                            evrakSeri,
                            evrakSira,
                            tipi,
                            cinsi,
                            gelenEvrakTip,
                            gelenNormalIade});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KonsinyeKaydetIrsaliyeVeDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KonsinyeKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // Sends exactly the same parameter sequence as StokHarKaydetIrsaliyeVeDAT, from the
            // credentials through sth_fileid, to a different operation. sth_vergi_pntr is a double
            // here, and the three depot and currency values in the middle keep their sth_ names on
            // the wire.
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
            // Returns a string[]; its length and slot meanings are not checked here.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KullaniciGirisKontrol", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KullaniciGirisKontrol(string kullaniciAdi, string sifre) {
            // Sends the user name and password strings.
            object[] results = this.Invoke("KullaniciGirisKontrol", new object[] {
                            kullaniciAdi,
                            sifre});
            // Returns the boolean login result. A thrown exception, not false, signals that the
            // service could not be reached.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KullaniciYetkileriniYukle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet KullaniciYetkileriniYukle(string kullaniciAdi) {
            // Sends one kullaniciAdi string.
            object[] results = this.Invoke("KullaniciYetkileriniYukle", new object[] {
                            kullaniciAdi});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MesajOzetBilgi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MesajOzetBilgi(string gonderen, string alici) {
            // Sends gonderen and alici as strings.
            object[] results = this.Invoke("MesajOzetBilgi", new object[] {
                            gonderen,
                            alici});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MiroliaUretimdenEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MiroliaUretimdenEvrakSeri(string uretimTipi) {
            // Sends one uretimTipi string.
            object[] results = this.Invoke("MiroliaUretimdenEvrakSeri", new object[] {
                            uretimTipi});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MiroliaUretimdenEvrakSiraFire", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MiroliaUretimdenEvrakSiraFire(string evrakSeri, string isEmriNo) {
            // Sends evrakSeri and isEmriNo.
            object[] results = this.Invoke("MiroliaUretimdenEvrakSiraFire", new object[] {
                            evrakSeri,
                            isEmriNo});
            // Unboxes the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MiroliaUretimdenEvrakSiraNormal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MiroliaUretimdenEvrakSiraNormal(string evrakSeri, string isEmriNo) {
            // Same arguments as MiroliaUretimdenEvrakSiraFire, sent to a separate operation.
            object[] results = this.Invoke("MiroliaUretimdenEvrakSiraNormal", new object[] {
                            evrakSeri,
                            isEmriNo});
            // Returns the int as received.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MiroliaUretimdenEvrakSiraYeniFisnoIcin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MiroliaUretimdenEvrakSiraYeniFisnoIcin(string evrakSeri, string uretimTipi) {
            // The second argument here is uretimTipi, not isEmriNo as in the two operations above.
            object[] results = this.Invoke("MiroliaUretimdenEvrakSiraYeniFisnoIcin", new object[] {
                            evrakSeri,
                            uretimTipi});
            // Unboxes the int from the reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MiroliaUretimEtiketiDahaOnceOkutulmusmu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MiroliaUretimEtiketiDahaOnceOkutulmusmu(string uniqueEtiketBarkodu) {
            // Sends a single uniqueEtiketBarkodu string.
            object[] results = this.Invoke("MiroliaUretimEtiketiDahaOnceOkutulmusmu", new object[] {
                            uniqueEtiketBarkodu});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MusteriBakiye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double MusteriBakiye(string musteriKodu, int dovizCinsi) {
            // dovizCinsi is an int here, while cariDovizCinsi returns a string, so a value taken
            // from that call needs converting first.
            object[] results = this.Invoke("MusteriBakiye", new object[] {
                            musteriKodu,
                            dovizCinsi});
            // Returns the double balance.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NorveliaDepoOtomasyonuVersiyonu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NorveliaDepoOtomasyonuVersiyonu() {
            // Parameterless request.
            object[] results = this.Invoke("NorveliaDepoOtomasyonuVersiyonu", new object[0]);
            // Returns the string result unparsed.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OffLineSayimAktarV2Kontrollu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OffLineSayimAktarV2Kontrollu(string firmaKodu, string kullaniciAdi, string sifre, string evrakSira, string barkod, string depoKodu, string adresKodu, System.DateTime tarih, int miktar, string id) {
            // miktar is an int, so counts passed through this call are whole numbers. firmaKodu
            // leads, the credentials follow, tarih is a DateTime and id is the last string.
            object[] results = this.Invoke("OffLineSayimAktarV2Kontrollu", new object[] {
                            firmaKodu,
                            kullaniciAdi,
                            sifre,
                            evrakSira,
                            barkod,
                            depoKodu,
                            adresKodu,
                            tarih,
                            miktar,
                            id});
            // Returns the service's string reply without interpreting it.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OrtalamaFiyat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double OrtalamaFiyat(string stokKodu, int islemYapilanDepoNo) {
            // Sends stokKodu and the depot as an int.
            object[] results = this.Invoke("OrtalamaFiyat", new object[] {
                            stokKodu,
                            islemYapilanDepoNo});
            // Returns the double result.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OturumKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OturumKaydet(string terminalNo, string kullaniciAdi, string cihazId) {
            // Sends three strings: terminalNo, kullaniciAdi, cihazId.
            object[] results = this.Invoke("OturumKaydet", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            cihazId});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OturumuKapat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OturumuKapat(string kullaniciAdi) {
            // Sends one kullaniciAdi string.
            object[] results = this.Invoke("OturumuKapat", new object[] {
                            kullaniciAdi});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/parametreDegerOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string parametreDegerOku(string parametreAdi, string depoNo) {
            // Sends parametreAdi and depoNo as strings.
            object[] results = this.Invoke("parametreDegerOku", new object[] {
                            parametreAdi,
                            depoNo});
            // Returns the stored value as text; any number or flag has to be parsed by the caller.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKartiVarmiStokKoduKontrol", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool partiLotKartiVarmiStokKoduKontrol(string stokKodu, string partiKodu, int lotNo) {
            // Sends stokKodu, partiKodu and lotNo, the last as an int.
            object[] results = this.Invoke("partiLotKartiVarmiStokKoduKontrol", new object[] {
                            stokKodu,
                            partiKodu,
                            lotNo});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void partiLotKaydet(string stokKodu, string partiKodu, int lotNo) {
            // Invoke's returned array is not read. The call still blocks until the reply arrives
            // and throws on a fault, so success shows only as the absence of an exception.
            this.Invoke("partiLotKaydet", new object[] {
                            stokKodu,
                            partiKodu,
                            lotNo});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKaydetSKTli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void partiLotKaydetSKTli(string stokKodu, string partiKodu, int lotNo, System.DateTime sonKullanmaTarihi) {
            // Same as partiLotKaydet plus sonKullanmaTarihi, a DateTime that is always sent
            // because it cannot be null.
            this.Invoke("partiLotKaydetSKTli", new object[] {
                            stokKodu,
                            partiKodu,
                            lotNo,
                            sonKullanmaTarihi});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotKilitAcKapaAdresBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PartiLotKilitAcKapaAdresBazli(string kullaniciAdi, string sifre, string islemYapilanDepoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo, int tumPartiLot) {
            // Credentials, then the depot, address, stock and batch as strings, with lotNo also a
            // string here. tumPartiLot, an int, comes last.
            object[] results = this.Invoke("PartiLotKilitAcKapaAdresBazli", new object[] {
                            kullaniciAdi,
                            sifre,
                            islemYapilanDepoNo,
                            adresKodu,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            tumPartiLot});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKisitTumPartileremi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool partiLotKisitTumPartileremi(string islemYapilanDepoNo, string stokKodu, string partiKodu, string lotNo) {
            // Sends four strings, lotNo among them.
            object[] results = this.Invoke("partiLotKisitTumPartileremi", new object[] {
                            islemYapilanDepoNo,
                            stokKodu,
                            partiKodu,
                            lotNo});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/partiLotKisitVarmiPartiPartiLotKartiAdresBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool partiLotKisitVarmiPartiPartiLotKartiAdresBazli(string islemYapilanDepoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo) {
            // Sends five strings: the depot, the address and the stock, batch and lot values.
            object[] results = this.Invoke("partiLotKisitVarmiPartiPartiLotKartiAdresBazli", new object[] {
                            islemYapilanDepoNo,
                            adresKodu,
                            stokKodu,
                            partiKodu,
                            lotNo});
            // Returns the service's flag.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotKistKaydetAdresBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PartiLotKistKaydetAdresBazli(string islemYapilanDepoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo, int tumPartiLot) {
            // Same five strings as the check above, plus tumPartiLot as an int.
            object[] results = this.Invoke("PartiLotKistKaydetAdresBazli", new object[] {
                            islemYapilanDepoNo,
                            adresKodu,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            tumPartiLot});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PartiLotListesi(string stokKodu, string islemYapilanDepoNo) {
            // The depot is a string here, while PartiLotListesiMiktarli takes it as an int.
            object[] results = this.Invoke("PartiLotListesi", new object[] {
                            stokKodu,
                            islemYapilanDepoNo});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartiLotListesiMiktarli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PartiLotListesiMiktarli(string stokKodu, int islemYapilanDepoNo) {
            // Sends stokKodu and the int depot.
            object[] results = this.Invoke("PartiLotListesiMiktarli", new object[] {
                            stokKodu,
                            islemYapilanDepoNo});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PartliLotKartiOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PartliLotKartiOku(string stokKodu, string partiKodu, int lotNo, string kolonAdi) {
            // Sends stokKodu, partiKodu, the int lotNo and kolonAdi as a fourth string.
            object[] results = this.Invoke("PartliLotKartiOku", new object[] {
                            stokKodu,
                            partiKodu,
                            lotNo,
                            kolonAdi});
            // The result is always typed as string, whatever the underlying value, so the caller
            // parses it when it needs another type.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProformaSiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ProformaSiparisGetir(string evrakSeri, string evrakSira, string tipi, string cinsi) {
            // tipi and cinsi are strings in this operation.
            object[] results = this.Invoke("ProformaSiparisGetir", new object[] {
                            evrakSeri,
                            evrakSira,
                            tipi,
                            cinsi});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProformaSiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ProformaSiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int evrakNo, System.DateTime evrakTarihi, string stokKodu, string musteriKodu, double miktar, int islemYapilanDepoNo, string sorumlulukMerkezi, int tip, int cins) {
            // Credentials, then evrakSeri and the int evrakNo. evrakTarihi precedes stokKodu and
            // musteriKodu, and tip and cins are ints at the end.
            object[] results = this.Invoke("ProformaSiparisKaydet", new object[] {
                            kullaniciAdi,
                            sifre,
                            evrakSeri,
                            evrakNo,
                            evrakTarihi,
                            stokKodu,
                            musteriKodu,
                            miktar,
                            islemYapilanDepoNo,
                            sorumlulukMerkezi,
                            tip,
                            cins});
            // Returns the string[] result with unchecked length.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RafAdresindeSayilanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RafAdresindeSayilanMiktar(string evrakSira, string sayimNo, string islemYapilanDepoNo, string sayimYapilanAdres) {
            // Sends four strings.
            object[] results = this.Invoke("RafAdresindeSayilanMiktar", new object[] {
                            evrakSira,
                            sayimNo,
                            islemYapilanDepoNo,
                            sayimYapilanAdres});
            // The count comes back as an int, so a fractional count cannot be represented in the
            // reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RafAdresiSayilmismi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RafAdresiSayilmismi(string guncellenecekSatir, string adresKodu) {
            // guncellenecekSatir is a string here, while SayimKaydetBedenli takes it as an int.
            object[] results = this.Invoke("RafAdresiSayilmismi", new object[] {
                            guncellenecekSatir,
                            adresKodu});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RampaKoduVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RampaKoduVarmi(string rampaNo, string islemYapilanDepoNo) {
            // Sends rampaNo and the depot as strings.
            object[] results = this.Invoke("RampaKoduVarmi", new object[] {
                            rampaNo,
                            islemYapilanDepoNo});
            // Returns the service's flag.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SablonlarTipineGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SablonlarTipineGore(string sablonTipi) {
            // Sends one sablonTipi string.
            object[] results = this.Invoke("SablonlarTipineGore", new object[] {
                            sablonTipi});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimEvragiGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SayimEvragiGetir(string evrakSira, string sayimNo, string depoNo) {
            // Sends three strings: evrakSira, sayimNo, depoNo.
            object[] results = this.Invoke("SayimEvragiGetir", new object[] {
                            evrakSira,
                            sayimNo,
                            depoNo});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimEvragiGetirAdresKodunaGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SayimEvragiGetirAdresKodunaGore(string evrakSira, string sayimNo, string depoNo, string adresKoduArama) {
            // Same as SayimEvragiGetir plus adresKoduArama as a fourth string.
            object[] results = this.Invoke("SayimEvragiGetirAdresKodunaGore", new object[] {
                            evrakSira,
                            sayimNo,
                            depoNo,
                            adresKoduArama});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SayimKaydet(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, System.DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar) {
            // The element names keep the spellings sayimEvakNo and LotNo with a capital L.
            // sayimEvakNo, depoNo and sayimNo are adjacent ints, so mixing them up compiles.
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
            // Returns the string[] reply as is.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SayimKaydetBedenli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SayimKaydetBedenli(string kullaniciAdi, string sifre, int guncellenecekSatir, int islemYapilanDepoNo, int sayimNo, System.DateTime evrakTarihi, string barkod, string stokKodu, string bedenKodu, int satirNo, string seriNumarasi, double miktar, string aciklama, string adresKodu, string bedenNumarasi, int paletNo) {
            // guncellenecekSatir, islemYapilanDepoNo, sayimNo, satirNo and paletNo are ints, and
            // miktar is a double. bedenNumarasi comes near the end, separated from bedenKodu by
            // several other fields.
            object[] results = this.Invoke("SayimKaydetBedenli", new object[] {
                            kullaniciAdi,
                            sifre,
                            guncellenecekSatir,
                            islemYapilanDepoNo,
                            sayimNo,
                            evrakTarihi,
                            barkod,
                            stokKodu,
                            bedenKodu,
                            satirNo,
                            seriNumarasi,
                            miktar,
                            aciklama,
                            adresKodu,
                            bedenNumarasi,
                            paletNo});
            // Returns the string[] result.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeriHareketAktarKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SeriHareketAktarKaydet(string stokKodu, string seriNo, string kayitSonucu, string stokHareketSatirNo) {
            // Sends four strings, kayitSonucu among them.
            object[] results = this.Invoke("SeriHareketAktarKaydet", new object[] {
                            stokKodu,
                            seriNo,
                            kayitSonucu,
                            stokHareketSatirNo});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SeriNumarasiKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SeriNumarasiKaydet(string kullaniciAdi, string sifre, string stokKodu, string seriNo, System.DateTime uretimTarihi, System.DateTime garantiBaslangicTarihi, string aciklama, string aciklama2, string cariKodu, System.DateTime garantiBitisTarihi, string evrakNo, int durum, string notlar) {
            // uretimTarihi and garantiBaslangicTarihi are adjacent DateTimes, but
            // garantiBitisTarihi comes only after cariKodu. durum goes as an int before the
            // closing notlar string.
            object[] results = this.Invoke("SeriNumarasiKaydet", new object[] {
                            kullaniciAdi,
                            sifre,
                            stokKodu,
                            seriNo,
                            uretimTarihi,
                            garantiBaslangicTarihi,
                            aciklama,
                            aciklama2,
                            cariKodu,
                            garantiBitisTarihi,
                            evrakNo,
                            durum,
                            notlar});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/seriNumarasiStogamiAit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool seriNumarasiStogamiAit(string seriNumarasi, string okutulacakStokKodu) {
            // Sends seriNumarasi and okutulacakStokKodu.
            object[] results = this.Invoke("seriNumarasiStogamiAit", new object[] {
                            seriNumarasi,
                            okutulacakStokKodu});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SevkiyatEtiketiKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SevkiyatEtiketiKaydet(string terminalNo, string kullaniciAdi, string gelenEvrakSeri, int gelenEvrakSira, System.DateTime evrakTarihi, System.DateTime kayitTarihi, System.DateTime guncellemeTarihi, string evrakSeri, int evrakSira, int etiketSayisi, string etiketTipi, string yazici, int sevkiyatEtiketiSayisi) {
            // Carries two document-number pairs: gelenEvrakSeri with an int gelenEvrakSira, and
            // later evrakSeri with an int evrakSira. etiketSayisi and sevkiyatEtiketiSayisi are
            // separate ints.
            object[] results = this.Invoke("SevkiyatEtiketiKaydet", new object[] {
                            terminalNo,
                            kullaniciAdi,
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            evrakTarihi,
                            kayitTarihi,
                            guncellemeTarihi,
                            evrakSeri,
                            evrakSira,
                            etiketSayisi,
                            etiketTipi,
                            yazici,
                            sevkiyatEtiketiSayisi});
            // Returns the save result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SevkiyatListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SevkiyatListesi(string depoNo, System.DateTime baslangicTarihi, System.DateTime bitisTarihi) {
            // Sends the depot as a string, then the start and end dates.
            object[] results = this.Invoke("SevkiyatListesi", new object[] {
                            depoNo,
                            baslangicTarihi,
                            bitisTarihi});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetir(string evrakSeri, string evrakSira, int tipi, int cinsi) {
            // tipi and cinsi are ints here, unlike the string pair in ProformaSiparisGetir.
            object[] results = this.Invoke("SiparisGetir", new object[] {
                            evrakSeri,
                            evrakSira,
                            tipi,
                            cinsi});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiBekleyenSiparisler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiBekleyenSiparisler(string islemYapilanDepoNo, string musteriKodu, int sipTip, int sipCins, int sip_aciklamainda, int sip_onaylimi, System.DateTime baslangicTarihi, System.DateTime bitisTarihi) {
            // After the two strings come four ints, sipTip, sipCins, sip_aciklamainda and
            // sip_onaylimi, and then the date range.
            object[] results = this.Invoke("SiparisGetirMasterBilgiBekleyenSiparisler", new object[] {
                            islemYapilanDepoNo,
                            musteriKodu,
                            sipTip,
                            sipCins,
                            sip_aciklamainda,
                            sip_onaylimi,
                            baslangicTarihi,
                            bitisTarihi});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirMasterBilgiETicaret", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirMasterBilgiETicaret(string islemYapilanDepoNo, string musteriKodu, int sip_tip, int sip_cins, System.DateTime baslangicTarihi, System.DateTime bitisTarihi, string magazaKodu, string evrakSiraNo) {
            // In this operation the date range comes before magazaKodu and evrakSiraNo, with
            // sip_tip and sip_cins before it.
            object[] results = this.Invoke("SiparisGetirMasterBilgiETicaret", new object[] {
                            islemYapilanDepoNo,
                            musteriKodu,
                            sip_tip,
                            sip_cins,
                            baslangicTarihi,
                            bitisTarihi,
                            magazaKodu,
                            evrakSiraNo});
            // Returns the DataSet rebuilt from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenler(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins) {
            // Two gelen-prefixed strings, then gelen_sip_tip and gelen_sip_cins as ints.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenler", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerEticaret", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerEticaret(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins) {
            // Same request shape as SiparisGetirSevkEdilmeyenler, sent to a separate operation.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerEticaret", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerListesi(string evrakSeri, string evrakSira, int sip_tip, int sip_cins, int sip_aciklamainda, int sip_onaylimi, string secilenMusteriKodu) {
            // Sends the two document strings, four ints and finally secilenMusteriKodu.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerListesi", new object[] {
                            evrakSeri,
                            evrakSira,
                            sip_tip,
                            sip_cins,
                            sip_aciklamainda,
                            sip_onaylimi,
                            secilenMusteriKodu});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerParcali", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerParcali(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins, string parcaliSevkiyatKodu) {
            // Adds parcaliSevkiyatKodu as a fifth string to the SiparisGetirSevkEdilmeyenler
            // arguments.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerParcali", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_tip,
                            gelen_sip_cins,
                            parcaliSevkiyatKodu});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins, string parcaliSevkiyatKodu) {
            // Same arguments as the Parcali variant, sent to a separate operation.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_tip,
                            gelen_sip_cins,
                            parcaliSevkiyatKodu});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins) {
            // Four arguments as in SiparisGetirSevkEdilmeyenler, for another operation.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerSiparisToplama", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisGetirSevkEdilmeyenlerToplu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisGetirSevkEdilmeyenlerToplu(string secilenEvrakListesiToplu, int sip_tip, int sip_cins) {
            // A single string, secilenEvrakListesiToplu, carries the whole selection. This method
            // neither splits nor joins it, so its format is entirely up to the caller. sip_tip and
            // sip_cins follow as ints.
            object[] results = this.Invoke("SiparisGetirSevkEdilmeyenlerToplu", new object[] {
                            secilenEvrakListesiToplu,
                            sip_tip,
                            sip_cins});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisinBagliOlduguIrsaliyeNumarasi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisinBagliOlduguIrsaliyeNumarasi(string gelenEvrakSeri, string gelenEvrakSira, string gelen_sip_tip, string gelen_sip_cins) {
            // gelen_sip_tip and gelen_sip_cins are strings in this operation, although sibling
            // order queries declare them as ints.
            object[] results = this.Invoke("SiparisinBagliOlduguIrsaliyeNumarasi", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the string[] with unchecked length.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim(string gelenEvrakSeri, string gelenEvrakSira, string gelen_sip_tip, string gelen_sip_cins) {
            // Same four string arguments, sent to a separate operation.
            object[] results = this.Invoke("SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the string[] from the reply.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, System.DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi) {
            // Credentials and evrakSeri, then EvrakSiraNo as an int and musteriKodu before the
            // date. tipi and cinsi are ints at the end.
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
            // Returns the string[] result unchanged.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNerede", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNerede(string gelenEvrakSeri, string gelenEvrakSira) {
            // Sends the two gelen-prefixed document strings.
            object[] results = this.Invoke("SiparisNerede", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredePartiLot", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNeredePartiLot(string evrakSeri, string evrakSira) {
            // Sends evrakSeri and evrakSira.
            object[] results = this.Invoke("SiparisNeredePartiLot", new object[] {
                            evrakSeri,
                            evrakSira});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredeTakipDetaysiz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNeredeTakipDetaysiz(string evrakSeri, string evrakSira) {
            // Same two strings, for another operation.
            object[] results = this.Invoke("SiparisNeredeTakipDetaysiz", new object[] {
                            evrakSeri,
                            evrakSira});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisNeredeToplu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisNeredeToplu(string evrakListesi) {
            // One evrakListesi string carries every document. This method does no formatting of
            // it.
            object[] results = this.Invoke("SiparisNeredeToplu", new object[] {
                            evrakListesi});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisSadeceBuTerminaldemiAcik", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SiparisSadeceBuTerminaldemiAcik(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_cins, int gelen_sip_tip, string gelenMusteriKodu, string kullaniciAdi) {
            // gelen_sip_cins comes before gelen_sip_tip here, the reverse of
            // SiparisGetirSevkEdilmeyenler. Both are ints, so a call that swaps them compiles but
            // sends each value under the other's element name.
            object[] results = this.Invoke("SiparisSadeceBuTerminaldemiAcik", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            gelen_sip_cins,
                            gelen_sip_tip,
                            gelenMusteriKodu,
                            kullaniciAdi});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/siparisSatirBilgileri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double[] siparisSatirBilgileri(string sip_Guid) {
            // sip_Guid goes as a plain string; this side does no GUID parsing.
            object[] results = this.Invoke("siparisSatirBilgileri", new object[] {
                            sip_Guid});
            // Returns a double[] with unchecked length; each slot's meaning comes from the
            // service.
            return ((double[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisSatirGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SiparisSatirGetir(string sth_sip_uid) {
            // Sends one sth_sip_uid string.
            object[] results = this.Invoke("SiparisSatirGetir", new object[] {
                            sth_sip_uid});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // Five strings: the order series and sequence, the stock code, and the type and kind
            // as text.
            object[] results = this.Invoke("SiparisStokKalanMiktar", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns a string[] whose numeric entries the caller has to parse.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarBedenMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarBedenMiktari(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string bedenNumarasi) {
            // Same as SiparisStokKalanMiktar plus bedenNumarasi at the end.
            object[] results = this.Invoke("SiparisStokKalanMiktarBedenMiktari", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins,
                            bedenNumarasi});
            // Returns the string[] from the reply.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarBedenMiktariParcali", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarBedenMiktariParcali(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string bedenNumarasi, string parcaliSevkiyatKodu) {
            // Adds parcaliSevkiyatKodu after bedenNumarasi, so the list has seven strings.
            object[] results = this.Invoke("SiparisStokKalanMiktarBedenMiktariParcali", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins,
                            bedenNumarasi,
                            parcaliSevkiyatKodu});
            // Returns the string[] result.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarParcali", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarParcali(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu) {
            // The five base strings followed by parcaliSevkiyatKodu.
            object[] results = this.Invoke("SiparisStokKalanMiktarParcali", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins,
                            parcaliSevkiyatKodu});
            // Returns the string[] as deserialized.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarParcaliSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarParcaliSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu) {
            // Same six strings as the Parcali variant, for a separate operation.
            object[] results = this.Invoke("SiparisStokKalanMiktarParcaliSiparisToplama", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins,
                            parcaliSevkiyatKodu});
            // Returns the string[] reply.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparisStokKalanMiktarSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SiparisStokKalanMiktarSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // The five base strings, sent to another operation.
            object[] results = this.Invoke("SiparisStokKalanMiktarSiparisToplama", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the string[] unchanged.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // Sends five strings, including the type and kind as text.
            object[] results = this.Invoke("SiparistekiToplamMiktar", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the total as an invariant-parsed double.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamTeslimMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamTeslimMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // Same five arguments, for the delivered total.
            object[] results = this.Invoke("SiparistekiToplamTeslimMiktar", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the double result.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistekiToplamTeslimMiktarSiparisToplama", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistekiToplamTeslimMiktarSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) {
            // Same five strings, sent to a separate operation.
            object[] results = this.Invoke("SiparistekiToplamTeslimMiktarSiparisToplama", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira,
                            stokKodu,
                            gelen_sip_tip,
                            gelen_sip_cins});
            // Returns the double from the reply.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SiparistenKalanTeslimMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double SiparistenKalanTeslimMiktari(string gelenEvrakSeri, string gelenEvrakSira) {
            // Sends only the order series and sequence.
            object[] results = this.Invoke("SiparistenKalanTeslimMiktari", new object[] {
                            gelenEvrakSeri,
                            gelenEvrakSira});
            // Returns the remaining amount as a double.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SistemZamani", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime SistemZamani() {
            // Parameterless request.
            object[] results = this.Invoke("SistemZamani", new object[0]);
            // Under the XmlSerializer's default round-trip handling, a reply value with an offset
            // becomes a local time, one ending in Z comes back as UTC, and one without a zone has
            // Kind Unspecified.
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SKTGunSayisi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SKTGunSayisi(string stokKodu, string partiKodu, int lotNo, int sktUyariGunSayisi) {
            // Sends stokKodu, partiKodu, lotNo and sktUyariGunSayisi, the last two as ints.
            object[] results = this.Invoke("SKTGunSayisi", new object[] {
                            stokKodu,
                            partiKodu,
                            lotNo,
                            sktUyariGunSayisi});
            // Returns a boolean, not a number of days.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SKTGunSayisiStokKodunaGore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SKTGunSayisiStokKodunaGore(string stokKodu) {
            // Sends one stokKodu string.
            object[] results = this.Invoke("SKTGunSayisiStokKodunaGore", new object[] {
                            stokKodu});
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonBakimKabulHareketleriEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonBakimKabulHareketleriEvrakNo(string evrakSeri) {
            // Sends one evrakSeri string.
            object[] results = this.Invoke("SonBakimKabulHareketleriEvrakNo", new object[] {
                            evrakSeri});
            // Returns the int from the reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonBakimKabulHareketleriEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonBakimKabulHareketleriEvrakSeri(string kullaniciVarsayilanDepoNo) {
            // Sends the user's default depot as a string.
            object[] results = this.Invoke("SonBakimKabulHareketleriEvrakSeri", new object[] {
                            kullaniciVarsayilanDepoNo});
            // Returns the series text.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonEtiketEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonEtiketEvrakNo() {
            // Parameterless request.
            object[] results = this.Invoke("SonEtiketEvrakNo", new object[0]);
            // Returns the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonEvrakNoAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonEvrakNoAdresYerlesim(string evrakSeri) {
            // Sends one evrakSeri string.
            object[] results = this.Invoke("SonEvrakNoAdresYerlesim", new object[] {
                            evrakSeri});
            // Returns the int as received.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonIrsaliyeEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonIrsaliyeEvrakNo(string evrakSeri, int gelenTip, int gelenCins, int gelenNormalIade, int gelenEvrakTip) {
            // The ints follow in this order: gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip.
            // Type comes before kind here, unlike SonKonsinyeHarEvrakNo.
            object[] results = this.Invoke("SonIrsaliyeEvrakNo", new object[] {
                            evrakSeri,
                            gelenTip,
                            gelenCins,
                            gelenNormalIade,
                            gelenEvrakTip});
            // Returns the int from the reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonKonsinyeHarEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonKonsinyeHarEvrakNo(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip, int islemYapilanDepoNo) {
            // Kind comes before type here: evrakSeri, gelenCins, gelenTip, gelenEvrakTip, then the
            // depot as an int.
            object[] results = this.Invoke("SonKonsinyeHarEvrakNo", new object[] {
                            evrakSeri,
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip,
                            islemYapilanDepoNo});
            // Returns the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonKonsinyeHarEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonKonsinyeHarEvrakSeri(string islemYapilanDepoNo, int gelenCins, int gelenTip, int gelenEvrakTip) {
            // Sends the depot as a string first, then the three ints in the order cins, tip, evrak
            // type.
            object[] results = this.Invoke("SonKonsinyeHarEvrakSeri", new object[] {
                            islemYapilanDepoNo,
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip});
            // Returns the series string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonProformaEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonProformaEvrakNo(string evrakSeri, int tip, int cins) {
            // Sends evrakSeri followed by tip and cins as ints.
            object[] results = this.Invoke("SonProformaEvrakNo", new object[] {
                            evrakSeri,
                            tip,
                            cins});
            // Returns the int from the reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonProformaEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonProformaEvrakSeri(string kullaniciVarsayilanDepoNo, int tip, int cins) {
            // Sends the default depot string, then tip and cins.
            object[] results = this.Invoke("SonProformaEvrakSeri", new object[] {
                            kullaniciVarsayilanDepoNo,
                            tip,
                            cins});
            // Returns the series text or null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonDepolarArasiEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonDepolarArasiEvrakNo(string evrakSeri) {
            // Sends one evrakSeri string.
            object[] results = this.Invoke("SonDepolarArasiEvrakNo", new object[] {
                            evrakSeri});
            // Returns the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonDepolarArasiEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonDepolarArasiEvrakSeri(string kullaniciVarsayilanDepoNo) {
            // Sends the user's default depot string.
            object[] results = this.Invoke("SonDepolarArasiEvrakSeri", new object[] {
                            kullaniciVarsayilanDepoNo});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonSiparisEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonSiparisEvrakNo(string evrakSeri, int tip, int cins) {
            // Sends evrakSeri, tip and cins.
            object[] results = this.Invoke("SonSiparisEvrakNo", new object[] {
                            evrakSeri,
                            tip,
                            cins});
            // Returns the int as received.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonSiparisEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonSiparisEvrakSeri(string kullaniciVarsayilanDepoNo, int tip, int cins) {
            // Mirrors SonProformaEvrakSeri's arguments, for a separate operation.
            object[] results = this.Invoke("SonSiparisEvrakSeri", new object[] {
                            kullaniciVarsayilanDepoNo,
                            tip,
                            cins});
            // Returns the series string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNo(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip, int islemYapilanDepoNo) {
            // Sends evrakSeri, then gelenCins, gelenTip, gelenEvrakTip and the depot, all as ints.
            object[] results = this.Invoke("SonStokHarEvrakNo", new object[] {
                            evrakSeri,
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip,
                            islemYapilanDepoNo});
            // Returns the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNoAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNoAdresYerlesim(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip, int islemYapilanDepoNo) {
            // Same five arguments as SonStokHarEvrakNo, for a separate operation.
            object[] results = this.Invoke("SonStokHarEvrakNoAdresYerlesim", new object[] {
                            evrakSeri,
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip,
                            islemYapilanDepoNo});
            // Returns the int from the reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakNoDeposuz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonStokHarEvrakNoDeposuz(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip) {
            // Like SonStokHarEvrakNo but without the depot, so it has four arguments.
            object[] results = this.Invoke("SonStokHarEvrakNoDeposuz", new object[] {
                            evrakSeri,
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip});
            // Returns the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakSeri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonStokHarEvrakSeri(string islemYapilanDepoNo, int gelenCins, int gelenTip, int gelenEvrakTip) {
            // Sends the depot string first, then the ints in the order cins, tip, evrak type.
            object[] results = this.Invoke("SonStokHarEvrakSeri", new object[] {
                            islemYapilanDepoNo,
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip});
            // Returns the series text.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonStokHarEvrakSeriDeposuz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SonStokHarEvrakSeriDeposuz(int gelenCins, int gelenTip, int gelenEvrakTip) {
            // Only the three ints, with no depot.
            object[] results = this.Invoke("SonStokHarEvrakSeriDeposuz", new object[] {
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonTahsilatEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonTahsilatEvrakNo(string evrakSeri, int evrakTipi) {
            // Sends evrakSeri and evrakTipi, the latter as an int.
            object[] results = this.Invoke("SonTahsilatEvrakNo", new object[] {
                            evrakSeri,
                            evrakTipi});
            // Returns the int as received.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SonUniqueEtiketEvrakNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SonUniqueEtiketEvrakNo(string evrakSeri) {
            // Sends one evrakSeri string.
            object[] results = this.Invoke("SonUniqueEtiketEvrakNo", new object[] {
                            evrakSeri});
            // Returns the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SorumlulukMerkezleri", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SorumlulukMerkezleri() {
            // Parameterless request.
            object[] results = this.Invoke("SorumlulukMerkezleri", new object[0]);
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/sqlCalistir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool sqlCalistir(string kullaniciAdi, string sifre, string sql) {
            // The sql text is sent as XML-escaped element content after the two credential
            // strings. Nothing on this side builds or changes it.
            object[] results = this.Invoke("sqlCalistir", new object[] {
                            kullaniciAdi,
                            sifre,
                            sql});
            // Returns the boolean the service gives for the statement.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokAdiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokAdiNe(string stokKodu) {
            // Sends one stokKodu string.
            object[] results = this.Invoke("stokAdiNe", new object[] {
                            stokKodu});
            // Returns the name text or null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokAramasiYap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokAramasiYap(string stokKoduArama, string stokAdiArama) {
            // Sends two search strings.
            object[] results = this.Invoke("StokAramasiYap", new object[] {
                            stokKoduArama,
                            stokAdiArama});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBarkodNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBarkodNe(string secilenStokKodu) {
            // Sends one secilenStokKodu string.
            object[] results = this.Invoke("stokBarkodNe", new object[] {
                            secilenStokKodu});
            // Returns the string result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBarkodNeBedenNumarasi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBarkodNeBedenNumarasi(string stokkodu, string bedennumarasiorj) {
            // Both element names, stokkodu and bedennumarasiorj, are entirely lower case on the
            // wire.
            object[] results = this.Invoke("stokBarkodNeBedenNumarasi", new object[] {
                            stokkodu,
                            bedennumarasiorj});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokBedenListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokBedenListesi(string stokKodu) {
            // Sends one stokKodu string.
            object[] results = this.Invoke("StokBedenListesi", new object[] {
                            stokKodu});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBirimFiyatiHesaplayarakBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBirimFiyatiHesaplayarakBul(string stokKoduEtiket, string islemYapilanDepoNo) {
            // Sends stokKoduEtiket and the depot as strings.
            object[] results = this.Invoke("stokBirimFiyatiHesaplayarakBul", new object[] {
                            stokKoduEtiket,
                            islemYapilanDepoNo});
            // The price comes back as text, so turning it into a number is up to the caller and
            // depends on the format the service used.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokBirimFiyatiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokBirimFiyatiNe(string stokKoduEtiket, string islemYapilanDepoNo, string birimFiyatTipi) {
            // Like stokBirimFiyatiHesaplayarakBul plus a birimFiyatTipi string.
            object[] results = this.Invoke("stokBirimFiyatiNe", new object[] {
                            stokKoduEtiket,
                            islemYapilanDepoNo,
                            birimFiyatTipi});
            // Returns the price text unchanged.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokCikabilirmiIhracatKayitli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokCikabilirmiIhracatKayitli(string gtestok) {
            // Sends one string, under the element name gtestok.
            object[] results = this.Invoke("StokCikabilirmiIhracatKayitli", new object[] {
                            gtestok});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDahaOnceSatilmismi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokDahaOnceSatilmismi(string evrakSeri, string evrakSira, string stokKodu, string musteriKodu) {
            // Sends four strings: the document series and sequence, the stock code and the
            // customer code.
            object[] results = this.Invoke("StokDahaOnceSatilmismi", new object[] {
                            evrakSeri,
                            evrakSira,
                            stokKodu,
                            musteriKodu});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDetayTakip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokDetayTakip(string kullaniciAdi, string sifre, string stokKodu) {
            // Sends the credentials, then stokKodu.
            object[] results = this.Invoke("StokDetayTakip", new object[] {
                            kullaniciAdi,
                            sifre,
                            stokKodu});
            // Returns the int from the reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresteNelerVar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresteNelerVar(string AdresKodu, string depoNo) {
            // AdresKodu goes first with a capital A, then depoNo.
            object[] results = this.Invoke("StokDinamikDepoAdresteNelerVar", new object[] {
                            AdresKodu,
                            depoNo});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresteNelerVarFiltreli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresteNelerVarFiltreli(string islemYapilanDepoNo, string filtre) {
            // Sends the depot first and the filtre string second.
            object[] results = this.Invoke("StokDinamikDepoAdresteNelerVarFiltreli", new object[] {
                            islemYapilanDepoNo,
                            filtre});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoAdresteNelerVarKimulatif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoAdresteNelerVarKimulatif(string adresKodu, string islemYapilanDepoNo) {
            // The address comes first and the depot second, the same order as
            // StokDinamikDepoAdresteNelerVar but with a lower-case adresKodu.
            object[] results = this.Invoke("StokDinamikDepoAdresteNelerVarKimulatif", new object[] {
                            adresKodu,
                            islemYapilanDepoNo});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoEvrakDetay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoEvrakDetay(string FISNO, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi) {
            // FISNO is all capitals on the wire. The other four arguments are strings too,
            // including normalIade.
            object[] results = this.Invoke("StokDinamikDepoEvrakDetay", new object[] {
                            FISNO,
                            evrakSira,
                            evrakTipi,
                            normalIade,
                            girisCikisTipi});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoEvrakDetaySatirBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoEvrakDetaySatirBazli(string evrakSeri, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi, string stokKodu) {
            // Here the first argument is evrakSeri instead of FISNO, and stokKodu is appended
            // sixth.
            object[] results = this.Invoke("StokDinamikDepoEvrakDetaySatirBazli", new object[] {
                            evrakSeri,
                            evrakSira,
                            evrakTipi,
                            normalIade,
                            girisCikisTipi,
                            stokKodu});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoHangiAdreslerde", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoHangiAdreslerde(string dinamikDepoStokKodu, string islemYapilanDepoNo) {
            // Sends the stock code and the depot as strings.
            object[] results = this.Invoke("StokDinamikDepoHangiAdreslerde", new object[] {
                            dinamikDepoStokKodu,
                            islemYapilanDepoNo});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoHangiAdreslerdeKimulatif", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoHangiAdreslerdeKimulatif(string dinamikDepoStokKodu, string islemYapilanDepoNo) {
            // Same two arguments, sent to a separate operation.
            object[] results = this.Invoke("StokDinamikDepoHangiAdreslerdeKimulatif", new object[] {
                            dinamikDepoStokKodu,
                            islemYapilanDepoNo});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(string dinamikDepoStokKodu, string dinamikDepoAdresKodu, string islemYapilanDepoNo) {
            // Sends the stock code, then the address code, then the depot.
            object[] results = this.Invoke("StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu", new object[] {
                            dinamikDepoStokKodu,
                            dinamikDepoAdresKodu,
                            islemYapilanDepoNo});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokFiyatiDegisiklikTarihi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime stokFiyatiDegisiklikTarihi(string stokKoduEtiket, string islemYapilanDepoNo) {
            // Sends stokKoduEtiket and the depot string.
            object[] results = this.Invoke("stokFiyatiDegisiklikTarihi", new object[] {
                            stokKoduEtiket,
                            islemYapilanDepoNo});
            // Returns the deserialized DateTime. Its Kind depends on whether the reply text
            // carries a zone.
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokFiyatiNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokFiyatiNe(string stokKoduEtiket, string islemYapilanDepoNo) {
            // Same two arguments as stokFiyatiDegisiklikTarihi, for another operation.
            object[] results = this.Invoke("stokFiyatiNe", new object[] {
                            stokKoduEtiket,
                            islemYapilanDepoNo});
            // Returns the price as text rather than as a number.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokGetir(string stokKoduYadaBarkodu) {
            // One string that may hold either a stock code or a barcode.
            object[] results = this.Invoke("StokGetir", new object[] {
                            stokKoduYadaBarkodu});
            // Returns the DataSet or null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakNoKullanilmismiCariDisinda", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHarEvrakNoKullanilmismiCariDisinda(string evrakSeri, string evrakSira, int gelenCins, int gelenTip, int gelenEvrakTip, string gelenMusteriKodu) {
            // Two document strings, three ints in the order cins, tip, evrak type, then the
            // customer code.
            object[] results = this.Invoke("StokHarEvrakNoKullanilmismiCariDisinda", new object[] {
                            evrakSeri,
                            evrakSira,
                            gelenCins,
                            gelenTip,
                            gelenEvrakTip,
                            gelenMusteriKodu});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakSatirNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokHarEvrakSatirNo(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade) {
            // Credentials, then the sth_ document fields, with four trailing ints in the order
            // tip, cins, evraktip, normal_iade.
            object[] results = this.Invoke("StokHarEvrakSatirNo", new object[] {
                            kullaniciAdi,
                            sifre,
                            sth_evrakno_seri,
                            sth_evrakno_sira,
                            sth_tip,
                            sth_cins,
                            sth_evraktip,
                            sth_normal_iade});
            // Returns the int from the reply.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarEvrakSatirNoAdresYerlesim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StokHarEvrakSatirNoAdresYerlesim(string kullaniciAdi, string sifre, string evrakSeri, int no, int gelen_sth_tip, int gelen_sth_cins, int gelenEvrakTip, int gelenNormalIade) {
            // Same positions as StokHarEvrakSatirNo under different element names, such as no and
            // gelen_sth_tip. The wire names, not the positions, have to match what this operation
            // expects.
            object[] results = this.Invoke("StokHarEvrakSatirNoAdresYerlesim", new object[] {
                            kullaniciAdi,
                            sifre,
                            evrakSeri,
                            no,
                            gelen_sth_tip,
                            gelen_sth_cins,
                            gelenEvrakTip,
                            gelenNormalIade});
            // Returns the int result.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokHarGetir(string evrakSeri, string evrakSira, string tipi, string cinsi, int gelenEvrakTip, int gelenNormalIade) {
            // tipi and cinsi are strings, followed by two ints.
            object[] results = this.Invoke("StokHarGetir", new object[] {
                            evrakSeri,
                            evrakSira,
                            tipi,
                            cinsi,
                            gelenEvrakTip,
                            gelenNormalIade});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarGetirVirman", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokHarGetirVirman(string evrakSeri, string evrakSira) {
            // Sends only the document series and sequence.
            object[] results = this.Invoke("StokHarGetirVirman", new object[] {
                            evrakSeri,
                            evrakSira});
            // Returns the DataSet as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydet(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string bedenKodu, string bedennumarasi, double miktar, string isEmriNo) {
            // Shares the sth_ layout of StokHarKaydetIrsaliyeVeDAT but has no giris depot, no
            // stok_doviz_cinsi and no ssip_Guid. It appends bedenKodu, bedennumarasi with a
            // lower-case n, a second double miktar and isEmriNo. sth_miktar and miktar are
            // separate double elements.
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
                            sth_fileid,
                            bedenKodu,
                            bedennumarasi,
                            miktar,
                            isEmriNo});
            // Returns the string[] reply with unchecked length.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydet_DAT_V2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydet_DAT_V2(string kullaniciAdi, string sifre, string evrakSeri, int fisSiraneNo, System.DateTime evrakTarihi, string fisnofisno, int fisSatirNo, System.DateTime belgeTarihi, string plasiyerKodu, string cariKodu, string stokKodu, double birimFiyat, double satirMiktari, int sth_birim_pntr, double tutar, double iskonto1, double iskonto2, double iskonto3, double iskonto4, double iskonto5, double iskonto6, double vergiPntr, double vergi, string aciklama, string aciklama2, int islemYapilanDepoNo, int islemYapilanDepoNo2, string dovizKodu, string sormerk, int adresNo, string siparisGuid, string dip, int sip_Guid, int gelenDisTicaretTuru, string stokAdi, string miroliaTakipNoAna, string deger2, int tip, int cins, int gelenEvrakTip, int gelenNormalIade, int sth_fileid, string bedenKodu, string ixnodexBarkodu, double satirMiktari2) {
            // Fills similar positions under different element names, such as fisSiraneNo,
            // fisnofisno, dip and deger2. sip_Guid is an int here while siparisGuid is a string.
            // Adjacent doubles such as birimFiyat and satirMiktari compile fine when swapped.
            object[] results = this.Invoke("StokHarKaydet_DAT_V2", new object[] {
                            kullaniciAdi,
                            sifre,
                            evrakSeri,
                            fisSiraneNo,
                            evrakTarihi,
                            fisnofisno,
                            fisSatirNo,
                            belgeTarihi,
                            plasiyerKodu,
                            cariKodu,
                            stokKodu,
                            birimFiyat,
                            satirMiktari,
                            sth_birim_pntr,
                            tutar,
                            iskonto1,
                            iskonto2,
                            iskonto3,
                            iskonto4,
                            iskonto5,
                            iskonto6,
                            vergiPntr,
                            vergi,
                            aciklama,
                            aciklama2,
                            islemYapilanDepoNo,
                            islemYapilanDepoNo2,
                            dovizKodu,
                            sormerk,
                            adresNo,
                            siparisGuid,
                            dip,
                            sip_Guid,
                            gelenDisTicaretTuru,
                            stokAdi,
                            miroliaTakipNoAna,
                            deger2,
                            tip,
                            cins,
                            gelenEvrakTip,
                            gelenNormalIade,
                            sth_fileid,
                            bedenKodu,
                            ixnodexBarkodu,
                            satirMiktari2});
            // Returns the string[] result.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // Every sth_ field is sent from the credentials through sth_fileid. sth_giris_depo_no
            // and sth_cikis_depo_no are adjacent ints, and sip_Guid and ssip_Guid are adjacent
            // strings, so a swap within either pair still compiles.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDAT", new object[] {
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
            // Returns the string[] from the reply.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATEticaretV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATEticaretV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string bedenKodu, string cihaz_takip, double miktar, string depoNo, string kaynakBarkod, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int paketno, string terminalNo) {
            // Sends the full StokHarKaydetIrsaliyeVeDAT sequence and then appends eleven more
            // values, ending with terminalNo. Among them, depoNo is a string while
            // sth_giris_depo_no is an int, and islemDurumu and paketno are ints.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATEticaretV2", new object[] {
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
                            sth_fileid,
                            bedenKodu,
                            cihaz_takip,
                            miktar,
                            depoNo,
                            kaynakBarkod,
                            evrakTipi,
                            girisCikisTipi,
                            normalIade,
                            islemDurumu,
                            paketno,
                            terminalNo});
            // Returns the string[] result unchanged.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATNakliye", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATNakliye(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int islemSonundeGidecegiDepoNo, int nakliyeDurumu) {
            // The StokHarKaydetIrsaliyeVeDAT sequence plus two trailing ints,
            // islemSonundeGidecegiDepoNo and nakliyeDurumu.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATNakliye", new object[] {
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
                            sth_fileid,
                            islemSonundeGidecegiDepoNo,
                            nakliyeDurumu});
            // Returns the string[] from the reply.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATNakliyeV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATNakliyeV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int islemSonundeGidecegiDepoNo, int nakliyeDurumu, string bedenKodu, string bedenNumarasi, double miktar, string evrakTipi) {
            // Extends the Nakliye sequence with bedenKodu, bedenNumarasi, a double miktar and
            // evrakTipi.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATNakliyeV2", new object[] {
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
                            sth_fileid,
                            islemSonundeGidecegiDepoNo,
                            nakliyeDurumu,
                            bedenKodu,
                            bedenNumarasi,
                            miktar,
                            evrakTipi});
            // Returns the string[] as deserialized.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATWithProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDATWithProject(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string projeKodu, string gelenProjeKodu) {
            // The StokHarKaydetIrsaliyeVeDAT sequence plus projeKodu and gelenProjeKodu, two
            // strings whose order the compiler cannot check.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATWithProject", new object[] {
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
                            sth_fileid,
                            projeKodu,
                            gelenProjeKodu});
            // Returns the string[] result.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIsEmriBaglantili", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIsEmriBaglantili(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string bedenKodu, string bedenNumarasi, int bedenMiktari, string isEmriNo, string projeKoduSonucu) {
            // Uses the shorter StokHarKaydet layout, then appends bedenKodu, bedenNumarasi,
            // bedenMiktari, isEmriNo and projeKoduSonucu. bedenMiktari is an int here, while
            // StokHarKaydet sends its trailing quantity as a double.
            object[] results = this.Invoke("StokHarKaydetIsEmriBaglantili", new object[] {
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
                            bedenKodu,
                            bedenNumarasi,
                            bedenMiktari,
                            isEmriNo,
                            projeKoduSonucu});
            // Returns the string[] from the reply.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarSilGuncelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHarSilGuncelle(string sthRECno, double gelenMiktar) {
            // sthRECno goes as a string and gelenMiktar as an invariant-culture double.
            object[] results = this.Invoke("StokHarSilGuncelle", new object[] {
                            sthRECno,
                            gelenMiktar});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarSilGuncelleBedenMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokHarSilGuncelleBedenMiktari(string secilenSHID, double secilenMiktar, string secilenBedenNumarasi) {
            // Sends secilenSHID, secilenMiktar as a double, and secilenBedenNumarasi.
            object[] results = this.Invoke("StokHarSilGuncelleBedenMiktari", new object[] {
                            secilenSHID,
                            secilenMiktar,
                            secilenBedenNumarasi});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokKartiAc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokKartiAc(string stokKodu, string stokAdi, string birim, int detayTakipTipi, string barkod, double toptanKDV, double perakendeKDV) {
            // detayTakipTipi is an int, and toptanKDV and perakendeKDV are adjacent doubles placed
            // after barkod.
            object[] results = this.Invoke("StokKartiAc", new object[] {
                            stokKodu,
                            stokAdi,
                            birim,
                            detayTakipTipi,
                            barkod,
                            toptanKDV,
                            perakendeKDV});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokKartiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokKartiVarmi(string stokKodu) {
            // Sends one stokKodu string.
            object[] results = this.Invoke("StokKartiVarmi", new object[] {
                            stokKodu});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokKolonOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokKolonOku(string stokKodu, string kolonAdi) {
            // Sends stokKodu and kolonAdi.
            object[] results = this.Invoke("stokKolonOku", new object[] {
                            stokKodu,
                            kolonAdi});
            // Returns the value as text, whatever its underlying type.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokPartiLotKartiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StokPartiLotKartiVarmi(string stokKodu, string partiKodu, int lotNo) {
            // Same argument list as partiLotKartiVarmiStokKoduKontrol, sent to a separate
            // operation.
            object[] results = this.Invoke("StokPartiLotKartiVarmi", new object[] {
                            stokKodu,
                            partiKodu,
                            lotNo});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokSatisFiyati", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double StokSatisFiyati(string stokKodu, string depoKodu, int FiyatListeNo) {
            // The depot is a string named depoKodu, and FiyatListeNo, with a capital F, is an int.
            object[] results = this.Invoke("StokSatisFiyati", new object[] {
                            stokKodu,
                            depoKodu,
                            FiyatListeNo});
            // Returns the double price.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokTedarikcisiKim", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokTedarikcisiKim(string musteriKodu) {
            // Sends one musteriKodu string.
            object[] results = this.Invoke("stokTedarikcisiKim", new object[] {
                            musteriKodu});
            // Returns the text result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokTedarikcisiKimDepoBazli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string stokTedarikcisiKimDepoBazli(string musteriKodu, string islemYapilanDepoNo) {
            // Adds the depot string to the stokTedarikcisiKim request.
            object[] results = this.Invoke("stokTedarikcisiKimDepoBazli", new object[] {
                            musteriKodu,
                            islemYapilanDepoNo});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokYerliUretimMi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool stokYerliUretimMi(string stokKoduEtiket) {
            // Sends one stokKoduEtiket string.
            object[] results = this.Invoke("stokYerliUretimMi", new object[] {
                            stokKoduEtiket});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/tablodanVeriOku", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string tablodanVeriOku(string kolonAdi, string tabloAdi, string kosul) {
            // Takes kolonAdi, tabloAdi and kosul in the same order as EvrakKilitlimi, but returns
            // a string instead of a bool.
            object[] results = this.Invoke("tablodanVeriOku", new object[] {
                            kolonAdi,
                            tabloAdi,
                            kosul});
            // Returns the value as text or null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TahsilatKaydet_V2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] TahsilatKaydet_V2(string kullaniciAdi, string sifre, string evrakSeri, int evrakSira, string odemeTipi, string secilenSorumlulukMerkezi, System.DateTime evrakTarihi, int tahsilatSekli, System.DateTime kayitTarihi, string secilenPlasiyerKodu, string musteriKodu, double meblag, string aciklama, string secilenSorumlulukMerkezi2, string selectedIndex, string kasaKodu, System.DateTime vadeTarihi, string banka, string sube, string cekNo) {
            // Three DateTimes, evrakTarihi, kayitTarihi and vadeTarihi, sit at separate positions.
            // tahsilatSekli is an int, meblag a double, and selectedIndex a string, despite the
            // name.
            object[] results = this.Invoke("TahsilatKaydet_V2", new object[] {
                            kullaniciAdi,
                            sifre,
                            evrakSeri,
                            evrakSira,
                            odemeTipi,
                            secilenSorumlulukMerkezi,
                            evrakTarihi,
                            tahsilatSekli,
                            kayitTarihi,
                            secilenPlasiyerKodu,
                            musteriKodu,
                            meblag,
                            aciklama,
                            secilenSorumlulukMerkezi2,
                            selectedIndex,
                            kasaKodu,
                            vadeTarihi,
                            banka,
                            sube,
                            cekNo});
            // Returns the string[] result with unchecked length.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TerminalLisansiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TerminalLisansiVarmi(string terminalNo) {
            // Sends one terminalNo string.
            object[] results = this.Invoke("TerminalLisansiVarmi", new object[] {
                            terminalNo});
            // Returns the boolean answer. A transport failure throws instead of returning false.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TuketiciAramasiYap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TuketiciAramasiYap(string cariKodu, string unvan) {
            // Same arguments as CariAramasiYap, sent to a separate operation.
            object[] results = this.Invoke("TuketiciAramasiYap", new object[] {
                            cariKodu,
                            unvan});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketAdrestekiMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] UniqueEtiketAdrestekiMiktar(string uniqueEtiketBarkodu, string islemYapilanDepoNo, string adresKodu) {
            // Sends the label barcode, the depot and the address as strings.
            object[] results = this.Invoke("UniqueEtiketAdrestekiMiktar", new object[] {
                            uniqueEtiketBarkodu,
                            islemYapilanDepoNo,
                            adresKodu});
            // Returns a string[]; the caller parses any quantity in it.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketDepodaHangiAdreslerde", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] UniqueEtiketDepodaHangiAdreslerde(string uniqueEtiketBarkodu, string islemYapilanDepoNo) {
            // Sends the label barcode and the depot.
            object[] results = this.Invoke("UniqueEtiketDepodaHangiAdreslerde", new object[] {
                            uniqueEtiketBarkodu,
                            islemYapilanDepoNo});
            // Returns the string[] as deserialized.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketEvraktaDahaOnceOkutulmusmu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UniqueEtiketEvraktaDahaOnceOkutulmusmu(string uniqueEtiketBarkodu, string evrakSeri, string evrakSira, string evrakTipi, string girisCikisTipi, string islemYapilanDepoNo, string adresKodu) {
            // Sends seven strings, evrakSira among them, ending with the depot and the address.
            object[] results = this.Invoke("UniqueEtiketEvraktaDahaOnceOkutulmusmu", new object[] {
                            uniqueEtiketBarkodu,
                            evrakSeri,
                            evrakSira,
                            evrakTipi,
                            girisCikisTipi,
                            islemYapilanDepoNo,
                            adresKodu});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UniqueEtiketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UniqueEtiketKaydet(string kullaniciAdi, string terminalNo, string islemTipi, int evrakNo, string kutuBarkodu, string detay_partilot, string evrakSeri, int sonevrakno, string stokKodu, string stokAdi, string stokAdi2, string stokAdi3, string birimPntr, string partikodu, int lotNo, string seriNo, int koliMiktar, string aciklama1, string aciklama2, string aciklama3, string aciklama4, string aciklama5, string aciklama6, string aciklama7, string aciklama8, string aciklama9, string aciklama10, int islemYapilanDepoNo, int yazdirildi, int aktarildi, string not) {
            // birimPntr is a string here, while other calls send unit references as ints. evrakNo,
            // sonevrakno, lotNo, koliMiktar, islemYapilanDepoNo, yazdirildi and aktarildi are
            // ints. The ten aciklama strings are consecutive, so a shifted argument moves every
            // later description by one element.
            object[] results = this.Invoke("UniqueEtiketKaydet", new object[] {
                            kullaniciAdi,
                            terminalNo,
                            islemTipi,
                            evrakNo,
                            kutuBarkodu,
                            detay_partilot,
                            evrakSeri,
                            sonevrakno,
                            stokKodu,
                            stokAdi,
                            stokAdi2,
                            stokAdi3,
                            birimPntr,
                            partikodu,
                            lotNo,
                            seriNo,
                            koliMiktar,
                            aciklama1,
                            aciklama2,
                            aciklama3,
                            aciklama4,
                            aciklama5,
                            aciklama6,
                            aciklama7,
                            aciklama8,
                            aciklama9,
                            aciklama10,
                            islemYapilanDepoNo,
                            yazdirildi,
                            aktarildi,
                            not});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/uniqueEtikettenBarkodBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string uniqueEtikettenBarkodBul(string stokKoduYadaBarkodu, int islemYapilanDepoNo) {
            // Sends the code-or-barcode string and the depot as an int.
            object[] results = this.Invoke("uniqueEtikettenBarkodBul", new object[] {
                            stokKoduYadaBarkodu,
                            islemYapilanDepoNo});
            // Returns the string from the reply.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimKaydiSil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UretimKaydiSil(string barkod) {
            // Sends one barkod string; any deletion happens on the service.
            object[] results = this.Invoke("UretimKaydiSil", new object[] {
                            barkod});
            // Returns the boolean result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimKaydiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UretimKaydiVarmi(string uniqueEtiketBarkodu) {
            // Sends one uniqueEtiketBarkodu string.
            object[] results = this.Invoke("UretimKaydiVarmi", new object[] {
                            uniqueEtiketBarkodu});
            // Returns an int, not a bool, despite the yes/no form of the name.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimLisansiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UretimLisansiVarmi() {
            // Parameterless request.
            object[] results = this.Invoke("UretimLisansiVarmi", new object[0]);
            // Returns the answer as a string; this side does no conversion to bool.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimMalzemePlanGetirSevkEdilmeyenler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UretimMalzemePlanGetirSevkEdilmeyenler(string gelenIsEmriNo, string gelenKaynakDepo) {
            // Sends gelenIsEmriNo and gelenKaynakDepo as strings.
            object[] results = this.Invoke("UretimMalzemePlanGetirSevkEdilmeyenler", new object[] {
                            gelenIsEmriNo,
                            gelenKaynakDepo});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimSiparisStokKalanMiktar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] UretimSiparisStokKalanMiktar(string gelenIsEmriNo, string gelenKaynakDepo, string stokKodu) {
            // Same two strings plus stokKodu.
            object[] results = this.Invoke("UretimSiparisStokKalanMiktar", new object[] {
                            gelenIsEmriNo,
                            gelenKaynakDepo,
                            stokKodu});
            // Returns the string[] as deserialized.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UretimSonuKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UretimSonuKaydet(string evrakSeri, int evrakSira, string miroliaTakipNo, string okutulanIsEmriNo, string barkodNo, string barkodNo2, string stokKodu, string partiKodu, int lotNo, double miktar, int islemYapilanDepoNo, System.DateTime uretimTarihi, int uretimDurumu, int kullaniciAdi, int terminalNo, string uretimtipi) {
            // kullaniciAdi and terminalNo are ints in this operation, miktar is a double and
            // uretimTarihi a DateTime. The final string is named uretimtipi with a lower-case t,
            // unlike uretimTipi elsewhere.
            object[] results = this.Invoke("UretimSonuKaydet", new object[] {
                            evrakSeri,
                            evrakSira,
                            miroliaTakipNo,
                            okutulanIsEmriNo,
                            barkodNo,
                            barkodNo2,
                            stokKodu,
                            partiKodu,
                            lotNo,
                            miktar,
                            islemYapilanDepoNo,
                            uretimTarihi,
                            uretimDurumu,
                            kullaniciAdi,
                            terminalNo,
                            uretimtipi});
            // Returns the save result.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunRecetesiVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UrunRecetesiVarmi(string kullaniciAdi, string sifre, string sth_stok_kod) {
            // Sends the credentials and sth_stok_kod.
            object[] results = this.Invoke("UrunRecetesiVarmi", new object[] {
                            kullaniciAdi,
                            sifre,
                            sth_stok_kod});
            // Returns the boolean answer.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunSetmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UrunSetmi(string kullaniciAdi, string sifre, string sth_stok_kod) {
            // Same three strings as UrunRecetesiVarmi, sent to a separate operation.
            object[] results = this.Invoke("UrunSetmi", new object[] {
                            kullaniciAdi,
                            sifre,
                            sth_stok_kod});
            // Returns the boolean from the reply.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UrunSetMiktari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double UrunSetMiktari(string kullaniciAdi, string sifre, string sth_stok_kod) {
            // Same three arguments again, but the result type is double.
            object[] results = this.Invoke("UrunSetMiktari", new object[] {
                            kullaniciAdi,
                            sifre,
                            sth_stok_kod});
            // Returns the quantity as an invariant-parsed double.
            return ((double)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VeriTabaniAdi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VeriTabaniAdi() {
            // Parameterless request.
            object[] results = this.Invoke("VeriTabaniAdi", new object[0]);
            // Returns the name text or null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebServiceVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WebServiceVersion() {
            // Parameterless request.
            object[] results = this.Invoke("WebServiceVersion", new object[0]);
            // Returns the version string unparsed.
            return ((string)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YazicilariListele", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet YazicilariListele(string depoNo, string tipi) {
            // Sends depoNo and tipi as strings.
            object[] results = this.Invoke("YazicilariListele", new object[] {
                            depoNo,
                            tipi});
            // Returns the DataSet from the reply.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YeniMesajVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int YeniMesajVarmi(string kullaniciAdi) {
            // Sends one kullaniciAdi string.
            object[] results = this.Invoke("YeniMesajVarmi", new object[] {
                            kullaniciAdi});
            // Returns an int, so the caller reads a number rather than a yes/no flag.
            return ((int)(results[0]));
        }
    }
}
