/*
 * Reads and writes document, order and count lines in the local SQL Server CE company database and
 * moves them to and from the web service `ws`. The read methods fill DataSets from EVRAKLARIM or
 * KONTROLEVRAKLARIM joined to STOKLAR, renaming columns to the stock movement and order names the
 * screens expect. The loaders ask the service for an order's lines and save each one locally as a
 * check line, with the VAT rate taken from the local STOKLAR table. The count and document
 * transfer methods send rows whose AKTARILDI is 0 and set AKTARILDI to 1 on each row the service
 * accepts. EvragiAktarilmadiYap sets the flag back to 0, so those lines are sent again on the next
 * transfer. Errors are mostly swallowed, and the methods then return an empty DataSet, 0 or false.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace WS
{
    partial class IslemlerOflline
    {
        /// <summary>
        /// Replaces a null value with an empty string before adding it, so a null argument matches
        /// rows whose column holds an empty string rather than NULL. AddWithValue takes the
        /// parameter type from the value, which is why callers turn numbers such as LOTNO into
        /// strings first.
        /// </summary>
        private static void ParametreEkle(SqlCeCommand cmd, String ad, object deger)
        {
            cmd.Parameters.AddWithValue(ad, deger ?? "");
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// A'B becomes A''B; null becomes an empty string.
        /// </summary>
        private static String SqlMetin(String deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Reads the local lines of one document, ordered by line number, under the column names
        /// the stock movement table uses. Tipi, Cinsi, EvrakTipi and NormalIade take no part in the
        /// filter; only the mirolia strings do.
        /// </summary>
        public DataSet StokHarGetir(String EvrakSeri, String EvrakSira, String Tipi, String Cinsi, int EvrakTipi, int NormalIade, String miroliaEvrakTipi, String miroliaGirisCikisTipi, String miroliaNormalIade)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            DataSet dsRetVal = new DataSet();
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                // Several output columns are constants ('' sthek_Guid, '0' currency, 'False'
                // locked), so every row carries them whatever is stored. The inner join on STOKLAR
                // drops lines whose stock code has no STOKLAR row.
                String sql =
                "SELECT ID as sth_RECno,SIPGUID AS sth_sip_recid_recno,'' As sthek_Guid,"+
                "SSIPGUID As sth_subesip_uid,"+
                "SH.STOKKODU AS sth_stok_kod,SH.HEDEFDEPOKODU AS sth_giris_depo_no,SH.DEPOKODU AS sth_cikis_depo_no,"+
                "S.sto_isim,"+
                "SH.TARIH AS sth_tarih,SH.MIKTAR AS sth_miktar,SH.PARTIKODU AS sth_parti_kodu,SH.LOTNO AS sth_lot_no,"+
                "SH.SATIRNO AS sth_satirno,SH.TAKIPNO AS sth_Guid,'0' AS sth_har_doviz_cinsi,"+
                "SH.MUSTERIKODU AS sth_cari_kodu,'False' AS sth_kilitli,SH.NETAGIRLIK,SH.BRUTAGIRLIK " +
                "FROM EVRAKLARIM SH,STOKLAR S where SH.STOKKODU=S.sto_kod and "+
                "SH.EVRAKSERI=@EvrakSeri and SH.EVRAKSIRA=@EvrakSira  " +
                "AND SH.EVRAKTIPI=@miroliaEvrakTipi and SH.GIRISCIKISTIPI=@miroliaGirisCikisTipi and SH.NORMALIADE =@miroliaNormalIade " +
                "ORDER BY SH.SATIRNO ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, cn);
                ParametreEkle(da.SelectCommand, "@EvrakSeri", EvrakSeri);
                ParametreEkle(da.SelectCommand, "@EvrakSira", EvrakSira);
                ParametreEkle(da.SelectCommand, "@miroliaEvrakTipi", miroliaEvrakTipi);
                ParametreEkle(da.SelectCommand, "@miroliaGirisCikisTipi", miroliaGirisCikisTipi);
                ParametreEkle(da.SelectCommand, "@miroliaNormalIade", miroliaNormalIade);

                // On any failure the catch closes the connection and the DataSet comes back
                // without a STOK_HAREKETLERI table.
                da.Fill(dsRetVal, "STOK_HAREKETLERI");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return dsRetVal;
        }

        /// <summary>
        /// Reads one document's lines from EVRAKLARIM under order column names, filtered by series,
        /// number and the three mirolia strings; tipi and cinsi are not used in the query. On
        /// failure it returns a DataSet with no SIPARISLER table.
        /// </summary>
        public DataSet SiparisGetir(String EvrakSeri, String EvrakSira, int tipi, int cinsi, string miroliaEvrakTipi,string miroliaGirisCikisTipi,string miroliaNormalIade)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            DataSet dsRetVal = new DataSet();
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                String sql =
                    "SELECT ID as sip_RECno,S.STOKKODU AS sip_stok_kod,S.DEPOKODU AS sip_depono,S.MUSTERIKODU AS sip_musteri_kod,S.TARIH AS sip_tarih,S.MIKTAR AS sip_miktar,"+
                    "S.SATIRNO AS sip_satirno,S.TAKIPNO AS sip_Guid,ST.sto_isim "+
                    "FROM EVRAKLARIM S,STOKLAR ST where S.STOKKODU=ST.sto_kod and " +
                    "S.EVRAKSERI=@EvrakSeri and S.EVRAKSIRA=@EvrakSira AND S.EVRAKTIPI=@miroliaEvrakTipi and "+
                    "S.NORMALIADE=@miroliaNormalIade AND S.GIRISCIKISTIPI=@miroliaGirisCikisTipi " +
                    "ORDER BY S.SATIRNO ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, cn);
                ParametreEkle(da.SelectCommand, "@EvrakSeri", EvrakSeri);
                ParametreEkle(da.SelectCommand, "@EvrakSira", EvrakSira);
                ParametreEkle(da.SelectCommand, "@miroliaEvrakTipi", miroliaEvrakTipi);
                ParametreEkle(da.SelectCommand, "@miroliaNormalIade", miroliaNormalIade);
                ParametreEkle(da.SelectCommand, "@miroliaGirisCikisTipi", miroliaGirisCikisTipi);

                da.Fill(dsRetVal, "SIPARISLER");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return dsRetVal;
        }

        /// <summary>
        /// Reads the check lines of one document for one customer. miroliaEvrakTipi and
        /// miroliaGirisCikisTipi are not part of this filter.
        /// </summary>
        public DataSet SiparisGetirSevkEdilmeyenler(String EvrakSeri, String EvrakSira, int tipi, int cinsi, string miroliaEvrakTipi, string miroliaGirisCikisTipi, string miroliaNormalIade, string musteriKodu)
        {
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            DataSet dsRetVal = new DataSet();
            try
            {
                cn.Open();

                // Unlike the other readers this one also returns the delivered quantity
                // (TESLIMMIKTAR) and the target depot. It narrows the lines to one customer
                // through MUSTERIKODU, and tipi and cinsi do not enter the filter either.
                String sql =
                    "SELECT ID as sip_RECno,DAS.STOKKODU AS sip_stok_kod,DAS.DEPOKODU AS sip_depono, DAS.HEDEFDEPOKODU AS sip_girdepo,DAS.MIKTAR AS sip_miktar,DAS.SATIRNO AS sip_satirno,DAS.TESLIMMIKTAR AS sip_teslim_miktar,'0' AS sip_doviz_cinsi, "+
                    "S.sto_isim "+
                    "FROM KONTROLEVRAKLARIM DAS,STOKLAR S where DAS.STOKKODU=S.sto_kod and " +
                    "DAS.EVRAKSERI=@EvrakSeri and DAS.EVRAKSIRA=@EvrakSira and DAS.NORMALIADE=@miroliaNormalIade  and DAS.MUSTERIKODU=@musteriKodu " +
                    "ORDER BY DAS.SATIRNO ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, cn);
                ParametreEkle(da.SelectCommand, "@EvrakSeri", EvrakSeri);
                ParametreEkle(da.SelectCommand, "@EvrakSira", EvrakSira);
                ParametreEkle(da.SelectCommand, "@miroliaNormalIade", miroliaNormalIade);
                ParametreEkle(da.SelectCommand, "@musteriKodu", musteriKodu);

                da.Fill(dsRetVal, "SEVKEDILMEMISSIPARISLER");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return dsRetVal;
        }

        /// <summary>
        /// Like StokHarGetir, but it reads the check lines in KONTROLEVRAKLARIM instead of
        /// EVRAKLARIM, without depot, customer or weight columns. Tipi, Cinsi, EvrakTipi and
        /// NormalIade are not used in the filter.
        /// </summary>
        public DataSet StokHarGetir2(String EvrakSeri, String EvrakSira, String Tipi, String Cinsi, int EvrakTipi, int NormalIade,String miroliaEvrakTipi,string miroliaGirisCikisTipi,string miroliaNormalIade)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            DataSet dsRetVal = new DataSet();
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                // SIPGUID is selected twice under the same alias sth_sip_recid_recno. Any change
                // to the alias list has to keep the names the callers read.
                String sql =
                    "SELECT ID as sth_RECno,SIPGUID AS sth_sip_recid_recno,'' As sthek_Guid,"+
                    "SSIPGUID As sth_subesip_uid,'0' as sth_har_doviz_cinsi,SH.STOKKODU AS sth_stok_kod,"+
                    "SH.TARIH AS sth_tarih,SH.MIKTAR AS sth_miktar,SH.PARTIKODU AS sth_parti_kodu,SH.LOTNO AS sth_lot_no,SH.SATIRNO AS sth_satirno,"+
                    "SH.SIPGUID AS sth_sip_recid_recno,SH.TAKIPNO AS sth_Guid,"+
                    "S.sto_isim FROM KONTROLEVRAKLARIM SH,STOKLAR S where SH.STOKKODU=S.sto_kod and " +
                    "SH.EVRAKSERI=@EvrakSeri and SH.EVRAKSIRA=@EvrakSira  " +
                    "AND SH.GIRISCIKISTIPI=@miroliaGirisCikisTipi and SH.NORMALIADE =@miroliaNormalIade and SH.EVRAKTIPI=@miroliaEvrakTipi  " +
                    "ORDER BY SH.SATIRNO ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(sql, cn);
                ParametreEkle(da.SelectCommand, "@EvrakSeri", EvrakSeri);
                ParametreEkle(da.SelectCommand, "@EvrakSira", EvrakSira);
                ParametreEkle(da.SelectCommand, "@miroliaGirisCikisTipi", miroliaGirisCikisTipi);
                ParametreEkle(da.SelectCommand, "@miroliaNormalIade", miroliaNormalIade);
                ParametreEkle(da.SelectCommand, "@miroliaEvrakTipi", miroliaEvrakTipi);

                da.Fill(dsRetVal, "STOK_HAREKETLERI");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return dsRetVal;
        }

        /// <summary>
        /// Fetches an inter-depot order from the service by series and number and writes each of
        /// its lines as a local check line through KontrolEvrakKaydet. The source and target depots
        /// come from each row's ssip_cikdepo and ssip_girdepo columns.
        /// </summary>
        public void DepolarArasiSiparisKontrolEvragiYukle(string evrakSeri, string EvrakSira)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            DataSet ds = new DataSet();
            ds = ws.DepolarArasiSiparisGetir(evrakSeri, EvrakSira);

            DataTable dt = ds.Tables[0];
            string gdepo = ""; string cdepo = "";

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++ )
            {
                DataRow row = dt.Rows[i];
                // Rows marked Deleted are skipped, because reading their column values would
                // throw.
                if (row.RowState == DataRowState.Deleted)
                {
                }
                else
                {
                    gdepo = row["ssip_girdepo"].ToString(); cdepo=row["ssip_cikdepo"].ToString();
                    // The VAT rate comes from the local STOKLAR table, not from the service reply.
                    // A stock code missing locally gives a rate of 0.
                    double kdv = StokKdvOrani(row["ssip_stok_kod"].ToString());

                    // The VAT amount is rate times line total over 100; for example a rate of 18
                    // and ssip_tutar 250 give 18 * 250 / 100 = 45. The currency is fixed to "TL"
                    // and the type strings to "DEPOSEVK", "CG" and "NORMAL". A value that
                    // int.Parse, double.Parse or DateTime.Parse cannot read throws out of this
                    // method, because nothing here catches it.
                    KontrolEvrakKaydet(evrakSeri, EvrakSira, "",
                        int.Parse(row["ssip_satirno"].ToString()),
                        row["ssip_Guid"].ToString(),
                        "",
                        "0",
                        DateTime.Parse(row["ssip_tarih"].ToString()),
                        cdepo,
                        gdepo,
                        row["ssip_stok_kod"].ToString(),
                        "",
                        1, "", double.Parse(row["ssip_miktar"].ToString()),
                        double.Parse(row["ssip_teslim_miktar"].ToString()),
                        "", "TL", double.Parse(row["ssip_b_fiyat"].ToString()), 0, 0, 0, 0, 0, 0, 0, 0, kdv, kdv * double.Parse(row["ssip_tutar"].ToString()) / 100, double.Parse(row["ssip_tutar"].ToString()),
                        "DEPOSEVK","CG","NORMAL",0, "", frmServerGiris.terminalNo, frmServerGiris.kullaniciAdi, 0, "", row["ssip_Guid"].ToString());
                }

            }
        }

        /// <summary>
        /// Loads an order from the service by series, number, type and kind, and saves each of its
        /// lines through KontrolEvrakKaydetSiparisIcin with the customer code and the caller's
        /// mirolia type strings.
        /// </summary>
        public void SiparisKontrolEvragiYukle(string evrakSeri, string EvrakSira, int sip_tip, int sip_cins, string miroliaEvrakTipi,string miroliaGirisCikisTipi)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            DataSet ds = new DataSet();
            // miroliaEvrakTipi and miroliaGirisCikisTipi are not sent to the service. They are only stored
            // on each local check line.
            ds = ws.SiparisGetir(evrakSeri, EvrakSira, sip_tip, sip_cins);

            DataTable dt = ds.Tables[0];
            string gdepo = ""; string cdepo = "";

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted)
                {
                }
                else
                {
                    // The order row has only one depot column, so sip_depono is passed as both the
                    // source and the target depot.
                    gdepo = row["sip_depono"].ToString(); cdepo = row["sip_depono"].ToString();
                    double kdv = StokKdvOrani(row["sip_stok_kod"].ToString());

                    // The VAT amount works as in the inter-depot loader: rate * sip_tutar / 100.
                    // sip_Guid goes in the next-to-last argument here, and the last one is an
                    // empty string.
                    KontrolEvrakKaydetSiparisIcin(evrakSeri, EvrakSira, "",
                        int.Parse(row["sip_satirno"].ToString()),
                        row["sip_Guid"].ToString(),
                        row["sip_musteri_kod"].ToString(),
                        "0",
                        DateTime.Parse(row["sip_tarih"].ToString()),
                        cdepo,
                        gdepo,
                        row["sip_stok_kod"].ToString(),
                        "",
                        1, "", double.Parse(row["sip_miktar"].ToString()),
                        double.Parse(row["sip_teslim_miktar"].ToString()),
                        "", "TL", double.Parse(row["sip_b_fiyat"].ToString()), 0, 0, 0, 0, 0, 0, 0, 0, kdv, kdv * double.Parse(row["sip_tutar"].ToString()) / 100, double.Parse(row["sip_tutar"].ToString()),
                        miroliaEvrakTipi, miroliaGirisCikisTipi, "NORMAL", 0, "", frmServerGiris.terminalNo, frmServerGiris.kullaniciAdi, 0, row["sip_Guid"].ToString(), "");
                }

            }
        }

        /// <summary>
        /// Looks up sto_toptan_vergi for one stock code in the local STOKLAR table. If no row
        /// matches, the value cannot be parsed or the query fails, it returns 0.
        /// </summary>
        public double StokKdvOrani(String stokKodu)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            double kdv = 0;
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                SqlCeCommand cmd;

                String sql = "SELECT sto_toptan_vergi AS SONUC FROM STOKLAR WHERE sto_kod=@stokKodu";

                cmd = new SqlCeCommand(sql, cn);
                ParametreEkle(cmd, "@stokKodu", stokKodu);

                SqlCeDataReader dr;
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    kdv = double.Parse(dr["SONUC"].ToString());
                }

                dr.Close();

                cn.Close();
                cn.Dispose();
            }
            catch
            {
                kdv = 0;
                cn.Close();
                cn.Dispose();
            }
            return kdv;
        }

        /// <summary>
        /// Reads the weight of one unit of a stock item from the local STOKLAR table and returns 0
        /// when there is no row or when any error occurs.
        /// </summary>
        public double StokBirimAgirlik(String stokKodu, int birimNo)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            double birimAgirlik = 0;
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                SqlCeCommand cmd;

                // The unit number is joined into the column name, so birimNo 2 reads
                // sto_birim2_agirlik. A number with no such column makes the query fail, and the
                // catch returns 0.
                String sql = "SELECT sto_birim" + birimNo + "_agirlik AS SONUC FROM STOKLAR WHERE sto_kod=@stokKodu";

                cmd = new SqlCeCommand(sql, cn);
                ParametreEkle(cmd, "@stokKodu", stokKodu);

                SqlCeDataReader dr;
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    birimAgirlik = double.Parse(dr["SONUC"].ToString());
                }

                dr.Close();

                cn.Close();
                cn.Dispose();
            }
            catch
            {
                birimAgirlik = 0;
                cn.Close();
                cn.Dispose();
            }
            return birimAgirlik;
        }

        /// <summary>
        /// Reports whether a count line with this series, number, stock code, lot code and lot
        /// number already exists in SAYIM. SayimKaydet uses the answer to choose between insert and
        /// update. A database error also returns false.
        /// </summary>
        public Boolean SayimVarmi(string EVRAKSERI,string EVRAKSIRA,string STOKKODU,string PARTIKODU, int LOTNO)
        {
            Boolean sonuc = false;
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                SqlCeCommand cmd;

                String sql = 
                    "SELECT * FROM SAYIM WHERE " +
                    " STOKKODU=@STOKKODU AND PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO"+
                    " AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA";

                cmd = new SqlCeCommand(sql, cn);
                ParametreEkle(cmd, "@STOKKODU", STOKKODU);
                ParametreEkle(cmd, "@PARTIKODU", PARTIKODU);
                // LOTNO is passed as text and compared with the LOTNO column.
                ParametreEkle(cmd, "@LOTNO", LOTNO.ToString());
                ParametreEkle(cmd, "@EVRAKSERI", EVRAKSERI);
                ParametreEkle(cmd, "@EVRAKSIRA", EVRAKSIRA);

                SqlCeDataReader dr;
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    sonuc = true; 
                }

                dr.Close();

                cn.Close();
                cn.Dispose();
            }
            catch
            {
                sonuc = false;
                cn.Close();
                cn.Dispose();
            }
            return sonuc;
        }

        /// <summary>
        /// Counts the count lines of one document number and depot that are still unsent
        /// (AKTARILDI=0). The result is 0 both when none are left and when the query fails.
        /// </summary>
        public int SayimAktarilamamisKalemSayisi(string EVRAKSIRA, String DEPOKODU)
        {
            int sonuc = 0;
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                SqlCeCommand cmd;

                String sql =
                    "SELECT COUNT(*) AS SONUC FROM SAYIM WHERE " +
                    " EVRAKSIRA=@EVRAKSIRA AND DEPOKODU=@DEPOKODU AND AKTARILDI=0";

                cmd = new SqlCeCommand(sql, cn);
                ParametreEkle(cmd, "@EVRAKSIRA", EVRAKSIRA);
                ParametreEkle(cmd, "@DEPOKODU", DEPOKODU);

                SqlCeDataReader dr;
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    sonuc = int.Parse(dr["SONUC"].ToString());
                }

                dr.Close();

                cn.Close();
                cn.Dispose();
            }
            catch
            {
                sonuc = 0;
                cn.Close();
                cn.Dispose();
            }
            return sonuc;
        }

        /// <summary>
        /// Records a counted quantity. The first scan of an item for this document adds a row, and
        /// later scans add to that row's MIKTAR, so repeated scans add up rather than making
        /// duplicate rows.
        /// </summary>
        public Boolean SayimKaydet(string EVRAKSERI, string EVRAKSIRA, string BELGENO, string TAKIPNO, DateTime TARIH, string DEPOKODU, string STOKKODU, string PARTIKODU, int LOTNO, string SERINO, double MIKTAR, string BIRIMKODU, string BARKOD, string TERMINALNO, string KULLANICIKODU, int AKTARILDI)
        {
            String SQL_QUERY = "";

            // The same five keys that SayimVarmi matches on are used in the UPDATE below, so the
            // row that was found is the one that gets updated.
            if (!SayimVarmi(EVRAKSERI, EVRAKSIRA, STOKKODU, PARTIKODU, LOTNO))
            {
                SQL_QUERY = "INSERT INTO SAYIM (EVRAKSERI,EVRAKSIRA,BELGENO,TAKIPNO,TARIH,DEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,BIRIMKODU,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI)";

                // The date is written with a fixed zero time, so the time of day is dropped. The
                // quantity's decimal comma is turned into a point so the SQL parses it; for
                // example 2,5 is written as 2.5.
                SQL_QUERY += " VALUES('" + SqlMetin(EVRAKSERI) + "','" + SqlMetin(EVRAKSIRA) + "','" + SqlMetin(BELGENO) +
                    "','" + SqlMetin(TAKIPNO) + "','" + String.Format("{0:yyyy-MM-dd 00:00:00}", TARIH) + "','" + SqlMetin(DEPOKODU) + "'" +
                    ",'" + SqlMetin(STOKKODU) + "','" + SqlMetin(PARTIKODU) + "','" + LOTNO + "','" + SqlMetin(SERINO) + "','" + MIKTAR.ToString().Replace(",", ".") + "'" +
                    ",'" + SqlMetin(BIRIMKODU) + "','" + SqlMetin(BARKOD) + "','" + SqlMetin(TERMINALNO) + "','" + SqlMetin(KULLANICIKODU) + "','" + AKTARILDI + "')";
            }
            else
            {
                // The quantity is added to what is stored, for example a stored 3 plus a new 2
                // gives 5.
                SQL_QUERY = "UPDATE SAYIM SET MIKTAR=MIKTAR+" + MIKTAR.ToString().Replace(",",".") + 
                    " WHERE STOKKODU='" + SqlMetin(STOKKODU) + "' AND PARTIKODU='" + SqlMetin(PARTIKODU) + "' AND LOTNO='" + LOTNO + "'"+
                    " AND EVRAKSERI='" + SqlMetin(EVRAKSERI) + "' AND EVRAKSIRA='" + SqlMetin(EVRAKSIRA) + "'";
            }

            // The result of sqlCalistir is returned unchanged as the method's success value.
            Boolean sonuc = sqlCalistir(SQL_QUERY, false, frmServerGiris.connectionStringCESirket);

            return sonuc;
        }

        /// <summary>
        /// Sends every unsent count line of one document number and depot to the service as part of
        /// count SAYIMNO. It sets AKTARILDI to 1 on each line the service accepts, so calling it
        /// again sends only what is left.
        /// </summary>
        public void SayimAktar(string EVRAKSIRA,String DEPOKODU,String SAYIMNO)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();

                String sql1 = "SELECT * FROM SAYIM WHERE DEPOKODU=@DEPOKODU AND EVRAKSIRA=@EVRAKSIRA AND AKTARILDI=0";
                SqlCeCommand cmd1 = new SqlCeCommand(sql1, cn);
                ParametreEkle(cmd1, "@DEPOKODU", DEPOKODU);
                ParametreEkle(cmd1, "@EVRAKSIRA", EVRAKSIRA);

                SqlCeDataReader dr1;
                dr1 = cmd1.ExecuteReader();
                while (dr1.Read())
                {
                    // Formatting to yyyy-MM-dd and parsing back drops the time part, so the
                    // service receives midnight of the count date.
                    String tarihMetni = String.Format("{0:yyyy-MM-dd}", dr1["TARIH"]);
                    DateTime tarih = DateTime.Parse(tarihMetni);

                    // The document number, depot and SAYIMNO are parsed as integers. A non-numeric
                    // value throws, the catch ends the loop, and rows already marked keep
                    // AKTARILDI=1 while the rest stay at 0.
                    int[] sonuc = ws.SayimKaydet(
                         frmServerGiris.kullaniciAdi, frmServerGiris.sifre,
                        int.Parse(dr1["EVRAKSIRA"].ToString()),
                        int.Parse(dr1["DEPOKODU"].ToString()),
                        int.Parse(SAYIMNO),
                        tarih,
                        dr1["BARKOD"].ToString(),
                        dr1["STOKKODU"].ToString(),
                        dr1["PARTIKODU"].ToString(),
                        int.Parse(dr1["LOTNO"].ToString()),
                        dr1["SERINO"].ToString(),
                        double.Parse(dr1["MIKTAR"].ToString())
                         );

                    // A first result element of -1 or lower leaves the row at AKTARILDI=0, so a
                    // later SayimAktar sends it again.
                    if (sonuc[0] > -1)
                    {
                        sqlCalistir("UPDATE SAYIM SET AKTARILDI=1 WHERE ID=" + dr1["ID"].ToString(), false, frmServerGiris.connectionStringCESirket);
                    }
                }
                dr1.Close();

                cn.Close();
                cn.Dispose();
            }
            catch
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Marks every local line of the given document and customer as unsent. The next EvrakAktar
        /// for the same series, number and types then sends those lines again.
        /// </summary>
        public Boolean EvragiAktarilmadiYap(String EVRAKSERI, String EVRAKSIRA, String EVRAKTIPI, String GIRISCIKISTIPI, String NORMALIADE, String MUSTERIKODU)
        {
            String SQL_QUERY = "UPDATE EVRAKLARIM SET AKTARILDI=0 WHERE EVRAKSERI='" + SqlMetin(EVRAKSERI) + "' AND EVRAKSIRA='" + SqlMetin(EVRAKSIRA) + "' AND EVRAKTIPI='" + SqlMetin(EVRAKTIPI) + "' AND GIRISCIKISTIPI='" + SqlMetin(GIRISCIKISTIPI) + "' AND NORMALIADE='" + SqlMetin(NORMALIADE) + "' AND MUSTERIKODU='" + SqlMetin(MUSTERIKODU) + "'";
            return sqlCalistir(SQL_QUERY, true, frmServerGiris.connectionStringCESirket);
        }

        /// <summary>
        /// Sends the unsent lines of one local document to the service as stock movements and sets
        /// AKTARILDI to 1 on each line the service accepts. The sth_ integers are passed through
        /// unchanged for every line. MUSTERIKODU is not part of the line filter.
        /// </summary>
        public void EvrakAktar(String EVRAKSERI, String EVRAKSIRA, String EVRAKTIPI, String GIRISCIKISTIPI, String NORMALIADE, String MUSTERIKODU, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();
                // ORDER BY ID keeps the reading order fixed, so the running index gives each line
                // the same number on every transfer.
                String sql1 = "SELECT * FROM EVRAKLARIM WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND EVRAKTIPI=@EVRAKTIPI AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND NORMALIADE=@NORMALIADE ORDER BY ID";
                SqlCeCommand cmd1 = new SqlCeCommand(sql1, cn);
                ParametreEkle(cmd1, "@EVRAKSERI", EVRAKSERI);
                ParametreEkle(cmd1, "@EVRAKSIRA", EVRAKSIRA);
                ParametreEkle(cmd1, "@EVRAKTIPI", EVRAKTIPI);
                ParametreEkle(cmd1, "@GIRISCIKISTIPI", GIRISCIKISTIPI);
                ParametreEkle(cmd1, "@NORMALIADE", NORMALIADE);

                SqlCeDataReader dr1;
                dr1 = cmd1.ExecuteReader();
                int index = 0;
                while (dr1.Read())
                {
                    // Lines sent before are read too, only to keep their numbers: a line is
                    // numbered by its place in the document, so a later transfer goes on after them.
                    if (dr1["AKTARILDI"].ToString() != "0") { index++; continue; }
                    String tarihMetni = String.Format("{0:yyyy-MM-dd}", dr1["TARIH"]);
                    DateTime tarih = DateTime.Parse(tarihMetni);
                    String belgeno = dr1["BELGENO"].ToString();
                    String carikodu = dr1["MUSTERIKODU"].ToString();
                    String stokkodu = dr1["STOKKODU"].ToString();
                    double fiyat = double.Parse(dr1["FIYAT"].ToString());
                    double miktar = double.Parse(dr1["MIKTAR"].ToString());
                    double aratoplam = double.Parse(dr1["ARATOPLAM"].ToString());
                    double iskonto1 = double.Parse(dr1["ISKONTO1"].ToString());
                    double iskonto2 = double.Parse(dr1["ISKONTO2"].ToString());
                    double iskonto3 = double.Parse(dr1["ISKONTO3"].ToString());
                    double iskonto4 = double.Parse(dr1["ISKONTO4"].ToString());
                    double kdvorani = double.Parse(dr1["KDVORANI"].ToString());
                    double kdvtoplam = double.Parse(dr1["KDVTOPLAMI"].ToString());
                    // The depot codes, address number and lot number must be integers. A parse
                    // failure is not a SqlCeException, so it is not caught here and reaches the
                    // caller.
                    int HEDEFDEPOKODU = int.Parse(dr1["HEDEFDEPOKODU"].ToString());
                    int DEPOKODU = int.Parse(dr1["DEPOKODU"].ToString());
                    String DOVIZTIPI = dr1["DOVIZTIPI"].ToString();
                    int ADRESNO = int.Parse(dr1["ADRESNO"].ToString());
                    string SIPGUID = degerBosIse(dr1["SIPGUID"].ToString().ToUpper(),"0");
                    string SSIPGUID = degerBosIse(dr1["SSIPGUID"].ToString().ToUpper(), "0");
                    String PARTIKODU = dr1["PARTIKODU"].ToString();
                    int LOTNO = int.Parse(dr1["LOTNO"].ToString());
                    String SERINO = dr1["SERINO"].ToString();
                    String ACIKLAMA = dr1["ACIKLAMA"].ToString();

                    double netagirlik = double.Parse(dr1["NETAGIRLIK"].ToString());
                    double brutagirlik = double.Parse(dr1["BRUTAGIRLIK"].ToString());

                    // The tracking number is passed upper-cased together with a new Guid as the
                    // fallback, and the same value is sent twice in the call below.
                    string takipno = degerBosIse(dr1["TAKIPNO"].ToString().ToUpper(), System.Guid.NewGuid().ToString());

                        // index counts the rows read, sent before or not, not the rows accepted, so
                        // line numbers stay in the document's order even when some lines are rejected.
                        int[] sonuc = ws.StokHarKaydetIrsaliyeVeDATAgirlikli(
                            frmServerGiris.kullaniciAdi,
                            frmServerGiris.sifre,
                            EVRAKSERI, int.Parse(EVRAKSIRA), tarih, belgeno, index, tarih, "", carikodu, stokkodu, fiyat, miktar,
                            1, aratoplam, iskonto1, iskonto2, iskonto3, iskonto4, 0, 0, kdvorani, kdvtoplam, ACIKLAMA, "",
                            HEDEFDEPOKODU, DEPOKODU, DOVIZTIPI, 0, "", ADRESNO,
                            SIPGUID, SSIPGUID,
                            PARTIKODU, LOTNO, 0, SERINO,
                            takipno, takipno,
                            sth_tip,
                            sth_cins,
                            sth_evraktip,
                            sth_normal_iade,
                            sth_fileid,
                            netagirlik, brutagirlik);

                    // As in SayimAktar, a first result element of -1 or lower leaves the line
                    // unsent for a later retry.
                    if (sonuc[0] > -1)
                    {
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 WHERE ID=" + dr1["ID"].ToString(), false, frmServerGiris.connectionStringCESirket);
                    }
                    // For example, with stored flags 1, 1 and 0 the first two rows raise index to
                    // 2, the third row is sent with line number 2, and index then becomes 3.
                    index++;
                }
                dr1.Close();

                cn.Close();
                cn.Dispose();
            }
            catch (SqlCeException)
            {
                // Only SqlCe errors are handled here. Lines marked before the error keep
                // AKTARILDI=1, and the rest stay unsent.
                cn.Close();
                cn.Dispose();
            }
        }


    }
}
