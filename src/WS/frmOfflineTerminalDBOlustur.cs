/*
 * Builds the local SQL Server Compact databases of an offline terminal from the web service. On
 * load it points the service proxy at the offline URL, fetches the company database name, and
 * writes it to veritabani.txt if that file is missing. The main button creates MikroDesktop.sdf
 * with its tables and first data, then enables the company button. The company button creates,
 * updates and fills the database named in txtSirketAdi, and the third button repeats only the
 * update and data steps. Each button runs its steps synchronously on the UI thread and does
 * nothing unless the connection test passes.
 */
using System ;
using System.Windows.Forms ;
using System.Data.SqlClient ;
using System.Data.SqlServerCe ;
using WS.WSOtomasyonOffline ;


namespace WS
{
	public partial class frmOfflineTerminalDBOlustur : Form
	{
		WebService ws = new WebService() ;
		IslemlerOflline Islemler = new IslemlerOflline() ;
		/// <summary>
		/// Taken once when the form is created and passed to every data pull and transfer-table
		/// update, so all steps in one session share the same timestamp.
		/// </summary>
		DateTime KurulumZamani = System.DateTime.Now ;
		public frmOfflineTerminalDBOlustur()
		{
			InitializeComponent();
		}
		
		private void btnAnaVeritabaniKur_Click(object sender, EventArgs e)
		{
			if (IslemlerOflline.WebServisBaglantiTesti() == true)
			{
				Cursor.Current = Cursors.WaitCursor ;
				btnAnaVeritabaniKur.Enabled = false ;
				// Lets the disabled button and the wait cursor repaint before the long blocking
				// calls below.
				Application.DoEvents() ;
				
				Islemler.anaDatabaseKur() ;
				lblMesaj.Text = "Ana DB Olusturuldu." ;
				
				Islemler.AnaTablolariOlustur() ;
				lblMesaj.Text = "Ana DB Tabloları Olusturuldu." ;
	
				Islemler.IlkVerileriAlAnaDB(1, KurulumZamani) ;
				lblMesaj.Text = "Ana DB Verileri Alındı." ;
				txtSirketAdi.Text = ws.veriTabaniAdi() ;
				Islemler.VeritabaniShrink("Data Source=" + frmServerGiris.dbKlasorYolu + "MikroDesktop.sdf") ;
				btnSirketVeritabaniKur.Enabled = true ;
				Cursor.Current = Cursors.Default ;
			}
			else
			{
				MessageBox.Show("Sisteme Bağlantı kurulamıyor....");
			}
		}

		private void frmOfflineTerminalDBOlustur_Load(object sender, EventArgs e)
		{
			ws.Url = frmServerGiris.webServiceUrlOffline ;
			// This only warns: loading goes on to the connection test and the name lookup even
			// when the system is not set up.
			if (Islemler.SistemKurulmusmu() == false)
			{
				MessageBox.Show("Ana Sistem Kurulmamış. Kurulum yapamazsınız....");
			}
			if (IslemlerOflline.WebServisBaglantiTesti() == false)
			{
				return ;
			}
			txtSirketAdi.Text = ws.veriTabaniAdi() ;
			// An existing file is never overwritten, so the name written on the first run is kept.
			if (System.IO.File.Exists(frmServerGiris.bulunulanDirectory + "\\veritabani.txt") == false)
			{
				System.IO.TextWriter Yaz = new System.IO.StreamWriter(frmServerGiris.bulunulanDirectory + "\\veritabani.txt");
				Yaz.WriteLine(txtSirketAdi.Text) ;
				Yaz.Close() ;
				Yaz = null ;
			}
		
		}

		private void btnSirketVeritabaniKur_Click(object sender, EventArgs e)
		{
			if (IslemlerOflline.WebServisBaglantiTesti() == true)
			{
				Cursor.Current = Cursors.WaitCursor ;
				btnSirketVeritabaniKur.Enabled = false ;
				Application.DoEvents() ;
				Islemler.sirketDatabaseKur(txtSirketAdi.Text) ;
				lblMesaj.Text = "Sirket Olusturuldu." ;
				
				Islemler.SirketTablolariOlustur(txtSirketAdi.Text) ;
				lblMesaj.Text = "Sirket Tabloları Olusturuldu." ;
				
				System.Threading.Thread.Sleep(1000);
				Islemler.GuncellemeleriYap(txtSirketAdi.Text) ;
				Islemler.IlkVerileriAlSirket(txtSirketAdi.Text, 1, KurulumZamani) ;
				lblMesaj.Text = "Sirket Verileri Alındı." ;
				Islemler.AktarimTablosuGuncelleIlkKurulum(txtSirketAdi.Text,KurulumZamani) ;
				// Compacts the new company file, e.g. the name SIRKET gives dbKlasorYolu +
				// "SIRKET.sdf".
				Islemler.VeritabaniShrink("Data Source=" + frmServerGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf") ;
				Cursor.Current = Cursors.Default ;
				lblMesaj.Text = "Son Guncellenme Kaydedildi." ;
				MessageBox.Show("Kurulum İşlemi Tamamlandı");
            }
        }

        private void btnSadeceGerekliler_Click(object sender, EventArgs e)
        {
            if (IslemlerOflline.WebServisBaglantiTesti() == true)
            {
                Cursor.Current = Cursors.WaitCursor;
                btnSadeceGerekliler.Enabled = false;
                Application.DoEvents();
                Islemler.GuncellemeleriYap(txtSirketAdi.Text);
                Islemler.IlkVerileriAlSirket(txtSirketAdi.Text, 1, KurulumZamani);
                lblMesaj.Text = "Sirket Verileri Alındı.";
                Islemler.AktarimTablosuGuncelleIlkKurulum(txtSirketAdi.Text, KurulumZamani);
                Islemler.VeritabaniShrink("Data Source=" + frmServerGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf");
                Cursor.Current = Cursors.Default;
                btnSadeceGerekliler.Enabled = true;
                lblMesaj.Text = "Veriler güncellendi.";
                MessageBox.Show("Gerekli veriler alındı");
            }
        }
		
	}
}
