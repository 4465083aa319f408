/*
 * Resets and recomputes work-order material quantities for production records dated on or after a
 * chosen day. The click handler reads MBTURETIM_DETAY rows through one open reader. For each row
 * it calls SQLCalistir, which opens its own connection, so the updates do not run on the
 * connection that holds the open reader. The button is disabled for the run, shows the current
 * uretim_fisno as progress, and is re-enabled when the loop finishes or after an SqlException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo
{
    public class frmIsEmirleriGuncelleme : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btnBaslat;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.btnBaslat = new Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Başlangıç Tarihi";

            this.dateTimePicker1.Location = new Point(117, 20);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 20);
            this.dateTimePicker1.TabIndex = 1;

            this.btnBaslat.Location = new Point(117, 46);
            this.btnBaslat.Name = "btnBaslat";
            this.btnBaslat.Size = new Size(200, 23);
            this.btnBaslat.TabIndex = 2;
            this.btnBaslat.Text = "Başlat";
            this.btnBaslat.UseVisualStyleBackColor = true;
            this.btnBaslat.Click += new EventHandler(this.btnBaslat_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(368, 127);
            this.Controls.Add(this.btnBaslat);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Name = "frmIsEmirleriGuncelleme";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Is Emirleri Guncelleme";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmIsEmirleriGuncelleme()
        {
            InitializeComponent();
        }

        private void btnBaslat_Click(object sender, EventArgs e)
        {
            btnBaslat.Enabled = false;

            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();

                String sTarih = "";
                String sTarih2 = "";

                // The time part of the picked value is replaced by midnight. For example, a value
                // of 15:30 on some day becomes that day's "yyyy-MM-dd 00:00:00.000", so the filter
                // covers the whole chosen day and every later day.
                sTarih = string.Format("{0:yyyy-MM-dd 00:00:00.000}", dateTimePicker1.Value);
                sTarih2 = string.Format("{0:yyyy-MM-dd 23:59:00.000}", dateTimePicker1.Value);

                // The date is passed as a string parameter, and SET DATEFORMAT YMD makes the
                // server read it in year-month-day order when comparing it with TARIH.
                String query = "SET DATEFORMAT YMD SELECT * FROM MBTURETIM_DETAY WHERE TARIH>=@TARIH";

                SqlCommand cmd = new SqlCommand(query, conn);
                cmd.Parameters.AddWithValue("@TARIH", sTarih);
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Lets the form process pending messages inside this long loop, so the button
                    // text below repaints with each record number.
                    Application.DoEvents();
                    btnBaslat.Text = reader["uretim_fisno"].ToString();

                    // Resets these fields on every stock movement of the work order before its
                    // quantities are recomputed for this row.
                    String qu = "UPDATE STOK_HAREKETLERI SET sth_promosyon_fl=0,sth_fis_tarihi='1899-12-30 00:00:00.000',sth_fis_sirano=0,sth_adres_no=0,sth_iade_evrak_seri='',sth_HalRusum=0 WHERE sth_isemri_gider_kodu=@FISNO";
                    SQLCalistir(qu, new SqlParameter("@FISNO", reader["uretim_fisno"].ToString()));

                    String sSQL;

                    // For tip "0" the rows with sth_tip=0 are summed into ish_uret_miktar. For tip
                    // "1" the rows with sth_tip=1 are summed into ish_sevk_miktar. Any other tip
                    // gets only the reset above. If no movement matches, SUM yields NULL and the
                    // quantity is set to NULL.
                    if (reader["tip"].ToString() == "0")
                    {
                        sSQL =" DECLARE @ISEMRINO NVARCHAR (50) ";
                        sSQL +=" DECLARE @URETILENMIKTAR FLOAT ";
                        sSQL += " SET @ISEMRINO=@FISNO ";
                        sSQL += " SELECT @URETILENMIKTAR= SUM(sth_miktar) from STOK_HAREKETLERI WHERE sth_tip=0 and sth_cins=7 and sth_evraktip= 7 and sth_isemri_gider_kodu=@ISEMRINO AND sth_stok_kod=@STOKKOD";
                        sSQL += " UPDATE ISEMRI_MALZEME_DURUMLARI SET ish_uret_miktar=@URETILENMIKTAR ";
                        sSQL += " WHERE ish_isemri =@FISNO and ish_stokhizm_gid_kod=@STOKKOD";

                        SQLCalistir(sSQL,
                            new SqlParameter("@FISNO", reader["uretim_fisno"].ToString()),
                            new SqlParameter("@STOKKOD", reader["rec_tuketim_kod"].ToString()));
                    }
                    if (reader["tip"].ToString() == "1")
                    {
                        sSQL = " DECLARE @ISEMRINO NVARCHAR (50)";
                        sSQL += " DECLARE @TUKETILENMIKTAR FLOAT";
                        sSQL += " SET @ISEMRINO=@FISNO";
                        sSQL += " SELECT @TUKETILENMIKTAR= SUM(sth_miktar) from STOK_HAREKETLERI WHERE sth_tip=1 and sth_cins=7 and sth_evraktip= 7 and sth_isemri_gider_kodu=@ISEMRINO AND sth_stok_kod=@STOKKOD";
                        sSQL += " UPDATE ISEMRI_MALZEME_DURUMLARI SET ish_sevk_miktar=@TUKETILENMIKTAR";
                        sSQL += " WHERE ish_isemri =@FISNO and ish_stokhizm_gid_kod=@STOKKOD";

                        SQLCalistir(sSQL,
                            new SqlParameter("@FISNO", reader["uretim_fisno"].ToString()),
                            new SqlParameter("@STOKKOD", reader["rec_tuketim_kod"].ToString()));
                    }
                }
                reader.Close();
                conn.Close();

                btnBaslat.Enabled = true;
            }
            catch (SqlException sqlex)
            {
                // Exceptions rethrown by SQLCalistir also land here. The loop stops at the failing
                // row, and updates already made for earlier rows remain.
                MessageBox.Show(sqlex.Message);
                conn.Close();

                btnBaslat.Text = "HATA";
                btnBaslat.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true only when the statement ran. A SqlException is rethrown after the
        /// connection is closed, so the caller's catch reports errors from these updates.
        /// </summary>
        private Boolean SQLCalistir(String sql, params SqlParameter[] parameters)
        {
            Boolean ret = false;

            // Each call opens and closes a separate connection, one per statement, for every row
            // read.
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);

            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                cmd.ExecuteNonQuery();

                conn.Close();
                ret = true;
            }
            catch (SqlException)
            {
                conn.Close();
                ret = false;
                // Rethrowing means the false value set above is never returned; the caller sees
                // the exception instead.
                throw;
            }
            return ret;
        }
    }
}
