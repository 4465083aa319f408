namespace VallaRo.WSOtomasyon
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSOtomasyonNetsisSoap", Namespace="http://tempuri.org/")]
    public partial class WSOtomasyonNetsis : System.Web.Services.Protocols.SoapHttpClientProtocol {

	private System.Threading.SendOrPostCallback AdrestekiMiktarOperationCompleted;
	
	private System.Threading.SendOrPostCallback DinamikDepoAdresteNekadarVarOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokDinamikDepoAdresteNelerVarOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokDinamikDepoHangiAdreslerdeOperationCompleted;
	
	private System.Threading.SendOrPostCallback fn_DepodakiPartiliMiktarOperationCompleted;
	
	private System.Threading.SendOrPostCallback NorveliaDepoOtomasyonuVersiyonuOperationCompleted;
	
	private System.Threading.SendOrPostCallback SistemYilOperationCompleted;
	
	private System.Threading.SendOrPostCallback SistemAyOperationCompleted;
	
	private System.Threading.SendOrPostCallback SistemGunOperationCompleted;
	
	private System.Threading.SendOrPostCallback SistemSaatOperationCompleted;
	
	private System.Threading.SendOrPostCallback SistemDakikaOperationCompleted;
	
	private System.Threading.SendOrPostCallback SistemKurulmusmuOperationCompleted;
	
	private System.Threading.SendOrPostCallback KullaniciGirisKontrolOperationCompleted;
	
	private System.Threading.SendOrPostCallback bulunulanDirectoryOperationCompleted;
	
	private System.Threading.SendOrPostCallback calisilanIniDosyasiOperationCompleted;
	
	private System.Threading.SendOrPostCallback veriTabaniAdiOperationCompleted;
	
	private System.Threading.SendOrPostCallback SirketlerOperationCompleted;
	
	private System.Threading.SendOrPostCallback DepoListesiOperationCompleted;
	
	private System.Threading.SendOrPostCallback BaglantiTestiOperationCompleted;
	
	private System.Threading.SendOrPostCallback MailGonderOperationCompleted;
	
	private System.Threading.SendOrPostCallback sqlCalistirOperationCompleted;
	
	private System.Threading.SendOrPostCallback KullaniciYetkileriniYukleOperationCompleted;
	
	private System.Threading.SendOrPostCallback KullaniciYazicilariniYukleOperationCompleted;
	
	private System.Threading.SendOrPostCallback parametreDegerOkuOperationCompleted;
	
	private System.Threading.SendOrPostCallback DinamikDepoLisansiVarmiOperationCompleted;
	
	private System.Threading.SendOrPostCallback AdresKoduVarmiOperationCompleted;
	
	private System.Threading.SendOrPostCallback AcikOturumVarmiOperationCompleted;
	
	private System.Threading.SendOrPostCallback OturumKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback OturumuKapatOperationCompleted;
	
	private System.Threading.SendOrPostCallback KayitFormuOperationCompleted;
	
	private System.Threading.SendOrPostCallback EtiketKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback AdresYerlesimKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback SonEtiketEvrakNoOperationCompleted;
	
	private System.Threading.SendOrPostCallback EtiketSablonlariOperationCompleted;
	
	private System.Threading.SendOrPostCallback SablonlarTipineGoreOperationCompleted;
	
	private System.Threading.SendOrPostCallback YazicilariListeleOperationCompleted;
	
	private System.Threading.SendOrPostCallback partiLotKartiGuncelleOperationCompleted;
	
	private System.Threading.SendOrPostCallback partiLotKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback PartiLotKartiHareketGormusmuOperationCompleted;
	
	private System.Threading.SendOrPostCallback partiLotKartiDetayOperationCompleted;
	
	private System.Threading.SendOrPostCallback partiLotKartiStokKoduOperationCompleted;
	
	private System.Threading.SendOrPostCallback EtiketEvragiGetirOperationCompleted;
	
	private System.Threading.SendOrPostCallback uniqueEtikettenBarkodBulOperationCompleted;
	
	private System.Threading.SendOrPostCallback BarkodtanStokGetirOperationCompleted;
	
	private System.Threading.SendOrPostCallback barkodKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokGetirOperationCompleted;
	
	private System.Threading.SendOrPostCallback PartiLotListesiOperationCompleted;
	
	private System.Threading.SendOrPostCallback SonSayimEvrakNoOperationCompleted;
	
	private System.Threading.SendOrPostCallback SayimKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback SayimEvragiGetirOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokAramasiYapOperationCompleted;
	
	private System.Threading.SendOrPostCallback receteKirilimSayisiOperationCompleted;
	
	private System.Threading.SendOrPostCallback uretimSonuKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback DataSetDondurOperationCompleted;
	
	private System.Threading.SendOrPostCallback uretimSonuKaydetTekBomOperationCompleted;
	
	private System.Threading.SendOrPostCallback CariAramasiYapOperationCompleted;
	
	private System.Threading.SendOrPostCallback CariHesapAdresleriOperationCompleted;
	
	private System.Threading.SendOrPostCallback MesajlasmaKullanicilariOperationCompleted;
	
	private System.Threading.SendOrPostCallback MesajlariListeleOperationCompleted;
	
	private System.Threading.SendOrPostCallback BarkodKartiVarmiOperationCompleted;
	
	private System.Threading.SendOrPostCallback BarkodKartiDetayOperationCompleted;
	
	private System.Threading.SendOrPostCallback partiLotKartiVarmiOperationCompleted;
	
	private System.Threading.SendOrPostCallback SevkiyatEtiketiKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback AdresSayimKaydetOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokPartiLotKartiVarmiOperationCompleted;
	
	private System.Threading.SendOrPostCallback seriNumarasiStogamiAitOperationCompleted;
	
	private System.Threading.SendOrPostCallback SonEvrakNoAdresYerlesimOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisSevkEvragiVarmiOperationCompleted;
	
	private System.Threading.SendOrPostCallback PartliLotKartiOkuOperationCompleted;
	
	private System.Threading.SendOrPostCallback netsisKullaniciAdiNeOperationCompleted;
	
	private System.Threading.SendOrPostCallback MesajOzetBilgiOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerModulDetayOperationCompleted;
	
	private System.Threading.SendOrPostCallback AdresYerlesimSatirSilOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokHarSilGuncelleOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisGetirMasterBilgiOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisGetirSevkEdilmeyenlerSiparisToplamaOperationCompleted;
	
	private System.Threading.SendOrPostCallback SonStokHarEvrakSeriOperationCompleted;
	
	private System.Threading.SendOrPostCallback stokTedarikcisiKimOperationCompleted;
	
	private System.Threading.SendOrPostCallback stokTedarikcisiKimDepoBazliOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokHarGetirOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisStokKalanMiktarOperationCompleted;
	
	private System.Threading.SendOrPostCallback fn_DepodakiMiktarOperationCompleted;
	
	private System.Threading.SendOrPostCallback fn_DepodakiMiktar2OperationCompleted;
	
	private System.Threading.SendOrPostCallback siparisSatirBilgileriOperationCompleted;
	
	private System.Threading.SendOrPostCallback kdvOraniOkuOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokHarEvrakSatirNoOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisiIrsaliyelestirMainOperationCompleted;
	
	private System.Threading.SendOrPostCallback SiparisiIrsaliyelestirOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokHarKaydetIrsaliyeVeDATOperationCompleted;
	
	private System.Threading.SendOrPostCallback SorumlukMerkezleriOperationCompleted;
	
	private System.Threading.SendOrPostCallback fn_KurBulOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokDinamikDepoEvrakDetayOperationCompleted;
	
	private System.Threading.SendOrPostCallback StokDinamikDepoEvrakDetayModulOperationCompleted;
	
	private bool useDefaultCredentialsSetExplicitly;

		public WSOtomasyonNetsis() {
			this.Url = global::WS.Properties.Settings.Default.VallaRo_WSOtomasyon_WSOtomasyonNetsis;
			if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
				this.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
			}
			else {
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}
		
		public new string Url {
			get {
				return base.Url;
			}
			set {
				if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
							&& (this.useDefaultCredentialsSetExplicitly == false)) 
							&& (this.IsLocalFileSystemWebService(value) == false))) {
					base.UseDefaultCredentials = false;
				}
					base.Url = value;
			}
		}
		
		public new bool UseDefaultCredentials {
			get {
				return base.UseDefaultCredentials;
			}
			set {
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}
		
		public event AdrestekiMiktarCompletedEventHandler AdrestekiMiktarCompleted;
		
		public event DinamikDepoAdresteNekadarVarCompletedEventHandler DinamikDepoAdresteNekadarVarCompleted;
		
		public event StokDinamikDepoAdresteNelerVarCompletedEventHandler StokDinamikDepoAdresteNelerVarCompleted;
		
		public event StokDinamikDepoHangiAdreslerdeCompletedEventHandler StokDinamikDepoHangiAdreslerdeCompleted;
		
		public event fn_DepodakiPartiliMiktarCompletedEventHandler fn_DepodakiPartiliMiktarCompleted;
		
		public event NorveliaDepoOtomasyonuVersiyonuCompletedEventHandler NorveliaDepoOtomasyonuVersiyonuCompleted;
		
		public event SistemYilCompletedEventHandler SistemYilCompleted;
		
		public event SistemAyCompletedEventHandler SistemAyCompleted;
		
		public event SistemGunCompletedEventHandler SistemGunCompleted;
		
		public event SistemSaatCompletedEventHandler SistemSaatCompleted;
		
		public event SistemDakikaCompletedEventHandler SistemDakikaCompleted;
		
		public event SistemKurulmusmuCompletedEventHandler SistemKurulmusmuCompleted;
		
		public event KullaniciGirisKontrolCompletedEventHandler KullaniciGirisKontrolCompleted;
		
		public event bulunulanDirectoryCompletedEventHandler bulunulanDirectoryCompleted;
		
		public event calisilanIniDosyasiCompletedEventHandler calisilanIniDosyasiCompleted;
		
		public event veriTabaniAdiCompletedEventHandler veriTabaniAdiCompleted;
		
		public event SirketlerCompletedEventHandler SirketlerCompleted;
		
		public event DepoListesiCompletedEventHandler DepoListesiCompleted;
		
		public event BaglantiTestiCompletedEventHandler BaglantiTestiCompleted;
		
		public event MailGonderCompletedEventHandler MailGonderCompleted;
		
		public event sqlCalistirCompletedEventHandler sqlCalistirCompleted;
		
		public event KullaniciYetkileriniYukleCompletedEventHandler KullaniciYetkileriniYukleCompleted;
		
		public event KullaniciYazicilariniYukleCompletedEventHandler KullaniciYazicilariniYukleCompleted;
		
		public event parametreDegerOkuCompletedEventHandler parametreDegerOkuCompleted;
		
		public event DinamikDepoLisansiVarmiCompletedEventHandler DinamikDepoLisansiVarmiCompleted;
		
		public event AdresKoduVarmiCompletedEventHandler AdresKoduVarmiCompleted;
		
		public event AcikOturumVarmiCompletedEventHandler AcikOturumVarmiCompleted;
		
		public event OturumKaydetCompletedEventHandler OturumKaydetCompleted;
		
		public event OturumuKapatCompletedEventHandler OturumuKapatCompleted;
		
		public event KayitFormuCompletedEventHandler KayitFormuCompleted;
		
		public event EtiketKaydetCompletedEventHandler EtiketKaydetCompleted;
		
		public event AdresYerlesimKaydetCompletedEventHandler AdresYerlesimKaydetCompleted;
		
		public event SonEtiketEvrakNoCompletedEventHandler SonEtiketEvrakNoCompleted;
		
		public event EtiketSablonlariCompletedEventHandler EtiketSablonlariCompleted;
		
		public event SablonlarTipineGoreCompletedEventHandler SablonlarTipineGoreCompleted;
		
		public event YazicilariListeleCompletedEventHandler YazicilariListeleCompleted;
		
		public event partiLotKartiGuncelleCompletedEventHandler partiLotKartiGuncelleCompleted;
	}
}
