namespace WS
{
    partial class frmRehberGenel
    {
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtKodArama = new System.Windows.Forms.TextBox();
            this.txtAciklamaArama = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.chkTarih = new System.Windows.Forms.CheckBox();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kodu:";
            // 
            // txtKodArama
            // 
            this.txtKodArama.Location = new System.Drawing.Point(78, 6);
            this.txtKodArama.Name = "txtKodArama";
            this.txtKodArama.Size = new System.Drawing.Size(192, 22);
            this.txtKodArama.TabIndex = 1;
            this.txtKodArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // txtAciklamaArama
            // 
            this.txtAciklamaArama.Location = new System.Drawing.Point(78, 32);
            this.txtAciklamaArama.Name = "txtAciklamaArama";
            this.txtAciklamaArama.Size = new System.Drawing.Size(192, 22);
            this.txtAciklamaArama.TabIndex = 3;
            this.txtAciklamaArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdi_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Açıklama:";
            // 
            // lvListe
            // 
            this.lvListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new System.Drawing.Point(15, 65);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(755, 345);
            this.lvListe.TabIndex = 4;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.DoubleClick += new System.EventHandler(this.lvListe_DoubleClick);
            this.lvListe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvListe_KeyPress);
            this.lvListe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvListe_KeyDown);
            this.lvListe.Click += new System.EventHandler(this.lvListe_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Kodu";
            this.columnHeader1.Width = 178;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Açıklama";
            this.columnHeader2.Width = 442;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(298, 6);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 22);
            this.dateTimePicker1.TabIndex = 5;
            this.dateTimePicker1.Visible = false;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // chkTarih
            // 
            this.chkTarih.AutoSize = true;
            this.chkTarih.Checked = true;
            this.chkTarih.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTarih.Location = new System.Drawing.Point(298, 36);
            this.chkTarih.Name = "chkTarih";
            this.chkTarih.Size = new System.Drawing.Size(109, 17);
            this.chkTarih.TabIndex = 6;
            this.chkTarih.Text = "Tarihi Dikkate Al";
            this.chkTarih.UseVisualStyleBackColor = true;
            this.chkTarih.CheckedChanged += new System.EventHandler(this.chkTarih_CheckedChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Lot";
            this.columnHeader3.Width = 89;
            // 
            // frmRehberGenel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 422);
            this.Controls.Add(this.chkTarih);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.txtAciklamaArama);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKodArama);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmRehberGenel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seçiniz";
            this.Load += new System.EventHandler(this.frmRehberGenel_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRehberGenel_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRehberGenel_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKodArama;
        private System.Windows.Forms.TextBox txtAciklamaArama;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.CheckBox chkTarih;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
