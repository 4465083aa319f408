/*
 * Lists the address placement lines of one document, fetched from the web service, and lets the
 * user delete one selected line. The opening code sets the static document fields, and optionally
 * stokKodu, before showing the form. Load tests the connection, points the service at the login
 * form's URL and fills the list. Selecting a row copies its columns into the secilen fields. The
 * delete handler uses those fields to update the stock movement and remove the address and serial
 * rows, then resets the fields and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalAdresYerlesim : Form
    {
        /// <summary>
        /// Created with the proxy's default URL. Load replaces it with the login form's URL before
        /// any call is made.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// These are static, so they keep their values across form instances. They select the
        /// document whose lines are listed.
        /// </summary>
        public static string
            evrakSeri = "",
            evrakSira = "",
            evrakTipi = "",
            normalIade = "",
            girisCikisTipi = "";

        /// <summary>
        /// When empty, the whole document is listed. Otherwise only that stock code's lines are
        /// listed. The delete handler clears it back to empty.
        /// </summary>
        public static string
            stokKodu = "";


        /// <summary>
        /// Hold the columns of the row last selected in the list. "0" and "" are their values
        /// before any selection.
        /// </summary>
        string
            secilenStokKodu = "",
            secilenSatirID = "0",
            secilenSHID = "0",
            secilenSatirNo = "0",
            secilenMiktar = "0",
            secilenPartiKodu = "",
            secilenLotNo = "0",
            secilenSeriNumarasi = "",
            secilenBedenKodu = "",
            secilenBedenNumarasi = "",
            secilenTakipNo = "";

        public frmTerminalAdresYerlesim()
        {
            InitializeComponent();
        }

        private void pictureKapat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTerminalAdresYerlesim_Load(object sender, EventArgs e)
        {

            // If the connection test fails, the form closes without calling DetayListele.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;

                DetayListele();
            }
        }

        private void DetayListele()
        {

            DataSet dsDetaylar = new DataSet();
            // An empty stokKodu picks the whole-document call. Any other value picks the per-line
            // call, which also takes the stock code.
            if (stokKodu == "")
                dsDetaylar = ws.StokDinamikDepoEvrakDetay(evrakSeri, evrakSira, evrakTipi, normalIade, girisCikisTipi);
            else

                dsDetaylar = ws.StokDinamikDepoEvrakDetaySatirBazli(evrakSeri, evrakSira, evrakTipi, normalIade, girisCikisTipi, stokKodu);

            DataTable dtDetay = dsDetaylar.Tables[0];

            lvListeAdres.Items.Clear();

            if (dtDetay == null) return;

            double
                toplamMiktar = 0.00,
                toplamParti = 0.00;

            for (int i = 0; i < dtDetay.Rows.Count; i++)
            {

                System.Data.DataRow fatRow = dtDetay.Rows[i];

                // Rows marked Deleted are skipped, because reading their fields throws.
                // toplamParti therefore counts only the items actually added.
                if (fatRow.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(fatRow["ID"].ToString());
                    item.SubItems.Add(fatRow["STOKKODU"].ToString());
                    item.SubItems.Add(fatRow["STOKADI"].ToString());
                    item.SubItems.Add(fatRow["MIKTAR"].ToString());
                    // MIKTAR is parsed with the current culture, and text that does not parse
                    // throws out of this method. For example, quantities 5 and 2.5 give a total of
                    // 7.5 and a count of 2.
                    toplamMiktar += double.Parse(fatRow["MIKTAR"].ToString());
                    item.SubItems.Add(fatRow["PARTIKODU"].ToString());
                    item.SubItems.Add(fatRow["LOTNO"].ToString());
                    item.SubItems.Add(fatRow["SERINUMARASI"].ToString());
                    item.SubItems.Add(fatRow["SIRANO"].ToString());
                    item.SubItems.Add(fatRow["ADRESKODU"].ToString());
                    // BAGLISATIRID goes into the 1-pixel SHID column at index 9. The delete
                    // handler later sends it to the service as the movement id.
                    item.SubItems.Add(fatRow["BAGLISATIRID"].ToString());
                    item.SubItems.Add(fatRow["BEDENKODU"].ToString());
                    item.SubItems.Add(fatRow["BEDENNUMARASI"].ToString());
                    item.SubItems.Add(fatRow["BARKODTEK"].ToString());
                    item.SubItems.Add(fatRow["KOLINO"].ToString());
                    item.SubItems.Add(fatRow["TAKIPNO"].ToString());
                    lvListeAdres.Items.Add(item);
                    toplamParti++;
                }
                lblToplamMiktar.Text = "Top.Mik:" + toplamMiktar;
                lblToplamPartiLot.Text = "Top.Pal:" + toplamParti.ToString();
            }

        }

        /// <summary>
        /// The delete controls are hidden first, so they reappear only when a selected item is
        /// found. Only the first selected item is copied. The sub-item indexes follow the order in
        /// which DetayListele adds columns, so a change there must be matched here.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected)
                {

                    secilenSatirID = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[5].Text;
                    secilenSeriNumarasi = lvListeAdres.Items[i].SubItems[6].Text;
                    secilenSatirNo = lvListeAdres.Items[i].SubItems[7].Text;
                    secilenSHID = lvListeAdres.Items[i].SubItems[9].Text;
                    secilenBedenKodu = lvListeAdres.Items[i].SubItems[10].Text;
                    secilenBedenNumarasi = lvListeAdres.Items[i].SubItems[11].Text;
                    secilenTakipNo = lvListeAdres.Items[i].SubItems[14].Text;
                    pictureSatirSil.Visible = true;
                    lblSatirSil.Visible = true;

                    return;
                }
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                // Lines without a size number go to StokHarSilGuncelle. Sized lines go to the call
                // that also takes the size number. The address and serial deletes run only when
                // that service call returns true.
                if (secilenBedenNumarasi == "")
                {
                    // The quantity text from the list must parse under the current culture, or the
                    // handler throws before anything is deleted.
                    if (ws.StokHarSilGuncelle(secilenSHID, double.Parse(secilenMiktar)))
                    {
                        // The address rows are matched by the hidden tracking number. A failure
                        // here is reported, but the service update before it stays in place.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE TAKIPNO=N'" + SqlMetin(secilenTakipNo) + "'"))
                            MessageBox.Show("Satır Silindi");
                        else
                            MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        // Device movement rows are removed only for lines with a serial number.
                        // This call's result is not reported to the user.
                        if (secilenSeriNumarasi != "")
                        {
                            string strSQL = "DELETE FROM CIHAZ_HAREKETLERI WHERE ChHar_master_uid=N'" + SqlMetin(secilenSHID) + "'" + " AND ChHar_SeriNo='" + SqlMetin(secilenSeriNumarasi) + "'";
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, strSQL);
                        }

                    }
                    else
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    if (ws.StokHarSilGuncelleBedenMiktari(secilenSHID, double.Parse(secilenMiktar), secilenBedenNumarasi))
                    {
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE TAKIPNO=N'" + SqlMetin(secilenTakipNo) + "'"))
                            MessageBox.Show("Satır Silindi");
                        else
                            MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        if (secilenSeriNumarasi != "")
                        {
                            string strSQL = "DELETE FROM CIHAZ_HAREKETLERI WHERE ChHar_master_uid=N'" + SqlMetin(secilenSHID) + "'" + " AND ChHar_SeriNo='" + SqlMetin(secilenSeriNumarasi) + "'";
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, strSQL);
                        }

                    }
                    else
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // The reset and Close run whether the user answered Yes or No. Clearing stokKodu makes
            // the next opening list the whole document.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenSeriNumarasi = "";
            secilenBedenKodu = "";
            secilenBedenNumarasi = "";
            stokKodu = "";
            secilenTakipNo = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            Close();
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal. For example,
        /// a'b becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }
    }
}
