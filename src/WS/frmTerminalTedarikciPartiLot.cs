/*
 * A form where the user types a supplier batch code for one lot card. The card is identified by
 * stock code, batch code and lot number, which the opening code passes in through static fields.
 * Saving looks up the card's pl_Guid in PARTILOT through the web service. It then writes the text
 * into the table and column named by two frmTerminalGiris settings: either a direct update on
 * PARTILOT, or an update or insert on PARTILOT_USER keyed by that guid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WS
{
    public class frmTerminalTedarikciPartiLot : System.Windows.Forms.Form
    {
        /// <summary>
        /// Inputs set by the opening code. The Closed handler empties them so a later opening does
        /// not reuse them.
        /// </summary>
        public static string gelenStokKodu = "";
        public static string gelenPartiKodu = "";
        public static string gelenLotNo = "";
        public static string gelenMusteriKodu = "";
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTedarikciPartiLotu;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnKaydet;
        public frmTerminalTedarikciPartiLot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal; for example,
        /// O'NEIL becomes O''NEIL. Null becomes an empty string.
        /// </summary>
        private static string SqlDegeri(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void frmTedarikciPartiLot_Load(object sender, EventArgs e)
        {
            ws.Url = WS.frmTerminalGiris.WebServisUrl;
            // When this setting is off, the user is told and the form closes straight away.
            if (!WS.frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN)
            {
                MessageBox.Show("TEDARIKCIPARTILOTGIRILSIN Parametresi Kapalıdır.İşlem Yapamazsınız");
                Close();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Empty text does nothing. The save also waits for a Yes answer, with No as the
            // default button.
            if (txtTedarikciPartiLotu.Text != "")
            {
                if (MessageBox.Show("Parti Kodu : " + txtTedarikciPartiLotu.Text + "\nTedarikçi Olarak Tanımlanacaktır.\nSeçiminizi onaylıyor musunuz?",
               "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string kaynakTablo = WS.frmTerminalGiris.TEDARIKCIPARTILOTTABLOSU;
                    string kaynakKolon = WS.frmTerminalGiris.TEDARIKCIPARTILOTKOLONU;
                    // An empty result means no lot card matches the three inputs, which leads to
                    // the not-found message.
                    string PARTILOTGUID = ws.tablodanVeriOku("pl_Guid", "PARTILOT", " WHERE pl_stokkodu='" + SqlDegeri(gelenStokKodu) + "' AND pl_partikodu='" + SqlDegeri(gelenPartiKodu) + "' AND pl_lotno='" + SqlDegeri(gelenLotNo) + "'");
                    bool sonuc = false;
                    if (PARTILOTGUID != "")
                    {
                        // Any table name other than these two leaves sonuc false, so the error
                        // message is shown.
                        if (kaynakTablo == "PARTILOT")
                        {

                            string updateStr = "UPDATE " + kaynakTablo + " SET " + kaynakKolon + "='" + SqlDegeri(txtTedarikciPartiLotu.Text) + "' where pl_Guid=N'" + SqlDegeri(PARTILOTGUID) + "'";
                            sonuc = ws.sqlCalistir(WS.frmTerminalGiris.kullaniciAdi, WS.frmTerminalGiris.sifre, updateStr);
                        }
                        else if(kaynakTablo == "PARTILOT_USER")
                        {
                            // Looks for an existing PARTILOT_USER row whose Record_uid is the lot
                            // card's guid, to choose between update and insert.
                            string record_uid = ws.tablodanVeriOku("Record_uid", "PARTILOT_USER", " WHERE Record_uid=N'" + SqlDegeri(PARTILOTGUID) + "'");
                            string kontrol = "";
                            // Commas become dots in the stored text, so 12,5 is saved as 12.5. A
                            // new row gets the customer code, a fixed 1900-01-01 production date
                            // and the upper-cased guid as Record_uid.
                            if (record_uid != "")
                                kontrol = "UPDATE " + kaynakTablo + " SET " + kaynakKolon + "='" + SqlDegeri(txtTedarikciPartiLotu.Text.Replace(",", ".")) + "' WHERE Record_uid=N'" + SqlDegeri(PARTILOTGUID) + "'";
                            else
                                kontrol = "INSERT INTO " + kaynakTablo + "(" + kaynakKolon + ",Musteri_Kodu,Uretim_Tarihi,Record_uid) VALUES ('" + SqlDegeri(txtTedarikciPartiLotu.Text.Replace(",", ".")) + "','" + SqlDegeri(gelenMusteriKodu) + "','1900-01-01',Convert(uniqueidentifier,'" + SqlDegeri(PARTILOTGUID.ToUpper()) + "'))";

                            sonuc = ws.sqlCalistir(WS.frmTerminalGiris.kullaniciAdi, WS.frmTerminalGiris.sifre, kontrol);
                        }
                        // Only success closes the form; on failure it stays open with the typed
                        // text kept.
                        if (sonuc)
                        {
                            MessageBox.Show("Başarıyla Kaydedilmiştir.");
                            Close();
                        }
                        else
                            MessageBox.Show("Kayıt Sırasında bir hata oluşmuştur.");
                    }
                    else
                    {
                        MessageBox.Show("Parti Lot Kartı Bulunamadı");
                    }
                }
            }
        }

        private void frmTedarikciPartiLot_Closed(object sender, EventArgs e)
        {
            gelenStokKodu = "";
            gelenPartiKodu = "";
            gelenLotNo = "";
            gelenMusteriKodu = "";
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region Kod
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form releases its own
        /// resources.
        /// </summary>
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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.txtTedarikciPartiLotu = new System.Windows.Forms.TextBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnKaydet);
            this.panel1.Controls.Add(this.txtTedarikciPartiLotu);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(232, 269);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(3, 86);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(226, 20);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtTedarikciPartiLotu
            // 
            this.txtTedarikciPartiLotu.Location = new System.Drawing.Point(3, 57);
            this.txtTedarikciPartiLotu.Name = "txtTedarikciPartiLotu";
            this.txtTedarikciPartiLotu.Size = new System.Drawing.Size(226, 23);
            this.txtTedarikciPartiLotu.TabIndex = 2;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(3, 5);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(226, 20);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 20);
            this.label1.Text = "Tedarikçi Parti Lotunu giriniz....";
            // 
            // frmTedarikciPartiLot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTedarikciPartiLot";
            this.Text = "Tedarikci PartiLot";
            this.Load += new System.EventHandler(this.frmTedarikciPartiLot_Load);
            this.Closed += new System.EventHandler(this.frmTedarikciPartiLot_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
