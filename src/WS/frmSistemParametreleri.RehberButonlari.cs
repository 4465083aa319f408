/*
 * Loads the system-parameter form's lists from SQL Server and opens lookup dialogs for its text
 * boxes. Each loader creates its own SqlConnection from frmServerGiris.connString, runs one
 * SELECT, clears and refills a ListView or some combo boxes, then closes the connection; on any
 * exception it closes the connection and, in most loaders, shows a message box. Parametreler and
 * txtParametreAra_TextChanged both build lvListe with the same four columns. lvListe_DoubleClick
 * copies a selected row into the form fields ID, PARAMETREADI, DEGER and DEPOKODU, and
 * btnSil_Click uses ID to delete that row and reload the list. Every btnRehber handler writes the
 * same six static fields of frmRehberGenel and then shows that dialog modally, bound to one text
 * box.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Net.Sockets;

#endregion



namespace WS
{
    public partial class frmSistemParametreleri : System.Windows.Forms.Form
    {

        /// <summary>
        /// Lists the column names of the STOKLAR table in ascending name order and adds each one as
        /// a plain string to both cmbYerliUretim and cmbIhracKayitliStokKisit, so the two lists end
        /// up identical. Both are cleared only after ExecuteReader succeeds, so a failed Open or
        /// query leaves their old items in place and only shows the "STOK KOLON" message.
        /// </summary>
        private void StokKartiKolonlari()
        {
            // The connection is created outside the try so the catch can still close it; calling
            // Close on a SqlConnection that never opened does not throw.
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(frmServerGiris.connString);
            try
            {

                cnn.Open();

                // No TABLE_SCHEMA condition is given, so the columns of every visible table named
                // STOKLAR are returned together.
                string sqlstr = "SELECT COLUMN_NAME AS KOLONADI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'STOKLAR' order by COLUMN_NAME asc";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlstr, cnn);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                cmbYerliUretim.Items.Clear();
                cmbIhracKayitliStokKisit.Items.Clear();
                while (dr.Read())
                {
                    cmbYerliUretim.Items.Add(dr["KOLONADI"].ToString());
                    // The same text goes into both lists on each row, so index k names the same
                    // column in either combo box.
                    cmbIhracKayitliStokKisit.Items.Add(dr["KOLONADI"].ToString());

                }
                dr.Close();
                cnn.Close();

            }
            catch
            {
                cnn.Close();
                MessageBox.Show("STOK KOLON", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs the same column-name query against CARI_HESAPLAR and steps through the result; on
        /// any exception it closes the connection and shows the "CARI_HESAPLAR" message.
        /// </summary>
        private void CariHesapKartiKolonlari()
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(frmServerGiris.connString);
            try
            {

                cnn.Open();

                string sqlstr = "SELECT COLUMN_NAME AS KOLONADI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'CARI_HESAPLAR' order by COLUMN_NAME asc";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlstr, cnn);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                }
                dr.Close();
                cnn.Close();

            }
            catch
            {
                cnn.Close();
                MessageBox.Show("CARI_HESAPLAR", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Reloads lvListe with every row of MBTSISTEMPARAMETRELERI. Each item holds ID as its own
        /// text and PARAMETREADI, DEGER and DEPOKODU as sub-items 1 to 3; lvListe_DoubleClick reads
        /// them back by these indexes, so the order of the SubItems.Add calls must stay the same.
        /// btnSil_Click calls this after a delete.
        /// </summary>
        private void Parametreler()
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(frmServerGiris.connString);
            try
            {

                cnn.Open();

                // Descending ID puts the highest ID on top; rows with IDs 3, 7 and 5 are listed as
                // 7, 5, 3.
                string sqlstr = "SELECT* FROM MBTSISTEMPARAMETRELERI ORDER BY ID DESC";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlstr, cnn);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                // The list is cleared only after the query has run, so a failed query leaves the
                // previous rows on screen.
                lvListe.Items.Clear();
                while (dr.Read())
                {
                    System.Windows.Forms.ListViewItem oItem = new System.Windows.Forms.ListViewItem();
                    // ToString on a DBNull column value gives an empty string, so a NULL column
                    // shows as a blank cell instead of failing.
                    oItem.Text = dr["ID"].ToString();
                    oItem.SubItems.Add(dr["PARAMETREADI"].ToString());
                    oItem.SubItems.Add(dr["DEGER"].ToString());
                    oItem.SubItems.Add(dr["DEPOKODU"].ToString());
                    lvListe.Items.Add(oItem);

                }
                dr.Close();
                cnn.Close();

            }
            catch
            {
                cnn.Close();
                MessageBox.Show("listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Fills eight warehouse combo boxes from DEPOLAR in dep_no order. Each list gets the
        /// placeholder "-1;SECINIZ" first and then one "dep_no;dep_adi" item per row; dep_no 12
        /// named ANA becomes "12;ANA". The "number;" prefix is what lvListe_DoubleClick matches
        /// against DEPOKODU when it picks an item in cmbDepoKodu. This loader's catch shows no
        /// message.
        /// </summary>
        private void Depolar()
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(frmServerGiris.connString);
            try
            {

                cnn.Open();

                string sqlstr = "SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlstr, cnn);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                cmbDepoKodu.Items.Clear();
                // The placeholder sits at index 0 in each list, which is what the SelectedIndex =
                // 0 below selects.
                cmbDepoKodu.Items.Add("-1;SECINIZ");
                cmbPartiLotKontroluOlmayacakDepo.Items.Clear();
                cmbPartiLotKontroluOlmayacakDepo.Items.Add("-1;SECINIZ");
                cmbUniqueEtiketHaricDepo.Items.Clear();
                cmbUniqueEtiketHaricDepo.Items.Add("-1;SECINIZ");
                cmbFifoDepoIrsaliye.Items.Clear();
                cmbFifoDepoIrsaliye.Items.Add("-1;SECINIZ");
                cmbFifoDepoDAT.Items.Clear();
                cmbFifoDepoDAT.Items.Add("-1;SECINIZ");
                cmbSktDepolari.Items.Clear();
                cmbSktDepolari.Items.Add("-1;SECINIZ");
                cmbDATDepo.Items.Clear();
                cmbDATDepo.Items.Add("-1;SECINIZ");
                cmbDepoSevkUEKapaliGelsin.Items.Clear();
                cmbDepoSevkUEKapaliGelsin.Items.Add("-1;SECINIZ");
                
                
                // The same string goes into all eight lists on every row, so index k is the same
                // warehouse in each, with the placeholder at 0 in all.
                while (dr.Read())
                {
                    cmbDepoKodu.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    cmbPartiLotKontroluOlmayacakDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    cmbUniqueEtiketHaricDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    cmbFifoDepoIrsaliye.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    cmbFifoDepoDAT.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    cmbSktDepolari.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    cmbDATDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    cmbDepoSevkUEKapaliGelsin.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                    
                }
                dr.Read();
                cnn.Close();
                // Only cmbDepoKodu is given a selection here; the other seven lists are refilled
                // but no item is selected in them.
                cmbDepoKodu.SelectedIndex = 0;
            }
            catch
            {
                // A failure after the lists were cleared leaves them empty or partly filled, with
                // no message shown.
                cnn.Close();
            }
        }

        /// <summary>
        /// Same pattern as Depolar, but only for DEPOLAR rows whose dep_tipi is 15 and only for
        /// cmbNakliyeDepoKisit: placeholder "-1;SECINIZ" first, then "dep_no;dep_adi" items in
        /// dep_no order, then the placeholder is selected.
        /// </summary>
        private void NakliyeDepolar()
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(frmServerGiris.connString);
            try
            {

                cnn.Open();

                string sqlstr = "SELECT dep_no,dep_adi FROM DEPOLAR Where dep_tipi=15 order by dep_no asc";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlstr, cnn);
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                cmbNakliyeDepoKisit.Items.Clear();
                cmbNakliyeDepoKisit.Items.Add("-1;SECINIZ");


                while (dr.Read())
                {
                    cmbNakliyeDepoKisit.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());


                }
                dr.Read();
                cnn.Close();
                cmbNakliyeDepoKisit.SelectedIndex = 0;
            }
            catch
            {
                // As in Depolar, a failure is silent and may leave the list cleared.
                cnn.Close();
            }
        }

        /// <summary>
        /// Copies the selected row of lvListe into the fields ID, PARAMETREADI, DEGER and DEPOKODU
        /// and shows the last three joined by spaces in txtParametre. The loop visits every item,
        /// so with several rows selected the last selected one in list order decides the fields.
        /// Example: row (7, NEGATIFIZINDEPO, 1, 12) sets ID to "7", shows "NEGATIFIZINDEPO 1 12"
        /// and moves cmbDepoKodu to the item starting "12;".
        /// </summary>
        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListe.Items.Count; i++)
            {
                if (lvListe.Items[i].Selected == true)
                {
                    // SubItems[0] is the item's own text, which holds ID; indexes 1 to 3 follow
                    // the Add order used when lvListe is filled.
                    ID = lvListe.Items[i].SubItems[0].Text;
                    PARAMETREADI = lvListe.Items[i].SubItems[1].Text;
                    DEGER = lvListe.Items[i].SubItems[2].Text;
                    DEPOKODU = lvListe.Items[i].SubItems[3].Text;
                    txtParametre.Text = PARAMETREADI + " " + DEGER + " " + DEPOKODU;

                    // The name test is an exact, case-sensitive string comparison, so only this
                    // exact spelling moves cmbDepoKodu.
                    if (PARAMETREADI == "NEGATIFIZINDEPO")
                    {
                        for (int g = 0; g < cmbDepoKodu.Items.Count; g++)
                        {
                            // The match is a prefix test on the item text. The first item in
                            // list order that starts with DEPOKODU followed by ';' is selected. If no
                            // item matches, the current selection stays as it was. An empty
                            // DEPOKODU searches for a leading ";", which no item has, so the
                            // selection stays as it was.
                            if (cmbDepoKodu.Items[g].ToString().StartsWith(DEPOKODU + ";"))
                            {
                                cmbDepoKodu.SelectedIndex = g;
                                break;
                            }
                        }
                    }
                    // For this parameter the stored value is only copied into txtPartiLotKontrol;
                    // nothing is written back to the database here.
                    if (PARAMETREADI == "PARTILOTKARTIOKKOLONU")
                    {
                        txtPartiLotKontrol.Text = DEGER;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the row whose ID was last picked by double-click through
        /// SistemIslemleri.sqlCalistir, reloads lvListe with Parametreler, then clears the four
        /// fields and txtParametre. Because ID is cleared, a second click does nothing until
        /// another row is double-clicked. The reload lists all rows, so any filter typed into
        /// txtParametreAra no longer applies to the list shown.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            // An empty ID is the state left after a delete, so this check stops a repeated delete
            // of the same row.
            if (ID != "")
            {
                SistemIslemleri.sqlCalistir("DELETE FROM MBTSISTEMPARAMETRELERI WHERE ID=" + ID, false, "", "");
                // The list is reloaded before the fields are cleared, so the deleted row has
                // already disappeared when txtParametre empties.
                Parametreler();
                ID = "";
                PARAMETREADI = "";
                DEGER = "";
                DEPOKODU = "";
                txtParametre.Text = "";
            }
        }

        /// <summary>
        /// Opens the shared lookup dialog over DEPOLAR for txtE1KDepo, listing dep_no and dep_adi
        /// and starting from the box's current text as the search word.
        /// </summary>
        private void btnRehberE1KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE1KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            // Empty kolon3 and sqlWhereEkJoin are written explicitly because the fields are
            // static: a value left by an earlier lookup would otherwise carry into this one.
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            // The dialog gets this form and the target text box; ShowDialog blocks until the user
            // closes it.
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE1KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup as btnRehberE1KDepo_Click, bound to txtE2KDepo.
        /// </summary>
        private void btnRehberE2KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE2KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE2KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE3KDepo.
        /// </summary>
        private void btnRehberE3KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE3KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE3KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE4KDepo.
        /// </summary>
        private void btnRehberE4KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE4KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE4KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE5KDepo.
        /// </summary>
        private void btnRehberE5KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE5KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE5KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE1HDepo; the H boxes use exactly the same settings as
        /// the K boxes.
        /// </summary>
        private void btnRehberE1HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE1HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE1HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE2HDepo.
        /// </summary>
        private void btnRehberE2HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE2HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE2HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE3HDepo.
        /// </summary>
        private void btnRehberE3HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE3HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE3HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE4HDepo.
        /// </summary>
        private void btnRehberE4HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE4HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE4HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same DEPOLAR lookup, bound to txtE5HDepo.
        /// </summary>
        private void btnRehberE5HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE5HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE5HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Opens the lookup over MBTEVRAKSABLONLAR for txtE1Sablon, listing DOSYAADI and DOSYAYOLU
        /// instead of warehouse columns, seeded with the box's current text.
        /// </summary>
        private void btnRehberE1Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE1Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE1Sablon, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same MBTEVRAKSABLONLAR lookup, bound to txtE2Sablon.
        /// </summary>
        private void btnRehberE2Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE2Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE2Sablon, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same MBTEVRAKSABLONLAR lookup, bound to txtE3Sablon.
        /// </summary>
        private void btnRehberE3Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE3Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE3Sablon, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same MBTEVRAKSABLONLAR lookup, bound to txtE4Sablon.
        /// </summary>
        private void btnRehberE4Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE4Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE4Sablon, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Same MBTEVRAKSABLONLAR lookup, bound to txtE5Sablon.
        /// </summary>
        private void btnRehberE5Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE5Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE5Sablon, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtAdresYerDegistirmeUniqueEtiketOkutmaZorunluDepo, with the
        /// same column settings as the E-numbered warehouse boxes.
        /// </summary>
        private void btnRehberAdresYerDegistirmeUniqueEtiketOkutmaZorunluDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtAdresYerDegistirmeUniqueEtiketOkutmaZorunluDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtAdresYerDegistirmeUniqueEtiketOkutmaZorunluDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// Refills lvListe on every change of txtParametreAra with the rows whose PARAMETREADI,
        /// DEGER or DEPOKODU contains the typed text, newest ID first, in the same four-column
        /// layout as Parametreler. Each keystroke opens a new connection and runs the query again.
        /// Typing "DEPO" keeps a row named NEGATIFIZINDEPO; an empty box gives the pattern "%%",
        /// which matches every row where at least one of the three columns is not NULL.
        /// </summary>
        private void txtParametreAra_TextChanged(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(frmServerGiris.connString);
            try
            {

                cnn.Open();

                // The one @ara parameter is used for all three columns, so a row matches if any
                // single column contains the text.
                string sqlstr = "SELECT* FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI LIKE @ara OR DEGER LIKE @ara OR DEPOKODU LIKE @ara  ORDER BY ID DESC";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sqlstr, cnn);
                // The typed text is only wrapped in %, so any % or _ the user types also acts as a
                // LIKE wildcard.
                cmd.Parameters.AddWithValue("@ara", "%" + txtParametreAra.Text + "%");
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                // As in Parametreler, the list is cleared only after the query has run, so a
                // failed search keeps the previous rows.
                lvListe.Items.Clear();
                while (dr.Read())
                {
                    System.Windows.Forms.ListViewItem oItem = new System.Windows.Forms.ListViewItem();
                    oItem.Text = dr["ID"].ToString();
                    oItem.SubItems.Add(dr["PARAMETREADI"].ToString());
                    oItem.SubItems.Add(dr["DEGER"].ToString());
                    oItem.SubItems.Add(dr["DEPOKODU"].ToString());
                    lvListe.Items.Add(oItem);

                }
                dr.Close();
                cnn.Close();

            }
            catch
            {
                // A failure closes the connection and shows the same "listelenemiyor" message as
                // Parametreler.
                cnn.Close();
                MessageBox.Show("listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtDepoSevkUniqueEtiketOkutmaZorunluDepo.
        /// </summary>
        private void btnRehberDepoSevkDegistirmeUniqueEtiketOkutmaZorunluDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtDepoSevkUniqueEtiketOkutmaZorunluDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtDepoSevkUniqueEtiketOkutmaZorunluDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtSevkiyatUniqueEtiketOkutmaZorunluDepo.
        /// </summary>
        private void btnRehberSevkiyatUniqueEtiketOkutmaZorunluDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtSevkiyatUniqueEtiketOkutmaZorunluDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtSevkiyatUniqueEtiketOkutmaZorunluDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtSiparisToplamaUniqueEtiketOkutmaZorunluDepo.
        /// </summary>
        private void btnRehberSiparisToplamaUniqueEtiketOkutmaZorunluDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtSiparisToplamaUniqueEtiketOkutmaZorunluDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtSiparisToplamaUniqueEtiketOkutmaZorunluDepo, null);
            frmrg.ShowDialog();
        }
        
        /// <summary>
        /// DEPOLAR lookup bound to txtE6KDepo, continuing the K series with the same settings.
        /// </summary>
        private void btnRehberE6KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE6KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE6KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE7KDepo.
        /// </summary>
        private void btnRehberE7KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE7KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE7KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE8KDepo.
        /// </summary>
        private void btnRehberE8KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE8KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE8KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE9KDepo.
        /// </summary>
        private void btnRehberE9KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE9KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE9KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE10KDepo.
        /// </summary>
        private void btnRehberE10KDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE10KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE10KDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE6HDepo, continuing the H series.
        /// </summary>
        private void btnRehberE6HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE6HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE6HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE7HDepo.
        /// </summary>
        private void btnRehberE7HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE7HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE7HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE8HDepo.
        /// </summary>
        private void btnRehberE8HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE8HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE8HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE9HDepo.
        /// </summary>
        private void btnRehberE9HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE9HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE9HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// DEPOLAR lookup bound to txtE10HDepo.
        /// </summary>
        private void btnRehberE10HDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE10HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no"; //listview kolonlar
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE10HDepo, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// MBTEVRAKSABLONLAR lookup bound to txtE6Sablon, continuing the template series.
        /// </summary>
        private void btnRehberE6Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE6Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE6Sablon, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// MBTEVRAKSABLONLAR lookup bound to txtE7Sablon.
        /// </summary>
        private void btnRehberE7Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE7Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE7Sablon, null);
            frmrg.ShowDialog();
        }

        /// <summary>
        /// MBTEVRAKSABLONLAR lookup bound to txtE8Sablon.
        /// </summary>
        private void btnRehberE8Sablon_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE8Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI"; //listview kolonlar
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel frmrg = new frmRehberGenel(this, txtE8Sablon, null);
            frmrg.ShowDialog();
        }
    }
}
