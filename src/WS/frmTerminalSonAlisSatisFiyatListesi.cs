/*
 * Fills a small fixed-layout window with the code and name of the stock in the static
 * sth_stok_kod, plus two prices for the user's default depot, all fetched from the web service
 * when the form loads. Callers must set sth_stok_kod before showing the form. If the connection
 * test fails, the load handler closes the window before any call is made.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Prices of one stock for the user's depot: the last purchase price (fn_SonAlisFiyati) and
    /// the sales price of the first price list (StokSatisFiyati), as the document screens read them.
    /// </summary>
    public class frmTerminalSonAlisSatisFiyatListesi : Form
    {
        /// <summary>
        /// Static, so the caller sets it before opening the form, and the value stays set for any
        /// later instance.
        /// </summary>
        public static string sth_stok_kod = "";

        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        Label lblStok = new Label();
        Label lblSonAlis = new Label();
        Label lblSatis = new Label();
        Button btnKapat = new Button();

        public frmTerminalSonAlisSatisFiyatListesi()
        {
            Text = "SON ALIŞ / SATIŞ FİYATI";
            ClientSize = new Size(480, 200);
            Font = new Font("Tahoma", 11F);
            lblStok.SetBounds(8, 8, 462, 50);
            lblSonAlis.SetBounds(8, 64, 462, 30);
            lblSatis.SetBounds(8, 100, 462, 30);
            btnKapat.Text = "Kapat";
            btnKapat.SetBounds(290, 145, 180, 40);
            btnKapat.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { lblStok, lblSonAlis, lblSatis, btnKapat });
            Load += new EventHandler(frmTerminalSonAlisSatisFiyatListesi_Load);
        }

        private void frmTerminalSonAlisSatisFiyatListesi_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
                return;
            }
            // The URL is assigned only after the connection test passes, so every call below goes
            // to frmTerminalGiris.WebServisUrl.
            ws.Url = frmTerminalGiris.WebServisUrl;
            string depo = frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString();
            lblStok.Text = sth_stok_kod + "\n" + ws.stokAdiNe(sth_stok_kod);
            // N2 gives two decimals with the current culture's separators; for example, 1234.5
            // shows as 1,234.50 under en-US.
            lblSonAlis.Text = "Son Alış Fiyatı : " + ws.fn_SonAlisFiyati(sth_stok_kod, depo).ToString("N2");
            lblSatis.Text = "Satış Fiyatı : " + ws.StokSatisFiyati(sth_stok_kod, depo, 1).ToString("N2");
        }
    }
}
