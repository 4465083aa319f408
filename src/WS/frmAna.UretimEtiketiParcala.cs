/*
 * Keeps a box-label record in step with each finished-goods entry line whose description holds a
 * label code. It reads all matching lines once, then handles each row in turn. For each row it
 * picks warehouse, template and printer values from system parameters keyed by the E number, fills
 * static fields of EtiketIslemleri, and looks up any existing label for the line's sth_Guid. From
 * that lookup and the code it chooses save, update, delete or nothing, and hands the row to
 * etiketKaydeturetimden. An exception on any row ends the whole pass without reporting it.
 */
using System;
using System.Data.SqlClient;
using System.Net.Security;
using System.Net.Sockets;
using System.Windows.Forms;
using VallaRo;


namespace WS {
    public partial class frmAna : Form {
  #region UretimFindenEtiketYazdirma

        /// <summary>
        /// Reads every finished-goods entry line tagged with an E or S label code and, per line,
        /// creates, updates or deletes its box label. E codes create a label when none exists yet
        /// for the line's sth_Guid, or update the existing one when the line's stock, batch, lot or
        /// box quantity no longer matches it. S codes delete an existing label only.
        /// </summary>
        private void UretimFisindenUniuqeEtiketYazdirParcala() {

            // The connection is opened inside the try, so a failed Open also ends in the catch; it
            // stays open for the whole read loop.
            SqlConnection con1 = new SqlConnection(frmServerGiris.connString);

            try {
                con1.Open();

                // Only rows with sth_tip 0, sth_cins 7, sth_evraktip 7 and sth_normal_iade 0 are
                // read, and only when sth_aciklama is exactly one of the thirty codes E1 to E15 or
                // S1 to S15. All joins are LEFT OUTER, so a line with no work order, order,
                // customer or batch record is still returned with those columns null, and their
                // ToString() then gives empty strings. The order join needs the work order's link
                // Guid, its order line number and the stock code to match together.
                string komut = @"SELECT MIKROSERI=sth_evrakno_seri,MIKROSIRA=sth_evrakno_sira,sth_Guid=sth_Guid,SiparisStokKodu=SH.sth_stok_kod,
MusteriKodu=S.sip_musteri_kod,IsEmriNumarasi=sth_isemri_gider_kodu,SiparisSeri=S.sip_evrakno_seri,SiparisSira=S.sip_evrakno_seri,SiparisSatirNo=is_SipSatirno,
KoliMiktari=SH.sth_miktar
,Unvan=CH.cari_unvan1,StokAdi=sto_isim,StokYabanciAdi=sto_yabanci_isim,StokKisaIsmi=sto_kisa_ismi,StokMarkaKodu=sto_marka_kodu
,PartiKodu=SH.sth_parti_kodu,LotNo=sth_lot_no,DepoNumarasi=sth_giris_depo_no,SKT=pl_son_kullanim_tar,PartiAciklama=pl_aciklama
,STHACIKLAMA=SH.sth_aciklama

FROM STOK_HAREKETLERI SH
LEFT OUTER JOIN STOKLAR ST ON SH.sth_stok_kod=ST.sto_kod
LEFT OUTER JOIN ISEMIRLERI IE ON IE.is_kod=SH.sth_isemri_gider_kodu 
LEFT OUTER JOIN SIPARISLER S ON S.sip_Guid=IE.is_Baglanti_uid and IE.is_SipSatirno=S.sip_satirno and S.sip_stok_kod=ST.sto_kod
LEFT OUTER JOIN CARI_HESAPLAR CH ON CH.cari_kod=S.sip_musteri_kod
LEFT OUTER JOIN PARTILOT PL ON PL.pl_partikodu=SH.sth_parti_kodu and SH.sth_lot_no=PL.pl_lotno and  PL.pl_stokkodu=SH.sth_stok_kod

Where
SH.sth_tip=0 AND SH.sth_cins=7 AND SH.sth_normal_iade=0 and SH.sth_evraktip=7 AND SH.sth_aciklama IN ('E1','E2','E3','E4','E5','E6','E7','E8','E9','E10','E11','E12','E13','E14','E15','S1','S2','S3','S4','S5','S6','S7','S8','S9','S10','S11','S12','S13','S14','S15')";

                SqlCommand komut1 = new SqlCommand(komut, con1);

                // The query has no ORDER BY, so rows arrive in whatever order the server returns,
                // and each row is handled on its own.
                SqlDataReader oku = komut1.ExecuteReader();

                // Each pass of this loop handles one entry line, and nothing is carried from row
                // to row except the static label fields.
                while (oku.Read()) {
                    // A new instance per row is used for degerBosIse and etiketKaydeturetimden;
                    // the label fields below are static and set on the type, so they keep the
                    // previous row's values unless set again.
                    EtiketIslemleri islemler = new EtiketIslemleri();

                    string seri = oku["MIKROSERI"].ToString();
                    // An empty document series is stored as "SERVER" in EVRAKSERI.
                    if (seri == "") seri = "SERVER";
                    // These four defaults are kept for every row whose code is not E1 to E15,
                    // which here means the S codes, so the delete branch is passed these values.
                    string kaynakdepokodu = "320";
                    string hedefdepokodu = "190";
                    string sablon = "uretim_etiket";
                    string yazici = "UESERVER";

                    // Each E code reads its own four parameters, source warehouse, target
                    // warehouse, template and printer, passing "-1" as the second argument; for
                    // example E3 reads E3KAYNAKDEPO, E3HEDEFDEPO, E3SABLON and E3YAZICI.
                    if (oku["STHACIKLAMA"].ToString() == "E1") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E2") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E3") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E4") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E5") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E6") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E7") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E8") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E9") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E10") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E11") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E12") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E13") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E14") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14YAZICI.ToString(), "-1");
                    }
                    else if (oku["STHACIKLAMA"].ToString() == "E15") {
                        kaynakdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15KAYNAKDEPO.ToString(), "-1");
                        hedefdepokodu = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15HEDEFDEPO.ToString(), "-1");
                        sablon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15SABLON.ToString(), "-1");
                        yazici = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15YAZICI.ToString(), "-1");
                    }

                    EtiketIslemleri.EVRAKSERI = seri;
                    // int.Parse throws on an empty or non-numeric sequence number; the exception
                    // leaves the loop, the catch closes the connection, and the remaining rows are
                    // not handled in this pass.
                    EtiketIslemleri.EVRAKSIRA = int.Parse(oku["MIKROSIRA"].ToString());
                    EtiketIslemleri.MUSTERIKODU = oku["MusteriKodu"].ToString();
                    EtiketIslemleri.UNVAN = oku["Unvan"].ToString();
                    EtiketIslemleri.STOKKODU = oku["SiparisStokKodu"].ToString();
                    // Single quotes in the three stock names are replaced by dots before being
                    // stored.
                    EtiketIslemleri.STOKADI = oku["StokAdi"].ToString().Replace("'",".");
                    EtiketIslemleri.STOKYABANCIISMI = oku["StokYabanciAdi"].ToString().Replace("'", ".");
                    EtiketIslemleri.STOKKISAISMI = oku["StokKisaIsmi"].ToString().Replace("'", ".");
                    // The warehouse codes chosen above are stored here and also passed to
                    // etiketKaydeturetimden as arguments.
                    EtiketIslemleri.DEPOKODU = kaynakdepokodu;
                    EtiketIslemleri.HEDEFDEPOKODU = hedefdepokodu;
                    EtiketIslemleri.ISEMRINO = oku["IsEmriNumarasi"].ToString();
                    EtiketIslemleri.MARKAKODU = oku["StokMarkaKodu"].ToString();
                    EtiketIslemleri.KUTUMIKTARI = oku["KoliMiktari"].ToString();
                    // Custom codes 3 to 7 are cleared on every row so that no value set for an
                    // earlier row stays in these static fields.
                    EtiketIslemleri.OZELKOD3 = "";
                    EtiketIslemleri.OZELKOD4 = "";
                    EtiketIslemleri.OZELKOD5 = "";
                    EtiketIslemleri.OZELKOD6 = "";
                    EtiketIslemleri.OZELKOD7 = "";
                    // The expiry date is written as two-digit day, two-digit month and four-digit
                    // year joined by dots; when the batch join found no record the value is
                    // DBNull, and the result is an empty string.
                    EtiketIslemleri.OZELKOD8 = string.Format("{0:dd.MM.yyyy}", oku["SKT"]);
                    EtiketIslemleri.OZELKOD9 = oku["PartiAciklama"].ToString();
                    // The line's sth_Guid is also stored on the label, and the same Guid is the
                    // key for the three lookups below.
                    EtiketIslemleri.OZELKOD10 = oku["sth_Guid"].ToString();

                    EtiketIslemleri.PARTIKODU = oku["PartiKodu"].ToString();
                    // Like the barcode below, this defaults an empty lot number to 0.
                    EtiketIslemleri.LOTNO = int.Parse(islemler.degerBosIse(oku["LotNo"].ToString(), "0"));
                    // Every label from this path gets the same packing type and a quantity of 1,
                    // while the line's own box quantity goes into KUTUMIKTARI and into the
                    // barcode.
                    EtiketIslemleri.AMBALAJSEKLI = "ALTERNATİF";
                    EtiketIslemleri.MIKTAR = float.Parse("1");

                    // Both transfer flags are set to false on every row, because as static fields
                    // they would otherwise keep whatever value was set earlier.
                    EtiketIslemleri.DepolarArasiTransferKaydiYapilsin = false;
                    EtiketIslemleri.DepoGirisFisiTransferKaydiYapilsin = false;

                    // "0" stands for no existing label; any other value is the label ID that
                    // EtiketIDBul returns as a string.
                    string ID = "0";

                    // EtiketIDBul runs only when EtiketKaydiVrmi reports a label for this Guid,
                    // while EtiketNoBul runs for every row; its result is used only by the update
                    // and delete branches.
                    bool kayitvarmi =  EtiketKaydiVrmi(oku["sth_Guid"].ToString());

                    string tekbarkod = EtiketNoBul(oku["sth_Guid"].ToString());

                    if (!kayitvarmi)
                        ID = "0";
                    else
                        ID = EtiketIDBul(oku["sth_Guid"].ToString());

                    // An E code with no label yet creates one. The barcode joins stock code, batch
                    // code, lot number (empty becomes 0) and box quantity with semicolons; for
                    // example stock A100, batch P7, an empty lot and box quantity 24 give
                    // "A100;P7;0;24". The update test below builds the same string to compare with
                    // the stored BARKOD, so both must stay in the same format.
                    if (ID == "0" && (oku["STHACIKLAMA"].ToString() == "E1" || oku["STHACIKLAMA"].ToString() == "E2" || oku["STHACIKLAMA"].ToString() == "E3" || oku["STHACIKLAMA"].ToString() == "E4" || oku["STHACIKLAMA"].ToString() == "E5" || oku["STHACIKLAMA"].ToString() == "E6" || oku["STHACIKLAMA"].ToString() == "E7" || oku["STHACIKLAMA"].ToString() == "E8" || oku["STHACIKLAMA"].ToString() == "E9" || oku["STHACIKLAMA"].ToString() == "E10" || oku["STHACIKLAMA"].ToString() == "E11" || oku["STHACIKLAMA"].ToString() == "E12" || oku["STHACIKLAMA"].ToString() == "E13" || oku["STHACIKLAMA"].ToString() == "E14" || oku["STHACIKLAMA"].ToString() == "E15")) {
                        // The printed flag and the print count start at 0, so the new label begins
                        // as unprinted.
                        EtiketIslemleri.YAPILANISLEMTIPI = EtiketIslemleri.ISLEMTIPI.KAYDET;
                        EtiketIslemleri.YAZDIRILDIMI = 0;
                        EtiketIslemleri.YAZDIRMASAYISI = 0;
                        // The lot part goes through degerBosIse just like LOTNO, so the barcode
                        // and the lot field agree on 0 for an empty lot.
                        string barkod = oku["SiparisStokKodu"].ToString() + ";" + oku["PartiKodu"].ToString() + ";" + islemler.degerBosIse(oku["LotNo"].ToString(), "0") + ";" + oku["KoliMiktari"].ToString();
                        EtiketIslemleri.BARKOD = barkod;
                        islemler.etiketKaydeturetimden(kaynakdepokodu, hedefdepokodu, sablon, yazici);
                    }
                    else if (ID != "0" && (oku["STHACIKLAMA"].ToString() == "E1" || oku["STHACIKLAMA"].ToString() == "E2" || oku["STHACIKLAMA"].ToString() == "E3" || oku["STHACIKLAMA"].ToString() == "E4" || oku["STHACIKLAMA"].ToString() == "E5" || oku["STHACIKLAMA"].ToString() == "E6" || oku["STHACIKLAMA"].ToString() == "E7" || oku["STHACIKLAMA"].ToString() == "E8" || oku["STHACIKLAMA"].ToString() == "E9" || oku["STHACIKLAMA"].ToString() == "E10" || oku["STHACIKLAMA"].ToString() == "E11" || oku["STHACIKLAMA"].ToString() == "E12" || oku["STHACIKLAMA"].ToString() == "E13" || oku["STHACIKLAMA"].ToString() == "E14" || oku["STHACIKLAMA"].ToString() == "E15")
                        && EtiketKolonuBul(oku["sth_Guid"].ToString(), "BARKOD", "") != oku["SiparisStokKodu"].ToString() + ";" + oku["PartiKodu"].ToString() + ";" + islemler.degerBosIse(oku["LotNo"].ToString(), "0") + ";" + oku["KoliMiktari"].ToString()) {
                        // Only a label whose stock;batch;lot;box quantity no longer matches the
                        // line (the line was changed) is updated; an unchanged one is left as it
                        // is, so it is not printed again on every run. The update keeps the label
                        // ID and its unique barcode, so the box keeps its identity. The printed
                        // state is reset to 0 so the label is printed again.
                        EtiketIslemleri.ID = int.Parse(ID);
                        EtiketIslemleri.YAPILANISLEMTIPI = EtiketIslemleri.ISLEMTIPI.GUNCELLE;
                        EtiketIslemleri.YAZDIRILDIMI = 0;
                        EtiketIslemleri.YAZDIRMASAYISI = 0;
                        // This string equals the one just compared against the stored BARKOD in
                        // the condition, so after the update the stored barcode matches the line
                        // and later runs skip it until the line changes again.
                        string barkod = oku["SiparisStokKodu"].ToString() + ";" + oku["PartiKodu"].ToString() + ";" + islemler.degerBosIse(oku["LotNo"].ToString(), "0") + ";" + oku["KoliMiktari"].ToString();
                        EtiketIslemleri.BARKOD = barkod;
                        EtiketIslemleri.BARKODTEK = tekbarkod;
                        islemler.etiketKaydeturetimden(kaynakdepokodu, hedefdepokodu, sablon, yazici);
                    }
                    else if (ID != "0" && (oku["STHACIKLAMA"].ToString() == "S1" || oku["STHACIKLAMA"].ToString() == "S2" || oku["STHACIKLAMA"].ToString() == "S3" || oku["STHACIKLAMA"].ToString() == "S4" || oku["STHACIKLAMA"].ToString() == "S5" || oku["STHACIKLAMA"].ToString() == "S6" || oku["STHACIKLAMA"].ToString() == "S7" || oku["STHACIKLAMA"].ToString() == "S8" || oku["STHACIKLAMA"].ToString() == "S9" || oku["STHACIKLAMA"].ToString() == "S10" || oku["STHACIKLAMA"].ToString() == "S11" || oku["STHACIKLAMA"].ToString() == "S12" || oku["STHACIKLAMA"].ToString() == "S13" || oku["STHACIKLAMA"].ToString() == "S14" || oku["STHACIKLAMA"].ToString() == "S15")) {
                        // An S code deletes a label only when one exists for the Guid. An S line
                        // with no label, and an E line whose stored barcode already matches, fall
                        // through all three branches, and nothing is saved for that row. The
                        // delete call still gets the default warehouse, template and printer
                        // values, because the parameter block above handles E codes only.
                        EtiketIslemleri.ID = int.Parse(ID);
                        EtiketIslemleri.YAPILANISLEMTIPI = EtiketIslemleri.ISLEMTIPI.SIL;
                        EtiketIslemleri.YAZDIRILDIMI = 0;
                        EtiketIslemleri.YAZDIRMASAYISI = 0;
                        string barkod = oku["SiparisStokKodu"].ToString() + ";" + oku["PartiKodu"].ToString() + ";" + islemler.degerBosIse(oku["LotNo"].ToString(), "0") + ";" + oku["KoliMiktari"].ToString();
                        EtiketIslemleri.BARKOD = barkod;
                        EtiketIslemleri.BARKODTEK = tekbarkod;
                        islemler.etiketKaydeturetimden(kaynakdepokodu, hedefdepokodu, sablon, yazici);
                    }
                }

                // Reader and connection are closed only after every row has been handled; when a
                // row throws, only the connection is closed, in the catch.
                oku.Close();
                con1.Close();

            }
            catch {
                // Any exception, from Open, from the query or from any row, is caught here and
                // neither rethrown nor logged. Labels already saved for earlier rows stay saved,
                // and the rows that were not reached match the query again on a later call.
                con1.Close();
            }
        }

        #endregion
    }
}
