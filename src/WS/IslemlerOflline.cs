/*
 * Copies server data into a local SQL Server Compact (.sdf) database named by DBSirket.
 * IlkVerileriAlSirket clears each local table and refills it from web service pull calls, whose
 * returned arrays go to sqlCalistirVeriAlirkenArray. It also reads serial numbers straight from
 * SQL Server. IlkVerileriAlSirketDataSet instead takes a DataSet per table from the service and
 * builds one INSERT per row. AktarimTablosuGuncelleIlkKurulum then writes a single time stamp
 * against each table name in AKTARIMTABLOSU. Local SQL is built by string concatenation, text
 * values pass through TirnakKacir, and progress text is written to the shared dbIslemBilgisi
 * field.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Management;

namespace WS
{
    partial class IslemlerOflline
    {
        #region Server Tarafi Veri Aktarimi

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example
        /// it's becomes it''s. A null value gives an empty string, so a null column is written as
        /// '' and not as NULL.
        /// </summary>
        private static string TirnakKacir(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Refreshes each local table from the web service in a fixed order: clear the local table,
        /// then pull and insert. Each table waits for the one before it, so a table whose pull
        /// fails stops the refresh with a message, and the tables after it are not refreshed.
        /// </summary>
        public void IlkVerileriAlSirket(string DBSirket, int ilkKurulumMu, DateTime sonGuncellemeTarihi)
        {
            // Points the service proxy at the offline address before the first pull, so every Pull
            // call below goes to that address.
            ws.Url = frmServerGiris.webServiceUrlOffline;
            // One buffer is reused for every table. Each pull overwrites it before its rows are
            // inserted.
            string[] tablolar = null;

            // The clear runs once, before the pull, so a failed pull leaves the table empty.
            sqlCalistir("DELETE FROM MBTKULLANICILAR", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            // An exception in the pull or the local insert, such as an unreachable service, is
            // shown and ends the method.
            while(true)
            {try{
            // The 'mirolia' account is left out of the pull. It is never copied from the service side
            // into the local user table.
            tablolar = ws.PullMiroliaKullanicilar("SELECT TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF FROM MBTKULLANICILAR WHERE KULLANICIADI<>'mirolia'");
            // The array goes to the same local connection text as the DELETE above, so the clear
            // and the refill hit the same database.
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            // Pauses one second before moving on. Across the eleven array pulls, plus the extra
            // pause after STOKLAR, the refresh waits at least twelve seconds in total.
            System.Threading.Thread.Sleep(1000);
            }catch(Exception ex){VeriAlmaHatasiGoster(ex, "MBTKULLANICILAR");return;}
            // The loop body runs once: success reaches this break and failure returns from the
            // catch, so a pull is never retried. Every table below uses the same shape.
            break;}
            sqlCalistir("DELETE FROM STOKLAR", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            // sonGuncellemeTarihi and ilkKurulumMu travel with the query text to the service. The
            // tax columns pass through fn_VergiYuzde on the server and are aliased back to their
            // own names, so the local rows keep the column names sto_toptan_vergi and
            // sto_perakende_vergi.
            tablolar = ws.PullStok("select sto_Guid,sto_kod,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_uretici_kodu,sto_birim1_katsayi,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi,sto_detay_takip,dbo.fn_VergiYuzde(sto_toptan_vergi) as sto_toptan_vergi,dbo.fn_VergiYuzde(sto_perakende_vergi) as sto_perakende_vergi,sto_renk_kodu,sto_beden_kodu,sto_sezon_kodu,sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM STOKLAR WHERE 1=1 ", sonGuncellemeTarihi, ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
            }catch(Exception ex){VeriAlmaHatasiGoster(ex, "STOKLAR");return;}
            break;}
            // An extra one-second pause, so STOKLAR is followed by two seconds before
            // BARKOD_TANIMLARI is cleared.
            System.Threading.Thread.Sleep(1000);
            sqlCalistir("DELETE FROM BARKOD_TANIMLARI", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            // This pull carries bar_serino_veya_bagkodu, bar_bedenpntr and bar_renkpntr, which the
            // DataSet variant below does not read.
            tablolar = ws.PullBarkodlar("SELECT bar_Guid,bar_stokkodu,bar_kodu,bar_birimpntr,bar_partikodu,bar_lotno,bar_serino_veya_bagkodu,bar_bedenpntr,bar_renkpntr FROM BARKOD_TANIMLARI where 1=1 ",sonGuncellemeTarihi, ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
            }catch(Exception ex){VeriAlmaHatasiGoster(ex, "BARKOD_TANIMLARI");return;}
            break;}


            #region Cihaz Hareketleridendv Seri İşlemleri
            // Serial numbers come from SQL Server directly over frmServerGiris.connString, not
            // from the web service. DISTINCT keeps one row per stock code and serial pair, however
            // many movements share it.
            string SQL = "SELECT DISTINCT ChHar_StokKodu,ChHar_SeriNo FROM CIHAZ_HAREKETLERI where 1=1 ";
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            // A failure here is swallowed after closing the connection, and the refresh goes on to
            // PARTILOT. SERILER is not cleared first, so these rows are added to whatever it
            // already holds.
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(SQL, conn);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Each pair is its own sqlCalistir call made while the reader is still open.
                    // For example, serial A'1 for stock S1 becomes INSERT INTO SERILER
                    // (SERINO,STOKKODU) VALUES ('A''1','S1').
                    string sqlX = "INSERT INTO SERILER (SERINO,STOKKODU) VALUES ('" + TirnakKacir(dr["ChHar_SeriNo"].ToString()) + "','" + TirnakKacir(dr["ChHar_StokKodu"].ToString()) + "')";
                    sqlCalistir(sqlX, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                }
                dr.Close();
                conn.Close();
            }
            catch {
                conn.Close();
            }
            #endregion

            sqlCalistir("DELETE FROM PARTILOT", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            tablolar = ws.PullPartiLot("SELECT pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_uretim_tar,pl_son_kullanim_tar from PARTILOT Where 1=1 ", sonGuncellemeTarihi,ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "PARTILOT");return;}
            break;}



            sqlCalistir("DELETE FROM CARI_HESAPLAR", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            // cari_vdaire_adi is pulled here, while the DataSet variant below leaves it out.
            tablolar = ws.PullCariHesaplar("SELECT cari_Guid,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_efatura_fl,cari_vdaire_adi from CARI_HESAPLAR Where 1=1 ", sonGuncellemeTarihi, ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "CARI_HESAPLAR");return;}
            break;}

            sqlCalistir("DELETE FROM CARI_HESAP_ADRESLERI", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            // adr_Semt and adr_Daire_No are included here but not in the DataSet variant.
            tablolar = ws.PullCariHesapAdresleri("SELECT adr_Guid,adr_cari_kod,adr_adres_no,adr_cadde,adr_mahalle,adr_sokak,adr_ilce,adr_il,adr_Semt,adr_Daire_No from CARI_HESAP_ADRESLERI Where 1=1 ", sonGuncellemeTarihi,ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "CARI_HESAP_ADRESLERI");return;}
            break;}

            sqlCalistir("DELETE FROM DEPOLAR", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            tablolar = ws.PullDepolar("SELECT dep_Guid,dep_no,dep_adi from DEPOLAR Where 1=1 ", sonGuncellemeTarihi,ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "DEPOLAR");return;}
            break;}

            sqlCalistir("DELETE FROM MBTADRESKODLARI", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            // The pulls for MBTADRESKODLARI, MBTYETKILER and MBTDEPOKISITLAMA, like the user pull,
            // take only the query text, with no date or setup flag.
            tablolar = ws.PullAdresKodlari("SELECT ADRESKODU,DEPONO,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU from MBTADRESKODLARI");
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "MBTADRESKODLARI");return;}
            break;}

            sqlCalistir("DELETE FROM MBTYETKILER", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            tablolar = ws.PullYetkiler("SELECT KULLANICIADI,MODULKODU,IZIN FROM MBTYETKILER");
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "MBTYETKILER");return;}
            break;}

            sqlCalistir("DELETE FROM MBTDEPOKISITLAMA", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            tablolar = ws.PullDepoKisitlamalar("SELECT KULLANICIADI,EVRAKTIPI,DEPOKODLARI FROM MBTDEPOKISITLAMA");
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "MBTDEPOKISITLAMA");return;}
	    break;}

            // ZZZ_MBTETIKETLERIMIZ is the last table. No time stamps are written to AKTARIMTABLOSU
            // in this method; that is done by AktarimTablosuGuncelleIlkKurulum as a separate call.
            sqlCalistir("DELETE FROM ZZZ_MBTETIKETLERIMIZ", false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            while(true)
            {try{
            tablolar = ws.PullZZZBarkodlar("SELECT EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI,STOKYABANCIISMI,STOKKISAISMI,ISEMRINO,PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7,OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU,UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK,PALETNO FROM ZZZ_MBTETIKETLERIMIZ", sonGuncellemeTarihi, ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(tablolar, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
            System.Threading.Thread.Sleep(1000);
	}catch(Exception ex){VeriAlmaHatasiGoster(ex, "ZZZ_MBTETIKETLERIMIZ");return;}
            break;}
 
        }
      

        /// <summary>
        /// Loads the tables through ws.DataSetDondur, which is given a query and a table name; only
        /// the first table of each returned DataSet is read. No DELETE is issued, so rows are added
        /// to whatever the local tables already hold. There is no catch here, so an exception from
        /// the service or an insert reaches the caller. A null first table ends the method, and
        /// every table after it is skipped.
        /// </summary>
        public void IlkVerileriAlSirketDataSet(string DBSirket)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet ds = new DataSet();
            DataTable dt;
            int i;
            DataRow row;
            string x;

            // Fewer columns than the STOKLAR pull above: sto_renk_kodu through sto_birim4_agirlik
            // are not read, so those local columns get no value from this insert.
            ds = ws.DataSetDondur("select sto_Guid,sto_kod,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_uretici_kodu,sto_birim1_katsayi,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi,sto_detay_takip,dbo.fn_VergiYuzde(sto_toptan_vergi) as sto_toptan_vergi,dbo.fn_VergiYuzde(sto_perakende_vergi) as sto_perakende_vergi FROM STOKLAR", "STOKLAR");
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                // Fields of a row in the Deleted state cannot be read, since DataRow throws
                // DeletedRowInaccessibleException, so such rows are skipped.
                if (row.RowState == DataRowState.Deleted) continue;
                x = "INSERT INTO STOKLAR (sto_Guid,";
                x += "sto_kod,";
                x += "sto_isim,";
                x += "sto_birim1_ad,";
                x += "sto_birim2_ad,";
                x += "sto_birim3_ad,";
                x += "sto_birim4_ad,";
                x += "sto_uretici_kodu,";
                x += "sto_birim1_katsayi,";
                x += "sto_birim2_katsayi,";
                x += "sto_birim3_katsayi,";
                x += "sto_birim4_katsayi,";
                x += "sto_detay_takip,";
                x += "sto_toptan_vergi,";
                x += "sto_perakende_vergi) VALUES ";
                // Every value, numeric ones included, is sent as a quoted string. The local
                // database has to convert it to the column type. Coefficients and tax rates are
                // written with the invariant culture, so their decimal separator is always a point.
                x += "(" + "'" + TirnakKacir(row["sto_Guid"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(row["sto_kod"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(row["sto_isim"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(row["sto_birim1_ad"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(row["sto_birim2_ad"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(row["sto_birim3_ad"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(row["sto_birim4_ad"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(row["sto_uretici_kodu"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(Convert.ToString(row["sto_birim1_katsayi"], CultureInfo.InvariantCulture)) + "'";
                x += "," + "'" + TirnakKacir(Convert.ToString(row["sto_birim2_katsayi"], CultureInfo.InvariantCulture)) + "'";
                x += "," + "'" + TirnakKacir(Convert.ToString(row["sto_birim3_katsayi"], CultureInfo.InvariantCulture)) + "'";
                x += "," + "'" + TirnakKacir(Convert.ToString(row["sto_birim4_katsayi"], CultureInfo.InvariantCulture)) + "'";
                x += "," + "'" + TirnakKacir(row["sto_detay_takip"].ToString()) + "'";
                x += "," + "'" + TirnakKacir(Convert.ToString(row["sto_toptan_vergi"], CultureInfo.InvariantCulture)) + "'";
                x += "," + "'" + TirnakKacir(Convert.ToString(row["sto_perakende_vergi"], CultureInfo.InvariantCulture)) + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                // Overwritten on every row, so dbIslemBilgisi ends up naming the last row
                // inserted, for example STOKLAR:A100 after the final stock code A100.
                dbIslemBilgisi = "STOKLAR:" + row["sto_kod"].ToString();
            }

            ds = ws.DataSetDondur("SELECT bar_Guid,bar_stokkodu,bar_kodu,bar_birimpntr,bar_partikodu,bar_lotno from BARKOD_TANIMLARI", "BARKOD_TANIMLARI");
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                x = "INSERT INTO BARKOD_TANIMLARI (bar_Guid,bar_stokkodu,bar_kodu,bar_birimpntr,bar_partikodu,bar_lotno) VALUES ('"
                    + TirnakKacir(row["bar_Guid"].ToString())
                    + "','"
                    + TirnakKacir(row["bar_stokkodu"].ToString())
                    + "','"
                    + TirnakKacir(row["bar_kodu"].ToString())
                    + "','"
                    + TirnakKacir(row["bar_birimpntr"].ToString())
                    + "','"
                    + TirnakKacir(row["bar_partikodu"].ToString())
                    + "','"
                    + TirnakKacir(row["bar_lotno"].ToString())
                    + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                dbIslemBilgisi = "BARKODLAR:" + row["bar_kodu"].ToString();
            }

            ds = ws.DataSetDondur("SELECT pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_uretim_tar,pl_son_kullanim_tar from PARTILOT", "PARTILOT"); 
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                // pl_uretim_tar and pl_son_kullanim_tar go in through plain ToString, which
                // formats a DateTime with the current culture, unlike the invariant-culture
                // numbers in STOKLAR.
                x = "INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno,pl_uretim_tar,pl_son_kullanim_tar) VALUES ('"
                    + TirnakKacir(row["pl_Guid"].ToString())
                    + "','"
                    + TirnakKacir(row["pl_stokkodu"].ToString())
                    + "','"
                    + TirnakKacir(row["pl_partikodu"].ToString())
                    + "','"
                    + TirnakKacir(row["pl_lotno"].ToString())
                    + "','"
                    + TirnakKacir(row["pl_uretim_tar"].ToString())
                    + "','"
                    + TirnakKacir(row["pl_son_kullanim_tar"].ToString())
                    + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                dbIslemBilgisi = "PARTILOT:" + row["pl_partikodu"].ToString();
            }

            ds = ws.DataSetDondur("SELECT cari_Guid,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_efatura_fl from CARI_HESAPLAR", "CARI_HESAPLAR");
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                    // Commas in cari_unvan2, cari_doviz_cinsi and cari_efatura_fl become points
                    // before quoting, so 1,5 is stored as 1.5. cari_kod and cari_unvan1 keep their
                    // commas.
                    x = "INSERT INTO CARI_HESAPLAR (cari_Guid,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_efatura_fl) VALUES ('"
                    + TirnakKacir(row["cari_Guid"].ToString())
                    + "','"
                    + TirnakKacir(row["cari_kod"].ToString())
                    + "','"
                    + TirnakKacir(row["cari_unvan1"].ToString())
                    + "','"
                    + TirnakKacir(row["cari_unvan2"].ToString().Replace(@",", "."))
                    + "','"
                    + TirnakKacir(row["cari_doviz_cinsi"].ToString().Replace(@",", "."))
                    + "','"
                    + TirnakKacir(row["cari_efatura_fl"].ToString().Replace(@",", "."))
                    + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                dbIslemBilgisi = "CARI:" + row["cari_kod"].ToString();
            }

            ds = ws.DataSetDondur("SELECT adr_Guid,adr_cari_kod,adr_adres_no,adr_cadde,adr_mahalle,adr_sokak,adr_ilce,adr_il from CARI_HESAP_ADRESLERI", "CARI_HESAP_ADRESLERI");
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                    // adr_cadde through adr_il have commas turned into points, so A, B is stored
                    // as A. B. adr_Guid, adr_cari_kod and adr_adres_no are copied unchanged.
                    x = "INSERT INTO CARI_HESAP_ADRESLERI (adr_Guid,adr_cari_kod,adr_adres_no,adr_cadde,adr_mahalle,adr_sokak,adr_ilce,adr_il) VALUES ('"
                    + TirnakKacir(row["adr_Guid"].ToString())
                    + "','"
                    + TirnakKacir(row["adr_cari_kod"].ToString())
                    + "','"
                    + TirnakKacir(row["adr_adres_no"].ToString())
                    + "','"
                    + TirnakKacir(row["adr_cadde"].ToString().Replace(@",", "."))
                    + "','"
                    + TirnakKacir(row["adr_mahalle"].ToString().Replace(@",", "."))
                    + "','"
                    + TirnakKacir(row["adr_sokak"].ToString().Replace(@",", "."))
                    + "','"
                    + TirnakKacir(row["adr_ilce"].ToString().Replace(@",", "."))
                    + "','"
                    + TirnakKacir(row["adr_il"].ToString().Replace(@",", "."))
                    + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                dbIslemBilgisi = "ADRES:" + row["adr_cari_kod"].ToString();
            }

            ds = ws.DataSetDondur("SELECT dep_Guid,dep_no,dep_adi from DEPOLAR", "DEPOLAR");
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                    x = "INSERT INTO DEPOLAR (dep_Guid,dep_no,dep_adi) VALUES ('"
                    + TirnakKacir(row["dep_Guid"].ToString()) + "','"
                    + TirnakKacir(row["dep_no"].ToString()) + "','"
                    + TirnakKacir(row["dep_adi"].ToString()) + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                dbIslemBilgisi = "DEPOLAR:" + row["dep_adi"].ToString();
            }

            ds = ws.DataSetDondur("SELECT ADRESKODU,DEPONO,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU from MBTADRESKODLARI", "MBTADRESKODLARI");
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                // Rows come from MBTADRESKODLARI on the service but go into a local table named
                // ADRESKODLARI, the same name AktarimTablosuGuncelleIlkKurulum stamps.
                x = "INSERT INTO ADRESKODLARI (ADRESKODU,DEPONO,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU) VALUES ('"
                    + TirnakKacir(row["ADRESKODU"].ToString())
                    + "','"
                    + TirnakKacir(row["DEPONO"].ToString())
                    + "','"
                    + TirnakKacir(row["EN"].ToString())
                    + "','"
                    + TirnakKacir(row["BOY"].ToString())
                    + "','"
                    + TirnakKacir(row["YUKSEKLIK"].ToString())
                    + "','"
                    + TirnakKacir(row["MAKSIMUMAGIRLIK"].ToString())
                    + "','"
                    + TirnakKacir(row["STOKKODU"].ToString())
                    + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                // Uses the same ADRES: prefix as the customer-address loop, so the progress text
                // alone does not show which of the two tables was last written.
                dbIslemBilgisi = "ADRES:" + row["ADRESKODU"].ToString();
            }

            #region MIROLIA
            ds = ws.DataSetDondur("SELECT EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI,STOKYABANCIISMI,STOKKISAISMI,ISEMRINO,PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7,OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU,UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK,PALETNO from ZZZ_MBTETIKETLERIMIZ", "ZZZ_MBTETIKETLERIMIZ");
            dt = ds.Tables[0];
            if (dt == null) return;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                // All 35 selected columns are copied as quoted text through ToString, whatever
                // their type, including TARIH, MIKTAR and YAZDIRILDIMI.
                x = "INSERT INTO ZZZ_MBTETIKETLERIMIZ (EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI,STOKYABANCIISMI,STOKKISAISMI,ISEMRINO,PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI,OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7,OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU,UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI,MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK,PALETNO) VALUES ('"
                    + TirnakKacir(row["EVRAKSERI"].ToString())
                    + "','"
                    + TirnakKacir(row["EVRAKSIRA"].ToString())
                    + "','"
                    + TirnakKacir(row["STOKKODU"].ToString())
                    + "','"
                    + TirnakKacir(row["STOKADI"].ToString())
                    + "','"
                    + TirnakKacir(row["STOKYABANCIISMI"].ToString())
                    + "','"
                    + TirnakKacir(row["STOKKISAISMI"].ToString())
                    + "','"
                    + TirnakKacir(row["ISEMRINO"].ToString())
                    + "','"
                    + TirnakKacir(row["PARTIKODU"].ToString())
                    + "','"
                    + TirnakKacir(row["LOTNO"].ToString())
                    + "','"
                    + TirnakKacir(row["MARKAKODU"].ToString())
                    + "','"
                    + TirnakKacir(row["KUTUMIKTARI"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD3"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD4"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD5"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD6"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD7"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD8"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD9"].ToString())
                    + "','"
                    + TirnakKacir(row["OZELKOD10"].ToString())
                    + "','"
                    + TirnakKacir(row["MUSTERIKODU"].ToString())
                    + "','"
                    + TirnakKacir(row["UNVAN"].ToString())
                    + "','"
                    + TirnakKacir(row["DEPOKODU"].ToString())
                    + "','"
                    + TirnakKacir(row["TARIH"].ToString())
                    + "','"
                    + TirnakKacir(row["KAYITZAMANI"].ToString())
                    + "','"
                    + TirnakKacir(row["GUNCELLEMEZAMANI"].ToString())
                    + "','"
                    + TirnakKacir(row["KULLANICIKODU"].ToString())
                    + "','"
                    + TirnakKacir(row["MAKINAADI"].ToString())
                    + "','"
                    + TirnakKacir(row["MIKTAR"].ToString())
                    + "','"
                    + TirnakKacir(row["YAZDIRILDIMI"].ToString())
                    + "','"
                    + TirnakKacir(row["YAZDIRMASAYISI"].ToString())
                    + "','"
                    + TirnakKacir(row["USERID"].ToString())
                    + "','"
                    + TirnakKacir(row["AMBALAJSEKLI"].ToString())
                    + "','"
                    + TirnakKacir(row["BARKOD"].ToString())
                    + "','"
                    + TirnakKacir(row["BARKODTEK"].ToString())
                    + "','"
                    + TirnakKacir(row["PALETNO"].ToString())
                    + "')";
                sqlCalistir(x, false, "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket);
                dbIslemBilgisi = "BARKODTEK:" + row["BARKODTEK"].ToString();
            }
	    #endregion
        }

        /// <summary>
        /// Writes one shared time stamp for 19 table names by calling AktarimTablosuZamanGuncelle
        /// for each in turn. The list holds names this file never loads, such as KUR_ISIMLERI and
        /// SAYIM. It leaves out MBTKULLANICILAR, MBTYETKILER and MBTDEPOKISITLAMA, so those get no
        /// row here. A SqlCeException in one call is shown by that call, and the next name is still
        /// processed.
        /// </summary>
        public void AktarimTablosuGuncelleIlkKurulum(string DBSirket,DateTime zaman)
        {
            AktarimTablosuZamanGuncelle(DBSirket, "VERI_TABANLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "KULLANICILAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "KUR_ISIMLERI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "DOVIZ_KURLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "SAYIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "EVRAKLARIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "KONTROLEVRAKLARIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "AKTARIMTABLOSU", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ETIKET", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "STOKLAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "BARKOD_TANIMLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "SERILER", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "PARTILOT", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "CARI_HESAPLAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "CARI_HESAP_ADRESLERI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "DEPOLAR", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ADRESYERLESIM", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ADRESKODLARI", zaman);
            AktarimTablosuZamanGuncelle(DBSirket, "ZZZ_MBTETIKETLERIMIZ", zaman);
        }

        /// <summary>
        /// Replaces the AKTARIMTABLOSU row for one table. sqlCalistir first deletes any rows with
        /// that TABLOADI, then a separate SqlCeConnection inserts the new one, so repeated calls
        /// leave one row per name as long as the delete succeeds. If the insert fails after the
        /// delete, that name has no row left.
        /// </summary>
        public void AktarimTablosuZamanGuncelle(string DBSirket, string tabloAdi, DateTime zaman)
        {
            sqlCalistir("DELETE FROM AKTARIMTABLOSU WHERE TABLOADI='" + TirnakKacir(tabloAdi) + "'",
                false,
                "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket + ".sdf");
            SqlCeConnection cn = new SqlCeConnection("Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket + ".sdf");
            try
            {
                cn.Open();
                // The time is written as text in yyyy-MM-dd HH:mm:ss form on a 24-hour clock, so a
                // quarter past two in the afternoon is stored as 14:15:00 after the date.
                SqlCeCommand cmd = new SqlCeCommand("INSERT INTO AKTARIMTABLOSU (TABLOADI,SONGUNCELLEMETARIHI) VALUES ('" + TirnakKacir(tabloAdi) + "','" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", zaman) + "')", cn);
                cmd.ExecuteNonQuery();
                cn.Close();
                dbIslemBilgisi = "AKTARIM:" + tabloAdi;
            }
            catch (SqlCeException ex)
            {
                cn.Close();
                // Only SqlCeException is caught. The dialog offers OK and Cancel, but its result
                // is not read, so either button lets the caller carry on with the next name.
                MessageBox.Show(ex.Message.ToString() + " Tablolar Olusturulurken Hata Olustu", "TABLO OLUSTURMA HATASI", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Runs one non-query statement against the .sdf named by the connection text and records
        /// that statement as the progress text on success. Only SqlCeException is caught and shown;
        /// any other exception reaches the caller.
        /// </summary>
        public void TabloOlustur(string SQL, string ConnectionStringSDFGonderme)
        {
            // The two checks together remove every .sdf from the text and then one is appended
            // below. So Data Source=X and Data Source=X.sdf both open X.sdf, and a doubled
            // X.sdf.sdf becomes X.sdf.
            if (!ConnectionStringSDFGonderme.Contains(".sdf")) { ConnectionStringSDFGonderme = ConnectionStringSDFGonderme + ".sdf"; }
            if (ConnectionStringSDFGonderme.Contains(".sdf")) { ConnectionStringSDFGonderme = ConnectionStringSDFGonderme.Replace(".sdf", ""); }
            SqlCeConnection cn = new SqlCeConnection(ConnectionStringSDFGonderme + ".sdf");
            try
            {
                cn.Open();
                SqlCeCommand cmd = new SqlCeCommand(SQL, cn);
                cmd.ExecuteNonQuery();
                cn.Close();
                dbIslemBilgisi = SQL;
            }
            catch (SqlCeException ex)
            {
                cn.Close();
                MessageBox.Show(ex.Message.ToString() + " Tablolar Olusturulurken Hata Olustu", "TABLO OLUSTURMA HATASI", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

        }
        #endregion
    }
}
