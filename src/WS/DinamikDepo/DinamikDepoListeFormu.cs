/*
 * Base window for the dynamic-depot lookups. On load it checks the web service, fills the depot
 * combo from Terminal_Depolar.depolistesi and picks the caller's depot or the user's default; it
 * lists at once if a stock code was passed in. Listele turns a barcode into a stock code, asks the
 * service where that stock lies in islemDepoNo, runs the non-deleted rows through the overridable
 * Sec and shows them. Subclasses supply GelenDepo and GelenStokKodu, and may override Sec and
 * SatirSecildi. SatirSecildi gets the chosen row only when secimVar is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS.DinamikDepo
{
    /// <summary>
    /// Common window of the dynamic-depot screens: a stock code (or barcode) box, a depot list
    /// and the addresses holding that stock as StokDinamikDepoHangiAdreslerde returns them
    /// (PARTIKODU, LOTNO, SKT, ADRESKODU, AdrestekiMiktar). The screens differ in their statics,
    /// in the filter and order of the rows and in what a chosen row does.
    /// </summary>
    public abstract class DinamikDepoListeFormu : Form
    {
        protected WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        protected TextBox txtStokKodu = new TextBox();
        protected Label lblStokAdi = new Label();
        protected ComboBox cmbDepo = new ComboBox();
        protected ListView lvListeAdres = new ListView();
        protected Button btnAra = new Button();
        protected Button btnSecVeDevamEt = new Button();
        protected Button btnKapat = new Button();
        /// <summary>
        /// Depot number passed to every service call. Load sets it, and the combo handler sets it
        /// from the text before the first ";" of the selected item, so an item starting "3;" gives
        /// 3.
        /// </summary>
        protected int islemDepoNo = 0;

        protected DinamikDepoListeFormu(string baslik, bool secimVar)
        {
            Text = baslik;
            ClientSize = new Size(480, 520);
            Font = new Font("Tahoma", 10F);
            Label lblDepo = new Label(); lblDepo.Text = "Depo"; lblDepo.SetBounds(8, 12, 90, 24);
            cmbDepo.SetBounds(100, 8, 370, 28); cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            Label lblStokBarkod = new Label(); lblStokBarkod.Text = "Stok/Barkod"; lblStokBarkod.SetBounds(8, 46, 90, 24);
            txtStokKodu.SetBounds(100, 42, 270, 28);
            btnAra.Text = "Ara"; btnAra.SetBounds(375, 41, 95, 30);
            lblStokAdi.SetBounds(8, 76, 462, 24);
            lvListeAdres.SetBounds(8, 104, 462, 360);
            lvListeAdres.View = View.Details;
            lvListeAdres.FullRowSelect = true;
            lvListeAdres.MultiSelect = false;
            foreach (string kolon in new string[] { "Adres", "Parti", "Lot", "S.K.T.", "Miktar" })
                lvListeAdres.Columns.Add(kolon, 90);
            // Hidden when secimVar is false, and the double-click handler checks secimVar too, so
            // SatirSecildi runs only on selection screens.
            btnSecVeDevamEt.Text = "Seç ve Devam Et"; btnSecVeDevamEt.SetBounds(8, 472, 220, 38); btnSecVeDevamEt.Visible = secimVar;
            btnKapat.Text = "Kapat"; btnKapat.SetBounds(350, 472, 120, 38);
            Controls.AddRange(new Control[] { lblDepo, cmbDepo, lblStokBarkod, txtStokKodu, btnAra, lblStokAdi, lvListeAdres, btnSecVeDevamEt, btnKapat });

            Load += new EventHandler(DinamikDepoListeFormu_Load);
            btnAra.Click += delegate { Listele(); };
            txtStokKodu.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Listele(); };
            // Text whose leading part does not parse leaves islemDepoNo unchanged.
            cmbDepo.SelectedIndexChanged += delegate { int no; if (int.TryParse(cmbDepo.Text.Split(';')[0], out no)) islemDepoNo = no; };
            btnSecVeDevamEt.Click += delegate { if (lvListeAdres.SelectedItems.Count > 0) SatirSecildi(lvListeAdres.SelectedItems[0]); };
            lvListeAdres.DoubleClick += delegate { if (secimVar && lvListeAdres.SelectedItems.Count > 0) SatirSecildi(lvListeAdres.SelectedItems[0]); };
            btnKapat.Click += delegate { Close(); };
        }

        /// <summary>The depot and stock code the caller passed ("" when opened from the menu).</summary>
        protected abstract string GelenDepo();
        protected abstract string GelenStokKodu();

        private void DinamikDepoListeFormu_Load(object sender, EventArgs e)
        {
            // The form closes before any listing when the service is unreachable. ws.Url is
            // assigned only after this test, so every ws call depends on Load having passed it.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;

            string depo = GelenDepo();
            // Null, empty or "0" from the caller falls back to the logged-in user's default depot.
            if (depo == null || depo == "" || depo == "0") depo = frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString();
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The ";" in the prefix keeps depot "1" from matching an item that starts "12;".
                if (cmbDepo.Items[i].ToString().StartsWith(depo + ";")) { cmbDepo.SelectedIndex = i; break; }
            }
            // Setting SelectedIndex above already fired the change handler. This line covers the
            // no-match case, and a failed parse leaves 0. Because the next line then selects item
            // 0, whose handler runs afterwards, the first depot in the list wins when nothing
            // matched.
            int.TryParse(depo, out islemDepoNo);
            if (cmbDepo.SelectedIndex < 0 && cmbDepo.Items.Count > 0) cmbDepo.SelectedIndex = 0;

            txtStokKodu.Text = GelenStokKodu() ?? "";
            if (txtStokKodu.Text != "") Listele();
            else txtStokKodu.Focus();
        }

        /// <summary>A barcode is turned into its stock code first; an unknown code is searched as typed.</summary>
        protected string StokKoduBul(string stokKoduYadaBarkod)
        {
            // The first row of BARKOD_TANIMLARI supplies both the shown name and the resolved
            // code.
            DataSet ds = ws.BarkodtanStokGetir(stokKoduYadaBarkod, islemDepoNo);
            DataTable dt = ds.Tables["BARKOD_TANIMLARI"];
            if (dt != null && dt.Rows.Count > 0)
            {
                lblStokAdi.Text = dt.Rows[0]["sto_isim"].ToString();
                return dt.Rows[0]["sto_kod"].ToString();
            }
            // No barcode match: the name comes from stokAdiNe and the input is returned unchanged,
            // to be searched as a stock code.
            lblStokAdi.Text = ws.stokAdiNe(stokKoduYadaBarkod);
            return stokKoduYadaBarkod;
        }

        /// <summary>Rows kept and their order; the default keeps all in the service's order.</summary>
        protected virtual List<DataRow> Sec(List<DataRow> satirlar)
        {
            // Returns the same list object, unfiltered and in the same order.
            return satirlar;
        }

        protected virtual void SatirSecildi(ListViewItem satir)
        {
        }

        protected void Listele()
        {
            lvListeAdres.Items.Clear();
            if (txtStokKodu.Text == "") return;
            string stokKodu = StokKoduBul(txtStokKodu.Text);
            // Writes the resolved code back, so a scanned barcode is replaced by its stock code
            // and a repeated search uses the code.
            txtStokKodu.Text = stokKodu;
            DataSet ds = ws.StokDinamikDepoHangiAdreslerde(stokKodu, islemDepoNo.ToString());
            // A reply with no table clears the list and returns without the not-found message.
            DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (dt == null) return;
            List<DataRow> satirlar = new List<DataRow>();
            foreach (DataRow dr in dt.Rows)
            {
                // Deleted rows would throw when their columns are read below, so they are left
                // out.
                if (dr.RowState != DataRowState.Deleted) satirlar.Add(dr);
            }
            foreach (DataRow dr in Sec(satirlar))
            {
                ListViewItem lvi = new ListViewItem(dr["ADRESKODU"].ToString());
                lvi.SubItems.Add(dr["PARTIKODU"].ToString());
                lvi.SubItems.Add(dr["LOTNO"].ToString());
                lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["SKT"]));
                lvi.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                lvListeAdres.Items.Add(lvi);
            }
            // Also shown when the service returned rows but Sec kept none of them.
            if (lvListeAdres.Items.Count == 0) MessageBox.Show("Bu stok dinamik depoda bulunamadı.");
        }

        /// <summary>
        /// A DateTime comes back as is and parsable text is parsed. Null, DBNull or bad text become
        /// DateTime.MaxValue, which places undated rows after every real date in an ascending
        /// order.
        /// </summary>
        protected static DateTime TarihOku(object deger)
        {
            DateTime tarih;
            if (deger is DateTime) return (DateTime)deger;
            return DateTime.TryParse(Convert.ToString(deger), out tarih) ? tarih : DateTime.MaxValue;
        }
    }
}
