/*
 * Loads the label records of a chosen date range into a read-only grid, once when the form loads
 * and again on each click of the list button. A single method builds the query from the two date
 * pickers and the checkbox, fills a new table and binds it in place of the previous one. The
 * controls and their layout are created in code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Label list of the label menu: the MBTETIKETLER entries of a date range (written by the label
    /// document screens and printed by the server's label timer), optionally only those still
    /// waiting to be printed (AKTIF=1).
    /// </summary>
    public class frmEtiketListesi : Form
    {
        DateTimePicker dtBaslangic = new DateTimePicker();
        DateTimePicker dtBitis = new DateTimePicker();
        CheckBox chkBekleyenler = new CheckBox();
        Button btnListele = new Button();
        DataGridView dgvEtiketler = new DataGridView();

        public frmEtiketListesi()
        {
            Text = "Etiket Listesi";
            ClientSize = new Size(1000, 600);
            dtBaslangic.SetBounds(8, 8, 150, 26);
            dtBitis.SetBounds(168, 8, 150, 26);
            chkBekleyenler.Text = "Sadece basılmayı bekleyenler";
            chkBekleyenler.SetBounds(330, 10, 250, 24);
            btnListele.Text = "Listele";
            btnListele.SetBounds(590, 7, 120, 28);
            dgvEtiketler.SetBounds(8, 42, 984, 550);
            dgvEtiketler.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvEtiketler.ReadOnly = true;
            dgvEtiketler.AllowUserToAddRows = false;
            Controls.AddRange(new Control[] { dtBaslangic, dtBitis, chkBekleyenler, btnListele, dgvEtiketler });
            // The range opens on the last week: with today as day D, the query covers day D-7 at
            // midnight up to, but not including, day D+1 at midnight, so eight calendar days in
            // all.
            dtBaslangic.Value = DateTime.Today.AddDays(-7);
            dtBitis.Value = DateTime.Today;
            Load += delegate { Listele(); };
            btnListele.Click += delegate { Listele(); };
        }

        private void Listele()
        {
            try
            {
                // The checkbox only adds a fixed clause to the text; the dates travel as
                // parameters. Newest IDs come first.
                string sql = "SELECT ID,EVRAKSIRA,TERMINALNO,KULLANICIADI,TARIH,DEPONO,STOKKODU,PARTIKODU,LOTNO,SERINUMARASI,MIKTAR,ETIKETMIKTARI,BIRIMKODU,SABLONADI,YAZICIADI,AKTIF " +
                             "FROM MBTETIKETLER WHERE TARIH>=@baslangic AND TARIH<@bitis" + (chkBekleyenler.Checked ? " AND AKTIF=1" : "") + " ORDER BY ID DESC";
                SqlDataAdapter da = new SqlDataAdapter(sql, WS.frmServerGiris.connString);
                da.SelectCommand.Parameters.AddWithValue("@baslangic", dtBaslangic.Value.Date);
                // The end bound is the day after the picked end date, and the comparison is
                // strict. A record stamped late on the end day still falls inside, and time parts
                // on either picker are ignored.
                da.SelectCommand.Parameters.AddWithValue("@bitis", dtBitis.Value.Date.AddDays(1));
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvEtiketler.DataSource = dt;
            }
            catch (Exception ex)
            {
                // A failed query leaves the grid bound to its earlier table and only shows the
                // error text.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
