/*
 * Event handlers for one part of the form, which share form state such as yazilanYer,
 * vergisizIslem and the text boxes. An on-screen keypad sends characters through SayiYaz, and its
 * clear button resets whichever quantity, price or discount box was last clicked. Each of the 45
 * stock buttons passes a code from frmServerGiris into txtStokKodu and replays an Enter key press.
 * Other handlers toggle the tax mode, start searches as text is typed, reload document detail when
 * the series or sequence changes, apply a discount to the whole document and show a picture for
 * the current stock code.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WS
{
    public partial class frmIrsaliyeETicaret : Form
    {
        /// <summary>
        /// Each digit button only passes its character to SayiYaz; the keypad buttons differ only
        /// in that character.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            SayiYaz("7");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            SayiYaz("8");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            SayiYaz("9");
        }

        private void button0_Click(object sender, EventArgs e)
        {
            SayiYaz("0");
        }

        /// <summary>
        /// The comma goes through the same SayiYaz path as a digit, as plain text.
        /// </summary>
        private void buttonVirgul_Click(object sender, EventArgs e)
        {
            SayiYaz(",");
        }

        /// <summary>
        /// Writes "0" into the box named by yazilanYer. Any other value does nothing, including
        /// "YENIMIKTAR" (set by txtYeniMiktar_Click) and a field that was never assigned.
        /// </summary>
        private void btnNumericIslemSil_Click(object sender, EventArgs e)
        {
            if (yazilanYer == "MIKTAR")
                txtMiktar.Text = "0";
            else if (yazilanYer == "FIYAT")
                txtFiyat.Text = "0";
            else if (yazilanYer == "ISKONTO")
                txtIskonto.Text = "0";
        }

        /// <summary>
        /// These click handlers choose the keypad's target box. The choice lasts until another of
        /// these boxes is clicked.
        /// </summary>
        private void txtMiktar_Click(object sender, EventArgs e)
        {
            yazilanYer = "MIKTAR";
        }

        private void txtFiyat_Click(object sender, EventArgs e)
        {
            yazilanYer = "FIYAT";
        }

        private void txtIskonto_Click(object sender, EventArgs e)
        {
            yazilanYer = "ISKONTO";
        }

        /// <summary>
        /// An empty code, or one containing "HIZLI", is skipped and the button does nothing.
        /// Otherwise the code is written into txtStokKodu, and txtStokKodu_KeyDown is called with a
        /// made-up Enter key. The stock then goes through the same handling as a code typed by hand
        /// and confirmed with Enter.
        /// </summary>
        private void HizliStokEkle(object sender, string stokKoduHizli)
        {
            if (stokKoduHizli == "" || stokKoduHizli.Contains("HIZLI"))
            {
            }
            else
            {
                txtStokKodu.Text = stokKoduHizli;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Button N reads frmServerGiris.stokN, for N from 1 to 45. The clicked button, not the
        /// text box, is forwarded as sender to the KeyDown handler.
        /// </summary>
        private void buttonStok1_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok1);
        }

        private void buttonStok2_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok2);
        }

        private void buttonStok3_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok3);
        }

        private void buttonStok4_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok4);
        }

        private void buttonStok5_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok5);
        }

        private void buttonStok6_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok6);
        }

        private void buttonStok7_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok7);
        }

        private void buttonStok8_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok8);
        }

        private void buttonStok9_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok9);
        }

        private void buttonStok10_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok10);
        }

        private void buttonStok11_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok11);
        }

        private void buttonStok12_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok12);
        }

        private void buttonStok13_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok13);
        }

        private void buttonStok14_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok14);
        }

        private void buttonStok15_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok15);
        }

        private void buttonStok16_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok16);
        }

        private void buttonStok17_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok17);
        }

        private void buttonStok18_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok18);
        }

        private void buttonStok19_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok19);
        }

        private void buttonStok20_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok20);
        }

        private void buttonStok21_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok21);
        }

        private void buttonStok22_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok22);
        }

        private void buttonStok23_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok23);
        }

        private void buttonStok24_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok24);
        }

        private void buttonStok25_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok25);
        }

        private void buttonStok26_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok26);
        }

        private void buttonStok27_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok27);
        }

        private void buttonStok28_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok28);
        }

        private void buttonStok29_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok29);
        }

        private void buttonStok30_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok30);
        }

        private void buttonStok31_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok31);
        }

        private void buttonStok32_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok32);
        }

        private void buttonStok33_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok33);
        }

        private void buttonStok34_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok34);
        }

        private void buttonStok35_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok35);
        }

        private void buttonStok36_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok36);
        }

        private void buttonStok37_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok37);
        }

        private void buttonStok38_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok38);
        }

        private void buttonStok39_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok39);
        }

        private void buttonStok40_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok40);
        }

        private void buttonStok41_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok41);
        }

        private void buttonStok42_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok42);
        }

        private void buttonStok43_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok43);
        }

        private void buttonStok44_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok44);
        }

        private void buttonStok45_Click(object sender, EventArgs e)
        {
            HizliStokEkle(sender, frmServerGiris.stok45);
        }

        /// <summary>
        /// Flips vergisizIslem and relabels the button to match the new state: true shows "Kdvsiz"
        /// on red, false shows "Kdvli" on sky blue.
        /// </summary>
        private void btnVergiSifirla_Click(object sender, EventArgs e)
        {
            if (vergisizIslem == true)
            {
                vergisizIslem = false;
                btnVergiSifirla.Text = "Kdvli";
                btnVergiSifirla.BackColor = Color.SkyBlue;
            }
            else
            {
                vergisizIslem = true;
                btnVergiSifirla.Text = "Kdvsiz";
                btnVergiSifirla.BackColor = Color.Red;
            }
        }

        private void txtEvrakSira_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A search runs on every change once the text has three or more characters. Typing "abcd"
        /// searches at "abc" and again at "abcd". Cutting the text back to two characters runs no
        /// search, so the earlier results stay on screen.
        /// </summary>
        private void txtStokAdiArama_TextChanged(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text != "")
            {
                if (txtStokAdiArama.Text.Length > 2)
                    btnArama_Click(sender, e);
            }
        }

        /// <summary>
        /// The customer search follows the same three-character rule but calls btnCariAra_Click_1.
        /// </summary>
        private void txtUnvan_TextChanged(object sender, EventArgs e)
        {
            if (txtUnvan.Text != "")
            {
                if (txtUnvan.Text.Length > 2)
                    btnCariAra_Click_1(sender, e);
            }
        }

        /// <summary>
        /// Switches to the second tab, index 1.
        /// </summary>
        private void btnStokAra_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// The keypad clear button has no branch for this value, so it leaves this box alone.
        /// </summary>
        private void txtYeniMiktar_Click(object sender, EventArgs e)
        {
            yazilanYer = "YENIMIKTAR";
        }

        private void txtStokKoduArama_TextChanged(object sender, EventArgs e)
        {
            if (txtStokKoduArama.Text != "")
            {
                if (txtStokKoduArama.Text.Length > 2)
                    btnArama_Click(sender, e);
            }
        }

        private void txtCariKodu_TextChanged(object sender, EventArgs e)
        {
            if (txtCariKodu.Text != "")
            {
                if (txtCariKodu.Text.Length > 2)
                    btnCariAra_Click_1(sender, e);
            }
        }

        /// <summary>
        /// Runs only when the header list has at least one row and the discount box is not empty.
        /// </summary>
        private void btnIskontoUygula_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgi.Items.Count > 0)
            {
                if (txtIskonto.Text != "")
                {
                    double dTutar = 0;
                    try
                    {
                        // double.Parse uses the current culture and throws on text that is not a
                        // number, so control goes to the catch before anything is saved.
                        dTutar = double.Parse(txtIskonto.Text);
                        // The order matters: save and apply the discount, reset the document's
                        // starting values, reload the detail, lock the header for the current
                        // depot, date, tip and cins, then move focus to the barcode box. If any
                        // step throws, the steps after it are skipped and the same message
                        // appears.
                        KaydetVeIskontoUygula();
                        EvrakBaslangicDegerleri();
                        EvrakDetayYukle(tip, cins);
                        EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                        txtBarkod.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("Evrak Altı Iskonto Uygulanamadı.");
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the series box fetches the next sequence number. A SATISIRSALIYESI document asks
        /// ws.SonStokHarEvrakNo, using the gelen values and the current depot; every other type
        /// uses SonFaturaEvrakNo. The result is written into txtEvrakSira before the detail is
        /// reloaded.
        /// </summary>
        private void txtEvrakSeri_Leave(object sender, EventArgs e)
        {
            int evrakSira = 0;
            if (evrakTipi == "SATISIRSALIYESI")
            {
                evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            }
            else
            {
                evrakSira = SonFaturaEvrakNo(txtEvrakSeri.Text);
            }
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// The detail is reloaded whenever the sequence box loses focus, even if its text did not
        /// change.
        /// </summary>
        private void txtEvrakSira_Leave(object sender, EventArgs e)
        {
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// The detail is reloaded on every keystroke in the series box, so typing a three-character
        /// series reloads it three times.
        /// </summary>
        private void txtEvrakSeri_TextChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// The folder is relative to the process's current directory and is created if it is
        /// missing. The picture file is named after the stock code. The extensions are tried in the
        /// order .jpeg, .jpg, .png, and the first one found is shown. For example, code "A1" with
        /// both A1.jpg and A1.png shows A1.jpg. If no file is found, the picture box is hidden.
        /// </summary>
        private void txtStokKodu_TextChanged(object sender, EventArgs e)
        {
            if (!System.IO.Directory.Exists("STOKRESIMLERI"))
            {
                System.IO.Directory.CreateDirectory("STOKRESIMLERI");
            }

            if (System.IO.File.Exists("STOKRESIMLERI\\" + txtStokKodu.Text + ".jpeg"))
            {
                DisplayImage("STOKRESIMLERI\\" + txtStokKodu.Text + ".jpeg");
            }
            else if(System.IO.File.Exists("STOKRESIMLERI\\" + txtStokKodu.Text + ".jpg"))
            {
                DisplayImage("STOKRESIMLERI\\" + txtStokKodu.Text + ".jpg");
            }
            else if (System.IO.File.Exists("STOKRESIMLERI\\" + txtStokKodu.Text + ".png"))
            {
                DisplayImage("STOKRESIMLERI\\" + txtStokKodu.Text + ".png");
            }
            else
            {
                pictureBoxStokResim.Visible = false;
            }
        }

        /// <summary>
        /// The box is made visible, then the file is loaded into a new Bitmap, which keeps the file
        /// open for as long as the bitmap exists. StretchImage scales the picture to the box's size
        /// and ignores its aspect ratio.
        /// </summary>
        private void DisplayImage(string resimYolu)
        {            
            pictureBoxStokResim.Visible = true;

            Bitmap img = new Bitmap(resimYolu);
            pictureBoxStokResim.Image = (Image)img;
            pictureBoxStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// Typing in the vehicle model box starts the same stock search, btnArama_Click, once it
        /// has three or more characters.
        /// </summary>
        private void txtAracModel_TextChanged(object sender, EventArgs e)
        {
            if (txtAracModel.Text != "")
            {
                if (txtAracModel.Text.Length > 2)
                    btnArama_Click(sender, e);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing true) and
        /// only if it exists. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
