using System.Windows.Forms;
namespace WS
{
    partial class frmCariyeOzelKurGirisi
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRehberMusteri = new System.Windows.Forms.Button();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMusteriKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnvan = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pictureBoxDelete = new System.Windows.Forms.PictureBox();
            this.txtEURKuru = new txtFloatTextBox();
            this.txtUSDKuru = new txtFloatTextBox();
            this.txtYil = new intTextBox();
            this.txtAy = new intTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.pictureBoxDelete);
            this.panel1.Controls.Add(this.btnKaydet);
            this.panel1.Controls.Add(this.txtEURKuru);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtUSDKuru);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtYil);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtAy);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnRehberMusteri);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(807, 87);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Ay :";
            // 
            // btnRehberMusteri
            // 
            this.btnRehberMusteri.Location = new System.Drawing.Point(259, 2);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new System.Drawing.Size(75, 23);
            this.btnRehberMusteri.TabIndex = 2;
            this.btnRehberMusteri.Text = "Seçiniz";
            this.btnRehberMusteri.UseVisualStyleBackColor = true;
            this.btnRehberMusteri.Click += new System.EventHandler(this.btnRehberMusteri_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new System.Drawing.Point(97, 3);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(156, 20);
            this.txtMusteriKodu.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Müşteri Seçiniz:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(444, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Yıl :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "USD Kuru:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "EUR Kuru:";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(259, 54);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 11;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lvListe
            // 
            this.lvListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderMusteriKodu,
            this.columnHeaderUnvan,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new System.Drawing.Point(2, 96);
            this.lvListe.MultiSelect = false;
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(807, 455);
            this.lvListe.TabIndex = 1;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvListe_MouseDoubleClick);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 10;
            // 
            // columnHeaderMusteriKodu
            // 
            this.columnHeaderMusteriKodu.Text = "MüşteriKodu";
            this.columnHeaderMusteriKodu.Width = 111;
            // 
            // columnHeaderUnvan
            // 
            this.columnHeaderUnvan.Text = "Ünvan";
            this.columnHeaderUnvan.Width = 355;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Ay";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 65;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Yıl";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "USD";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 89;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "EUR";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 99;
            // 
            // pictureBoxDelete
            // 
            this.pictureBoxDelete.Image = global::WS.Properties.Resources.Delete;
            this.pictureBoxDelete.Location = new System.Drawing.Point(745, 32);
            this.pictureBoxDelete.Name = "pictureBoxDelete";
            this.pictureBoxDelete.Size = new System.Drawing.Size(52, 50);
            this.pictureBoxDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDelete.TabIndex = 12;
            this.pictureBoxDelete.TabStop = false;
            this.pictureBoxDelete.Visible = false;
            this.pictureBoxDelete.Click += new System.EventHandler(this.pictureBoxDelete_Click);
            // 
            // txtEURKuru
            // 
            this.txtEURKuru.Location = new System.Drawing.Point(97, 56);
            this.txtEURKuru.Name = "txtEURKuru";
            this.txtEURKuru.Size = new System.Drawing.Size(156, 20);
            this.txtEURKuru.TabIndex = 10;
            this.txtEURKuru.Text = "0";
            this.txtEURKuru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUSDKuru
            // 
            this.txtUSDKuru.Location = new System.Drawing.Point(97, 32);
            this.txtUSDKuru.Name = "txtUSDKuru";
            this.txtUSDKuru.Size = new System.Drawing.Size(156, 20);
            this.txtUSDKuru.TabIndex = 8;
            this.txtUSDKuru.Text = "0";
            this.txtUSDKuru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtYil
            // 
            this.txtYil.Location = new System.Drawing.Point(474, 3);
            this.txtYil.Name = "txtYil";
            this.txtYil.Size = new System.Drawing.Size(83, 20);
            this.txtYil.TabIndex = 6;
            this.txtYil.Text = "0";
            this.txtYil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAy
            // 
            this.txtAy.Location = new System.Drawing.Point(380, 4);
            this.txtAy.Name = "txtAy";
            this.txtAy.Size = new System.Drawing.Size(58, 20);
            this.txtAy.TabIndex = 4;
            this.txtAy.Text = "0";
            this.txtAy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmCariyeOzelKurGirisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 553);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCariyeOzelKurGirisi";
            this.Text = "Cariye Ozel Kur Girisi";
            this.Load += new System.EventHandler(this.frmCariyeOzelKurGirisi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCariyeOzelKurGirisi_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDelete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRehberMusteri;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label1;
        private intTextBox txtAy;
        private System.Windows.Forms.Label label2;
        private intTextBox txtYil;
        private System.Windows.Forms.Label label3;
        private txtFloatTextBox txtUSDKuru;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnKaydet;
        private txtFloatTextBox txtEURKuru;
        private System.Windows.Forms.Label label5;
        private ListView lvListe;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderMusteriKodu;
        private ColumnHeader columnHeaderUnvan;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private PictureBox pictureBoxDelete;
    }
}
