/*
 * A Windows Forms screen for entering a document: it finds stock items and customers, deletes
 * document rows, and prints shipment labels. Data is read and written in two ways: straight
 * through SqlClient with frmServerGiris.connString (SQLCalistir, StokAramasiYap), or through
 * methods of the ws object. Selection handlers for the list views copy columns of the chosen row
 * into secilen* fields. The continue and delete buttons then read those fields and reset them, so
 * a row must be selected before its button does anything. islemYapilanDepoNo is set from the depot
 * combo and feeds every stock quantity and lot query.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace WS
{
    public partial class frmIrsaliyeETicaret : Form
    {
        /// <summary>
        /// Opens a new connection for each call and runs the statement with ExecuteNonQuery, with a
        /// timeout of 7200 seconds. It returns true once the statement has run, whatever the
        /// affected row count. It returns false only when a SqlException is caught. Any other
        /// exception type goes on to the caller.
        /// </summary>
        private bool SQLCalistir(string sql, params System.Data.SqlClient.SqlParameter[] parametreler)
        {
            bool sonuc = false;
            System.Data.SqlClient.SqlConnection myConn = new System.Data.SqlClient.SqlConnection(WS.frmServerGiris.connString);
            try
            {
                myConn.Open();
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(sql, myConn);
                myCommand.CommandTimeout = 7200;
                // An omitted params list arrives as an empty array, but a caller can still pass an
                // explicit null, so it is checked before AddRange.
                if (parametreler != null)
                    myCommand.Parameters.AddRange(parametreler);
                myCommand.ExecuteNonQuery();
                myConn.Close();
                sonuc = true;
            }
            catch (System.Data.SqlClient.SqlException)
            {
                myConn.Close();
                sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// Writes fixed default values into a set of columns on every STOK_HAREKETLERI row of one
        /// document. The document is matched by type, kind, normal/return flag, document type,
        /// series and sequence. The result comes from SQLCalistir, so it is true even when no row
        /// matched.
        /// </summary>
        public Boolean StokHareketleriEksikKolonlariGuncelle(String kullaniciAdi, DateTime sth_tarih, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, string sth_evrakno_seri, int sth_evrakno_sira)
        {
            bool sonuc = false;

            // The format string keeps only the year, month and day of sth_tarih and writes a fixed
            // 00:00:00, so any time of day on the passed value is dropped from sth_teslim_tarihi.
            string sql = "UPDATE STOK_HAREKETLERI set sth_ilave_edilecek_kdv=0,sth_HareketGrupKodu1='',sth_HareketGrupKodu2='',sth_HareketGrupKodu3='',sth_Olcu1=0," +
                            "sth_Olcu2=0,sth_Olcu3=0,sth_Olcu4=0,sth_Olcu5=0,sth_FormulMiktar=0,sth_eirs_senaryo=0,sth_eirs_tipi=0," +
                            "sth_teslim_tarihi='" + String.Format("{0:yyyy-MM-dd 00:00:00}", sth_tarih) + "'," +
                            "sth_matbu_fl=0,sth_satis_fiyat_doviz_cinsi=0,sth_satis_fiyat_doviz_kuru=0,sth_lastup_user= @kullaniciAdi ";

            // Only the user name and the series are bound as parameters. A null series becomes
            // DBNull, and under the default ANSI_NULLS setting an equality test with NULL matches
            // no row.
            sql = sql + " where sth_tip='" + sth_tip + "' and sth_cins='" + sth_cins + "' and sth_normal_iade='" + sth_normal_iade + "' and  sth_evraktip='" + sth_evraktip + "' and " +
                      " sth_evrakno_seri=@sth_evrakno_seri AND sth_evrakno_sira=" + sth_evrakno_sira;

            sonuc = SQLCalistir(sql,
                new System.Data.SqlClient.SqlParameter("@kullaniciAdi", (object)kullaniciAdi ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@sth_evrakno_seri", (object)sth_evrakno_seri ?? DBNull.Value));
            return sonuc;
        }


        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// The combo text is read as "number;rest", and only the part before the first ';' is
        /// parsed. For example "5;A" gives depot 5. An empty or non-numeric first part makes
        /// int.Parse throw a FormatException.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] dizi = cmbDepo.Text.Split(';');
            string depoNo = dizi[0];
            islemYapilanDepoNo = int.Parse(depoNo);
            // The printer list is rebuilt each time the depot changes.
            Yazicilar();
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter moves on to the quantity box only when sto_detay_takip is 2. For other values the
        /// key does nothing here.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Same as the lot box, but here the tracking code must be 3 for Enter to move on to the
        /// quantity box.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }



        /// <summary>
        /// Takes the first selected row and stores its sub-items 0, 3, 6 and 7: row id, quantity,
        /// row number and guid. pictureSatirSil_Click depends on these positions. If no row is
        /// selected, the previous secilen* values are kept.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            // Editing and deleting are enabled only for a real row id. A value of "0" is the reset
            // state written after a delete.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true; lblSatirSil.Visible = true;
            }
        }

        

        /// <summary>
        /// Asks for confirmation with No as the default button, then deletes in order. First the
        /// stock movement row by guid, then the size movements tied to the same guid; that result
        /// is not checked. Then the address placement row for this series, sequence, type, depot
        /// and row number. The later steps run only while the earlier ones report success.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetin(secilenGuid) + "'"))
                {
                    //Beden Hareket Silme
                    ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "DELETE FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid='" + SqlMetin(secilenGuid) + "'");
                    

                    int evrakSira;
                    // If the sequence box does not parse as an int, the placement delete is
                    // skipped and the warning below is shown, even though the stock movement row
                    // has already been deleted.
                    if (int.TryParse(txtEvrakSira.Text, out evrakSira) &&
                        ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + evrakSira + " AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo))
                    {
                        // sevkiyatta iskonto varsa uygulanan iskonto silinecek...
                        if (evrakTipi == "SATISFATURASI")
                        {
                            // The discount box is set to 0 before KaydetVeIskontoUygula is called,
                            // so the two steps must stay in this order.
                            txtIskonto.Text = "0";
                            KaydetVeIskontoUygula();

                            // eğer satırdaki son ürün ise cari mutabakat tablosuda silinecek
                            if (lvListeUstBilgi.Items.Count == 1)
                            {
                                string sql = "delete from CARI_HESAP_HAREKETLERI WHERE cha_Guid=@chaGuid";
                                // The account movement guid comes from cha_Guid using the series
                                // and sequence text; a null result is bound as DBNull.
                                SQLCalistir(sql, new System.Data.SqlClient.SqlParameter("@chaGuid", (object)cha_Guid(txtEvrakSeri.Text, txtEvrakSira.Text) ?? DBNull.Value));
                            }
                        }
                        // This message is shown for every document type once the placement delete
                        // has succeeded, not only for sales invoices.
                        MessageBox.Show("Uygulanan Iskontolar silinerek satır silinmiştir.");
                    }
                    else
                    {
                        MessageBox.Show("Adres Sayım Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
			}
            // The selection reset and the list reload run whether or not the user confirmed. This
            // hides the delete controls and returns focus to the barcode box.
            secilenSatirNo = "0"; secilenSatirID = "0"; secilenGuid = "";
            pictureSatirSil.Visible = false; lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            txtBarkod.Focus();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. For example a'b becomes a''b.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = ""; txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAramaStok.Focus();
            }
        }

        /// <summary>
        /// At least one of stock code, stock name or vehicle model must be filled. Only the code
        /// and name boxes are coloured red or green; the model box keeps its colour.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "" && txtAracModel.Text=="")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;

                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;

                System.Data.DataSet dset = new System.Data.DataSet();
                dset = StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text, txtAracModel.Text);
                System.Data.DataTable dtbl = dset.Tables["STOKARAMA"];

                lvListeStokArama.Items.Clear();
                lvBedenListesi.Items.Clear();
                // StokAramasiYap can return a set without the STOKARAMA table, so a missing table
                // leaves both lists cleared.
                if (dtbl == null)
                    return;

                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dtbl.Rows[i];
                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        // The sub-item order is code, name, detail tracking, size code, quantity,
                        // then the six vehicle columns. lvListeStokArama_SelectedIndexChanged
                        // reads positions 0, 2 and 3, so the order must not change.
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvi.SubItems.Add(dr["sto_beden_kodu"].ToString());
                        lvi.SubItems.Add(dr["Miktar"].ToString());

                        lvi.SubItems.Add(dr["ARAC_GRUBU"].ToString());
                        lvi.SubItems.Add(dr["ARAC_TIPI_1"].ToString());
                        lvi.SubItems.Add(dr["ARAC_TIPI_2"].ToString());
                        lvi.SubItems.Add(dr["ARAC_TIPI_3"].ToString());
                        lvi.SubItems.Add(dr["ARAC_TIPI_4"].ToString());
                        lvi.SubItems.Add(dr["ARAC_TIPI_5"].ToString());

                        lvListeStokArama.Items.Add(lvi);
                    }
                }
            }
        }


        /// <summary>
        /// Builds a UNION of two selects. The first joins the user table to bring vehicle fit; its
        /// clause is "1=0" unless a model is given, so it returns rows only through the vehicle
        /// model OR group.
        /// The second returns the same items with empty vehicle columns. On any error an empty
        /// DataSet is returned.
        /// </summary>
        public System.Data.DataSet StokAramasiYap(string stokKodu, string stokAdi, string aracModel)
        {
            // Each call opens its own connection, and the depot number comes from
            // islemYapilanDepoNo at the moment of the call.
            System.Data.SqlClient.SqlConnection myConn = new System.Data.SqlClient.SqlConnection(WS.frmServerGiris.connString);
            System.Data.DataSet dset = new System.Data.DataSet();
            try
            {
                myConn.Open();
                string aramaKlozu = "";
                // Each filled filter adds an AND condition with LIKE on both sides of the
                // parameter. For example code "AB" matches any code containing AB, such as XAB1.
                if( stokKodu != "" )
                {
                    aramaKlozu = aramaKlozu + " AND S.sto_kod LIKE '%' + @stokKodu + '%'";
                }
                if (stokAdi != "")
                {
                    aramaKlozu = aramaKlozu + " AND S.sto_isim LIKE  '%' + @stokAdi + '%'";
                }
                if (stokKodu == "" && stokAdi == "")
                    aramaKlozu = "";

                // When both code and name are given, this group repeats the two conditions already
                // added, so the rows matched are the same as with the two separate conditions.
                if (stokKodu != "" && stokAdi != "")
                {
                    aramaKlozu = aramaKlozu + " AND (S.sto_kod LIKE '%' + @stokKodu + '%' AND S.sto_isim LIKE  '%' + @stokAdi + '%')";
                }


                // "1=0" keeps the vehicle branch empty unless a model is given. With a model the
                // text is replaced by "AND (...)", and it is the OR group that decides the match.
                string aracKlozu = " AND 1=0";

                if( aracModel != "" )
                {
                    aracKlozu = " AND (SU.ARAC_GRUBU LIKE '%' + @aracModel + '%' OR "
                                                +"ARAC_TIPI_1 LIKE '%' + @aracModel + '%' OR "
                                                +"ARAC_TIPI_2 LIKE '%' + @aracModel + '%' OR "
                                                +"ARAC_TIPI_3 LIKE '%' + @aracModel + '%' OR "
                                                +"ARAC_TIPI_4 LIKE '%' + @aracModel + '%' OR "
                                                +"ARAC_TIPI_5 LIKE '%' + @aracModel + '%')";
                }

                string sqlDizgisi = "";
                sqlDizgisi = "SELECT * FROM (";
                // The first select joins STOKLAR to STOKLAR_USER on Record_uid = sto_Guid, so only
                // items that have a user row can appear in it. Miktar comes from
                // dbo.fn_DepodakiMiktar for the current depot at getdate().
                sqlDizgisi = sqlDizgisi + "SELECT S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,"
                               + "S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,'1' AS bar_birimpntr,sto_reyon_kodu,sto_sat_cari_kod,dbo.fn_DepodakiMiktar(sto_kod,"+ islemYapilanDepoNo +",getdate()) aS Miktar,"
                               + "ARAC_GRUBU,ARAC_TIPI_1,ARAC_TIPI_2,ARAC_TIPI_3,ARAC_TIPI_4,ARAC_TIPI_5 FROM STOKLAR S,STOKLAR_USER SU WITH (NOLOCK) WHERE  SU.Record_uid=S.sto_Guid " + aracKlozu + aramaKlozu;
                // UNION without ALL removes rows that are equal in every column. An item whose
                // vehicle columns are filled appears twice: once with its vehicle data and once
                // with empty values. A search by vehicle model alone leaves the second select
                // empty, so it does not list every item.
                sqlDizgisi = sqlDizgisi + " UNION ";
                // The second select reads STOKLAR alone and sets the vehicle columns to ''. With
                // no code or name filter and no model its clause is just 1=1, but btnArama_Click
                // never calls this with all three values empty.
                sqlDizgisi = sqlDizgisi + "SELECT S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,"
                               + "S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,'1' AS bar_birimpntr,sto_reyon_kodu,sto_sat_cari_kod,dbo.fn_DepodakiMiktar(sto_kod,"+ islemYapilanDepoNo +",getdate()) aS Miktar"
                               + ",ARAC_GRUBU='',ARAC_TIPI_1='',ARAC_TIPI_2='',ARAC_TIPI_3='',ARAC_TIPI_4='',ARAC_TIPI_5='' FROM STOKLAR S  WITH (NOLOCK) WHERE " + (aramaKlozu == "" && aracModel != "" ? "1=0 " : "1=1 ") + aramaKlozu;
                // The merged rows are wrapped as T1 so that one ORDER BY sorts the whole union by
                // stock code.
                sqlDizgisi = sqlDizgisi + " ) T1 ORDER BY T1.sto_kod ASC";


                // The timeout is 1800 seconds. All three parameters are always added, even when
                // the built text does not use them.
                System.Data.SqlClient.SqlDataAdapter myCommand = new System.Data.SqlClient.SqlDataAdapter(sqlDizgisi, myConn);
                myCommand.SelectCommand.CommandTimeout = 1800;
                myCommand.SelectCommand.Parameters.AddWithValue("@stokKodu", (object)stokKodu ?? DBNull.Value);
                myCommand.SelectCommand.Parameters.AddWithValue("@stokAdi", (object)stokAdi ?? DBNull.Value);
                myCommand.SelectCommand.Parameters.AddWithValue("@aracModel", (object)aracModel ?? DBNull.Value);
                // Fill creates the STOKARAMA table that btnArama_Click reads. If an exception is
                // thrown, the catch closes the connection and the set is returned as it stands.
                myCommand.Fill(dset, "STOKARAMA");

                myConn.Close();
            }
            catch
            {
                myConn.Close();
            }
            return dset;
        }

        /// <summary>
        /// Stores code, tracking code and size code from the first selected row. Tracking codes 1
        /// and 2 load the size list and wait for a choice there. Codes 0 and 3 call btnDevam_Click
        /// at once. Any other value leaves the form waiting.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    secilenBedenKoduTakip = lvListeStokArama.Items[i].SubItems[3].Text;
                    lvBedenListesi.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2") // Parti veya lot takibi yapılıyorsa
                    {
                        StokBedenListesi(secilenStokKodu);
                    }
                    else if( secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true; btnDevam.Focus();
                        btnDevam_Click(sender, e);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Calls ws.PartiLotListesi but reads the STOKBEDENTANIMLARI table from the result, listing
        /// bdn_kodu and bdn_ismi. If the table is absent, the list stays empty.
        /// </summary>
        private void StokBedenListesi(string stokKodu)
        {
            System.Data.DataSet dset = new System.Data.DataSet();
            dset = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            System.Data.DataTable dtbl = dset.Tables["STOKBEDENTANIMLARI"];

            lvBedenListesi.Items.Clear();
            if (dtbl == null)
                return;

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                System.Data.DataRow dr = dtbl.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["bdn_kodu"].ToString());
                    lvi.SubItems.Add(dr["bdn_ismi"].ToString());
                    lvBedenListesi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Makes the same service call but reads the PARTILOT table and shows party code, lot
        /// number and expiry date as dd-MM-yyyy. It fills the same lvBedenListesi as
        /// StokBedenListesi.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            System.Data.DataSet dset = new System.Data.DataSet();
            dset = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            System.Data.DataTable dtbl = dset.Tables["PARTILOT"];

            lvBedenListesi.Items.Clear();
            if (dtbl == null)
                return;

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                System.Data.DataRow dr = dtbl.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dr["pl_lotno"].ToString());
                    lvi.SubItems.Add((string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"])));                   
                    lvBedenListesi.Items.Add(lvi);
                }
            }
        }


        /// <summary>
        /// Sub-items 0 and 1 are stored whichever method filled the list: size code and name, or
        /// party code and lot number. The continue button appears when either value is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvBedenListesi.Items.Count; i++)
            {
                if (lvBedenListesi.Items[i].Selected == true)
                {
                    secilenBedenKodu = lvBedenListesi.Items[i].SubItems[0].Text;
                    secilenBedenNo = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenBedenKodu != "" || secilenBedenNo != "")
            {
                btnDevam.Visible = true;
            }
        }


        /// <summary>
        /// Resets the entry fields with EvrakBaslangicDegerleri, then puts the stock code in its
        /// box and calls txtStokKodu_KeyDown with a Return key. This runs the same lookup as typing
        /// the code and pressing Enter. Size code and number are written after that call, and the
        /// form switches back to the first tab.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                txtBedenKodu.Text = secilenBedenKodu;
                txtBedenNumarasi.Text = secilenBedenNo;
                tabControl1.SelectedIndex = 0;
                // Focus jumps to quantity only for tracking code 0; for other codes focus is left
                // where the stock-code handler put it.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll(); txtMiktar.Focus();
                }
            }
            // The selection is cleared on every click, so a second click without a new selection
            // does nothing.
            secilenStokKodu = ""; secilenBedenKodu = ""; secilenBedenNo = "";
        }

        #region EvrakNoKontroller
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty series keeps focus in the series box; a filled one moves focus to the
                // sequence box.
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }


        }

        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                }
            }
        }
        #endregion

        #region StokKontroller


        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {

        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {

        }


        #endregion

        #region CariKontroller
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
        }
        #endregion

        private void frmIrsaliyeETicaret_Closed(object sender, EventArgs e)
        {
            // Both values are set to -1 when the form closes.
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Leaving an empty series box pulls focus back to it. Otherwise the sequence box is filled
        /// with the number ws.SonIrsaliyeEvrakNo returns for this series and the gelen* values,
        /// then Enter is simulated on the sequence box.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Either the label printing flag or the supervisor flag must equal 1. The label form
            // opens as a modal dialog.
            if (KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmEtiketBasim eb = new frmEtiketBasim();
                eb.ShowDialog();
            }
            else { MessageBox.Show("Yetkiniz Yok"); }
        }

       
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            // The customer search tab (index 2) opens only while the customer code box is enabled.
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 2;
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            
        }

        private void btnCariAra_Click(object sender, EventArgs e)
        {

        }
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtUnvan.SelectAll(); txtUnvan.Focus();
            }
        }

        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
          
        }

        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            txtCariKodu.Text = ""; txtUnvan.Text = ""; txtCariKodu.Focus();
        }

        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
            // Either customer code or title must be filled. Each result row shows code, then
            // "title1- title2", then tax office; an empty title2 leaves "title1- ".
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = System.Drawing.Color.Red;
                txtUnvan.BackColor = System.Drawing.Color.Red;

                txtUnvan.Focus();
            }
            else
            {
                txtCariKodu.BackColor = System.Drawing.Color.LightGreen;
                txtUnvan.BackColor = System.Drawing.Color.LightGreen;

                System.Data.DataSet dset = new System.Data.DataSet();
                dset = ws.CariAramasiYap( txtCariKodu.Text, txtUnvan.Text);
                System.Data.DataTable dtbl = dset.Tables["CARI_HESAPLAR_ARAMA"];

                lvListeMusteri.Items.Clear();
                if (dtbl == null)
                    return;

                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dtbl.Rows[i];
                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["cari_kod"].ToString());
                        lvi.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                        lvi.SubItems.Add(dr["cari_vdaire_adi"].ToString());
                        
                        lvListeMusteri.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected customer into txtMusteriKodu only while that box is enabled, returns
        /// to the first tab and clears the search. With nothing selected it only moves focus to the
        /// code box.
        /// </summary>
        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {
            if (secilenMusteriKodu!= "")
            {
                if (txtMusteriKodu.Enabled)
                {
                    txtMusteriKodu.Text = secilenMusteriKodu;
                    tabControl1.SelectedIndex = 0;
                    txtCariKodu.Text = ""; txtUnvan.Text = ""; lvListeMusteri.Items.Clear(); lvListeAdresler.Items.Clear();
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Choosing a customer stores its code, reloads that customer's addresses and shows the
        /// continue button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Address parts are joined with single spaces, so empty parts leave extra spaces in the
        /// shown text. Sub-item 0 holds the address number.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            System.Data.DataSet dset = new System.Data.DataSet();
            dset = ws.CariHesapAdresleri(CariKodu);
            System.Data.DataTable dtbl = dset.Tables["CARI_HESAP_ADRESLERI_ARAMA"];

            lvListeAdresler.Items.Clear();
            if (dtbl == null)
                return;

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                System.Data.DataRow dr = dtbl.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());
                    lvi.SubItems.Add(dr["adr_cadde"].ToString() +" "+ dr["adr_mahalle"].ToString()+" "+ dr["adr_sokak"].ToString()+" "+dr["adr_Semt"].ToString() +" " + dr["adr_Daire_No"].ToString()+ " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString() );
                    lvListeAdresler.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Choosing an address stores its number and calls btnCariSecDevamEt_Click_1 at once. The
        /// check passes whenever a customer or an address has been chosen.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected == true)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (secilenMusteriKodu != "" || secilenAdresNo!="")
            {
                btnCariSecDevamEt.Visible = true;
                btnCariSecDevamEt_Click_1(sender, e);
            }
        }

        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            // The only action here is a warning when no stock has been found.
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }

        }

        /// <summary>
        /// Rebuilds the label type combo. "SevkiyatEtiketi" comes first when the SevkiyatEtiketi
        /// parameter reads "E". Then come template file names from
        /// ws.SablonlarTipineGore("SEVKIYAT") with ".repx" removed.
        /// </summary>
        private void EtiketTipleri()
        {
            System.Data.DataSet dset = new System.Data.DataSet();
            dset = ws.SablonlarTipineGore("SEVKIYAT");
            System.Data.DataTable dtbl = dset.Tables[0];

            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }

            if (dtbl == null)
                return;

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                System.Data.DataRow dr = dtbl.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            // The first entry whose name contains FIYATLI is selected. If none does, nothing is
            // selected.
            if (cmbEtiketTipi.Items.Count > 0)
            {
                for (int i = 0; i < cmbEtiketTipi.Items.Count; i++)
                {
                    if (cmbEtiketTipi.Items[i].ToString().Contains("FIYATLI"))
                    {
                        cmbEtiketTipi.SelectedIndex = i;
                        break;   
                    }
                }
            }
        }

        /// <summary>
        /// Lists the installed printers of this machine and selects the first one. An empty list
        /// leaves no selection.
        /// </summary>
        private void Yazicilar()
        {
            cmbYazicilar.Items.Clear();
            foreach (string sPrinter in
                   System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbYazicilar.Items.Add(sPrinter);
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs only for a non-empty stock code that has been found. It fills txtAdresKodu with the
        /// ADRESKODU values of the current depot and selects the first one.
        /// </summary>
        private void StokHangiAdreslerde()
        {
            if (txtStokKodu.Text == "")
                return;

            if (!stokBulundumu)
                return;

            System.Data.DataSet dset = new System.Data.DataSet();
            dset = ws.StokDinamikDepoHangiAdreslerde(txtStokKodu.Text, islemYapilanDepoNo.ToString());
            System.Data.DataTable dtbl = dset.Tables[0];

            txtAdresKodu.Items.Clear();
            if (dtbl == null)
                return;

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                System.Data.DataRow dr = dtbl.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    txtAdresKodu.Items.Add(dr["ADRESKODU"].ToString());
                }
            }
            if (txtAdresKodu.Items.Count > 0)
                txtAdresKodu.SelectedIndex = 0;
        }

        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            // Both a printer and a label type must be shown in their combos, and the document list
            // must have at least one row.
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
                return;

            if (lvListeUstBilgi.Items.Count > 0)
            {
                string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string etkTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                // Records the print request through ws.SevkiyatEtiketiKaydet before
                // EtiketYazDevexSevkiyat runs. The document date is passed for all three date
                // arguments. int.Parse throws a FormatException on a non-numeric sequence.
                ws.SevkiyatEtiketiKaydet(frmServerGiris.terminalNo, frmServerGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 2, etkTipi, yazici, 1);
                EtiketYazDevexSevkiyat();

            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }

    }
}




#pragma warning restore 1591
