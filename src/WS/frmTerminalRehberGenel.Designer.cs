namespace WS
{
    partial class frmTerminalRehberGenel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalRehberGenel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkOtomatikBuyukHarf = new System.Windows.Forms.CheckBox();
            this.btnSecVeDevamEt = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeaderGenelKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGenelAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGenelGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDiger = new System.Windows.Forms.ColumnHeader();
            this.txtAdi = new System.Windows.Forms.TextBox();
            this.labelAdi = new System.Windows.Forms.Label();
            this.pictureBoxkAPAT = new System.Windows.Forms.PictureBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.txtKodu = new System.Windows.Forms.TextBox();
            this.labelKodu = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxkAPAT)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.chkOtomatikBuyukHarf);
            this.panel1.Controls.Add(this.btnSecVeDevamEt);
            this.panel1.Controls.Add(this.lvListe);
            this.panel1.Controls.Add(this.txtAdi);
            this.panel1.Controls.Add(this.labelAdi);
            this.panel1.Controls.Add(this.pictureBoxkAPAT);
            this.panel1.Controls.Add(this.btnAra);
            this.panel1.Controls.Add(this.txtKodu);
            this.panel1.Controls.Add(this.labelKodu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 1061);
            this.panel1.TabIndex = 0;
            // 
            // chkOtomatikBuyukHarf
            // 
            this.chkOtomatikBuyukHarf.Checked = true;
            this.chkOtomatikBuyukHarf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOtomatikBuyukHarf.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.chkOtomatikBuyukHarf.ForeColor = System.Drawing.Color.Red;
            this.chkOtomatikBuyukHarf.Location = new System.Drawing.Point(115, 90);
            this.chkOtomatikBuyukHarf.Name = "chkOtomatikBuyukHarf";
            this.chkOtomatikBuyukHarf.Size = new System.Drawing.Size(506, 44);
            this.chkOtomatikBuyukHarf.TabIndex = 26;
            this.chkOtomatikBuyukHarf.Text = "Otomatik Büyük Harf";
            // 
            // btnSecVeDevamEt
            // 
            this.btnSecVeDevamEt.BackColor = System.Drawing.Color.LimeGreen;
            this.btnSecVeDevamEt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSecVeDevamEt.Location = new System.Drawing.Point(12, 140);
            this.btnSecVeDevamEt.Name = "btnSecVeDevamEt";
            this.btnSecVeDevamEt.Size = new System.Drawing.Size(680, 43);
            this.btnSecVeDevamEt.TabIndex = 22;
            this.btnSecVeDevamEt.Text = "Seç ve Devam et >";
            this.btnSecVeDevamEt.UseVisualStyleBackColor = false;
            this.btnSecVeDevamEt.Click += new System.EventHandler(this.btnSecVeDevamEt_Click);
            // 
            // lvListe
            // 
            this.lvListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderGenelKodu,
            this.columnHeaderGenelAdi,
            this.columnHeaderGenelGuid,
            this.columnHeaderDiger});
            this.lvListe.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new System.Drawing.Point(12, 189);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(680, 860);
            this.lvListe.TabIndex = 21;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.SelectedIndexChanged += new System.EventHandler(this.lvListe_SelectedIndexChanged);
            this.lvListe.DoubleClick += new System.EventHandler(this.lvListe_DoubleClick);
            // 
            // columnHeaderGenelKodu
            // 
            this.columnHeaderGenelKodu.Text = "Kodu";
            this.columnHeaderGenelKodu.Width = 100;
            // 
            // columnHeaderGenelAdi
            // 
            this.columnHeaderGenelAdi.Text = "Adı";
            this.columnHeaderGenelAdi.Width = 175;
            // 
            // columnHeaderGenelGuid
            // 
            this.columnHeaderGenelGuid.Text = "....";
            this.columnHeaderGenelGuid.Width = 150;
            // 
            // columnHeaderDiger
            // 
            this.columnHeaderDiger.Text = ".....";
            this.columnHeaderDiger.Width = 100;
            // 
            // txtAdi
            // 
            this.txtAdi.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtAdi.Location = new System.Drawing.Point(115, 48);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(403, 36);
            this.txtAdi.TabIndex = 6;
            this.txtAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdi_KeyDown);
            // 
            // labelAdi
            // 
            this.labelAdi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelAdi.Location = new System.Drawing.Point(7, 51);
            this.labelAdi.Name = "labelAdi";
            this.labelAdi.Size = new System.Drawing.Size(102, 33);
            this.labelAdi.TabIndex = 27;
            this.labelAdi.Text = "Adı :";
            // 
            // pictureBoxkAPAT
            // 
            this.pictureBoxkAPAT.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxkAPAT.Image")));
            this.pictureBoxkAPAT.Location = new System.Drawing.Point(660, 6);
            this.pictureBoxkAPAT.Name = "pictureBoxkAPAT";
            this.pictureBoxkAPAT.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxkAPAT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxkAPAT.TabIndex = 28;
            this.pictureBoxkAPAT.TabStop = false;
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(524, 6);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(113, 35);
            this.btnAra.TabIndex = 3;
            this.btnAra.Text = "Bul";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // txtKodu
            // 
            this.txtKodu.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtKodu.Location = new System.Drawing.Point(115, 6);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(403, 36);
            this.txtKodu.TabIndex = 1;
            this.txtKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodu_KeyDown);
            // 
            // labelKodu
            // 
            this.labelKodu.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.labelKodu.Location = new System.Drawing.Point(2, 6);
            this.labelKodu.Name = "labelKodu";
            this.labelKodu.Size = new System.Drawing.Size(119, 41);
            this.labelKodu.TabIndex = 29;
            this.labelKodu.Text = "Kodu:";
            // 
            // frmTerminalRehberGenel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalRehberGenel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seçiniz";
            this.Load += new System.EventHandler(this.frmTerminalRehberGenel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxkAPAT)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtKodu;
        private System.Windows.Forms.Label labelKodu;
        private System.Windows.Forms.TextBox txtAdi;
        private System.Windows.Forms.Label labelAdi;
        private System.Windows.Forms.PictureBox pictureBoxkAPAT;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.Button btnSecVeDevamEt;
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader columnHeaderGenelKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderGenelAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderGenelGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderDiger;
        private System.Windows.Forms.CheckBox chkOtomatikBuyukHarf;

        private System.Windows.Forms.Form donusFormu;
        private System.Windows.Forms.TextBox donusTextBox;
        private System.Windows.Forms.TextBox donusTextBox2;
        private System.Windows.Forms.TextBox donusTextBox3;
        private System.Windows.Forms.TextBox donusTextBox4;
    }
}
