namespace WS
{
    partial class frmTerminalYeniTuketici
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTuketiciKodu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTuketiciIsmi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCariRehber;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnTuketiciKaydet;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTuketiciIsmi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTuketiciKodu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCariRehber = new System.Windows.Forms.Button();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.btnTuketiciKaydet = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Yellow;
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.btnTuketiciKaydet);
            this.panel1.Controls.Add(this.txtUnvan);
            this.panel1.Controls.Add(this.btnCariRehber);
            this.panel1.Controls.Add(this.txtCariKodu);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtTuketiciIsmi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtTuketiciKodu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 267);
            // 
            // txtTuketiciIsmi
            // 
            this.txtTuketiciIsmi.Location = new System.Drawing.Point(69, 34);
            this.txtTuketiciIsmi.Name = "txtTuketiciIsmi";
            this.txtTuketiciIsmi.Size = new System.Drawing.Size(155, 23);
            this.txtTuketiciIsmi.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(5, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 20);
            this.label2.Text = "İsmi:";
            // 
            // txtTuketiciKodu
            // 
            this.txtTuketiciKodu.Location = new System.Drawing.Point(69, 5);
            this.txtTuketiciKodu.Name = "txtTuketiciKodu";
            this.txtTuketiciKodu.Size = new System.Drawing.Size(155, 23);
            this.txtTuketiciKodu.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.Text = "Kodu:";
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(7, 91);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(179, 23);
            this.txtCariKodu.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(7, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 20);
            this.label3.Text = "Bağlı olduğu Cariyi Seçiniz?";
            // 
            // btnCariRehber
            // 
            this.btnCariRehber.Location = new System.Drawing.Point(193, 92);
            this.btnCariRehber.Name = "btnCariRehber";
            this.btnCariRehber.Size = new System.Drawing.Size(31, 20);
            this.btnCariRehber.TabIndex = 10;
            this.btnCariRehber.Text = "?";
            this.btnCariRehber.Click += new System.EventHandler(this.btnCariRehber_Click);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Location = new System.Drawing.Point(7, 120);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(217, 23);
            this.txtUnvan.TabIndex = 11;
            // 
            // btnTuketiciKaydet
            // 
            this.btnTuketiciKaydet.Location = new System.Drawing.Point(7, 149);
            this.btnTuketiciKaydet.Name = "btnTuketiciKaydet";
            this.btnTuketiciKaydet.Size = new System.Drawing.Size(217, 20);
            this.btnTuketiciKaydet.TabIndex = 12;
            this.btnTuketiciKaydet.Text = "Tüketiciyi Kaydet";
            this.btnTuketiciKaydet.Click += new System.EventHandler(this.btnTuketiciKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(166, 175);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(58, 20);
            this.btnKapat.TabIndex = 13;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalYeniTuketici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalYeniTuketici";
            this.Text = "Yeni Tuketici";
            this.Load += new System.EventHandler(this.frmTerminalYeniTuketici_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
