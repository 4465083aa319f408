/*
 * Sends stock price changes from the database to a label web service as label records. On load,
 * the service URL is set, the warehouse list is filled from DEPOLAR, and the label types list is
 * filled. Choosing a warehouse stores its number in islemYapilanDepoNo and reloads that
 * warehouse's printers. On the send button, rows created or updated in the chosen date range are
 * read from STOK_FIYAT_DEGISIKLIKLERI. Each row is saved through the service as one label record,
 * and all records share one new document number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WS
{
    public partial class frmFiyatDegisikligiEtiketiYaz : Form
    {
        /// <summary>
        /// One service proxy serves every call; its Url is set only in the Load handler.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Set by the warehouse combo; stays 0 until a warehouse is selected, and is read by both
        /// the printer lookup and the send query.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        public frmFiyatDegisikligiEtiketiYaz()
        {
            InitializeComponent();
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            // The button is disabled while the work runs and re-enabled at the end of this
            // handler, on both the success and the catch path.
            btnGonder.Enabled = false;
            // The number is taken once, before the loop, so every row gets the same document
            // number; if the last number is 41, all records here use 42.
            int fisNo = ws.SonEtiketEvrakNo() +1;
            SqlConnection myConnection = new SqlConnection(frmServerGiris.connString);
            try
            {
                myConnection.Open();

                DateTime tarih1 = dateTimePickerBaslangic.Value;
                DateTime tarih2 = dateTimePickerBitis.Value;

                // The date comes from one picker and the time from another, so a range such as
                // "2024-03-01 08:00:00" to "2024-03-01 18:00:00" is built from four controls. The
                // yyyy-MM-dd HH:mm:ss text is read back and passed to SQL as a date value.
                string btar = String.Format("{0:yyyy-MM-dd}", tarih1) + " " + dateTimePickerBaslangicSaati.Value.ToString("HH:mm:ss");
                string bitar = String.Format("{0:yyyy-MM-dd}", tarih2) + " " + dateTimePickerBitisSaati.Value.ToString("HH:mm:ss");

                // With an empty list SelectedIndex is -1, so this indexer throws; the catch below
                // then only closes the connection and the message label is not updated.
                string yaz = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string tip = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                // BETWEEN includes both ends. Rows with depot 0 match any selected depot, along
                // with rows for the selected depot itself.
                string get = "SELECT * FROM dbo.STOK_FIYAT_DEGISIKLIKLERI where ((fid_create_date BETWEEN @btar AND @bitar) or (fid_lastup_date BETWEEN @btar AND @bitar))  AND fid_depo_no IN(0,@depoNo)";
                SqlCommand myCommand = new SqlCommand(get, myConnection);
                myCommand.Parameters.AddWithValue("@btar", DateTime.ParseExact(btar, "yyyy-MM-dd HH:mm:ss", null));
                myCommand.Parameters.AddWithValue("@bitar", DateTime.ParseExact(bitar, "yyyy-MM-dd HH:mm:ss", null));
                myCommand.Parameters.AddWithValue("@depoNo", islemYapilanDepoNo);
                SqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    bool kayit;
                    // A depot-0 row is saved under the selected depot; any other row keeps its own
                    // depot number.
                    if (dr["fid_depo_no"].ToString() == "0")
                    {
                        kayit = ws.EtiketKaydet("0", frmServerGiris.oturumuAcan, fisNo, DateTime.Today, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, dr["fid_stok_kod"].ToString(), "", 0, "", 0, 1, "", "", "", "", "", 1, tip, yaz, "", "", DateTime.Today);
                    }
                    else
                    {
                        kayit = ws.EtiketKaydet("0", frmServerGiris.oturumuAcan, fisNo, DateTime.Today, System.DateTime.Now, System.DateTime.Now, Int32.Parse(dr["fid_depo_no"].ToString()), dr["fid_stok_kod"].ToString(), "", 0, "", 0, 1, "", "", "", "", "", 1, tip, yaz, "", "", DateTime.Today);
                    }
                    // Shows the stock code of the row just sent, so after a failure it holds the
                    // last code reached.
                    lblMesaj.Text = dr["fid_stok_kod"].ToString();

                }
                dr.Close();
                myConnection.Close();
                lblMesaj.Text = "Tüm Fiyat Değişiklikleri yazdırıldı.";
            }
            catch
            {
                myConnection.Close();
            }
        btnGonder.Enabled = true;
        }

        private void frmFiyatDegisikligiEtiketiYaz_Load(object sender, EventArgs e)
        {
            // The URL must be set before Depolar, because that method selects a warehouse, which
            // fetches printers through the service.
            ws.Url = frmServerGiris.webServiceUrl;

            Depolar();

            EtiketTipleri();
        }

        private void EtiketTipleri()
        {
            DataSet EtiketDiziSet = new DataSet();
            EtiketDiziSet = ws.EtiketSablonlari();
            DataTable EtiketDiziTable = EtiketDiziSet.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // These four fixed names always come first, so index 0 selects RafEtiketi even when
            // the service returns no templates.
            cmbEtiketTipi.Items.Add("RafEtiketi");
            cmbEtiketTipi.Items.Add("RafEtiketiDik");
            cmbEtiketTipi.Items.Add("Etiket4lu");
            cmbEtiketTipi.Items.Add("Etiket5li");
            if (EtiketDiziTable == null)
                return;
            for (int i = 0; i < EtiketDiziTable.Rows.Count; i++)
            {
                DataRow row = EtiketDiziTable.Rows[i];
                if (!(row.RowState == DataRowState.Deleted))
                {
                    // The template file name is shown without its .repx extension.
                    cmbEtiketTipi.Items.Add(row["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        private void Yazicilar()
        {
            DataSet YaziciDiziSet = new DataSet();
            // Printers are requested for the current depot number as text, filtered by the kind
            // "ETIKET".
            YaziciDiziSet = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable YaziciDiziTable = YaziciDiziSet.Tables[0];
            cmbYazicilar.Items.Clear();
            if (YaziciDiziTable == null)
                return;
            for (int i = 0; i < YaziciDiziTable.Rows.Count; i++)
            {
                DataRow row = YaziciDiziTable.Rows[i];
                if (!(row.RowState == DataRowState.Deleted))
                {
                    cmbYazicilar.Items.Add(row["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;
        }

        private void Depolar()
        {
            SqlConnection myConnection = new SqlConnection(frmServerGiris.connString);
            try
            {
                myConnection.Open();

                string get = "SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC";

                SqlCommand myCommand = new SqlCommand(get, myConnection);
                SqlDataReader dr = myCommand.ExecuteReader();

                cmbDepoKodu.Items.Clear();
                while (dr.Read())
                {
                    // Each item is stored as "number;name", for example "3;Merkez", and
                    // cmbDepoKodu_SelectedIndexChanged reads the number back from this text.
                    cmbDepoKodu.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }
                dr.Read();
                myConnection.Close();
                // Setting the index raises SelectedIndexChanged, which loads the printers. With no
                // warehouses it throws and the catch swallows it.
                cmbDepoKodu.SelectedIndex = 0;
            }
            catch
            {
                myConnection.Close();
            }
        }

        private void cmbDepoKodu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the part before the first semicolon is used: "3;Merkez" gives 3.
            string[] Dizi = cmbDepoKodu.Text.Split(';');

            string depoNo = Dizi[0];
            islemYapilanDepoNo = Int32.Parse(depoNo);
            Yazicilar();
        }
    }
}
