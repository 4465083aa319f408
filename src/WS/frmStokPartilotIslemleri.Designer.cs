namespace WS
{
    partial class frmStokPartilotIslemleri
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtStokEkKriter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtSKT = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPartiKodu = new System.Windows.Forms.TextBox();
            this.btnBaslat = new System.Windows.Forms.Button();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkPartiLotKartlariniAc = new System.Windows.Forms.CheckBox();
            this.chkBarkodKartilariniAc = new System.Windows.Forms.CheckBox();
            this.chkStokHareketleriUpdate = new System.Windows.Forms.CheckBox();
            this.chkAdresHareketleriUpdate = new System.Windows.Forms.CheckBox();
            this.chkSayimlarUpdate = new System.Windows.Forms.CheckBox();
            this.txtLotNo = new WS.intTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSayimFisno = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stok Ek Kriteri:";
            // 
            // txtStokEkKriter
            // 
            this.txtStokEkKriter.Location = new System.Drawing.Point(132, 6);
            this.txtStokEkKriter.Name = "txtStokEkKriter";
            this.txtStokEkKriter.Size = new System.Drawing.Size(873, 20);
            this.txtStokEkKriter.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Varsayılan SKT :";
            // 
            // dtSKT
            // 
            this.dtSKT.Location = new System.Drawing.Point(132, 36);
            this.dtSKT.Name = "dtSKT";
            this.dtSKT.Size = new System.Drawing.Size(200, 20);
            this.dtSKT.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Varsayılan Parti Kodu :";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.Location = new System.Drawing.Point(132, 62);
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(200, 20);
            this.txtPartiKodu.TabIndex = 5;
            // 
            // btnBaslat
            // 
            this.btnBaslat.Location = new System.Drawing.Point(846, 92);
            this.btnBaslat.Name = "btnBaslat";
            this.btnBaslat.Size = new System.Drawing.Size(75, 23);
            this.btnBaslat.TabIndex = 7;
            this.btnBaslat.Text = "Başlat";
            this.btnBaslat.UseVisualStyleBackColor = true;
            this.btnBaslat.Click += new System.EventHandler(this.btnBaslat_Click);
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Location = new System.Drawing.Point(129, 97);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(652, 78);
            this.lblMesaj.TabIndex = 8;
            this.lblMesaj.Text = "Henüz İşlme Başlamadı. Aktarım işlemleri ile ilgili tüm bildirimler bu alanda görünecektir. Eğer bir hata mesajı alırsanız dikkatlice okuyunuz....\r\n\r\n\r\n\r\n\r\n\r\n";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(344, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Sorgu and ile başlamaldır";
            // 
            // chkPartiLotKartlariniAc
            // 
            this.chkPartiLotKartlariniAc.AutoSize = true;
            this.chkPartiLotKartlariniAc.Location = new System.Drawing.Point(529, 42);
            this.chkPartiLotKartlariniAc.Name = "chkPartiLotKartlariniAc";
            this.chkPartiLotKartlariniAc.Size = new System.Drawing.Size(121, 17);
            this.chkPartiLotKartlariniAc.TabIndex = 10;
            this.chkPartiLotKartlariniAc.Text = "PartiLot Kartlarını Aç";
            this.chkPartiLotKartlariniAc.UseVisualStyleBackColor = true;
            // 
            // chkBarkodKartilariniAc
            // 
            this.chkBarkodKartilariniAc.AutoSize = true;
            this.chkBarkodKartilariniAc.Location = new System.Drawing.Point(529, 65);
            this.chkBarkodKartilariniAc.Name = "chkBarkodKartilariniAc";
            this.chkBarkodKartilariniAc.Size = new System.Drawing.Size(119, 17);
            this.chkBarkodKartilariniAc.TabIndex = 11;
            this.chkBarkodKartilariniAc.Text = "Barkod Kartlarını Aç";
            this.chkBarkodKartilariniAc.UseVisualStyleBackColor = true;
            // 
            // chkStokHareketleriUpdate
            // 
            this.chkStokHareketleriUpdate.AutoSize = true;
            this.chkStokHareketleriUpdate.Location = new System.Drawing.Point(682, 39);
            this.chkStokHareketleriUpdate.Name = "chkStokHareketleriUpdate";
            this.chkStokHareketleriUpdate.Size = new System.Drawing.Size(140, 17);
            this.chkStokHareketleriUpdate.TabIndex = 12;
            this.chkStokHareketleriUpdate.Text = "Stok Hareketleri Update";
            this.chkStokHareketleriUpdate.UseVisualStyleBackColor = true;
            // 
            // chkAdresHareketleriUpdate
            // 
            this.chkAdresHareketleriUpdate.AutoSize = true;
            this.chkAdresHareketleriUpdate.Location = new System.Drawing.Point(682, 62);
            this.chkAdresHareketleriUpdate.Name = "chkAdresHareketleriUpdate";
            this.chkAdresHareketleriUpdate.Size = new System.Drawing.Size(145, 17);
            this.chkAdresHareketleriUpdate.TabIndex = 13;
            this.chkAdresHareketleriUpdate.Text = "Adres Hareketleri Update";
            this.chkAdresHareketleriUpdate.UseVisualStyleBackColor = true;
            // 
            // chkSayimlarUpdate
            // 
            this.chkSayimlarUpdate.AutoSize = true;
            this.chkSayimlarUpdate.Location = new System.Drawing.Point(846, 36);
            this.chkSayimlarUpdate.Name = "chkSayimlarUpdate";
            this.chkSayimlarUpdate.Size = new System.Drawing.Size(157, 17);
            this.chkSayimlarUpdate.TabIndex = 14;
            this.chkSayimlarUpdate.Text = "Sayımlar Hareketleri Update";
            this.chkSayimlarUpdate.UseVisualStyleBackColor = true;
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(347, 62);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(100, 20);
            this.txtLotNo.TabIndex = 6;
            this.txtLotNo.Text = "1";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(843, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Sayım Fiş No:";
            // 
            // txtSayimFisno
            // 
            this.txtSayimFisno.Location = new System.Drawing.Point(930, 60);
            this.txtSayimFisno.Name = "txtSayimFisno";
            this.txtSayimFisno.Size = new System.Drawing.Size(150, 20);
            this.txtSayimFisno.TabIndex = 16;
            // 
            // frmStokPartilotIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 201);
            this.Controls.Add(this.txtSayimFisno);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkSayimlarUpdate);
            this.Controls.Add(this.chkAdresHareketleriUpdate);
            this.Controls.Add(this.chkStokHareketleriUpdate);
            this.Controls.Add(this.chkBarkodKartilariniAc);
            this.Controls.Add(this.chkPartiLotKartlariniAc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.btnBaslat);
            this.Controls.Add(this.txtLotNo);
            this.Controls.Add(this.txtPartiKodu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtSKT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtStokEkKriter);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "frmStokPartilotIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Partilot İşlemleri";
            this.Load += new System.EventHandler(this.frmStokPartilotIslemleri_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtStokEkKriter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtSKT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private intTextBox txtLotNo;
        private System.Windows.Forms.Button btnBaslat;
        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkPartiLotKartlariniAc;
        private System.Windows.Forms.CheckBox chkBarkodKartilariniAc;
        private System.Windows.Forms.CheckBox chkStokHareketleriUpdate;
        private System.Windows.Forms.CheckBox chkAdresHareketleriUpdate;
        private System.Windows.Forms.CheckBox chkSayimlarUpdate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSayimFisno;
    }
}
