/*
 * Runs a report screen with a left panel of menu buttons and two date pickers, and a right panel
 * that shows one report control at a time. When the form loads it first calls
 * RaporSqlleri.ViewleriOlustur. Each menu click goes through butonRenkleriniDegistir, which copies
 * the picked dates into the static BaslangicTarihi and BitisTarihi, marks the clicked button
 * SteelBlue and the others LightSeaGreen, and for the Ana button builds an AnaRapor. That report
 * goes to menuGoster, which swaps it into the right panel and tracks it in the static
 * eskidenYuklenenKontrol. The Göster button only refreshes the two static dates.
 */
using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VallaRo
{
    public partial class frmPatronRaporu : Form
    {
        /// <summary>
        /// Holds the control that menuGoster last put into Panel2, so the next call can remove it
        /// first. Because it is static, all instances of this form share it, and it keeps its value
        /// after a form closes.
        /// </summary>
        public static Control eskidenYuklenenKontrol = null;
        public frmPatronRaporu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The two dates are static, so any code can read them through the class name without a
        /// reference to a form. They are only updated when tarihSet runs, which happens on every
        /// menu or Göster click.
        /// </summary>
        private static DateTime baslangicTarihi;
        public static DateTime BaslangicTarihi
        {
            get { return baslangicTarihi; }
            set { baslangicTarihi = value; }
        }

        private static DateTime bitisTarihi;
        public static DateTime BitisTarihi
        {
            get { return bitisTarihi; }
            set { bitisTarihi = value; }
        }

        /// <summary>
        /// Load fires before the user can click anything, so ViewleriOlustur always runs before any
        /// report is built on this form.
        /// </summary>
        private void frmPatronRaporu_Load(object sender, EventArgs e)
        {
            RaporSqlleri.ViewleriOlustur();
        }

        /// <summary>
        /// All eight menu handlers pass their own button to butonRenkleriniDegistir, which chooses
        /// the branch by comparing references.
        /// </summary>
        private void btnAna_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnAna);

        }

        private void btnUrunler_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnUrunler);

        }

        private void btnSektorler_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnSektorler);

        }

        private void btnBolgeler_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnBolgeler);

        }

        private void btnPlasiyerler_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnPlasiyerler);

        }

        private void btnSiparisler_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnSiparisler);

        }

        private void btnAlisSatis_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnAlisSatis);

        }

        private void btnFinans_Click(object sender, EventArgs e)
        {
            butonRenkleriniDegistir(btnFinans);

        }
        /// <summary>
        /// Calls tarihSet first so that the static dates already match the pickers when AnaRapor is
        /// constructed a few lines later. In each branch the clicked button becomes SteelBlue and
        /// the other seven become LightSeaGreen. Only the btnAna branch creates and shows a report;
        /// the other seven branches only change colours.
        /// </summary>
        private void butonRenkleriniDegistir(Button gelenButon)
        {
            tarihSet();
            if (gelenButon == btnAna)
            {
                btnAna.BackColor = Color.SteelBlue;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.LightSeaGreen;
                // A new AnaRapor is built on every Ana click rather than reused, so it reads the
                // dates set by tarihSet just above.
                AnaRapor anaRapor = new AnaRapor();
                menuGoster(anaRapor);
            }
            else
                if (gelenButon == btnUrunler)
            {
                btnAna.BackColor = Color.LightSeaGreen;

                btnUrunler.BackColor = Color.SteelBlue;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.LightSeaGreen;
            }
            else
                if (gelenButon == btnSektorler)
            {
                btnAna.BackColor = Color.LightSeaGreen;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.SteelBlue;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.LightSeaGreen;
            }
            else
                    if (gelenButon == btnBolgeler)
            {
                btnAna.BackColor = Color.LightSeaGreen;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.SteelBlue;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.LightSeaGreen;
            }
            else
                        if (gelenButon == btnPlasiyerler)
            {
                btnAna.BackColor = Color.LightSeaGreen;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.SteelBlue;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.LightSeaGreen;
            }
            else
                            if (gelenButon == btnSiparisler)
            {
                btnAna.BackColor = Color.LightSeaGreen;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.SteelBlue;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.LightSeaGreen;
            }
            else
                                if (gelenButon == btnAlisSatis)
            {
                btnAna.BackColor = Color.LightSeaGreen;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.SteelBlue;
                btnFinans.BackColor = Color.LightSeaGreen;
            }
            else
                                    if (gelenButon == btnFinans)
            {
                btnAna.BackColor = Color.LightSeaGreen;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.SteelBlue;
            }
            else
            {
                btnAna.BackColor = Color.SteelBlue;

                btnUrunler.BackColor = Color.LightSeaGreen;
                btnSektorler.BackColor = Color.LightSeaGreen;
                btnBolgeler.BackColor = Color.LightSeaGreen;
                btnPlasiyerler.BackColor = Color.LightSeaGreen;
                btnSiparisler.BackColor = Color.LightSeaGreen;
                btnAlisSatis.BackColor = Color.LightSeaGreen;
                btnFinans.BackColor = Color.LightSeaGreen;
            }

        }

        /// <summary>
        /// Keeps at most one control added by this method in Panel2. On the first call
        /// eskidenYuklenenKontrol is null, so the control is just added. On later calls the
        /// previous control is removed before the new one is added. For example, clicking Ana twice
        /// replaces the first AnaRapor with the second.
        /// </summary>
        private void menuGoster(Control control)
        {
            if (eskidenYuklenenKontrol == null)
            {
                splitContainer1.Panel2.Controls.Add(control);
            }
            else
            {
                splitContainer1.Panel2.Controls.Remove(eskidenYuklenenKontrol);
                splitContainer1.Panel2.Controls.Add(control);
            }

            // Setting Dock to Fill after adding makes the report fill the whole right panel and
            // resize with it.
            control.Dock = DockStyle.Fill;
            eskidenYuklenenKontrol = control;
        }

        /// <summary>
        /// Copies only the picked dates; it does not rebuild the report already shown in Panel2.
        /// </summary>
        private void btnGoster_Click(object sender, EventArgs e)
        {
            tarihSet();
        }
        /// <summary>
        /// Reads DateTimePicker.Value, which includes the time of day as well as the date. Nothing
        /// here checks that the start date comes before the end date.
        /// </summary>
        private void tarihSet()
        {
            BaslangicTarihi = dtBaslangicTarihi.Value;
            BitisTarihi = dtBitisTarihi.Value;
        }
    }
}
