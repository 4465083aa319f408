using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    partial class frmSayimFisNoAtama : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmSayimFisNoAtama()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtTerminalNo = new WS.intTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDepoKodu = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpSayimTarihi = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSayimNo = new WS.intTextBox();
            this.lvListeTerminaller = new System.Windows.Forms.ListView();
            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "El Terminai No:";
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.Location = new System.Drawing.Point(97, 9);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Size = new System.Drawing.Size(119, 20);
            this.txtTerminalNo.TabIndex = 1;
            this.txtTerminalNo.Text = "0";
            this.txtTerminalNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTerminalNo.TextChanged += new System.EventHandler(this.txtTerminalNo_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(222, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Depo:";
            // 
            // cmbDepoKodu
            // 
            this.cmbDepoKodu.FormattingEnabled = true;
            this.cmbDepoKodu.Location = new System.Drawing.Point(273, 9);
            this.cmbDepoKodu.Name = "cmbDepoKodu";
            this.cmbDepoKodu.Size = new System.Drawing.Size(303, 21);
            this.cmbDepoKodu.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Sayım Tarihi :";
            // 
            // dtpSayimTarihi
            // 
            this.dtpSayimTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSayimTarihi.Location = new System.Drawing.Point(97, 36);
            this.dtpSayimTarihi.Name = "dtpSayimTarihi";
            this.dtpSayimTarihi.Size = new System.Drawing.Size(119, 20);
            this.dtpSayimTarihi.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Fiş No:";
            // 
            // txtSayimNo
            // 
            this.txtSayimNo.Location = new System.Drawing.Point(273, 36);
            this.txtSayimNo.Name = "txtSayimNo";
            this.txtSayimNo.Size = new System.Drawing.Size(116, 20);
            this.txtSayimNo.TabIndex = 7;
            this.txtSayimNo.Text = "0";
            this.txtSayimNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvListeTerminaller
            // 
            this.lvListeTerminaller.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListeTerminaller.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader0,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvListeTerminaller.FullRowSelect = true;
            this.lvListeTerminaller.GridLines = true;
            this.lvListeTerminaller.LabelEdit = true;
            this.lvListeTerminaller.Location = new System.Drawing.Point(12, 72);
            this.lvListeTerminaller.MultiSelect = false;
            this.lvListeTerminaller.Name = "lvListeTerminaller";
            this.lvListeTerminaller.Size = new System.Drawing.Size(603, 510);
            this.lvListeTerminaller.TabIndex = 8;
            this.lvListeTerminaller.UseCompatibleStateImageBehavior = false;
            this.lvListeTerminaller.View = System.Windows.Forms.View.Details;
            this.lvListeTerminaller.Click += new System.EventHandler(this.lvListeTerminaller_Click);
            // 
            // columnHeader0
            // 
            this.columnHeader0.Text = "ID";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Terminal No";
            this.columnHeader1.Width = 113;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Depo No";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tarih";
            this.columnHeader3.Width = 162;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Fiş No";
            this.columnHeader4.Width = 156;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(395, 34);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // frmSayimFisNoAtama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 594);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.lvListeTerminaller);
            this.Controls.Add(this.txtSayimNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpSayimTarihi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbDepoKodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTerminalNo);
            this.Controls.Add(this.label1);
            this.Name = "frmSayimFisNoAtama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "El Terminallerine Sayım No Ataması";
            this.Load += new System.EventHandler(this.frmSayimFisNoAtama_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private intTextBox txtTerminalNo;
        private Label label2;
        private ComboBox cmbDepoKodu;
        private Label label3;
        private DateTimePicker dtpSayimTarihi;
        private Label label4;
        private intTextBox txtSayimNo;
        private ListView lvListeTerminaller;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button btnKaydet;
        private ColumnHeader columnHeader0;



        #region ###################################### SAYIM FİŞ NO ATAMA ######################################
        public string MBTSAYIMFISNO = "CREATE TABLE MBTSAYIMFISNO "
                                + "(ID int IDENTITY(1,1) PRIMARY KEY NOT NULL,"
                                + "TARIH DATETIME NULL, EVRAKSIRA int,"
                                + "DEPOKODU nvarchar(50) NULL, TERMINALNO int NULL)";


        clsGuncelle clsUpdate = new clsGuncelle();

        private void frmSayimFisNoAtama_Load(object sender, System.EventArgs e)
        {

            if (!clsUpdate.tabloVarmi("MBTSAYIMFISNO"))
            {
                clsUpdate.sqlCalistir(MBTSAYIMFISNO, false);
            }
            Terminaller();
            Depolar();
        }

        private void Terminaller()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT* FROM MBTSAYIMFISNO ORDER BY ID DESC", conn);
                SqlDataReader reader = cmd.ExecuteReader();
                lvListeTerminaller.Items.Clear();
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = reader["ID"].ToString();
                    item.SubItems.Add(reader["TERMINALNO"].ToString());
                    item.SubItems.Add(reader["DEPOKODU"].ToString());
                    item.SubItems.Add(reader["TARIH"].ToString());
                    item.SubItems.Add(reader["EVRAKSIRA"].ToString());
                    lvListeTerminaller.Items.Add(item);
                }
                reader.Close();
                conn.Close();
            }
            catch (Exception)
            {
                conn.Close();
                MessageBox.Show("Güncellemeler listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void TerminallerByTerminalNo(string terminalNumarasi)
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT* FROM MBTSAYIMFISNO where TERMINALNO=@terminalNo ORDER BY ID DESC", conn);
                cmd.Parameters.AddWithValue("@terminalNo", terminalNumarasi);
                SqlDataReader reader = cmd.ExecuteReader();
                lvListeTerminaller.Items.Clear();
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = reader["ID"].ToString();
                    item.SubItems.Add(reader["TERMINALNO"].ToString());
                    item.SubItems.Add(reader["DEPOKODU"].ToString());
                    item.SubItems.Add(reader["TARIH"].ToString());
                    item.SubItems.Add(reader["EVRAKSIRA"].ToString());
                    lvListeTerminaller.Items.Add(item);
                }
                reader.Close();
                conn.Close();
            }
            catch (Exception)
            {
                conn.Close();
                MessageBox.Show("Güncellemeler listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void Depolar()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string sqlComm = "SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC";
                SqlCommand cmd = new SqlCommand(sqlComm, conn);
                SqlDataReader reader = cmd.ExecuteReader();
                cmbDepoKodu.Items.Clear();
                while (reader.Read())
                {
                    cmbDepoKodu.Items.Add(reader["dep_no"].ToString() + ";" + reader["dep_adi"].ToString());
                }
                reader.Read();
                conn.Close();
                cmbDepoKodu.SelectedIndex = 0;
            }
            catch (Exception)
            {
                conn.Close();
            }
        }

        private void lvListeTerminaller_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lvListeTerminaller.Items.Count; i++)
            {
                if (lvListeTerminaller.Items[i].Selected)
                {
                    string id = lvListeTerminaller.Items[i].SubItems[0].Text;
                    string terminalNo = lvListeTerminaller.Items[i].SubItems[1].Text;
                    string depoKodu = lvListeTerminaller.Items[i].SubItems[2].Text;
                    dtpSayimTarihi.Value = DateTime.Parse(lvListeTerminaller.Items[i].SubItems[3].Text);
                    string sayimNo = lvListeTerminaller.Items[i].SubItems[4].Text;

                    for (int j = 0; j < cmbDepoKodu.Items.Count; j++)
                    {
                        if (cmbDepoKodu.Items[j].ToString().Contains(depoKodu + ";"))
                        {
                            cmbDepoKodu.SelectedIndex = j;
                            break;
                        }
                    }
                    txtTerminalNo.Text = terminalNo;
                    txtSayimNo.Text = sayimNo;
                }

            }
        }

        private void btnKaydet_Click(object sender, System.EventArgs e)
        {
            if (txtTerminalNo.Text == "")
            {
                txtTerminalNo.Focus();
                return;
            }

            if (txtSayimNo.Text == "")
            {
                txtSayimNo.Focus();
                return;
            }

            string depoKodu = cmbDepoKodu.Text;
            string[] Kayitlar = depoKodu.Split(';');
            depoKodu = Kayitlar[0];
            // Tarihin formatı 'yyyy-MM-dd' şeklinde olmalı...
            string tarih = string.Format("{0:yyyy-MM-dd}", dtpSayimTarihi.Value);
            string kayit;
            string terminalNoSql = txtTerminalNo.Text.Replace("'", "''");
            string sayimNoSql = txtSayimNo.Text.Replace("'", "''");
            string depoKoduSql = depoKodu.Replace("'", "''");

            if (SayimFisNoVarmi(dtpSayimTarihi.Value, txtTerminalNo.Text, depoKodu))
            {
                kayit = "UPDATE MBTSAYIMFISNO SET EVRAKSIRA='" + sayimNoSql + "' WHERE " +
                       "TERMINALNO='" + terminalNoSql + "' AND DEPOKODU='" + depoKoduSql + "' AND TARIH='" + tarih + "'";
                clsUpdate.sqlCalistir(kayit, false);

            }
            else
            {

                kayit = "INSERT INTO MBTSAYIMFISNO (TERMINALNO,DEPOKODU,TARIH,EVRAKSIRA) VALUES('" + terminalNoSql + "','" + depoKoduSql + "'," +
                        "'" + tarih + "','" + sayimNoSql + "')";

                clsUpdate.sqlCalistir(kayit, false);

            }
            Terminaller();
        }

        private bool SayimFisNoVarmi(System.DateTime tarih, string terminalNo, string depoKodu)
        {
            bool donus = false;
            string _tarih = string.Format("{0:yyyy-MM-dd}", tarih);

            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT COUNT(*) AS SONUC FROM MBTSAYIMFISNO where TARIH=@tarih and TERMINALNO=@terminalNo AND DEPOKODU=@depoKodu";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@tarih", _tarih);
                cmd.Parameters.AddWithValue("@terminalNo", terminalNo);
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu);
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    int sonuc = int.Parse(reader["SONUC"].ToString());
                    if (sonuc == 0) donus = false;
                    else donus = true;
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                donus = false;
            }
            return donus;
        }

        private void txtTerminalNo_TextChanged(object sender, System.EventArgs e)
        {
            if (txtTerminalNo.Text != "")
                TerminallerByTerminalNo(txtTerminalNo.Text);
            else Terminaller();

        }
        #endregion

    }
}
