namespace WS
{
    partial class frmTerminalIni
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblWebServisUrl = new System.Windows.Forms.Label();
            this.txtWebServisUrl = new System.Windows.Forms.TextBox();
            this.lblTerminalNo = new System.Windows.Forms.Label();
            this.txtTerminalNo = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnIptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWebServisUrl
            // 
            this.lblWebServisUrl.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblWebServisUrl.Location = new System.Drawing.Point(12, 15);
            this.lblWebServisUrl.Name = "lblWebServisUrl";
            this.lblWebServisUrl.Size = new System.Drawing.Size(456, 24);
            this.lblWebServisUrl.Text = "Web Servis Adresi";
            // 
            // txtWebServisUrl
            // 
            this.txtWebServisUrl.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWebServisUrl.Location = new System.Drawing.Point(12, 42);
            this.txtWebServisUrl.Name = "txtWebServisUrl";
            this.txtWebServisUrl.Size = new System.Drawing.Size(456, 27);
            this.txtWebServisUrl.TabIndex = 0;
            // 
            // lblTerminalNo
            // 
            this.lblTerminalNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTerminalNo.Location = new System.Drawing.Point(12, 82);
            this.lblTerminalNo.Name = "lblTerminalNo";
            this.lblTerminalNo.Size = new System.Drawing.Size(456, 24);
            this.lblTerminalNo.Text = "Terminal No";
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTerminalNo.Location = new System.Drawing.Point(12, 109);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Size = new System.Drawing.Size(150, 27);
            this.txtTerminalNo.TabIndex = 1;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnKaydet.Location = new System.Drawing.Point(12, 155);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(220, 45);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnIptal.Location = new System.Drawing.Point(248, 155);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(220, 45);
            this.btnIptal.TabIndex = 3;
            this.btnIptal.Text = "İptal";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // frmTerminalIni
            // 
            this.AcceptButton = this.btnKaydet;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(480, 215);
            this.Controls.Add(this.lblWebServisUrl);
            this.Controls.Add(this.txtWebServisUrl);
            this.Controls.Add(this.lblTerminalNo);
            this.Controls.Add(this.txtTerminalNo);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnIptal);
            this.Name = "frmTerminalIni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminal Ayarları";
            this.Load += new System.EventHandler(this.frmTerminalIni_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblWebServisUrl;
        private System.Windows.Forms.TextBox txtWebServisUrl;
        private System.Windows.Forms.Label lblTerminalNo;
        private System.Windows.Forms.TextBox txtTerminalNo;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnIptal;
    }
}
