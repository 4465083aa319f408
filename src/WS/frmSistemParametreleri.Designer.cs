using System.Windows.Forms;
namespace WS
{
    partial class frmSistemParametreleri
    {

        private void btnRehberE9Sablon_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE9Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI";
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE9Sablon, null);
            rehber.ShowDialog();
        }

        private void btnRehberE10Sablon_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE10Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI";
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE10Sablon, null);
            rehber.ShowDialog();
        }

        private void btnRehberGarantiDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtGarantiDepoNo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtGarantiDepoNo, null);
            rehber.ShowDialog();
        }

        private void txtNegatifStokEkle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F10)
            {
                frmRehberStok frmRehberStok = new frmRehberStok(this, txtNegatifStokEkle);
                frmRehberStok.ShowDialog();
            }
        }

        private void btnNegatifStokEkle_Click(object sender, System.EventArgs e)
        {
            if (txtNegatifStokEkle.Text == "") return;
            if (!ws.StokKartiVarmi(txtNegatifStokEkle.Text)) return;
            SistemIslemleri.parametreEkle(SistemParametreleriTanimlari.NEGATIFSTOK.ToString(), txtNegatifStokEkle.Text, "-1");
            Parametreler();
        }

        private void btnRehberMerkezDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtMerkezDepoNo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtMerkezDepoNo, null);
            rehber.ShowDialog();
        }

        private void btnMerkezDepoKaydet_Click(object sender, System.EventArgs e)
        {
            if (txtMerkezDepoNo.Text == "") txtMerkezDepoNo.Text = "1";
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MERKEZDEPO.ToString(), "E", txtMerkezDepoNo.Text);
            Parametreler();
        }

        private void btnRehberE11KDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE11KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE11KDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE12KDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE12KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE12KDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE13KDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE13KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE13KDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE14KDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE14KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE14KDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE15KDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE15KDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE15KDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE11HDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE11HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE11HDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE12HDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE12HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE12HDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE13HDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE13HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE13HDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE14HDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE14HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE14HDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE15HDepo_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE15HDepo.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE15HDepo, null);
            rehber.ShowDialog();
        }

        private void btnRehberE11Sablon_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE11Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI";
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE11Sablon, null);
            rehber.ShowDialog();
        }

        private void btnRehberE12Sablon_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE12Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI";
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE12Sablon, null);
            rehber.ShowDialog();
        }

        private void btnRehberE13Sablon_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE13Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI";
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE13Sablon, null);
            rehber.ShowDialog();
        }

        private void btnRehberE14Sablon_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE14Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI";
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE14Sablon, null);
            rehber.ShowDialog();
        }

        private void btnRehberE15Sablon_Click(object sender, System.EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtE15Sablon.Text;
            frmRehberGenel.kolon1 = "DOSYAADI";
            frmRehberGenel.kolon2 = "DOSYAYOLU";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTEVRAKSABLONLAR";
            frmRehberGenel.sqlWhereEkJoin = "";
            frmRehberGenel rehber = new frmRehberGenel(this, txtE15Sablon, null);
            rehber.ShowDialog();
        }
    }
}
