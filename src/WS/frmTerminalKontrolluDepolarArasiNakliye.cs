/*
 * Handheld-terminal screen that books stock moving from a source depot into a transport (nakliye)
 * depot against an inter-depot order, one scanned line at a time, through the WS.WSOtomasyon web
 * service. The opening code fills the static gelen* fields before the form is shown. Load copies
 * tip and cins, fills the depot combos, derives the document series and number, and loads the
 * document and order lists. On the İşlem tab a barcode or stock code goes through
 * StokBilgileriniYukle, which fills the entry fields and the shared per-line state
 * (sto_detay_takip, cevrim, unique-label fields, stokBulundumu). Ekle checks that state against
 * depot, address and remaining-order quantities, then writes the movement and, optionally, address
 * placement records. EvrakBaslangicDegerleri clears the per-line state after each line or failure,
 * and the list, search, order-control and address tabs feed their selections back into the same
 * entry fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace WS
{
	public partial class frmTerminalKontrolluDepolarArasiNakliye : System.Windows.Forms.Form
	{

		/// <summary>
		/// Web service proxy behind every lookup and write on this form; Load sets its Url from
		/// frmTerminalGiris.WebServisUrl before the first ws call it makes.
		/// </summary>
		private WS.WSOtomasyon.WebService ws=new WS.WSOtomasyon.WebService();

		/// <summary>
		/// Static inputs set by the opening code: the series and number of the inter-depot order.
		/// EvrakDetayYukleSiparis lists that order, and Ekle's remaining-quantity check reads from
		/// it. They are not the series and number of the movement document typed on the Fiş tab.
		/// </summary>
		public static string gelenEvrakSeri = "";
		public static string gelenEvrakSira = "";
		/// <summary>
		/// DepolariYukle preselects cmbSonundaGidecegiDepo with gelenKaynakDepo and cmbKaynakDepo
		/// with gelenHedefDepo. Ekle also parses gelenHedefDepo as the depot of the "C" address
		/// placement records, so it has to hold a number.
		/// </summary>
		public static string gelenKaynakDepo = "0";
		public static string gelenHedefDepo = "0";
		/// <summary>
		/// Type codes passed to every movement query and save; -1 means unset. The Closed handler
		/// resets only gelenTip and gelenCins, so the other codes keep the previous caller's values
		/// until they are set again.
		/// </summary>
		public static int gelenTip = -1;
		public static int gelenCins = -1;
		public static int gelenEvrakTip= -1;
		public static int gelenNormalIade= -1;
		public static int gelenDisTicaretTuru = -1;
		
		/// <summary>
		/// String codes forwarded to the unique-label and address placement calls. girisCikisTipi
		/// "C" also turns on the unique-label address check and the expiry warning in Ekle.
		/// </summary>
		public static string evrakTipi="";
		public static string normalIade="";
		public static string girisCikisTipi="";

		/// <summary>
		/// Detail-tracking mode of the current stock, copied from its sto_detay_takip. With 0,
		/// parti and lot are disabled; 1 asks for a parti; 2 asks for parti and lot; 3 opens the
		/// serial entry dialog. The value drives field enabling in StokBilgileriniYukle, the Enter
		/// navigation, and the validation branches in Ekle.
		/// </summary>
		public int sto_detay_takip=0;
		/// <summary>
		/// Source depot number, parsed from the text before ';' in cmbKaynakDepo; it is the depot
		/// used for stock and address checks.
		/// </summary>
		public int islemYapilanDepoNo=0;
		/// <summary>
		/// Transport depot chosen in cmbNakliyeDepo. It stays 0 until the user picks one, and Ekle
		/// refuses to save while it equals islemYapilanDepoNo or nothing is selected.
		/// </summary>
		public int islemYapilacakNakliyeDepo=0;
        /// <summary>
        /// Final depot from cmbSonundaGidecegiDepo; it is passed as the last depot argument of the
        /// movement save and reused when the header is locked again.
        /// </summary>
        public int islemSonundaGidecegiDepoNo = 0;
		/// <summary>
		/// Conversion factor of the scanned unit, copied from txtCevrim after a lookup;
		/// EvrakBaslangicDegerleri and the ';' barcode paths set it back to 1.
		/// </summary>
		public float cevrim=1;

		/// <summary>
		/// Becomes true only after a stock is found (or a ';' barcode fills the fields). Ekle,
		/// btnDinamikDepo_Click and the Enter key on txtAdresKodu all check it.
		/// </summary>
		public bool stokBulundumu=false;
		/// <summary>
		/// Set true in Load and false after paging with the &lt; and &gt; buttons.
		/// </summary>
		public bool yeniEvrakmi = true;

		public int tip=0;
		public int cins=0;

		/// <summary>
		/// Tracking value generated once per form instance in Load as a new GUID string. It is sent
		/// with every movement and address placement saved from this form.
		/// </summary>
		private string MiroliaTakipNoAna = "";
		/// <summary>
		/// Unique-label state. It is filled from the barcode row when UNIQUEETIKET is "1" and reset
		/// by EvrakBaslangicDegerleri. uniqueEtiketBarkodu is the label passed to the duplicate,
		/// production and address checks and to the address placement records.
		/// </summary>
		private bool uniqueEtiketMi=false;
		private string uniqueEtiketBarkodu = "";
		/// <summary>
		/// Box quantity of a unique label; it is copied into txtMiktar and is "1" for ordinary
		/// barcodes.
		/// </summary>
		private string kutuMiktari="1";
		private string etiketDepoNo="0";
		private string etiketAdresKodu="";
		private string etiketAdrestekiMiktar="0";


		/// <summary>
		/// Selected row of the Liste tab, read by sub-item index in
		/// lvListeUstBilgi_SelectedIndexChanged and used by pictureSatirSil_Click. "0" or empty
		/// means no row is selected, and the delete handler resets all of them.
		/// </summary>
		private string secilenSatirID = "0";
		private string secilenSatirNo = "0";
		private float secilenMiktar=0;
		public string secilenGuid = "";
		public string secilenSthEkGuid = "";
        public string secilenSubeSiparisGuid = "";
		/// <summary>
		/// Stock picked on the Arama, Kontrol or Adres tab. While it is non-empty, switching to the
		/// Adres tab lists where that stock is stored.
		/// </summary>
		private string secilenStokKodu = "";
		private string secilenDetayTakip = "0";

        /// <summary>
        /// Parti, lot and address picked in the search or address lists. btnDevam_Click or
        /// btnSecVeDevamEtAdres_Click copies them into the entry fields.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu ="";
		/// <summary>
		/// Tab indexes the handlers rely on: 0 Fiş header, 1 İşlem entry, 2 Liste document lines, 3
		/// Arama search, 4 Kontrol order lines, 5 Adres storage lookup.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tabPage3;
		private WS.intTextBox txtEvrakSira;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnFisNoIleri;
		private System.Windows.Forms.Button btnFisNoGeri;
		private System.Windows.Forms.Button btnYeniFis;
		private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbKaynakDepo;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtStokKodu;
		private System.Windows.Forms.PictureBox pictureBarkod;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtStokAdi;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtPartiKodu;
		private System.Windows.Forms.PictureBox pictureBox1;
		private WS.intTextBox txtLotNo;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtAdresKodu;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblBirimAdi;
		private WS.txtFloatTextBox txtMiktar;
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.PictureBox pictureKlavye;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Document lines. EvrakDetayYukle fixes the sub-item order, and the selection handler
		/// reads it back by index: 0 record no, 3 quantity, 6 line no, 7 movement guid, 8 extension
		/// guid, 9 order guid.
		/// </summary>
		private System.Windows.Forms.ListView lvListeUstBilgiEvrak;
		private System.Windows.Forms.ColumnHeader columnHeaderID;
		private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
		private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
		private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
		private System.Windows.Forms.ColumnHeader columnHeaderParti;
		private System.Windows.Forms.ColumnHeader columnHeaderLot;
		private System.Windows.Forms.PictureBox pictureKlavye2;
		private System.Windows.Forms.PictureBox pictureKapat;
		private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
		private WS.txtFloatTextBox txtCevrim;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.PictureBox pictureSatirSil;
		private System.Windows.Forms.Label lblSatirSil;
		private System.Windows.Forms.Button btnCE;
		private System.Windows.Forms.Button btnArama;
		private System.Windows.Forms.TextBox txtStokAdiArama;
		private System.Windows.Forms.TextBox txtStokKoduArama;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ListView lvListeStokArama;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button btnDevam;
		private System.Windows.Forms.ListView lvPartiLot;
		private System.Windows.Forms.ColumnHeader chPartiKodu;
		private System.Windows.Forms.ColumnHeader chLotNo;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader chSKT;
		private System.Windows.Forms.Button btnEtiketBasimEvragi;
		private System.Windows.Forms.TextBox txtEvrakSeri;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbNakliyeDepo;
		private System.Windows.Forms.TabPage tabPage5;
		/// <summary>
		/// Order lines of gelenEvrakSeri/gelenEvrakSira; sub-item 1 is the stock code read by the
		/// Kontrol selection handler.
		/// </summary>
		private System.Windows.Forms.ListView lvListeUstBilgiKontrol;
		private System.Windows.Forms.ColumnHeader columnHeader44;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Button btnDinamikDepo;
		private System.Windows.Forms.ColumnHeader columnHeaderGuid;
		private System.Windows.Forms.ColumnHeader columnHeaderSHEKGuid;
        private System.Windows.Forms.Button btnDinamikDepodaGoster2;
		private System.Windows.Forms.ColumnHeader columnHeaderSSIPGuid;


		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.PictureBox pictureBoxKlavye2;
		private System.Windows.Forms.TextBox txtDinamikDepoAdresKodu;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// Storage rows for a stock or an address; sub-items 0, 1 and 3 (parti, lot, address) are
		/// read back on selection.
		/// </summary>
		private System.Windows.Forms.ListView lvListeAdres;
		private System.Windows.Forms.ColumnHeader columnHeaderPartiKoduAdres;
		private System.Windows.Forms.ColumnHeader columnHeaderLotNoAdres;
		private System.Windows.Forms.ColumnHeader columnHeaderSKTAdres;
		private System.Windows.Forms.ColumnHeader columnHeaderAdresKoduAdres;
		private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdres;
		private System.Windows.Forms.Button btnDinamikDepodaGosterKontrol;
		private System.Windows.Forms.Button btnSecVeDevamEtAdres;
		private System.Windows.Forms.TextBox txtHedefAdresKodu;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblPartiliMiktar;
		private System.Windows.Forms.Label lblDepodakiMiktar;

		/// <summary>
		/// Designer component container, released in Dispose.
		/// </summary>
		private IContainer components = null;
        /// <summary>
        /// Final destination depot; DepolariYukle fills and locks it, and its change handler keeps
        /// islemSonundaGidecegiDepoNo in step.
        /// </summary>
        private ComboBox cmbSonundaGidecegiDepo;
        private Label label17;
        /// <summary>
        /// Palet number. It is set from PALETNO for unique labels and otherwise to "1", and parsed
        /// as an int for every address placement record, so it must hold digits when a line is
        /// saved.
        /// </summary>
        private intTextBox txtKoliNo;
        private Label label11;

		/// <summary>
		/// The constructor only builds the controls; all data loading waits for the Load handler.
		/// </summary>
		public frmTerminalKontrolluDepolarArasiNakliye()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal of the hand-built
        /// SQL texts below; null gives an empty string. Example: A'B becomes A''B.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Gatekeeper for tab changes. A document number is required, then a source depot, and only
        /// then does the selected tab load its data and run the lock and date checks.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no document number every tab is refused and the Fiş tab is selected again.
            if (this.txtEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
            }
			else if(cmbKaynakDepo.SelectedIndex<0)
			{
				cmbKaynakDepo.Focus();
			}
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    // On the entry tab, dynamic-depot mode starts at the source address, because
                    // StokBilgileriniYukle refuses a scan without one.
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                        this.txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    // The Liste tab is refreshed from the service each time it is opened, so lines
                    // saved by Ekle show up.
                    EvrakDetayYukle(this.tip, this.cins);
                }
				if(tabControl1.SelectedIndex == 3)
				{
					txtStokKoduArama.Focus ();
				}
				if(tabControl1.SelectedIndex == 4)
				{
					// The Kontrol tab reloads the order lines, whose delivered quantities change
					// as lines are saved or deleted.
					EvrakDetayYukleSiparis();
				}
				if (tabControl1.SelectedIndex == 5)
				{
					// Opening the Adres tab with a stock already picked fakes an Enter in the
					// stock code box, which lists the addresses holding it.
					if (secilenStokKodu != "")
					{
						txtDinamikDepoStokKodu.Text = secilenStokKodu;
						txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Return));
					}
				}
                // Lock and date checks run on every switch away from the header. A locked or
                // too-old document therefore sends the user back to tab 0 whatever tab was chosen.
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }


        /// <summary>
        /// Blocks work on a document that is locked or dated too far from today. On failure it
        /// warns and selects tab 0.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // The WHERE clause selects this document's movement rows by the four type codes plus
            // series and number. EvrakKilitlimi checks the sth_kilitli column over those rows.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                System.Windows.Forms.MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
                return;
            }
            DateTime eTarih;
            eTarih=DateTime.Today;
            // Day difference between today and the header date, as computed by
            // SistemIslemleri.ikiGunFarkiCSharp.
            int gunFarki=SistemIslemleri.ikiGunFarkiCSharp(eTarih, this.dtEvrakTarihi.Value);
            // EVRAKGUNSAYISI is read with "-1" as the second argument, and an empty result becomes
            // "0". A limit of 0 or less turns the check off. Example: with a limit of 3, a
            // difference of 5 is rejected and a difference of 3 passes.
            int izinVerilenGun=int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(),"-1"), "0"));
            if (izinVerilenGun > 0 && gunFarki > izinVerilenGun)
            {
                System.Windows.Forms.MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + izinVerilenGun.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
                return;
            }      
		}

        /// <summary>
        /// Sets up the form: connection test, permissions, address mode, series and number, depot
        /// combos and both lists, in that order.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiNakliye_Load(object sender, System.EventArgs e)
        {
			// Without a reachable service the form closes at once, before any ws call is made.
			if(!Terminal_Islemler.WebServisBaglantiTesti())
			{
				System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				this.Close();
				return;
			}
			// Created only if empty, so one value covers every line saved while this instance is
			// open.
			if (MiroliaTakipNoAna == "")
			{
				MiroliaTakipNoAna = Guid.NewGuid().ToString();
			}
			// The label printing button is enabled only for the label-printing right or
			// supervisor; its click handler checks the same rights again.
			if(Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA==1 || Terminal_KullaniciYetkileri.SUPERVISOR==1)
			{
				this.btnEtiketBasimEvragi.Enabled=true;
			}
			else
			{
				this.btnEtiketBasimEvragi.Enabled=false;
			}
            
            this.yeniEvrakmi = true;
            
            // The source address box is usable only in dynamic-depot mode and starts empty in both
            // modes.
            if(!frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text="";
                txtAdresKodu.Enabled=false;   
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;                
            }

            // Every ws call below depends on this Url.
            ws.Url=frmTerminalGiris.WebServisUrl;

            // Instance copies of the static type codes; EvrakDetayYukle is called with them.
            this.tip=gelenTip;
            this.cins=gelenCins;

            //Evrak Seri ve Sira No Ayarları
            string  eEvrakSeri="";         
			// Series rule. A per-terminal series gives "M" plus the terminal number. A non-empty
			// EVRAKSERIONEK overrides it with prefix plus user name; example: prefix "X" and user
			// "u1" give "Xu1". Only when both are empty is the last series asked from the service,
			// using islemYapilacakNakliyeDepo, which is still 0 here.
			if (frmTerminalGiris.seriNoElterminalineGoremi)
			{
				eEvrakSeri="M" + frmTerminalGiris.terminalNo;
			}
			if (frmTerminalGiris.EVRAKSERIONEK != "")
			{
				eEvrakSeri = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;					
			}
			else if (eEvrakSeri=="")
			{
				eEvrakSeri=ws.SonStokHarEvrakSeri(islemYapilacakNakliyeDepo.ToString(), gelenCins, gelenTip, gelenEvrakTip);	
			}		
			txtEvrakSeri.Text=eEvrakSeri;
            // Next number is the service's last number for this series plus 1.
            int eSonNo=ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilacakNakliyeDepo) + 1;
            txtEvrakSira.Text = eSonNo.ToString();
		    dtEvrakTarihi.Value=DateTime.Today;
		
			// When DepolariYukle finds the incoming depot, selecting it raises
			// cmbKaynakDepo_SelectedIndexChanged. That handler replaces the series and number set
			// above, and btnYeniFis_Click at the end sets the number once more.
			DepolariYukle();
			NakliyeDepolariYukle();
            EvrakDetayYukle(tip, cins);
			EvrakDetayYukleSiparis();
            btnYeniFis_Click(sender, e);
        }

		/// <summary>
		/// Re-enables date, series and number after a fresh number is taken. The depot combos keep
		/// whatever enabled state they have.
		/// </summary>
		private void EvrakUstBilgiKilitAc()
		{
			dtEvrakTarihi.Enabled=true;
			txtEvrakSeri.Enabled=true;
			txtEvrakSira.Enabled=true;
		}



		/// <summary>
		/// Shows a loaded or saved document's header and freezes it. In each combo it selects the
		/// first item whose text contains the depot number followed by ';' and sets the date. Then
		/// it disables all header inputs so further lines stay on the same document. Selecting a
		/// different item raises that combo's change handler, which re-derives its depot field; for
		/// cmbKaynakDepo this also refreshes series and number.
		/// </summary>
		private void EvrakUstBilgiKilitle(string depoNo, string nakliyeDepo, string sonundaGidecegiDepo, DateTime sayimTarihi, int tipi, int cinsi)
		{
			for(int i=0;i<cmbKaynakDepo.Items.Count;i++)
			{
				if(cmbKaynakDepo.Items[i].ToString().Contains(depoNo.ToString()+";"))
				{
					cmbKaynakDepo.SelectedIndex =i;
					break;
				}

			}
			for(int i=0;i<cmbNakliyeDepo.Items.Count;i++)
			{
				if(cmbNakliyeDepo.Items[i].ToString().Contains(nakliyeDepo.ToString()+";"))
				{
					cmbNakliyeDepo.SelectedIndex =i;
					break;
				}

			}
			for(int i=0;i<cmbSonundaGidecegiDepo.Items.Count;i++)
			{
				if(cmbSonundaGidecegiDepo.Items[i].ToString().Contains(sonundaGidecegiDepo.ToString()+";"))
				{
					cmbSonundaGidecegiDepo.SelectedIndex =i;
					break;
				}

			}

			dtEvrakTarihi.Value=sayimTarihi;

			cmbKaynakDepo.Enabled=false;
			cmbNakliyeDepo.Enabled=false;
			cmbSonundaGidecegiDepo.Enabled=false;
			dtEvrakTarihi.Enabled=false;
			txtEvrakSeri.Enabled=false;
			txtEvrakSira.Enabled=false;

		}

        /// <summary>
        /// Loads the lines of the document typed on the Fiş tab into the Liste view. For each
        /// non-deleted row it also locks the header to that row's depots and date.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            string[] parcala=cmbKaynakDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                // Source depot is the number before ';' in the combo text; an empty or non-numeric
                // text falls back to depot 1.
                depoNo = parcala[0];
                this.islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }
			// Lines are fetched by series, number and all four type codes, so a number used under
			// other type codes is not listed.
			ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString (), Cinsi.ToString(),gelenEvrakTip,gelenNormalIade);
			DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
			string  kaynakdepo="";
			string  hedefDepo="";
			string  nakliyeDepo="";
			DateTime sayimTarihi=DateTime.Today;
		
			// The list is cleared before this check, so a missing table leaves the view empty.
			if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem liste = new ListViewItem(dr["sth_RECno"].ToString());
					liste.SubItems.Add(dr["sth_stok_kod"].ToString ());
                    liste.SubItems.Add(dr["sto_isim"].ToString());
					// Mapping into EvrakUstBilgiKilitle: the row's exit depot becomes the source
					// combo, its entry depot the transport combo, and sth_nakliyedeposu the final
					// combo.
					kaynakdepo=dr["sth_giris_depo_no"].ToString ();
					hedefDepo=dr["sth_cikis_depo_no"].ToString ();
					nakliyeDepo=dr["sth_nakliyedeposu"].ToString ();
					sayimTarihi=DateTime.Parse (dr["sth_tarih"].ToString());

					// Called once per row; when rows differ, the last row's depots and date stay
					// on screen.
					EvrakUstBilgiKilitle(hedefDepo,kaynakdepo,nakliyeDepo,sayimTarihi,tip,cins);

					// Sub-items from here on keep the index order the selection handler relies on:
					// quantity at 3, line no at 6, then the three guids.
					liste.SubItems.Add(dr["sth_miktar"].ToString());
					liste.SubItems.Add(dr["sth_parti_kodu"].ToString() );
					liste.SubItems.Add(dr["sth_lot_no"].ToString());
					liste.SubItems.Add(dr["sth_satirno"].ToString() );
					liste.SubItems.Add(dr["sth_Guid"].ToString() );
					liste.SubItems.Add(dr["sthek_Guid"].ToString() );
					liste.SubItems.Add(dr["sth_subesip_uid"].ToString());
                    lvListeUstBilgiEvrak.Items.Add(liste);
                }
            }
        }


		/// <summary>
		/// Fills the Kontrol tab with the lines of the incoming inter-depot order
		/// (gelenEvrakSeri/gelenEvrakSira), showing ordered and delivered quantities.
		/// </summary>
		private void EvrakDetayYukleSiparis()
		{
			DataSet ds = new DataSet();			
			ds = ws.DepolarArasiSiparisGetir(gelenEvrakSeri, gelenEvrakSira);
			DataTable dt = ds.Tables[0];
			lvListeUstBilgiKontrol.Items.Clear();
			string  kaynakdepo="";
			string  hedefDepo="";
			DateTime sayimTarihi=DateTime.Today;
		
			if (dt == null) return;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				if (dr.RowState != DataRowState.Deleted)
				{
					// Sub-item order: record no, stock code, name, ordered quantity, line no
					// (zero-width column), delivered quantity.
					ListViewItem liste = new ListViewItem(dr["ssip_RECno"].ToString());
					liste.SubItems.Add(dr["ssip_stok_kod"].ToString ());
					liste.SubItems.Add(dr["sto_isim"].ToString());
					kaynakdepo=dr["ssip_girdepo"].ToString ();
					hedefDepo=dr["ssip_cikdepo"].ToString ();
					liste.SubItems.Add(dr["ssip_miktar"].ToString());
					liste.SubItems.Add(dr["ssip_satirno"].ToString() );
					liste.SubItems.Add(dr["ssip_teslim_miktar"].ToString());
					lvListeUstBilgiKontrol.Items.Add(liste);
				}
			}
		}


		/// <summary>
		/// Fills the source and final depot combos from the cached Terminal_Depolar list and
		/// preselects them from the incoming depots. Both combos end up disabled whether or not a
		/// match was found.
		/// </summary>
		private void DepolariYukle()
		{
			cmbKaynakDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbSonundaGidecegiDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                // The source combo is matched with gelenHedefDepo. Selecting it raises
                // cmbKaynakDepo_SelectedIndexChanged, which sets islemYapilanDepoNo and the series
                // and number.
                if (cmbKaynakDepo.Items[i].ToString().Contains(gelenHedefDepo + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    cmbKaynakDepo.Enabled = false;
                    break;
                }
            }

            for (int i = 0; i < cmbSonundaGidecegiDepo.Items.Count; i++)
            {
                // The final combo is matched with gelenKaynakDepo, which sets
                // islemSonundaGidecegiDepoNo through its change handler.
                if (cmbSonundaGidecegiDepo.Items[i].ToString().Contains(gelenKaynakDepo + ";"))
                {
                    cmbSonundaGidecegiDepo.SelectedIndex = i;
                    cmbSonundaGidecegiDepo.Enabled = false;
                    break;
                }
            }

            cmbSonundaGidecegiDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
		}

		/// <summary>
		/// Fills the transport depot combo from the cached Terminal_NakliyeDepolar list with no
		/// preselection. The user has to pick one, since Ekle stops while nothing is selected.
		/// </summary>
		private void NakliyeDepolariYukle()
		{
			cmbNakliyeDepo.Items.Clear();
            for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
            {
                cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
            }
		}

		/// <summary>
		/// Builds "number;name" items for the source combo from the service's DEPOLAR table. It
		/// preselects the user's default depot, falling back to the first item.
		/// </summary>
		private void DepolariYukle_()
		{
			DataSet ds = new DataSet();
			
			ds = ws.DepoListesi();
			DataTable dt = ds.Tables["DEPOLAR"];
			cmbKaynakDepo.Items.Clear();
			if (dt == null) return;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				if (dr.RowState != DataRowState.Deleted)
				{
					cmbKaynakDepo.Items.Add(dr["dep_no"].ToString()+ ";" + dr["dep_adi"].ToString());
				}
			}
			for(int i=0;i<cmbKaynakDepo.Items.Count;i++)
			{
				if(cmbKaynakDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString()+";"))
				{
					cmbKaynakDepo.SelectedIndex =i;
					break;
				}
		
			}
			if(cmbKaynakDepo.SelectedIndex<0) cmbKaynakDepo.SelectedIndex=0;
		}

        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
        }


		private void pictureKapat_Click(object sender, System.EventArgs e)
		{
			this.Close ();
        }
     
        /// <summary>
        /// Steps back one document number and loads its lines. The lower bound keeps the number
        /// from going negative: from 1 it goes to 0, and from 0 it would be -1, so it becomes 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int eNo = 0;

            eNo = int.Parse(txtEvrakSira.Text);
            eNo--;
            if (eNo < 0)
                eNo = 1;
            txtEvrakSira.Text = eNo.ToString();
            EvrakDetayYukle(tip, cins);

            yeniEvrakmi = false;

        }      
        
        /// <summary>
        /// Takes the number SonStokHarEvrakNo returns for the series and source depot as is, with
        /// no +1 unlike Load. It also unlocks the header fields for editing.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            int eNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo );
            txtEvrakSira.Text = eNo.ToString();
			EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one document number and shows its lines; a number with no lines just
        /// empties the list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if(txtEvrakSira.Text=="") return ;
            int eNo = 0;

            eNo = int.Parse(txtEvrakSira.Text);
            eNo++;
            txtEvrakSira.Text = eNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving the number box reloads that number's lines; an empty box keeps the focus.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter in the barcode box runs the lookup in barcode mode; an empty box keeps the focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
				if(txtBarkod.Text !="")
                {
                    StokBilgileriniYukle("BARKOD",txtBarkod.Text);
                 
                }
				else
				{
					txtBarkod.Focus();
				}
            }
        }



        /// <summary>
        /// Enter in the stock code box runs the lookup by stock code. btnDevam_Click and
        /// btnSecVeDevamEtAdres_Click fake this key to reuse it.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
				if(txtStokKodu.Text !="")
                {
                    StokBilgileriniYukle("STOKKODU",txtStokKodu.Text);
                }
				else
				{
					txtStokKodu.Focus();
				}
			}
        }

        /// <summary>
        /// Turns a scanned barcode or typed stock code into a ready entry line. It fills stock,
        /// name, unit factor, tracking mode, parti, lot, quantity and unique-label state, and sets
        /// stokBulundumu for Ekle. Composite ';' barcodes are handled first, then scale barcodes,
        /// then a service lookup. Any failure ends in EvrakBaslangicDegerleri.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi,string StokKoduYadaBarkodu)
        {

  			if(!Terminal_Islemler.WebServisBaglantiTesti())
			{
				System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return;
			}
			// In dynamic-depot mode a source address that exists in the source depot is required
			// before any scan.
			if(frmTerminalGiris.dinamikDepoAktif)
            {
                if(txtAdresKodu.Text=="")
                {
                    txtAdresKodu.Focus();
                    System.Windows.Forms.MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                    return;
                }
                else
                {
                    if(!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.Focus();
                        System.Windows.Forms.MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                        return;
                    }
                }
            }

            string sGelen = StokKoduYadaBarkodu;

            // BURADA GELEN BARKODU KİMLİĞE GÖRE AYRIŞTIRARAK İÇERİĞİNDE BİLGİLERE GÖRE İŞLEM YAPMAK GEREKİYOR
            // Eğer içeriğinde ";"  bekleniyor.
            if (sGelen.Contains(";")) {
                // Four parts: stock;parti;lot;quantity. Example: "ABC;p1;5;10" gives stock ABC,
                // parti P1 (upper-cased), lot 5, quantity 10, factor 1 and tracking mode 2.
                if (sGelen.Split(';').Length == 4)
                {
                    // Barkodda Stokkodu Parti Lot Miktar yazılıyor.
                    string[] barkodBilgileri = sGelen.Split(';');
                    string stokKodu = barkodBilgileri[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkodBilgileri[1].ToUpper();
                    string lotNo = barkodBilgileri[2];
                    string miktar = barkodBilgileri[3];
                    this.stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text =lotNo;
                    txtMiktar.Text = miktar;
                    this.cevrim = 1;
                    this.sto_detay_takip = 2;
                    // For a new parti/lot card, the card and the barcode text are registered and
                    // Tipi is kept, so the lookup below still runs. For an existing card Tipi is
                    // cleared and the filled fields are used as they are.
                    if (!ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo)))
                    {
                        ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                        ws.barkodKaydet(sGelen, stokKodu, partiKodu, lotNo);
                    }
                    else
                    {
                        Tipi = "";
                    }
                }
                // Five parts: stock;parti;expiry;lot;quantity. The expiry part is read but not
                // used. This path returns before any card check or lookup and sends focus to the
                // add button.
                if (sGelen.Split(';').Length == 5)
                {
                    //Barkod da Stokkodu Parti SKT Lot MİKTAR
                     string[] barkodBilgileri = sGelen.Split(';');
                    string stokKodu = barkodBilgileri[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkodBilgileri[1].ToUpper();
                    string skt = barkodBilgileri[2];// skt kullanılmıyor şu an
                    string lotNo = barkodBilgileri[3];
                    string miktar = barkodBilgileri[4];
                    this.stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    this.cevrim = 1;
                    this.sto_detay_takip = 2;
					btnEkle.Focus();
                    return;
                }
                // For other ';' texts and the four-part path, the stock's tracking mode is read
                // from STOKLAR. Modes 0 and 3 clear and lock parti and lot.
                string detayTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");
				if (detayTakip == "0" || detayTakip == "3")
				{
					txtPartiKodu.Text = "";
					txtLotNo.Text = "0";
					txtPartiKodu.Enabled = false;
					txtLotNo.Enabled = false;
				}
            }


            // An empty Tipi means the fields are already filled, so the lookup is skipped.
            if(Tipi !="")
            {
				this.stokBulundumu=false;
				bool teraziBarkoduVar=false;
				double  okunanMiktar=0;
				string  okunanStokKodu="";
				// Scale barcodes apply only when the terminal has them on: 13 characters starting
				// 20 to 29. Example: "2012345012507" gives stock code "2012345" and quantity
				// "01250" / 1000 = 1.25, and the lookup continues as a barcode search on the
				// 7-character code.
				if(StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2)== "20" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "21" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "22" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "23" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "24" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "25" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "26" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "27" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "28" || 
					StokKoduYadaBarkodu.Substring(0, 2)== "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
				{
					if(StokKoduYadaBarkodu.Length==13)
					{
						teraziBarkoduVar=true;
						okunanStokKodu=StokKoduYadaBarkodu.Substring (0, 7);
						okunanMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
						txtMiktar.Text=string.Format("{0:###.###}",okunanMiktar);
						Tipi="BARKOD";
						StokKoduYadaBarkodu=okunanStokKodu;
					}
				}
                // Barcodes are resolved with the source depot (BARKOD_TANIMLARI table), stock
                // codes through StokGetir (STOKLAR table). Both rows carry the bar_* and
                // unique-label columns read below.
                DataSet ds = new DataSet();
                // Tipine göre sorgu Barkod tablodan yada STOK TABLOSUNDAN GETİRİR
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, this.islemYapilanDepoNo);                                    
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }
				// Only the first matching row is used.
				if (dt.Rows.Count > 0)
				{
					DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor=System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor=System.Drawing.Color.LightGreen;
                    }
                    if (dr.RowState != DataRowState.Deleted)
						{								
						    stokBulundumu = true;
                            //MİKTAR-BİRİM-ÇEVRİM------------------------------------------------
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {

                                uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                                kutuMiktari = dr["KUTUMIKTARI"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdresKodu = dr["ADRESKODU"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();

                                //Unique etiketin paletNO sunu Gösteriyorum
                                this.txtKoliNo.Text = dr["PALETNO"].ToString();
                                
                                this.txtMiktar.Text = kutuMiktari;

                                    txtAdresKodu.Focus();
                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";
                                this.txtKoliNo.Text = "1";
                                this.txtMiktar.Enabled = true;
                                uniqueEtiketMi = false;
                            }      
                            // With a unique label in dynamic mode, stock, parti and lot are
                            // locked. The quantity comes from the label's stock at the source
                            // address. A "-1" first element means the label is not at that
                            // address, and the line is reset.
                            if(uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                            {
                                txtStokKodu.Enabled=false;
                                txtPartiKodu.Enabled=false;
                                txtLotNo.Enabled=false;
                                string[] donen = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(),txtAdresKodu.Text);
                                if (donen[0] != "-1")
                                {
                                    this.txtMiktar.Text = donen[1];
                                    // The quantity stays editable unless UEMIKTARKAPALINAKLIYE is
                                    // set.
                                    this.txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALINAKLIYE;
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                    this.EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                            else
                            {
                                txtStokKodu.Enabled=true;
                                txtPartiKodu.Enabled=true;
                                txtLotNo.Enabled=true;
                                this.txtMiktar.Enabled = true;
                            }


                            // firmanın Ünique etiketi var ise evrakta daha önceden okutulmuşmu diye bakıyorum
                            if (uniqueEtiketMi)
                            {

                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), ""))
                                {
                                    System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                    this.EvrakBaslangicDegerleri();
                                    this.txtBarkod.Focus();
                                    return;
                                }

                            }

                             //Değişkenlere atıyorum...

                            txtStokKodu.Text = dr["sto_kod"].ToString ();
                            txtStokAdi .Text = dr["sto_isim"].ToString ();

                            // birimleri getiriyorum...

                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString ();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                                
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                                
                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                                
                            }
							else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                                
                            }
                            
                            //varsayılan birim esastır.
                            else
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                                
                            }

                            
                            //hiçbiri gelmezse esas birimi işlemciye taşı
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";

                            this.cevrim = float.Parse(txtCevrim.Text);
                            this.sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                            // STOK DETAY TAKİBE GÖRE YAPILAR...

                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
								double depodakiMiktar;
								depodakiMiktar=ws.fn_DepodakiMiktar (txtStokKodu.Text,islemYapilanDepoNo,DateTime.Today);
								System.Windows.Forms.MessageBox.Show("Bu Ürün deponuzda : "+ depodakiMiktar +"-"+lblBirimAdi.Text+" \nbulunmaktadır.");
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();

                            }
							else if(dr["sto_detay_takip"].ToString() =="1")
							{
								
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;

								if(Tipi=="BARKOD")
								{
									if(dr["bar_partikodu"].ToString() !="")
									{
										txtPartiKodu.Text=dr["bar_partikodu"].ToString();
										txtMiktar.SelectAll();
										txtMiktar.Focus();
									}
								}
								else
								{
									txtPartiKodu.SelectAll();
									txtPartiKodu.Focus();
								}

                            }
                            else if (dr["sto_detay_takip"].ToString() == "2")
                            {
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;

                                if(Tipi=="BARKOD")
								{
									if(dr["bar_partikodu"].ToString() !="")
									{
										txtPartiKodu.Text = dr["bar_partikodu"].ToString();
										txtLotNo.Text = dr["bar_lotno"].ToString();
										txtMiktar.SelectAll();
										txtMiktar.Focus();
									}
								}
								else
								{
									txtPartiKodu.SelectAll();
									txtPartiKodu.Focus();
								}
								double depodakiMiktar;
								depodakiMiktar=ws.fn_DepodakiMiktar (txtStokKodu.Text,this.islemYapilanDepoNo,DateTime.Today);
								// D.M label shows the depot quantity as of today.
								lblDepodakiMiktar.Text =depodakiMiktar.ToString();   
								double depodakiPartiliMiktar=0;
								if(txtPartiKodu.Text !="")
								{
									// P.M label shows the parti/lot quantity as of tomorrow, only
									// when a parti is known; otherwise it shows 0.
									depodakiPartiliMiktar=ws.fn_DepodakiPartiliMiktar  (txtStokKodu.Text,islemYapilanDepoNo,DateTime.Today.AddDays(1),txtPartiKodu.Text,int.Parse(txtLotNo.Text));
								}
								lblPartiliMiktar.Text =depodakiPartiliMiktar.ToString();   

                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;

                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar =999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                                frm.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }

						}
                }
				else
				{
					stokBulundumu=false;
					EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
				}
            }
        }
      

        
        /// <summary>
        /// Resets everything for the next line: per-line state, unique-label fields and entry
        /// boxes. The header is left alone, and focus goes to where the next scan starts.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            this.cevrim=1;
            this.sto_detay_takip=0;
            this.uniqueEtiketMi=false;
            this.uniqueEtiketBarkodu = "";
            this.kutuMiktari="1";
            this.etiketDepoNo="0";
            this.etiketAdresKodu="";
            this.etiketAdrestekiMiktar="0";

            txtBarkod.Text = "";
            txtStokKodu.Text ="";
            txtStokAdi.Text ="";
            txtPartiKodu.Text="";
            txtLotNo.Text="0";
            txtKoliNo.Text = "1";
            // With default addresses on, each address box shows its depot number; otherwise both
            // are emptied.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text="0";

            this.stokBulundumu=false;
            uniqueEtiketMi=false;
            // In dynamic mode the next line starts at the source address; otherwise at the
            // barcode, which is painted red.
            if(frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();           
            }

        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter on the quantity saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if(e.KeyCode==Keys.Return)
            {
			Ekle();
            }
        }

        /// <summary>
        /// Validates the current line and saves it. Each check stops at the first failure, usually
        /// by painting the field red and focusing it. The order runs: header, stock, addresses,
        /// quantity, tracking, unique label, stock levels, remaining order quantity, expiry. Only
        /// then are the movement and address placement records written and the form reset for the
        /// next line.
        /// </summary>
        private void Ekle()
        {
			if(!Terminal_Islemler.WebServisBaglantiTesti())
			{
				System.Windows.Forms.MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return;
			}
         	// Source and transport depot must differ, and a transport depot must be chosen.
         	if(islemYapilanDepoNo==islemYapilacakNakliyeDepo || cmbNakliyeDepo.SelectedIndex<0)
            {
                tabControl1.SelectedIndex=0;
                cmbNakliyeDepo.Focus();
                return;
            }
			if(txtEvrakSeri.Text =="")
			{
				tabControl1.SelectedIndex=0;
				txtEvrakSeri.BackColor=System.Drawing.Color.Red;
				txtEvrakSeri.Focus();
				return;
			}
			if(txtEvrakSira.Text =="")
			{
				tabControl1.SelectedIndex=0;
				txtEvrakSira.BackColor=System.Drawing.Color.Red;
				txtEvrakSira.Focus();
				return;
			}
            // A line can be saved only after a successful lookup has set stokBulundumu.
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if (txtStokKodu.Text =="")
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
			if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
			{
				txtAdresKodu.BackColor = System.Drawing.Color.Red;
				txtAdresKodu.Focus();
                return;
			}
			// For non-serial stock in dynamic mode, the source address must exist in the source
			// depot and the target address in the transport depot.
			if(frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
			{
				if(txtAdresKodu.Text=="")
				{
					txtAdresKodu.BackColor=System.Drawing.Color.Red;
					txtAdresKodu.Focus();
					return;
				}
				if(!ws.AdresKoduVarmi(txtAdresKodu.Text,this.islemYapilanDepoNo.ToString()))
				{
					txtAdresKodu.BackColor=System.Drawing.Color.Red;
					txtAdresKodu.Focus();
					return;
				}
				else
				{
					txtAdresKodu.BackColor=System.Drawing.Color.LightGreen;
				}
				if(txtHedefAdresKodu.Text=="")
				{
					txtHedefAdresKodu.BackColor=System.Drawing.Color.Red;
					txtHedefAdresKodu.Focus();
					return;
				}
				if(!ws.AdresKoduVarmi(txtHedefAdresKodu.Text,this.islemYapilacakNakliyeDepo.ToString ()))
				{
					txtHedefAdresKodu.BackColor=System.Drawing.Color.Red;
					txtHedefAdresKodu.Focus();
					return;
				}
				else
				{
					txtHedefAdresKodu.BackColor=System.Drawing.Color.LightGreen;
				}
			}
			// Without a source depot, nothing further is checked and nothing is saved.
			if(cmbKaynakDepo.SelectedIndex<0)
			{
				cmbKaynakDepo.Focus();
			}
			else
			{
                // An empty palet number becomes "1", since the address placement records parse it
                // as an int.
                if (txtKoliNo.Text == "")
                {
                    this.txtKoliNo.Text = "1";
                }
				// Quantity must be above 0 and at most 99999999. Example: "0" and "100000000" are
				// both refused.
				if(txtMiktar.Text =="") 
				{
					txtMiktar.BackColor = System.Drawing.Color.Red;
					txtMiktar.SelectAll();
					txtMiktar.Focus();
					return;
				}
				else
				{
					if(double.Parse(txtMiktar.Text)<=0)
					{
						txtMiktar.BackColor = System.Drawing.Color.Red;
						txtMiktar.SelectAll();
						txtMiktar.Focus();
						return;
					}
					else if (double.Parse(txtMiktar.Text) > 99999999.0)
					{
						txtMiktar.BackColor = System.Drawing.Color.Red;
						txtMiktar.SelectAll();
						txtMiktar.Focus();
						return;				
					}
					else
					{
						txtMiktar.BackColor = System.Drawing.Color.LightGreen;
					}
				}
			
				// Mode 1 needs a parti.
				if(sto_detay_takip ==1)
				{
					if(txtPartiKodu.Text =="")
					{
						txtPartiKodu.BackColor = System.Drawing.Color.Red;
						txtPartiKodu.Focus();
						return;
					}
					else
					{
						txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
					}
				}
				else if(sto_detay_takip ==2 || sto_detay_takip ==1)
				{
					if(txtPartiKodu.Text =="")
					{
						txtPartiKodu.BackColor = System.Drawing.Color.Red;
						txtPartiKodu.Focus();
						return;
					}
					if(txtLotNo.Text =="")
					{
						txtLotNo.BackColor = System.Drawing.Color.Red;
						txtLotNo.Focus();
						return;
					}
					if(!ws.StokPartiLotKartiVarmi (txtStokKodu.Text,txtPartiKodu.Text,int.Parse (txtLotNo.Text)))
					{
						this.txtPartiKodu.BackColor = System.Drawing.Color.Red;
						txtPartiKodu.SelectAll();
						txtPartiKodu.Focus();
						return;
					}
					else
					{
						txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
						txtLotNo.BackColor = System.Drawing.Color.LightGreen;
					}
				}
				else if(sto_detay_takip ==3)
				{
                    // Serial mode loops until serials are scanned. The dialog opens only while the
                    // shared serial list is empty. With a zero count the user can give up (Yes
                    // resets the line) or go round again.
                    while(true)
					{
						if(Terminal_SeriListesi.okutulanSeriler.Count==0)
						{

                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                            frm.ShowDialog();
						}
						if(Terminal_SeriListesi.okutulanMiktar==0)
						{
							if(System.Windows.Forms.MessageBox.Show ("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?","Soru",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2 ) == DialogResult.Yes)
							{
								this.EvrakBaslangicDegerleri();
								return;
							}			
						}
						else
						{
							break;
						}
					}
				}
				// Unique etiketi daha önceden evrakta okutulmuşmu
				if(uniqueEtiketMi)
				{

					if(ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu,txtEvrakSeri.Text,txtEvrakSira.Text,evrakTipi,girisCikisTipi,islemYapilanDepoNo.ToString(),txtAdresKodu.Text))
					{
                        System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                        return;
                    }
                    if(ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = "+txtPartiKodu.Text);
                        return;
                    }
				}
				// Değişkenleri Hazırlıyorum
				string  stokKodu="";
				string  partiKodu="";
				string  seriNo="";
				string  barkod="";
				string  depoAdresKodu="";
				int		depoNo=0;
				int		lotNo=0;
				double	miktar=0;
				stokKodu = txtStokKodu.Text ;
                partiKodu=txtPartiKodu.Text ;
                seriNo= "";
				barkod=txtBarkod.Text ;
				depoAdresKodu=txtAdresKodu.Text ;
				// Dots are turned into commas before parsing. Example: "2.5" becomes "2,5" before
				// double.Parse.
				miktar=double.Parse(txtMiktar.Text.Replace (".",","));
				// unique etiket kontrolleri
				// Unique etiketin adresedeki taşınacak miktardan büyük olamaz kontrolü
				if(uniqueEtiketMi && girisCikisTipi =="C" && frmTerminalGiris.dinamikDepoAktif )
				{
                    float f = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (miktar > f)
                    {
                        System.Windows.Forms.MessageBox.Show("Okutmuş olduğunuz etiket miktari " + f + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                        return;
                    }
				}

				if(txtLotNo.Text !="") 
				{
					lotNo=int.Parse(txtLotNo.Text);
				}

				// Çıkış yapıyorsa depodaki miktar kontrolü yapar diğer aşamada Adresteki mikatar kontrolü yapar
				// bu ikisi secilen parametreye taabi depomuz adresli depo değil ise negatife düşemez kontrolü yapıyor
				if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
				{
                    double as_Depodakimiktar = 0;
                    double as_depodakiPartiliMiktar = 0;
					if(sto_detay_takip ==0)
                    {
						as_Depodakimiktar = ws.fn_DepodakiMiktar (txtStokKodu.Text, this.islemYapilanDepoNo,dtEvrakTarihi.Value);
                        if (miktar > as_Depodakimiktar)
                        {
                            System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + this.islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
						double adrestekiMiktar = ws.AdrestekiMiktar (txtStokKodu.Text, "", 0, "", this.islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
						if (miktar > adrestekiMiktar)
						{
							System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
							return;
						}
                    }
					else if (sto_detay_takip == 2 || sto_detay_takip ==1 )
					{
                        as_depodakiPartiliMiktar=ws.fn_DepodakiPartiliMiktar (txtStokKodu.Text, this.islemYapilanDepoNo,dtEvrakTarihi.Value, txtPartiKodu.Text , lotNo);
                        if (miktar > as_depodakiPartiliMiktar)
                        {
                            System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + this.islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
						double adrestekiMiktar=ws.AdrestekiMiktar (txtStokKodu.Text, txtPartiKodu.Text,lotNo , "", this.islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
						if (miktar > adrestekiMiktar)
						{
							System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
							return;
						}
                    }
                    else
                    {
						as_Depodakimiktar = ws.fn_DepodakiMiktar (txtStokKodu.Text, this.islemYapilanDepoNo,dtEvrakTarihi.Value);
                        if (miktar > as_Depodakimiktar)
                        {
                            System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + this.islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
				}
				else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
				{
					double as_Depodakimiktar = 0;
					double as_depodakiPartiliMiktar = 0;
					if(sto_detay_takip ==0)
					{
						as_Depodakimiktar = ws.fn_DepodakiMiktar (txtStokKodu.Text, this.islemYapilanDepoNo,dtEvrakTarihi.Value);
						if (miktar > as_Depodakimiktar)
						{
							System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + this.islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
							return;
						}
					}
					else if (sto_detay_takip == 2 || sto_detay_takip ==1 )
					{
						as_depodakiPartiliMiktar=ws.fn_DepodakiPartiliMiktar (txtStokKodu.Text, this.islemYapilanDepoNo,dtEvrakTarihi.Value, txtPartiKodu.Text , lotNo);
						if (miktar > as_depodakiPartiliMiktar)
						{
							System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + this.islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
							return;
						}
					}
					else
					{
						as_Depodakimiktar = ws.fn_DepodakiMiktar (txtStokKodu.Text, this.islemYapilanDepoNo,dtEvrakTarihi.Value);
						if (miktar > as_Depodakimiktar)
						{
							System.Windows.Forms.MessageBox.Show("İşlem Yaptığınız " + this.islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
							return;
						}
					}
				}
                // Unique etiketin adresedeki taşınacak miktardan büyük olamaz kontrolü
                if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                {
                    float f = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                    if (miktar > f)
                    {
                        System.Windows.Forms.MessageBox.Show("Okutmuş olduğunuz etiket miktari " + f + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                        return;
                    }
                }
				// gelen siparişdeki hala sevk edilmemiş miktarı ilgili stok için aşılmıyacak.
				
				string[] donenBilgi=ws.DepolarArasiSiparisStokKalanMiktar (gelenEvrakSeri,gelenEvrakSira,stokKodu);
				double girilenMiktar=double.Parse (donenBilgi[0].Replace (".",","));
				if(girilenMiktar <0)
				{
					System.Windows.Forms.MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
					EvrakBaslangicDegerleri();
				}
				else if(girilenMiktar == 0)
				{
					System.Windows.Forms.MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
					EvrakBaslangicDegerleri();
				}
				else if(miktar >double.Parse (donenBilgi[0].Replace (".",",")))
				{
					System.Windows.Forms.MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:"+donenBilgi[0].ToString() );
					txtMiktar.SelectAll ();
					txtMiktar.Focus ();
				}
				else
				{
					// With SKTDEPO "EVET" for the source depot, the stock's warning days go into
					// the shared frmTerminalGiris.sktUyariGunSayisi; otherwise it is set to 0.
					bool sktKontrolVarMi;
					if(ws.parametreDegerOku ("SKTDEPO",islemYapilanDepoNo.ToString ())=="EVET")
					{
						sktKontrolVarMi=true;
						frmTerminalGiris.sktUyariGunSayisi=int.Parse(ws.SKTGunSayisiStokKodunaGore (stokKodu).ToString ());
					}
					else
					{
						frmTerminalGiris.sktUyariGunSayisi=0;
						sktKontrolVarMi=false;
					}
					bool sktGecmisMi=false;
                    // Expiry is checked only for outgoing lines. A near-expiry result shows a
                    // warning and saves nothing, and the entered line stays on screen.
                    if (frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi=="C")
					{
						sktGecmisMi=ws.SKTGunSayisi (stokKodu,partiKodu,lotNo,frmTerminalGiris.sktUyariGunSayisi);
					}
                    if (sktGecmisMi)
                    {
                        System.Windows.Forms.MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: "+frmTerminalGiris.sktUyariGunSayisi+" günün altındadır.","UYARI");
                       
                    }
                    else
                    {
                        int evrakSira = int.Parse(this.txtEvrakSira.Text);
						string belgeNo;
						int satirNo;
                        // Next line number of this document, asked from the service before saving.
                        satirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, tip, cins, gelenEvrakTip, gelenNormalIade);
                        
						// Mikro Stok Fiş Kaydını yapıyor.

                        belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;
                        string[] veriSonucOnay;
                        string plasiyerKodu = "";
						string cariKodu = "";
                        // Amount is quantity times the source depot's sale price. Example: 4 × 2.5
                        // = 10. Discounts, tax and notes are all zero or empty.
                        double fiyat = ws.StokSatisFiyati(stokKodu, islemYapilanDepoNo.ToString(), 1);
                        double tutar = miktar * fiyat;
                        double iskonto1;
                        iskonto1 = 0;
                        double iskonto2;
                        iskonto2 = 0;
                        double iskonto3;
                        iskonto3 = 0;
                        double iskonto4;
                        iskonto4 = 0;
                        double iskonto5;
                        iskonto5 = 0;
                        double iskonto6;
                        iskonto6 = 0;
                        double vergiOrani;
                        vergiOrani = 0;
                        double vergiTutari;
                        vergiTutari = 0;
                        string aciklama;
                        aciklama = "";
                        string aciklama2;
                        aciklama2 = "";

						string dvzTipi="TL";
						string sorumlulukMerkezi="";
						int adresNo=0;
						string siparisGuid="0";
						// Order line guid from the remaining-quantity call, so the saved movement
						// is tied to that order line.
						string depoSiparisGuid=donenBilgi[1].ToString();
                        
                        // New guid per saved movement; serial lines get a new one per serial
                        // further down.
                        string master_guid=Guid.NewGuid().ToString();
						// Saves the movement with the transport depot before the source depot and
						// the final depot near the end. Element 1 of the result is "-1" when the
						// save failed. Elements 0 and 1 are passed into the address placement
						// records.
						veriSonucOnay = ws.StokHarKaydetIrsaliyeVeDATNakliye(
							frmTerminalGiris.kullaniciAdi,
							frmTerminalGiris.sifre,
							txtEvrakSeri.Text, 
							evrakSira, 
							dtEvrakTarihi.Value, 
							belgeNo, 
							satirNo, 
							dtEvrakTarihi.Value, 
							plasiyerKodu, 
							cariKodu, 
							stokKodu, 
							fiyat, 
							miktar, 
							1, 
							tutar, 
							iskonto1, 
							iskonto2, 
							iskonto3, 
							iskonto4, 
							iskonto5, 
							iskonto6, 
							vergiOrani, 
							vergiTutari, 
							aciklama, 
							aciklama2, 
							islemYapilacakNakliyeDepo, 
							islemYapilanDepoNo, 
							dvzTipi, 
							0,
							sorumlulukMerkezi, 
							adresNo,
							siparisGuid, 
							depoSiparisGuid,
							partiKodu,
							lotNo,
							gelenDisTicaretTuru,
							seriNo,
							MiroliaTakipNoAna,
							master_guid,tip,
							cins,gelenEvrakTip,gelenNormalIade,16,
							this.islemSonundaGidecegiDepoNo,
							0
							);


						// The target address becomes the address of the incoming "G" placement.
						string siparisAdres=txtHedefAdresKodu.Text;
						
						// Address placement records are written only when adresYerlesimKaydet is
						// on and the movement was saved.
						if(frmTerminalGiris.adresYerlesimKaydet)
						{
							if(veriSonucOnay[1] != "-1")
							{
								string eTmNo="";
								string eKllncKdu="";
								eTmNo=frmTerminalGiris.terminalNo;
								eKllncKdu=frmTerminalGiris.kullaniciAdi;
								// For serial stock the || skips the whole-quantity "G" record and
								// goes straight to the per-serial records. Otherwise a "G" record
								// is written for the transport depot at the target address.
								if(sto_detay_takip == 3 || ws.AdresYerlesimKaydet(eTmNo,
									eKllncKdu,
									txtEvrakSeri.Text,
									evrakSira,
									dtEvrakTarihi.Value,
									DateTime.Now,
									DateTime.Now,
									islemYapilacakNakliyeDepo,
									stokKodu,
									partiKodu,
									lotNo,
									seriNo,
									miktar,
									veriSonucOnay[1],
									veriSonucOnay[0],
									siparisAdres,
									barkod,
                                    MiroliaTakipNoAna,
									master_guid,
									evrakTipi,
									"G",
									normalIade,
                                    1,
                                    int.Parse(txtKoliNo.Text),
                                    this.uniqueEtiketBarkodu))
								{
                                // After the "G" record, a matching "C" record is written for depot
                                // gelenHedefDepo at the source address. DepolariYukle preselected
                                // the source combo with that same number.
                                if (sto_detay_takip != 3)
                                {
                                    if (!ws.AdresYerlesimKaydet(eTmNo,
                                        eKllncKdu,
                                        txtEvrakSeri.Text,
                                        evrakSira,
                                        dtEvrakTarihi.Value,
                                        DateTime.Now,
                                        DateTime.Now,
                                        int.Parse(gelenHedefDepo),
                                        stokKodu,
                                        partiKodu,
                                        lotNo,
                                        seriNo,
                                        miktar,
                                        veriSonucOnay[1],
                                        veriSonucOnay[0],
                                        depoAdresKodu,
                                        barkod,
                                         MiroliaTakipNoAna,
                                        master_guid,
                                        evrakTipi,
                                        "C",
                                        normalIade,
                                        1,
                                        int.Parse(txtKoliNo.Text),
                                        this.uniqueEtiketBarkodu))
                                    {
                                        System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                    }
                                          
                                    
                                }
                                else if (sto_detay_takip == 3)
                                {
                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                    {
                                        string seriNumarası = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                        // Each serial gets its own upper-case master guid.
                                        master_guid = Guid.NewGuid().ToString().ToUpper();

                                        if (!ws.SeriHareketAktarKaydet(stokKodu, seriNumarası, veriSonucOnay[0].ToString(), "0"))
                                        {
                                            System.Windows.Forms.MessageBox.Show(seriNumarası + " Seri Numarası Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                        }
                                        if (!ws.AdresYerlesimKaydet(eTmNo,
                                         eKllncKdu,
                                         txtEvrakSeri.Text,
                                         evrakSira,
                                         dtEvrakTarihi.Value,
                                         DateTime.Now,
                                         DateTime.Now,
                                         islemYapilacakNakliyeDepo,
                                         stokKodu,
                                         partiKodu,
                                         lotNo,
                                         seriNumarası,
                                         1,
                                         veriSonucOnay[1],
                                         veriSonucOnay[0],
                                         siparisAdres,
                                         barkod,
                                           MiroliaTakipNoAna,
                                        master_guid,
                                         evrakTipi,
                                         "G",
                                        normalIade,
                                         1,
                                         int.Parse(txtKoliNo.Text),
                                         this.uniqueEtiketBarkodu))
                                        {
                                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                        }
                                        if (!ws.AdresYerlesimKaydet(eTmNo,
                                         eKllncKdu,
                                         txtEvrakSeri.Text,
                                         evrakSira,
                                         dtEvrakTarihi.Value,
                                         DateTime.Now,
                                         DateTime.Now,
                                         int.Parse(gelenHedefDepo),
                                         stokKodu,
                                         partiKodu,
                                         lotNo,
                                         seriNumarası,
                                         1,
                                         veriSonucOnay[1],
                                         veriSonucOnay[0],
                                         Terminal_SeriListesi.okutulanSeriler[i].adresKodu,
                                         barkod,
                                          MiroliaTakipNoAna,
                                        master_guid,
                                         evrakTipi,
                                         "C",
                                         normalIade,
                                         1,
                                         int.Parse(txtKoliNo.Text),
                                         this.uniqueEtiketBarkodu))
                                        {
                                            System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                                        }


                                    }
                                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                    {
                                        Terminal_SeriListesi.stokKodu = "";
                                        Terminal_SeriListesi.okutulanMiktar = 0;
                                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                    }
                                    // Empties the shared serial list so the next serial-tracked
                                    // line starts fresh, since Ekle opens the dialog only when the
                                    // list is empty.
                                    Terminal_SeriListesi.okutulanSeriler.Clear();
                                }
								}
								else
								{
									// The first placement record failed, so none of the follow-up
									// records were written.
									System.Windows.Forms.MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
								}
							}
							else
							{
								System.Windows.Forms.MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							}
						}
						else if(veriSonucOnay[1] == "-1")
						{
							System.Windows.Forms.MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
						}
						// After a save attempt the line is reset and the header is locked to the
						// current depots and date, so further lines join the same document.
						EvrakBaslangicDegerleri();
						EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(),islemYapilacakNakliyeDepo.ToString(),islemSonundaGidecegiDepoNo.ToString(),dtEvrakTarihi.Value,tip,cins);
						if(frmTerminalGiris.dinamikDepoAktif)
						{
							txtAdresKodu.SelectAll();
							txtAdresKodu.Focus();
						}
                        else
                            this.txtBarkod.Focus();
					}
				}


			}

        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

		/// <summary>
		/// Source depot changed: parse its number (example "3;A" gives 3), default the source
		/// address to it, and fetch that depot's last series. Then run the series LostFocus logic,
		/// which sets the number.
		/// </summary>
		private void cmbKaynakDepo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] parca;
			parca=cmbKaynakDepo.Text.Split (';');
			string depoNo="1";
			depoNo=parca[0];
			islemYapilanDepoNo=int.Parse (depoNo);
			if(frmTerminalGiris.varsayilanAdresDepoNoOlsun)
			{
				txtAdresKodu.Text=islemYapilanDepoNo.ToString();
			}

			string eEvrakSeri="";
			eEvrakSeri=ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);	
			txtEvrakSeri.Text=eEvrakSeri;
			this.txtEvrakSeri_LostFocus (sender,e);
		}
        /// <summary>
        /// Enter on the source address loads the unique-label parameters in dynamic mode. It then
        /// moves to the target address when a stock is already loaded, or to the barcode otherwise.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
				if(frmTerminalGiris.dinamikDepoAktif)
				{
					Terminal_Islemler.UEParametreleriniYukle();
				}
                if (stokBulundumu)
                {
                    txtHedefAdresKodu.SelectAll();
                    txtHedefAdresKodu.Focus();
                    
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on parti goes to the quantity for mode 1 and to the lot for mode 2.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                if (sto_detay_takip == 1)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if(sto_detay_takip==2)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }

        }

        /// <summary>
        /// Enter on lot goes to the quantity only in mode 2.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
            
              if(sto_detay_takip==2)
              {
				  txtMiktar.SelectAll();
                  txtMiktar.Focus();
              }
            }
        }

        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {          
                if(sto_detay_takip==3)
                {
					txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

		/// <summary>
		/// Copies the selected line's ids and quantity into the secilen* fields by sub-item index
		/// and shows the delete controls when a row was found.
		/// </summary>
		private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
		{
            for(int i=0;i<lvListeUstBilgiEvrak.Items.Count;i++)
			{
				if(lvListeUstBilgiEvrak.Items[i].Selected==true)
				{
					secilenSatirID= lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
					secilenSatirNo= lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
					secilenGuid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
					secilenSthEkGuid = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
					secilenSubeSiparisGuid = lvListeUstBilgiEvrak.Items[i].SubItems[9].Text;
					secilenMiktar=float.Parse (lvListeUstBilgiEvrak.Items[i].SubItems[3].Text);
					break;
				}
			}
			if(secilenSatirID !="0")
			{
				pictureSatirSil.Visible=true;
				lblSatirSil.Visible=true;
			}
			
		}

		/// <summary>
		/// Deletes the selected line after a Yes. Selection state is cleared and the list reloaded
		/// whatever the answer.
		/// </summary>
		private void pictureSatirSil_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// The movement row is removed first, by guid. Only if that succeeds are the
				// order's delivered quantity, the extension row, device rows and address placement
				// rows touched.
				if(ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,"DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='"+ SqlMetni(secilenGuid)+"'"))
				{
                    // Mikro Stok hareketi buysa teslim edilenmiktar düşülür
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,"UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-"+secilenMiktar.ToString().Replace (",",".")+") WHERE ssip_Guid='"+ SqlMetni(secilenSubeSiparisGuid)+"'");
					ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,"DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='"+ SqlMetni(secilenSthEkGuid)+"'");
					ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'");
					// Address placement rows are matched by series, number, evrakTipi and line no;
					// their result decides which message is shown.
					if(ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(this.txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(this.txtEvrakSira.Text).ToString() + " AND EVRAKTIPI='"+SqlMetni(evrakTipi)+"' AND SIRANO=" + int.Parse(secilenSatirNo).ToString()))
					{
						System.Windows.Forms.MessageBox.Show("Satır Silindi");
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
					
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
			}
			secilenSatirNo ="0";
			secilenSatirID ="0"; 
			secilenMiktar =0;
			secilenGuid="";
			secilenSthEkGuid="";
            secilenSubeSiparisGuid = "";
			pictureSatirSil.Visible=false;
			lblSatirSil.Visible=false;
			this.EvrakDetayYukle (tip,cins); 
			tabControl1.SelectedIndex=1;
			txtBarkod.Focus ();
		}

		private void btnCE_Click(object sender, EventArgs e)
		{
			txtStokKoduArama.Text="";
			txtStokAdiArama.Text="";
		}

		private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				this.txtStokAdiArama.Focus ();
			}
		}

		private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				this.btnArama.Focus ();
			}
		}

		/// <summary>
		/// Stock search by code and/or name. At least one box must be filled; the results go to the
		/// search list, and the parti/lot list is emptied.
		/// </summary>
		private void btnArama_Click(object sender, EventArgs e)
		{
			if(txtStokAdiArama.Text == "" && txtStokKoduArama.Text=="")
			{
				txtStokKoduArama.BackColor=System.Drawing.Color.Red ;
				txtStokAdiArama.BackColor=System.Drawing.Color.Red ;
				txtStokAdiArama.Focus ();
				return;
			}
			else
			{
				txtStokKoduArama.BackColor=System.Drawing.Color.LightGreen ;
				txtStokAdiArama.BackColor=System.Drawing.Color.LightGreen ;				
			}
			
			DataSet ds = new DataSet();
			ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
			DataTable dt = ds.Tables["STOKARAMA"];
			
			lvListeStokArama.Items.Clear();
			lvPartiLot.Items.Clear();
			if (dt == null) return;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				if (dr.RowState != DataRowState.Deleted)
				{
					ListViewItem liste = new ListViewItem(dr["sto_kod"].ToString());
					liste.SubItems.Add(dr["sto_isim"].ToString());
					liste.SubItems.Add(dr["sto_detay_takip"].ToString() );
					lvListeStokArama.Items.Add(liste);
				}
			}
			if(inputPanel1.Enabled)
			{
				inputPanel1.Enabled = false;
			}
		}

		/// <summary>
		/// Picking a search result stores its code and tracking mode. Modes 1 and 2 list the
		/// stock's partis and lots; modes 0 and 3 show the continue button straight away.
		/// </summary>
		private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(inputPanel1.Enabled)
			{
				inputPanel1.Enabled = false;
			}
			for(int i=0; i<lvListeStokArama.Items.Count;i++)
			{
				if(lvListeStokArama.Items[i].Selected)
				{
					secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
					secilenDetayTakip =	lvListeStokArama.Items[i].SubItems[2].Text;
					lvPartiLot.Items.Clear();
					if(secilenDetayTakip == "1" || secilenDetayTakip == "2")
					{
						PartiLotListesi(secilenStokKodu);
					}
					else if(secilenDetayTakip == "0" || secilenDetayTakip == "3")
					{
						this.btnDevam.Visible = true;
					}
					return;
				}
			}
		}

		/// <summary>
		/// Lists the stock's parti and lot cards for the source depot, with expiry formatted
		/// dd-MM-yyyy.
		/// </summary>
		private void PartiLotListesi(string stokKodu)
		{
			DataSet ds = new DataSet();
			ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString ());
			DataTable dt = ds.Tables["PARTILOT"];

			lvPartiLot.Items.Clear();
			if (dt == null) return;
			
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				if (dr.RowState != DataRowState.Deleted)
				{
					ListViewItem liste = new ListViewItem(dr["pl_partikodu"].ToString());
					liste.SubItems.Add(dr["pl_lotno"].ToString());
					liste.SubItems.Add(String.Format("{0:dd-MM-yyyy}",dr["pl_son_kullanim_tar"]));
					lvPartiLot.Items.Add(liste);
				}
			}
		}

		/// <summary>
		/// Stores the chosen parti and lot; the continue button appears once either is non-empty.
		/// </summary>
		private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(inputPanel1.Enabled)
			{
				inputPanel1.Enabled = false;
			}
			for(int i=0; i<lvPartiLot.Items.Count;i++)
			{
				if(lvPartiLot.Items[i].Selected)
				{
					secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
					secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
					break;
				}
			}
			if(secilenPartiKodu !="" || secilenLotNo !="")
			{
				this.btnDevam.Visible = true;
			}
		}

		/// <summary>
		/// Moves a search pick to the entry tab. It resets the line, runs the stock code lookup by
		/// faking Enter, then puts in the chosen parti and lot (lot "0" for mode 1). All picks are
		/// cleared afterwards.
		/// </summary>
		private void btnDevam_Click(object sender, EventArgs e)
		{
			if(secilenStokKodu !="")
			{
				this.EvrakBaslangicDegerleri();
				txtStokKodu.Text = secilenStokKodu;
				txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
				tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
			}
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
		}

		/// <summary>
		/// Enter on the series moves to the number; an empty series keeps the focus.
		/// </summary>
		private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				if(txtEvrakSeri.Text =="")
				{
					txtEvrakSeri.Focus ();
				}
				else
				{
					txtEvrakSeri.SelectAll ();
					txtEvrakSira.Focus ();
				}
			}
		}

		/// <summary>
		/// Enter on the number calls btnYeniFis_Click. That replaces the typed number with the one
		/// the service returns and unlocks the header.
		/// </summary>
		private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				if(txtEvrakSira.Text =="")
				{
					txtEvrakSira.Focus ();
				}
				else
				{
					btnYeniFis_Click(sender, e);
					btnYeniFis.Focus ();
				}
				
			}
		}

		private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
		{
		}

		private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
		{
		}

		private void txtCariKodu_GotFocus(object sender, EventArgs e)
		{
			if(!inputPanel1.Enabled)
			{
				inputPanel1.Enabled = true;
			}
		}

		private void txtUnvan_GotFocus(object sender, EventArgs e)
		{
			if(!inputPanel1.Enabled)
			{
				inputPanel1.Enabled = true;
			}
		}

        /// <summary>
        /// Only tip and cins are reset, so the next opening has to set them again.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiNakliye_Closed(object sender, System.EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Leaving the series fetches its last number and then fakes Enter on the number box, which
        /// runs btnYeniFis_Click and replaces that number again.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSeri.Text == "")
                this.txtEvrakSeri.Focus();
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }

        }

        /// <summary>
        /// Opens label printing only for the label-printing right or supervisor.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz Yok");
            }
        }      
		private void lblSatirSil_ParentChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Transport depot changed: its number comes from the text before ';', and with default
		/// addresses the target address is set to it.
		/// </summary>
		private void cmbNakliyeDepo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string[] parca;
			string depoNo="1";
			parca=cmbNakliyeDepo.Text.Split (';');
			depoNo=parca[0];
			islemYapilacakNakliyeDepo=int.Parse (depoNo);
			if(frmTerminalGiris.varsayilanAdresDepoNoOlsun)
			{
				txtHedefAdresKodu.Text=islemYapilacakNakliyeDepo.ToString();
			}
		}

		/// <summary>
		/// Shows where the loaded stock is stored. It needs a found stock and dynamic mode, lists
		/// the stock's addresses and switches to the Adres tab.
		/// </summary>
		private void btnDinamikDepo_Click(object sender, EventArgs e)
		{
            if (!stokBulundumu)
            {
                System.Windows.Forms.MessageBox.Show("Ürün Okutunuz!");
                return;
            }
			if(frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
			{
				txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
				this.txtDinamikDepoAdresKodu.Text="";
				txtDinamikDepoStokKodu_KeyDown_1(sender,new KeyEventArgs (Keys.Return));
				tabControl1.SelectedIndex=5;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
			}
		}

		private void txtBarkod_GotFocus(object sender, EventArgs e)
		{
			txtBarkod.SelectAll();

		}

		private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
		{

		}

		private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
		{
		}

		private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
		{

		}



		/// <summary>
		/// Opens the stock location screen for the picked stock, parti and lot. These are passed
		/// through its static fields, with an empty lot sent as 0.
		/// </summary>
		private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
		{
			if(secilenStokKodu =="")
			{
				System.Windows.Forms.MessageBox.Show("Ürün seçiniz!");
				return;
			}
			if(frmTerminalGiris.dinamikDepoAktif && secilenStokKodu !="")
			{
				WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu=secilenStokKodu;
				WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu=secilenPartiKodu;
				WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo=int.Parse (Terminal_Islemler.degerBosIse (secilenLotNo, "0"));
				WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi="";
				WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo=islemYapilanDepoNo.ToString(); 
				WS.DinamikDepo.frmTerminalStokNerede frm = new WS.DinamikDepo.frmTerminalStokNerede();
				frm.ShowDialog();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
			}
		}

		private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Enter on an address in the Adres tab lists what is stored there, after checking that it
		/// exists in the source depot.
		/// </summary>
		private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				if(txtDinamikDepoAdresKodu.Text=="")
				{
					txtDinamikDepoAdresKodu.Focus();
					return;
				}
				else
				{
					if(this.ws.AdresKoduVarmi (txtDinamikDepoAdresKodu.Text,this.islemYapilanDepoNo.ToString ()))
					{
						AdrestekiMiktarlariListele();
						txtAdresKodu.SelectAll();
						txtAdresKodu.Focus();
						return;
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
				}
			}
		}

		/// <summary>
		/// Enter on a stock code in the Adres tab lists the addresses holding it, then moves focus
		/// to the entry tab's source address.
		/// </summary>
		private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				if(txtDinamikDepoStokKodu.Text=="")
				{
					txtDinamikDepoStokKodu.Focus();
					return;
				}
				else
				{
					if(txtDinamikDepoStokKodu.Text !="")
					{
						AdrestekiMiktarlariListeleStoklar();
						txtAdresKodu.SelectAll();
						txtAdresKodu.Focus();
						return;
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
				}
			}
		}

		/// <summary>
		/// Lists every parti, lot, expiry and quantity stored at the typed address in the source
		/// depot. An empty txtLotNo is also set to "0" here.
		/// </summary>
		private void AdrestekiMiktarlariListele()
		{
			DataSet ds = new DataSet();
			if(txtLotNo.Text=="") txtLotNo.Text="0";
			ds = ws.StokDinamikDepoAdresteNelerVar (txtDinamikDepoAdresKodu.Text,this.islemYapilanDepoNo.ToString());
			DataTable dt = ds.Tables[0];
			lvListeAdres.Items.Clear();
			if (dt == null) return;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				if (dr.RowState != DataRowState.Deleted)
				{
					ListViewItem liste = new ListViewItem(dr["PARTIKODU"].ToString());
					liste.SubItems.Add(dr["LOTNO"].ToString());
					liste.SubItems.Add(String.Format ("{0:dd-MM-yyyy}",dr["SKT"]));
					liste.SubItems.Add(dr["ADRESKODU"].ToString());
					liste.SubItems.Add(dr["AdrestekiMiktar"].ToString());
					lvListeAdres.Items.Add(liste);
				}
			}
		}

		/// <summary>
		/// Lists every address, parti and lot of the typed stock in the source depot. An empty
		/// txtLotNo is also set to "0" here.
		/// </summary>
		private void AdrestekiMiktarlariListeleStoklar()
		{
			DataSet ds = new DataSet();
			if(txtLotNo.Text=="") txtLotNo.Text="0";
			ds = ws.StokDinamikDepoHangiAdreslerde  (txtDinamikDepoStokKodu.Text,islemYapilanDepoNo.ToString());
			DataTable dt = ds.Tables[0];
			lvListeAdres.Items.Clear();
			if (dt == null) return;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				if (dr.RowState != DataRowState.Deleted)
				{
					ListViewItem liste = new ListViewItem(dr["PARTIKODU"].ToString());
					liste.SubItems.Add(dr["LOTNO"].ToString());
					liste.SubItems.Add(String.Format ("{0:dd-MM-yyyy}",dr["SKT"]));
					liste.SubItems.Add(dr["ADRESKODU"].ToString());
					liste.SubItems.Add(dr["AdrestekiMiktar"].ToString());
					lvListeAdres.Items.Add(liste);
				}
			}
		}

		/// <summary>
		/// Toggles inputPanel1.Enabled.
		/// </summary>
		private void pictureBoxKlavye2_Click(object sender, EventArgs e)
		{
			if(inputPanel1.Enabled)
			{
				inputPanel1.Enabled = false;
			}
			else
			{
				inputPanel1.Enabled = true;
			}
		}

		/// <summary>
		/// Picking an order line stores its stock code, with parti empty and lot "0", and shows the
		/// storage lookup button.
		/// </summary>
		private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.btnDinamikDepodaGosterKontrol.Visible=false;
			if(inputPanel1.Enabled)
			{
				inputPanel1.Enabled = false;
			}
            for (int i = 0; i<lvListeUstBilgiKontrol.Items.Count; i++)
			{
				if(lvListeUstBilgiKontrol.Items[i].Selected)
				{
					secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
					secilenPartiKodu = "";
					secilenLotNo  ="0";
					break;
				}
			}

			if(secilenStokKodu !="")
			{
				this.btnDinamikDepodaGosterKontrol.Visible = true;
			}
		}
		

		/// <summary>
		/// Opens the Adres tab listing where the picked order stock is stored; the button is hidden
		/// while this runs.
		/// </summary>
		private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
		{
			this.btnDinamikDepodaGosterKontrol.Visible=false;
			txtDinamikDepoStokKodu.Text=secilenStokKodu ;
			this.txtDinamikDepoAdresKodu.Text="";
			txtDinamikDepoStokKodu_KeyDown_1(sender,new KeyEventArgs (Keys.Return));
			tabControl1.SelectedIndex=5;
			this.btnDinamikDepodaGosterKontrol.Visible=true;
		}

		/// <summary>
		/// Picking a storage row copies the stock into the entry field and stores its parti, lot
		/// and address.
		/// </summary>
		private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.secilenAdesKodu="";
			this.btnSecVeDevamEtAdres.Visible=false;
			if(inputPanel1.Enabled)
			{
				inputPanel1.Enabled = false;
			}
			for(int i=0;i<lvListeAdres.Items.Count;i++)
			{
				if(lvListeAdres.Items[i].Selected)
				{
					this.txtStokKodu.Text=this.txtDinamikDepoStokKodu.Text;
					this.secilenStokKodu = this.txtDinamikDepoStokKodu.Text;
					this.secilenPartiKodu =lvListeAdres.Items[i].SubItems[0].Text ;
					this.secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text ;
					this.secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text ;
					break;
				}
			}
			if(secilenPartiKodu !="")
			{
				this.btnSecVeDevamEtAdres.Visible = true;
			}
			this.btnSecVeDevamEtAdres.Visible = true;
		}

		/// <summary>
		/// Runs the stock lookup first, then overwrites parti, lot and source address with the
		/// picked row. The pick therefore wins over anything the lookup filled, and the user lands
		/// on the quantity.
		/// </summary>
		private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
		{
			this.txtStokKodu.Text=this.txtDinamikDepoStokKodu.Text;
			this.txtStokKodu_KeyDown(sender,new KeyEventArgs (Keys.Return));
			this.txtPartiKodu.Text=this.secilenPartiKodu ;
			this.txtLotNo.Text = this.secilenLotNo ;
			this.txtAdresKodu.Text = this.secilenAdesKodu ;
			tabControl1.SelectedIndex = 1;
			txtMiktar.SelectAll();
			txtMiktar.Focus();
		}

		/// <summary>
		/// Enter on the target address, the last box of the entry flow, saves the line.
		/// </summary>
		private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				Ekle();
			}
		}

        /// <summary>
        /// Final depot changed: its number comes from the text before ';'.
        /// </summary>
        private void cmbSonundaGidecegiDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parca;
            string depoNo = "1";
            parca = cmbSonundaGidecegiDepo.Text.Split(';');
            depoNo = parca[0];
            islemSonundaGidecegiDepoNo = int.Parse(depoNo);
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        /// <summary>
        /// Releases the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the six tabs and their controls and wires every event handler above. Zero-width
        /// columns keep ids in the lists without showing them, and txtCevrim is hidden and
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluDepolarArasiNakliye));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbSonundaGidecegiDepo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbNakliyeDepo = new System.Windows.Forms.ComboBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbKaynakDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtKoliNo = new WS.intTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPartiliMiktar = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.txtHedefAdresKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new WS.txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLotNo = new WS.intTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new WS.txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgiEvrak = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSHEKGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSSIPGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGoster2 = new System.Windows.Forms.Button();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.lvPartiLot = new System.Windows.Forms.ListView();
            this.chPartiKodu = new System.Windows.Forms.ColumnHeader();
            this.chLotNo = new System.Windows.Forms.ColumnHeader();
            this.chSKT = new System.Windows.Forms.ColumnHeader();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterKontrol = new System.Windows.Forms.Button();
            this.lvListeUstBilgiKontrol = new System.Windows.Forms.ListView();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderPartiKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLotNoAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSKTAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdres = new System.Windows.Forms.ColumnHeader();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.cmbSonundaGidecegiDepo);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbNakliyeDepo);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbKaynakDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // cmbSonundaGidecegiDepo
            // 
            this.cmbSonundaGidecegiDepo.BackColor = System.Drawing.Color.White;
            this.cmbSonundaGidecegiDepo.Location = new System.Drawing.Point(0, 184);
            this.cmbSonundaGidecegiDepo.Name = "cmbSonundaGidecegiDepo";
            this.cmbSonundaGidecegiDepo.Size = new System.Drawing.Size(219, 23);
            this.cmbSonundaGidecegiDepo.TabIndex = 86;
            this.cmbSonundaGidecegiDepo.SelectedIndexChanged += new System.EventHandler(this.cmbSonundaGidecegiDepo_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(3, 167);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(220, 20);
            this.label17.Text = "Hedef Depo";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Nakliye Depo";
            // 
            // cmbNakliyeDepo
            // 
            this.cmbNakliyeDepo.BackColor = System.Drawing.Color.White;
            this.cmbNakliyeDepo.Location = new System.Drawing.Point(2, 142);
            this.cmbNakliyeDepo.Name = "cmbNakliyeDepo";
            this.cmbNakliyeDepo.Size = new System.Drawing.Size(219, 23);
            this.cmbNakliyeDepo.TabIndex = 78;
            this.cmbNakliyeDepo.SelectedIndexChanged += new System.EventHandler(this.cmbNakliyeDepo_SelectedIndexChanged);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(46, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 208);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 20);
            this.label3.Text = "Kaynak Depo";
            // 
            // cmbKaynakDepo
            // 
            this.cmbKaynakDepo.BackColor = System.Drawing.Color.White;
            this.cmbKaynakDepo.Location = new System.Drawing.Point(2, 94);
            this.cmbKaynakDepo.Name = "cmbKaynakDepo";
            this.cmbKaynakDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbKaynakDepo.TabIndex = 41;
            this.cmbKaynakDepo.SelectedIndexChanged += new System.EventHandler(this.cmbKaynakDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new System.Drawing.Point(56, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblPartiliMiktar);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.txtHedefAdresKodu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnDinamikDepo);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtLotNo);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtPartiKodu);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(46, 171);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(66, 20);
            this.txtKoliNo.TabIndex = 199;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(2, 173);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 20);
            this.label11.Text = "Palet No";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(115, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 20);
            this.label16.Text = "P.M:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 197);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 20);
            this.label10.Text = "D.M:";
            // 
            // lblPartiliMiktar
            // 
            this.lblPartiliMiktar.BackColor = System.Drawing.Color.LimeGreen;
            this.lblPartiliMiktar.Location = new System.Drawing.Point(145, 194);
            this.lblPartiliMiktar.Name = "lblPartiliMiktar";
            this.lblPartiliMiktar.Size = new System.Drawing.Size(83, 20);
            this.lblPartiliMiktar.Text = "0";
            this.lblPartiliMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(46, 194);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(62, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHedefAdresKodu
            // 
            this.txtHedefAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtHedefAdresKodu.Location = new System.Drawing.Point(159, 147);
            this.txtHedefAdresKodu.MaxLength = 20;
            this.txtHedefAdresKodu.Name = "txtHedefAdresKodu";
            this.txtHedefAdresKodu.Size = new System.Drawing.Size(66, 23);
            this.txtHedefAdresKodu.TabIndex = 124;
            this.txtHedefAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHedefAdresKodu_KeyDown);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(115, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.Text = "Hedef";
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(195, 123);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(27, 20);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "DD";
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(161, 127);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
            this.lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(159, 172);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(65, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtAdresKodu.Location = new System.Drawing.Point(46, 147);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(66, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.GotFocus += new System.EventHandler(this.txtAdresKodu_GotFocus);
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 149);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new System.Drawing.Point(46, 122);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(109, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(178, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.Text = "Lot";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPartiKodu.Location = new System.Drawing.Point(46, 74);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(178, 23);
            this.txtPartiKodu.TabIndex = 17;
            this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.Text = "Parti";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(192, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(53, 218);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(4, 220);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgiEvrak);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, -1);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lvListeUstBilgiEvrak
            // 
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSHEKGuid);
            this.lvListeUstBilgiEvrak.Columns.Add(this.columnHeaderSSIPGuid);
            this.lvListeUstBilgiEvrak.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiEvrak.FullRowSelect = true;
            this.lvListeUstBilgiEvrak.Location = new System.Drawing.Point(2, 26);
            this.lvListeUstBilgiEvrak.Name = "lvListeUstBilgiEvrak";
            this.lvListeUstBilgiEvrak.Size = new System.Drawing.Size(225, 214);
            this.lvListeUstBilgiEvrak.TabIndex = 20;
            this.lvListeUstBilgiEvrak.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiEvrak.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderSokAdi
            // 
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "sth_Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // columnHeaderSHEKGuid
            // 
            this.columnHeaderSHEKGuid.Text = "sthek_Guid";
            this.columnHeaderSHEKGuid.Width = 60;
            // 
            // columnHeaderSSIPGuid
            // 
            this.columnHeaderSSIPGuid.Text = "sth_subesip_uid";
            this.columnHeaderSSIPGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 1);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnDinamikDepodaGoster2);
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvPartiLot);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnDinamikDepodaGoster2
            // 
            this.btnDinamikDepodaGoster2.Location = new System.Drawing.Point(155, 120);
            this.btnDinamikDepodaGoster2.Name = "btnDinamikDepodaGoster2";
            this.btnDinamikDepodaGoster2.Size = new System.Drawing.Size(68, 20);
            this.btnDinamikDepodaGoster2.TabIndex = 49;
            this.btnDinamikDepodaGoster2.Text = "Dinamik";
            this.btnDinamikDepodaGoster2.Click += new System.EventHandler(this.btnDinamikDepodaGoster2_Click);
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(102, 120);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(49, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(2, 120);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(96, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvPartiLot
            // 
            this.lvPartiLot.Columns.Add(this.chPartiKodu);
            this.lvPartiLot.Columns.Add(this.chLotNo);
            this.lvPartiLot.Columns.Add(this.chSKT);
            this.lvPartiLot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvPartiLot.FullRowSelect = true;
            this.lvPartiLot.Location = new System.Drawing.Point(0, 141);
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.Size = new System.Drawing.Size(221, 99);
            this.lvPartiLot.TabIndex = 39;
            this.lvPartiLot.View = System.Windows.Forms.View.Details;
            this.lvPartiLot.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chPartiKodu
            // 
            this.chPartiKodu.Text = "Parti Kodu";
            this.chPartiKodu.Width = 125;
            // 
            // chLotNo
            // 
            this.chLotNo.Text = "Lot No";
            this.chLotNo.Width = 100;
            // 
            // chSKT
            // 
            this.chSKT.Text = "SKT";
            this.chSKT.Width = 100;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnDinamikDepodaGosterKontrol);
            this.tabPage5.Controls.Add(this.lvListeUstBilgiKontrol);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Kontrol";
            // 
            // btnDinamikDepodaGosterKontrol
            // 
            this.btnDinamikDepodaGosterKontrol.Location = new System.Drawing.Point(3, 3);
            this.btnDinamikDepodaGosterKontrol.Name = "btnDinamikDepodaGosterKontrol";
            this.btnDinamikDepodaGosterKontrol.Size = new System.Drawing.Size(221, 26);
            this.btnDinamikDepodaGosterKontrol.TabIndex = 87;
            this.btnDinamikDepodaGosterKontrol.Text = "Dinamik Depoda Goster";
            this.btnDinamikDepodaGosterKontrol.Click += new System.EventHandler(this.btnDinamikDepodaGosterKontrol_Click);
            // 
            // lvListeUstBilgiKontrol
            // 
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader44);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader5);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader6);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader7);
            this.lvListeUstBilgiKontrol.Columns.Add(this.columnHeader4);
            this.lvListeUstBilgiKontrol.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgiKontrol.FullRowSelect = true;
            this.lvListeUstBilgiKontrol.Location = new System.Drawing.Point(-1, 32);
            this.lvListeUstBilgiKontrol.Name = "lvListeUstBilgiKontrol";
            this.lvListeUstBilgiKontrol.Size = new System.Drawing.Size(229, 208);
            this.lvListeUstBilgiKontrol.TabIndex = 86;
            this.lvListeUstBilgiKontrol.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgiKontrol.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgiKontrol_SelectedIndexChanged);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "ID";
            this.columnHeader44.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "StokKodu";
            this.columnHeader5.Width = 50;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Miktar";
            this.columnHeader6.Width = 39;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "SatirNo";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Teslim Miktar";
            this.columnHeader4.Width = 60;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.LimeGreen;
            this.tabPage6.Controls.Add(this.btnSecVeDevamEtAdres);
            this.tabPage6.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Controls.Add(this.pictureBoxKlavye2);
            this.tabPage6.Controls.Add(this.txtDinamikDepoAdresKodu);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.lvListeAdres);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(227, 243);
            this.tabPage6.Text = "Adres";
            // 
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(0, 57);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 60;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 4);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 56;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown_1);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 4);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 28);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 55;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 21);
            this.label14.Text = "Adres :";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderPartiKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderLotNoAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderSKTAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderAdresKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdres);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 83);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 155);
            this.lvListeAdres.TabIndex = 54;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderPartiKoduAdres
            // 
            this.columnHeaderPartiKoduAdres.Text = "Parti Kodu";
            this.columnHeaderPartiKoduAdres.Width = 70;
            // 
            // columnHeaderLotNoAdres
            // 
            this.columnHeaderLotNoAdres.Text = "Lot No";
            this.columnHeaderLotNoAdres.Width = 41;
            // 
            // columnHeaderSKTAdres
            // 
            this.columnHeaderSKTAdres.Text = "SKT";
            this.columnHeaderSKTAdres.Width = 69;
            // 
            // columnHeaderAdresKoduAdres
            // 
            this.columnHeaderAdresKoduAdres.Text = "Adres";
            this.columnHeaderAdresKoduAdres.Width = 60;
            // 
            // columnHeaderMiktarAdres
            // 
            this.columnHeaderMiktarAdres.Text = "Miktar";
            this.columnHeaderMiktarAdres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdres.Width = 60;
            // 
            // frmTerminalKontrolluDepolarArasiNakliye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluDepolarArasiNakliye";
            this.Text = "Depolar Arası Sevk";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluDepolarArasiNakliye_Load);
            this.Closed += new System.EventHandler(this.frmTerminalKontrolluDepolarArasiNakliye_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
