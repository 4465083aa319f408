/*
 * Runs a small dialog for scanning a batch of serial numbers, each paired with an address code,
 * into the shared static list Terminal_SeriListesi.okutulanSeriler. On load it tests the web
 * service connection, points the proxy at frmTerminalGiris.WebServisUrl and refills the list view
 * from that shared list. Pressing Enter on a serial first rejects duplicates, then asks the web
 * service whether the serial fits the stock code and the depot. A validated serial then goes
 * either to the address box or straight to Ekle, which appends to the list view and the shared
 * list at the same position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
	public class frmTerminalSeriTopluGirisi : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListView lvListe;
		private System.Windows.Forms.TextBox txtSeriNumarasi;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader columnHeaderSeri;
		private System.Windows.Forms.PictureBox pictureSatirSil;
		private System.Windows.Forms.Label lblSatirSil;
		private System.Windows.Forms.PictureBox pictureKapat;
		private System.Windows.Forms.TextBox txtAdresKodu;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button btnVazgec;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSeriTopluGirisi));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.txtSeriNumarasi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeaderSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel1.Controls.Add(this.btnVazgec);
            this.panel1.Controls.Add(this.txtAdresKodu);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureSatirSil);
            this.panel1.Controls.Add(this.lblSatirSil);
            this.panel1.Controls.Add(this.txtSeriNumarasi);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lvListe);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 274);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new System.Drawing.Point(54, 28);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(179, 23);
            this.txtAdresKodu.TabIndex = 6;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(4, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 20);
            this.label2.Text = "Adres";
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(202, 236);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click_1);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(4, 242);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(38, 243);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(158, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Sil";
            this.lblSatirSil.Visible = false;
            // 
            // txtSeriNumarasi
            // 
            this.txtSeriNumarasi.Location = new System.Drawing.Point(54, 3);
            this.txtSeriNumarasi.Name = "txtSeriNumarasi";
            this.txtSeriNumarasi.Size = new System.Drawing.Size(179, 23);
            this.txtSeriNumarasi.TabIndex = 2;
            this.txtSeriNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNumarası_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 20);
            this.label1.Text = "Seri";
            // 
            // lvListe
            // 
            this.lvListe.Columns.Add(this.columnHeaderSeri);
            this.lvListe.Columns.Add(this.columnHeader1);
            this.lvListe.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListe.FullRowSelect = true;
            this.lvListe.Location = new System.Drawing.Point(4, 52);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(229, 150);
            this.lvListe.TabIndex = 0;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.SelectedIndexChanged += new System.EventHandler(this.lvListe_SelectedIndexChanged);
            // 
            // columnHeaderSeri
            // 
            this.columnHeaderSeri.Text = "Seri Numarasi";
            this.columnHeaderSeri.Width = 220;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Adres";
            this.columnHeader1.Width = 60;
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(4, 208);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(229, 20);
            this.btnVazgec.TabIndex = 12;
            this.btnVazgec.Text = "İŞLEMDEN VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // frmSeriTopluGirisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmSeriTopluGirisi";
            this.Text = "Toplu Seri Girişi";
            this.Load += new System.EventHandler(this.frmSeriTopluGirisi_Load);
            this.Closed += new System.EventHandler(this.frmSeriTopluGirisi_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#region Private Değerler
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The proxy's Url is set only in the Load handler, so the key handlers' validation calls
		/// depend on Load having run first.
		/// </summary>
		private WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
		private string secilenSeriNumarasi = "";
		/// <summary>
		/// Holds the last serial that passed validation; the address handler adds only while the
		/// serial box still equals it, so editing the serial forces it to be validated again.
		/// </summary>
		private string dogrulananSeriNumarasi = "";
		/// <summary>
		/// Row index used on both the list view and the shared list, since both are kept in the
		/// same order; -1 means no row is chosen.
		/// </summary>
		private int secilenIndex = -1;			
		/// <summary>
		/// These statics are inputs set by the caller before showing the form and keep their values
		/// across form instances; only the cancel button resets them.
		/// </summary>
		public static string okutulacakStokKodu = "";
		public static string islemYapilanDepoNo = "0";
		public static double maksimumMiktar = 999999999;
		public static string girisCikisTipi = "";

		#endregion

		public frmTerminalSeriTopluGirisi()
		{
			InitializeComponent();
		}		
		private void pictureSatirSil_Click(object sender, System.EventArgs e)
		{
			DialogResult d = MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?","Soru",MessageBoxButtons.YesNo ,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			if(d == DialogResult.Yes)
			{
				// Removing the same index from both collections keeps them parallel; the selection
				// is cleared afterwards whether or not the user confirmed.
				if(secilenIndex !=-1)
				{
					lvListe.Items.RemoveAt(secilenIndex);
					Terminal_SeriListesi.okutulanSeriler.RemoveAt(secilenIndex);
				}
			}
			secilenIndex = -1;
			secilenSeriNumarasi = "";
		}

		private void pictureKapat_Click_1(object sender, System.EventArgs e)
		{
			// With only an OK button, a normal dismissal returns OK, so the count is stored and
			// the form closes.
			if(MessageBox.Show("Giriler Serilen Eklenecek\nLütfen Bekleyiniz!","Soru",MessageBoxButtons.OK ,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				Terminal_SeriListesi.okutulanMiktar = lvListe.Items.Count;
				this.Close();
			}
		}	
		
		private void lvListe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Takes the first selected row, then shows the delete icon and label.
			for (int i = 0; i < lvListe.Items.Count; i++)
			{
				if (lvListe.Items[i].Selected)
				{
					secilenIndex = i;
					secilenSeriNumarasi = lvListe.Items[i].SubItems[0].Text;
					pictureSatirSil.Visible = true;
					lblSatirSil.Visible = true;
					return;
				}
			}
		}

		private void txtSeriNumarası_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
			if(e.KeyCode == Keys.Return)
			{							
				// The duplicate check compares against the trimmed input, while the web service
				// calls and the stored value use the text as typed.
				if(txtSeriNumarasi.Text !="")
				{
					for (int i = 0; i < lvListe.Items.Count; i++)
					{
						if(lvListe.Items[i].SubItems[0].Text == txtSeriNumarasi.Text.Trim())
						{
							MessageBox.Show("Bu seri Daha önce okutulmuş.");
							txtSeriNumarasi.BackColor = Color.Red;
							txtSeriNumarasi.SelectAll();
							txtSeriNumarasi.Focus();													
							return;
						}						
					}
					// For types "C" and "GC", a serial that does not belong to the stock code is
					// marked red and reselected with no message; any other type skips every check
					// below.
					if(ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text ,okutulacakStokKodu) == false && girisCikisTipi=="C")
					{
						txtSeriNumarasi.BackColor = Color.Red;
						txtSeriNumarasi.SelectAll();
						txtSeriNumarasi.Focus();
						return; 
					}		
					if(ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text ,okutulacakStokKodu) == false && girisCikisTipi=="GC")
					{
						txtSeriNumarasi.BackColor = Color.Red;
						txtSeriNumarasi.SelectAll();
						txtSeriNumarasi.Focus();
						return; 
					}					
					if(ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text ,okutulacakStokKodu) == true && girisCikisTipi=="GC")
					{
						// A serial that belongs to the stock still needs a positive serialized
						// quantity in the depot, queried as of tomorrow; Int32.Parse throws if the
						// depot number is not an integer.
						double d = 1.0 * ws.fn_DepodakiSeriliMiktar(okutulacakStokKodu, Int32.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtSeriNumarasi.Text);
						if(d <= 0)
						{
							txtSeriNumarasi.BackColor = Color.Red;
							txtSeriNumarasi.SelectAll();
							txtSeriNumarasi.Focus();
							return; 	
						}				
					}
					if(ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text ,okutulacakStokKodu) == true && girisCikisTipi=="C")
					{
						double d = 1.0 * ws.fn_DepodakiSeriliMiktar(okutulacakStokKodu, Int32.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtSeriNumarasi.Text);
						if(d <= 0)
						{
							txtSeriNumarasi.BackColor = Color.Red;
							txtSeriNumarasi.SelectAll();
							txtSeriNumarasi.Focus();
							return; 	
						}				
					}

					dogrulananSeriNumarasi = txtSeriNumarasi.Text;
					txtSeriNumarasi.BackColor = Color.LightGreen;
					// With dynamic depots the user must enter an address next; otherwise the depot
					// number stands in as the address and the serial is added at once.
					if(frmTerminalGiris.dinamikDepoAktif)
					{
						txtAdresKodu.Focus();						
					}
					else
					{
						txtAdresKodu.Text = islemYapilanDepoNo;
						Ekle();
					}
				}
			}
		}
		private void Ekle()
		{
			if(Terminal_Islemler.WebServisBaglantiTesti() == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				return;
			}
			// The count is taken before the new row is added, so with maksimumMiktar 3 and 3 rows
			// nothing more is added.
			double d = lvListe.Items.Count;
			if(maksimumMiktar > d)
			{			
				Terminal_SeriListesi.stokKodu = okutulacakStokKodu;
				Terminal_SeriListesi seriKaydet = new Terminal_SeriListesi();
				seriKaydet.seriNumarasi = txtSeriNumarasi.Text;  
				seriKaydet.adresKodu = txtAdresKodu.Text;  

				Terminal_SeriListesi.okutulanSeriler.Add(seriKaydet);
				dogrulananSeriNumarasi = "";
				// Set before the row is added, so with 2 rows this stores 2 while the shared list
				// now holds 3; the Closed handler later stores the true count.
				Terminal_SeriListesi.okutulanMiktar = lvListe.Items.Count ;

				System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(txtSeriNumarasi.Text);  
				listViewItem1.SubItems.Add(txtAdresKodu.Text);  
				lvListe.Items.Add(listViewItem1);
				txtSeriNumarasi.Text = "";
				txtSeriNumarasi.Focus();
			}
			else
			{
				MessageBox.Show("Tüm Sipariş Sevk Edilmiştir.");
				txtSeriNumarasi.SelectAll();
			}
		}

		private void frmSeriTopluGirisi_Load(object sender, System.EventArgs e)
		{
			if(Terminal_Islemler.WebServisBaglantiTesti() == false)
			{
				MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
				this.Close();
				return;
			}
			ws.Url = frmTerminalGiris.WebServisUrl;

			// Rebuilding from the shared list makes serials from an earlier opening of the form
			// show again.
			for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
			{
				System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi);  
				listViewItem1.SubItems.Add(Terminal_SeriListesi.okutulanSeriler[i].adresKodu);  
				lvListe.Items.Add(listViewItem1);
			}
			txtSeriNumarasi.Focus();
		}

		private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Requires both boxes filled and the serial unchanged since it was validated.
			if(e.KeyCode == Keys.Return && txtAdresKodu.Text !="" && txtSeriNumarasi.Text != "" && txtSeriNumarasi.Text == dogrulananSeriNumarasi)
			{
				// The address is checked against the depot only when dynamic depots are active;
				// otherwise any non-empty address is accepted.
				if(ws.AdresKoduVarmi(txtAdresKodu .Text, islemYapilanDepoNo.ToString())==false && frmTerminalGiris.dinamikDepoAktif)
				{
					txtAdresKodu.SelectAll();
					txtAdresKodu.Focus();
				}
				else
				{
					Ekle();	
					txtSeriNumarasi.Text = "";
					txtSeriNumarasi.Focus();
				}
			}

		}

		private void frmSeriTopluGirisi_Closed(object sender, System.EventArgs e)
		{
			// Closing by any route also publishes the number of serials in the shared list.
			Terminal_SeriListesi.okutulanMiktar = Terminal_SeriListesi.okutulanSeriler.Count;
		}

		private void btnVazgec_Click(object sender, System.EventArgs e)
		{
			// After confirmation the shared list ends up empty because of Clear, and the static
			// inputs return to their defaults; stokKodu and okutulanMiktar are reset only inside
			// the loop, that is, only when the list had entries.
			DialogResult d = MessageBox.Show("işlemden Vazgeçiyorsunuz.\nSeçiminizi onaylıyor musunuz?","Soru",MessageBoxButtons.YesNo ,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			if(d == DialogResult.Yes)
			{
				for (int j = 0; j < Terminal_SeriListesi.okutulanSeriler.Count; j++)
				{
					Terminal_SeriListesi.stokKodu ="";
					Terminal_SeriListesi.okutulanMiktar = 0;
					Terminal_SeriListesi.okutulanSeriler.RemoveAt(j);	
				}					
				Terminal_SeriListesi.okutulanSeriler.Clear();
				okutulacakStokKodu = "";
				islemYapilanDepoNo = "0";
				maksimumMiktar = 999999999;
				girisCikisTipi ="";
				this.Close();
			}
		}
	}
}
