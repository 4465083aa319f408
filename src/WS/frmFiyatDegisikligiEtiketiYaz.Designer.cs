namespace WS
{
    partial class frmFiyatDegisikligiEtiketiYaz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dateTimePickerBaslangic = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBitis = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnGonder = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePickerBaslangicSaati = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBitisSaati = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.cmbDepoKodu = new System.Windows.Forms.ComboBox();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Başlangıç";
            // 
            // dateTimePickerBaslangic
            // 
            this.dateTimePickerBaslangic.Location = new System.Drawing.Point(79, 9);
            this.dateTimePickerBaslangic.Name = "dateTimePickerBaslangic";
            this.dateTimePickerBaslangic.Size = new System.Drawing.Size(200, 20);
            this.dateTimePickerBaslangic.TabIndex = 1;
            // 
            // dateTimePickerBitis
            // 
            this.dateTimePickerBitis.Location = new System.Drawing.Point(79, 39);
            this.dateTimePickerBitis.Name = "dateTimePickerBitis";
            this.dateTimePickerBitis.Size = new System.Drawing.Size(200, 20);
            this.dateTimePickerBitis.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Bitiş";
            // 
            // btnGonder
            // 
            this.btnGonder.Location = new System.Drawing.Point(374, 9);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(111, 50);
            this.btnGonder.TabIndex = 4;
            this.btnGonder.Text = "Gönder";
            this.btnGonder.UseVisualStyleBackColor = true;
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Depo";
            // 
            // dateTimePickerBaslangicSaati
            // 
            this.dateTimePickerBaslangicSaati.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerBaslangicSaati.Location = new System.Drawing.Point(285, 9);
            this.dateTimePickerBaslangicSaati.Name = "dateTimePickerBaslangicSaati";
            this.dateTimePickerBaslangicSaati.Size = new System.Drawing.Size(73, 20);
            this.dateTimePickerBaslangicSaati.TabIndex = 7;
            // 
            // dateTimePickerBitisSaati
            // 
            this.dateTimePickerBitisSaati.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerBitisSaati.Location = new System.Drawing.Point(285, 39);
            this.dateTimePickerBitisSaati.Name = "dateTimePickerBitisSaati";
            this.dateTimePickerBitisSaati.Size = new System.Drawing.Size(73, 20);
            this.dateTimePickerBitisSaati.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Etiket Tipi:";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtiketTipi.FormattingEnabled = true;
            this.cmbEtiketTipi.Location = new System.Drawing.Point(79, 92);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(279, 21);
            this.cmbEtiketTipi.TabIndex = 10;
            // 
            // cmbDepoKodu
            // 
            this.cmbDepoKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepoKodu.FormattingEnabled = true;
            this.cmbDepoKodu.Location = new System.Drawing.Point(79, 65);
            this.cmbDepoKodu.Name = "cmbDepoKodu";
            this.cmbDepoKodu.Size = new System.Drawing.Size(279, 21);
            this.cmbDepoKodu.TabIndex = 11;
            this.cmbDepoKodu.SelectedIndexChanged += new System.EventHandler(this.cmbDepoKodu_SelectedIndexChanged);
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYazicilar.FormattingEnabled = true;
            this.cmbYazicilar.Location = new System.Drawing.Point(79, 119);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(432, 21);
            this.cmbYazicilar.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Yazıcı";
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Location = new System.Drawing.Point(76, 155);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(99, 13);
            this.lblMesaj.TabIndex = 14;
            this.lblMesaj.Text = "Bekleyiniz...............";
            // 
            // frmFiyatDegisikligiEtiketiYaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 182);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.cmbYazicilar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbDepoKodu);
            this.Controls.Add(this.cmbEtiketTipi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateTimePickerBitisSaati);
            this.Controls.Add(this.dateTimePickerBaslangicSaati);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnGonder);
            this.Controls.Add(this.dateTimePickerBitis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePickerBaslangic);
            this.Controls.Add(this.label1);
            this.Name = "frmFiyatDegisikligiEtiketiYaz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Modülüne Gönder";
            this.Load += new System.EventHandler(this.frmFiyatDegisikligiEtiketiYaz_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerBaslangic;
        private System.Windows.Forms.DateTimePicker dateTimePickerBitis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGonder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerBaslangicSaati;
        private System.Windows.Forms.DateTimePicker dateTimePickerBitisSaati;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.ComboBox cmbDepoKodu;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMesaj;
    }
}
