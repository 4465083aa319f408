using System.Windows.Forms;
namespace WS
{
    partial class frmOfflineTerminalDBOlustur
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
            this.btnAnaVeritabaniKur = new System.Windows.Forms.Button();
            this.btnSirketVeritabaniKur = new System.Windows.Forms.Button();
            this.btnSadeceGerekliler = new System.Windows.Forms.Button();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.txtSirketAdi = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnAnaVeritabaniKur
            // 
            this.btnAnaVeritabaniKur.Location = new System.Drawing.Point(79, 13);
            this.btnAnaVeritabaniKur.Name = "btnAnaVeritabaniKur";
            this.btnAnaVeritabaniKur.Size = new System.Drawing.Size(362, 23);
            this.btnAnaVeritabaniKur.TabIndex = 0;
            this.btnAnaVeritabaniKur.Text = "Ana Veritabani Kur";
            this.btnAnaVeritabaniKur.UseVisualStyleBackColor = true;
            this.btnAnaVeritabaniKur.Click += new System.EventHandler(this.btnAnaVeritabaniKur_Click);
            // 
            // btnSirketVeritabaniKur
            // 
            this.btnSirketVeritabaniKur.Location = new System.Drawing.Point(79, 42);
            this.btnSirketVeritabaniKur.Name = "btnSirketVeritabaniKur";
            this.btnSirketVeritabaniKur.Size = new System.Drawing.Size(362, 23);
            this.btnSirketVeritabaniKur.TabIndex = 1;
            this.btnSirketVeritabaniKur.Text = "Tüm Sistem Verilerini Al";
            this.btnSirketVeritabaniKur.UseVisualStyleBackColor = true;
            this.btnSirketVeritabaniKur.Click += new System.EventHandler(this.btnSirketVeritabaniKur_Click);
            //
            // btnSadeceGerekliler
            //
            this.btnSadeceGerekliler.Location = new System.Drawing.Point(79, 71);
            this.btnSadeceGerekliler.Name = "btnSadeceGerekliler";
            this.btnSadeceGerekliler.Size = new System.Drawing.Size(362, 23);
            this.btnSadeceGerekliler.TabIndex = 2;
            this.btnSadeceGerekliler.Text = "Sadece Gerekliler";
            this.btnSadeceGerekliler.UseVisualStyleBackColor = true;
            this.btnSadeceGerekliler.Click += new System.EventHandler(this.btnSadeceGerekliler_Click);
            //
            // lblMesaj
            //
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Location = new System.Drawing.Point(76, 108);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(143, 13);
            this.lblMesaj.TabIndex = 3;
            this.lblMesaj.Text = "Veritabanı Hazırlama İşlemleri";
            // 
            // txtSirketAdi
            // 
            this.txtSirketAdi.Location = new System.Drawing.Point(79, 136);
            this.txtSirketAdi.Name = "txtSirketAdi";
            this.txtSirketAdi.Size = new System.Drawing.Size(140, 20);
            this.txtSirketAdi.TabIndex = 4;
            // 
            // frmOfflineTerminalDBOlustur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 190);
            this.Controls.Add(this.txtSirketAdi);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.btnSadeceGerekliler);
            this.Controls.Add(this.btnSirketVeritabaniKur);
            this.Controls.Add(this.btnAnaVeritabaniKur);
            this.Name = "frmOfflineTerminalDBOlustur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Offline Terminal DB Olustur";
            this.Load += new System.EventHandler(this.frmOfflineTerminalDBOlustur_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btnAnaVeritabaniKur;
        private Button btnSirketVeritabaniKur;
        private Button btnSadeceGerekliler;
        private Label lblMesaj;
        private TextBox txtSirketAdi;
    }
}
