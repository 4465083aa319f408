using System;
using System.IO;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Installs the update files waiting in the Guncellemeler folder (frmServerGiris.guncellemeExe
    /// opens it when that folder is not empty): each file is copied over its namesake in the
    /// program folder, the old file being kept as .eski, and removed from Guncellemeler.
    /// </summary>
    public partial class frmGuncelleme : Form
    {
        private const string guncellemeKlasoru = "Guncellemeler";

        public frmGuncelleme()
        {
            InitializeComponent();
        }

        private void frmGuncelleme_Load(object sender, EventArgs e)
        {
            lstDosyalar.Items.Clear();
            if (Directory.Exists(guncellemeKlasoru))
            {
                foreach (string dosya in Directory.GetFiles(guncellemeKlasoru))
                {
                    lstDosyalar.Items.Add(Path.GetFileName(dosya));
                }
            }
            lblMesaj.Text = lstDosyalar.Items.Count + " dosya güncellenecek.";
            btnGuncelle.Enabled = lstDosyalar.Items.Count > 0;
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            int kurulan = 0;
            foreach (string dosya in Directory.GetFiles(guncellemeKlasoru))
            {
                string hedef = Path.Combine(frmServerGiris.bulunulanDirectory, Path.GetFileName(dosya));
                try
                {
                    if (File.Exists(hedef))
                    {
                        // A running exe cannot be overwritten but can be renamed, so the old file
                        // is moved aside first.
                        if (File.Exists(hedef + ".eski")) File.Delete(hedef + ".eski");
                        File.Move(hedef, hedef + ".eski");
                    }
                    File.Copy(dosya, hedef);
                    File.Delete(dosya);
                    kurulan++;
                }
                catch (Exception hata)
                {
                    MessageBox.Show(Path.GetFileName(dosya) + " güncellenemedi.\n" + hata.Message, "Uyarı");
                }
            }
            lblMesaj.Text = kurulan + " dosya güncellendi. Programı yeniden başlatınız.";
            btnGuncelle.Enabled = false;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
