using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WS.EtiketSablonlari;
using VallaRo;

namespace WS
{
    /// <summary>
    /// The parts of frmAna that neither copy held although both call them: the constructor and
    /// Load, the ws and secilenSorguCumlesi fields, the label look-ups of the production label
    /// run, the unsplit production label run, the two customer label queues, the local shipment
    /// label counts and the two grids of the dashboard.
    /// </summary>
    public partial class frmAna : Form
    {
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>The sample query last given to a report designer.</summary>
        string secilenSorguCumlesi = "";

        public frmAna()
        {
            InitializeComponent();
            ws.Url = frmServerGiris.webServiceUrl;
        }

        /// <summary>
        /// Checks the licence, creates the reservation tables, fills the open tab and the label
        /// counters and starts the label printing (and, in SERVER mode, the waybill timer).
        /// </summary>
        private void frmAna_Load(object sender, EventArgs e)
        {
            Text = "Norvelia Depo Otomasyonu " + frmServerGiris.programVersiyonu + " - " + frmServerGiris.veriTabaniAdi + " - " + frmServerGiris.kullaniciAdi;
            LisansYukle();
            StokRevzervasyonVePaletOlusturma();
            tabControl1_SelectedIndexChanged(sender, e);
            EtiketSayilari();
            chkYazdirmaAcik.Checked = true;
            // Waybills from scanned serials are made by the print server only, so that two
            // open main windows do not book the same queued batch twice.
            timerSerilerdenIrsaliyeOlustur.Enabled = frmServerGiris.yazdirmaTipiSunucumuLokalmi == "SERVER";
        }

        #region Uretim etiketleri
        /// <summary>
        /// True when a label already exists for the stock movement; the movement's sth_Guid is
        /// kept in OZELKOD10 of ZZZ_MBTETIKETLERIMIZ.
        /// </summary>
        private bool EtiketKaydiVrmi(string sthGuid)
        {
            return EtiketIDBul(sthGuid) != "0";
        }

        /// <summary>ID of the movement's label, or "0" when it has none.</summary>
        private string EtiketIDBul(string sthGuid)
        {
            return EtiketKolonuBul(sthGuid, "ID", "0");
        }

        /// <summary>Unique barcode (BARKODTEK) of the movement's label, or "" when it has none.</summary>
        private string EtiketNoBul(string sthGuid)
        {
            return EtiketKolonuBul(sthGuid, "BARKODTEK", "");
        }

        private string EtiketKolonuBul(string sthGuid, string kolon, string yoksa)
        {
            string sonuc = yoksa;
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 " + kolon + " AS SONUC FROM ZZZ_MBTETIKETLERIMIZ WHERE OZELKOD10=@sthGuid ORDER BY ID DESC", conn);
                cmd.Parameters.AddWithValue("@sthGuid", sthGuid ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read() && dr["SONUC"].ToString() != "")
                {
                    sonuc = dr["SONUC"].ToString();
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// The unsplit variant of UretimFisindenUniuqeEtiketYazdirParcala: every finished-goods
        /// entry line of today that has no label yet gets one box label, with the default
        /// depots, template and printer of the split variant.
        /// </summary>
        private void UretimFisindenUniuqeEtiketYazdir()
        {
            SqlConnection con1 = new SqlConnection(frmServerGiris.connString);
            try
            {
                con1.Open();
                string komut = @"SELECT MIKROSERI=sth_evrakno_seri,MIKROSIRA=sth_evrakno_sira,sth_Guid=sth_Guid,SiparisStokKodu=SH.sth_stok_kod,
MusteriKodu=S.sip_musteri_kod,IsEmriNumarasi=sth_isemri_gider_kodu,
KoliMiktari=SH.sth_miktar
,Unvan=CH.cari_unvan1,StokAdi=sto_isim,StokYabanciAdi=sto_yabanci_isim,StokKisaIsmi=sto_kisa_ismi,StokMarkaKodu=sto_marka_kodu
,PartiKodu=SH.sth_parti_kodu,LotNo=sth_lot_no,SKT=pl_son_kullanim_tar,PartiAciklama=pl_aciklama
FROM STOK_HAREKETLERI SH
LEFT OUTER JOIN STOKLAR ST ON SH.sth_stok_kod=ST.sto_kod
LEFT OUTER JOIN ISEMIRLERI IE ON IE.is_kod=SH.sth_isemri_gider_kodu 
LEFT OUTER JOIN SIPARISLER S ON S.sip_Guid=IE.is_Baglanti_uid and IE.is_SipSatirno=S.sip_satirno and S.sip_stok_kod=ST.sto_kod
LEFT OUTER JOIN CARI_HESAPLAR CH ON CH.cari_kod=S.sip_musteri_kod
LEFT OUTER JOIN PARTILOT PL ON PL.pl_partikodu=SH.sth_parti_kodu and SH.sth_lot_no=PL.pl_lotno and  PL.pl_stokkodu=SH.sth_stok_kod
Where SH.sth_tip=0 AND SH.sth_cins=7 AND SH.sth_normal_iade=0 and SH.sth_evraktip=7 AND SH.sth_tarih>=@bugun";
                SqlCommand komut1 = new SqlCommand(komut, con1);
                komut1.Parameters.AddWithValue("@bugun", DateTime.Today);
                SqlDataReader oku = komut1.ExecuteReader();
                while (oku.Read())
                {
                    if (EtiketKaydiVrmi(oku["sth_Guid"].ToString()))
                        continue;

                    EtiketIslemleri islemler = new EtiketIslemleri();
                    string seri = oku["MIKROSERI"].ToString();
                    if (seri == "") seri = "SERVER";
                    string kaynakdepokodu = "320";
                    string hedefdepokodu = "190";
                    string sablon = "uretim_etiket";
                    string yazici = "UESERVER";

                    EtiketIslemleri.EVRAKSERI = seri;
                    EtiketIslemleri.EVRAKSIRA = int.Parse(oku["MIKROSIRA"].ToString());
                    EtiketIslemleri.MUSTERIKODU = oku["MusteriKodu"].ToString();
                    EtiketIslemleri.UNVAN = oku["Unvan"].ToString();
                    EtiketIslemleri.STOKKODU = oku["SiparisStokKodu"].ToString();
                    EtiketIslemleri.STOKADI = oku["StokAdi"].ToString().Replace("'", ".");
                    EtiketIslemleri.STOKYABANCIISMI = oku["StokYabanciAdi"].ToString().Replace("'", ".");
                    EtiketIslemleri.STOKKISAISMI = oku["StokKisaIsmi"].ToString().Replace("'", ".");
                    EtiketIslemleri.DEPOKODU = kaynakdepokodu;
                    EtiketIslemleri.HEDEFDEPOKODU = hedefdepokodu;
                    EtiketIslemleri.ISEMRINO = oku["IsEmriNumarasi"].ToString();
                    EtiketIslemleri.MARKAKODU = oku["StokMarkaKodu"].ToString();
                    EtiketIslemleri.KUTUMIKTARI = oku["KoliMiktari"].ToString();
                    EtiketIslemleri.OZELKOD3 = "";
                    EtiketIslemleri.OZELKOD4 = "";
                    EtiketIslemleri.OZELKOD5 = "";
                    EtiketIslemleri.OZELKOD6 = "";
                    EtiketIslemleri.OZELKOD7 = "";
                    EtiketIslemleri.OZELKOD8 = string.Format("{0:dd.MM.yyyy}", oku["SKT"]);
                    EtiketIslemleri.OZELKOD9 = oku["PartiAciklama"].ToString();
                    EtiketIslemleri.OZELKOD10 = oku["sth_Guid"].ToString();
                    EtiketIslemleri.PARTIKODU = oku["PartiKodu"].ToString();
                    EtiketIslemleri.LOTNO = int.Parse(islemler.degerBosIse(oku["LotNo"].ToString(), "0"));
                    EtiketIslemleri.AMBALAJSEKLI = "ALTERNATİF";
                    EtiketIslemleri.MIKTAR = float.Parse("1");
                    EtiketIslemleri.DepolarArasiTransferKaydiYapilsin = false;
                    EtiketIslemleri.DepoGirisFisiTransferKaydiYapilsin = false;
                    EtiketIslemleri.YAPILANISLEMTIPI = EtiketIslemleri.ISLEMTIPI.KAYDET;
                    EtiketIslemleri.YAZDIRILDIMI = 0;
                    EtiketIslemleri.YAZDIRMASAYISI = 0;
                    EtiketIslemleri.BARKOD = oku["SiparisStokKodu"].ToString() + ";" + oku["PartiKodu"].ToString() + ";" + islemler.degerBosIse(oku["LotNo"].ToString(), "0") + ";" + oku["KoliMiktari"].ToString();
                    islemler.etiketKaydeturetimden(kaynakdepokodu, hedefdepokodu, sablon, yazici);
                }
                oku.Close();
                con1.Close();
            }
            catch
            {
                con1.Close();
            }
        }
        #endregion

        #region Musteriye ozel etiket kuyruklari
        /// <summary>Label queue of the KUTLU databases (templates named Selay...).</summary>
        private void EtiketYazDevexSelay()
        {
            EtiketYazDevexSablonaGore("Selay");
        }

        /// <summary>Label queue of the MAKPAR databases (templates named MakPar...).</summary>
        private void EtiketYazDevexMakPar()
        {
            EtiketYazDevexSablonaGore("MakPar");
        }

        /// <summary>
        /// Prints the active MBTETIKETLER jobs whose template name starts with the given text,
        /// from the saved .repx of that template bound to the job's label data, then marks each
        /// job printed (AKTIF=0). A job whose template file is missing stays queued.
        /// </summary>
        private void EtiketYazDevexSablonaGore(string sablonOnEki)
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT * FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI LIKE @sablon ORDER BY TERMINALNO ASC", conn);
                cmd.Parameters.AddWithValue("@sablon", sablonOnEki + "%");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable isler = new DataTable();
                da.Fill(isler);
                conn.Close();

                foreach (DataRow dr in isler.Rows)
                {
                    string dosyaYolu = clsGuncelle.kayitliSablonDosyaYolu(dr["SABLONADI"].ToString().Replace(".repx", "") + ".repx");
                    if (dosyaYolu == "")
                        continue;

                    string stokKodu = dr["STOKKODU"].ToString();
                    EtiketClass ec = new EtiketClass();
                    EtiketClass satir = new EtiketClass();
                    string barkod = dr["OKUTULANBARKOD"].ToString() != "" ? dr["OKUTULANBARKOD"].ToString() : Stoklar.stokBarkodNe(stokKodu);
                    satir.Barkod1 = barkod; satir.Barkod2 = barkod; satir.Barkod3 = barkod; satir.Barkod4 = barkod; satir.Barkod5 = barkod;
                    satir.BasimTarihi = string.Format("{0:dd-MM-yyyy HH:mm:ss}", DateTime.Now);
                    satir.StokKodu = stokKodu;
                    satir.StokAdi1 = Stoklar.stokAdiNe(stokKodu);
                    satir.StokAdi2 = satir.StokAdi1;
                    satir.BirimKodu = Stoklar.stokBirimNe(stokKodu);
                    satir.Fiyat = Stoklar.stokFiyatiNe(stokKodu, dr["DEPONO"].ToString());
                    satir.Miktar = dr["MIKTAR"].ToString();
                    satir.PartiKodu = dr["PARTIKODU"].ToString();
                    satir.LotNo = dr["LOTNO"].ToString();
                    satir.SeriNumarasi = dr["SERINUMARASI"].ToString();
                    satir.SonKullanmaTarihi = Stoklar.partiLotKartiSKT(satir.PartiKodu, satir.LotNo, stokKodu);
                    satir.PartiLotBarkodu = stokKodu + ";" + satir.PartiKodu + ";" + satir.LotNo;
                    satir.QRCodeData = satir.PartiLotBarkodu;
                    satir.FirmaAdi = frmServerGiris.etiketUnvan;
                    ec.Lists.Add(satir);

                    BosEtiket report = new BosEtiket();
                    report.LoadLayout(dosyaYolu);
                    report.DataSource = ec.Lists;
                    int etiketMiktari = int.Parse(dr["ETIKETMIKTARI"].ToString());
                    if (etiketMiktari > 100) etiketMiktari = 1;
                    for (int i = 0; i < etiketMiktari; i++)
                    {
                        report.Print(dr["YAZICIADI"].ToString());
                    }
                    SqlConnection connGuncelle = new SqlConnection(frmServerGiris.connString);
                    connGuncelle.Open();
                    SqlCommand guncelle = new SqlCommand("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@id", connGuncelle);
                    guncelle.Parameters.AddWithValue("@id", dr["ID"]);
                    guncelle.ExecuteNonQuery();
                    connGuncelle.Close();
                }
            }
            catch
            {
                conn.Close();
            }
        }
        #endregion

        /// <summary>
        /// Waiting and printed shipment labels of the printers this computer prints on locally
        /// (LOKAL printer definitions with its computer name).
        /// </summary>
        private void SevkiyatSayilariLokal()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM MBTSEVKIYATETIKETLERI SE WHERE SE.AKTIF=@aktif AND SE.YAZICIADI IN (SELECT YT.YAZICI FROM MBTYAZICITANIMLARI YT WHERE YT.YAZDIRMATIPI='LOKAL' AND YT.BILGISAYARADI=@bilgisayarAdi)";
                SqlCommand bekleyen = new SqlCommand(sql, conn);
                bekleyen.Parameters.AddWithValue("@aktif", 1);
                bekleyen.Parameters.AddWithValue("@bilgisayarAdi", frmServerGiris.bilgisayarAdi ?? "");
                string bekleyenSayi = Convert.ToString(bekleyen.ExecuteScalar());
                SqlCommand yazdirilan = new SqlCommand(sql, conn);
                yazdirilan.Parameters.AddWithValue("@aktif", 0);
                yazdirilan.Parameters.AddWithValue("@bilgisayarAdi", frmServerGiris.bilgisayarAdi ?? "");
                string yazdirilanSayi = Convert.ToString(yazdirilan.ExecuteScalar());
                conn.Close();
                lblBekleyenSevkiyatEtiketiSayisi.Text = bekleyenSayi;
                lblYazdirilanSevkiyatEtiketiSayisi.Text = yazdirilanSayi;
            }
            catch
            {
                conn.Close();
                lblBekleyenSevkiyatEtiketiSayisi.Text = "HATA";
                lblYazdirilanSevkiyatEtiketiSayisi.Text = "HATA";
            }
        }

        #region Sevkiyat ve mal kabul listeleri
        /// <summary>
        /// Shipment waybills (sth_tip=1, sth_evraktip=1) of today, or of the dtRapor1..dtRapor2
        /// range when chkSevkiyatlarSeciliTarih is checked, one row per document, in gridControl1.
        /// </summary>
        private void BugunkuSevkler()
        {
            gridControl1.DataSource = EvrakListesi(1, 1, chkSevkiyatlarSeciliTarih.Checked);
        }

        /// <summary>
        /// Goods-receipt waybills (sth_tip=0, sth_evraktip=13) of today, or of the selected range
        /// when chkSeciliTariheGoreMalKabul is checked, in gridControl2.
        /// </summary>
        private void BugunkuMalKabuller()
        {
            gridControl2.DataSource = EvrakListesi(0, 13, chkSeciliTariheGoreMalKabul.Checked);
        }

        private DataTable EvrakListesi(int tip, int evrakTip, bool seciliTarih)
        {
            DateTime baslangic = seciliTarih ? dtRapor1.Value.Date : DateTime.Today;
            DateTime bitis = (seciliTarih ? dtRapor2.Value.Date : DateTime.Today).AddHours(23).AddMinutes(59);
            DataTable tablo = new DataTable("Dt");
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT SH.sth_tarih AS TARIH,SH.sth_evrakno_seri AS SERI,SH.sth_evrakno_sira AS SIRA,SH.sth_cari_kodu AS CARIKODU,CH.cari_unvan1 AS UNVAN," +
                    "COUNT(*) AS SATIRSAYISI,SUM(SH.sth_miktar) AS MIKTAR,SUM(SH.sth_tutar) AS TUTAR " +
                    "FROM STOK_HAREKETLERI SH LEFT OUTER JOIN CARI_HESAPLAR CH ON CH.cari_kod=SH.sth_cari_kodu " +
                    "WHERE SH.sth_tip=@tip AND SH.sth_cins=0 AND SH.sth_normal_iade=0 AND SH.sth_evraktip=@evrakTip AND SH.sth_tarih BETWEEN @baslangic AND @bitis " +
                    "GROUP BY SH.sth_tarih,SH.sth_evrakno_seri,SH.sth_evrakno_sira,SH.sth_cari_kodu,CH.cari_unvan1 ORDER BY SH.sth_tarih,SH.sth_evrakno_seri,SH.sth_evrakno_sira";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@tip", tip);
                cmd.Parameters.AddWithValue("@evrakTip", evrakTip);
                cmd.Parameters.AddWithValue("@baslangic", baslangic);
                cmd.Parameters.AddWithValue("@bitis", bitis);
                new SqlDataAdapter(cmd).Fill(tablo);
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return tablo;
        }
        #endregion

        /// <summary>
        /// True when MBTPARTILOTMIKTARLAR already holds the stock/lot quantity of that day and
        /// depot.
        /// </summary>
        private bool PartiLotMiktarKaydedilmismi(string stokKodu, string partiKodu, string lotNo, string tarih, string depoNo)
        {
            bool varmi = false;
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM MBTPARTILOTMIKTARLAR WHERE STOKKODU=@stokKodu AND PARTIKODU=@partiKodu AND LOTNO=@lotNo AND TARIH=@tarih AND DEPONO=@depoNo", conn);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@partiKodu", partiKodu ?? "");
                cmd.Parameters.AddWithValue("@lotNo", lotNo ?? "");
                cmd.Parameters.AddWithValue("@tarih", tarih ?? "");
                cmd.Parameters.AddWithValue("@depoNo", depoNo ?? "");
                varmi = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return varmi;
        }
    }
}
