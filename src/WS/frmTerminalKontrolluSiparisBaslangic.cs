using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Controlled order start (goods acceptance, order shipping, picking, consignment, export):
    /// the same screen as frmTerminalBekleyenSiparisler, which declares the same static block
    /// (sip_tip, sip_cins, sth_*, siparisToplama) and opens frmTerminalKontrolluSevk,
    /// frmTerminalKontrolluSevkKonsinye and frmTerminalSiparisToplama. The statics the menu sets
    /// through this name are the base class's own, so they reach the screen unchanged.
    /// </summary>
    public class frmTerminalKontrolluSiparisBaslangic : frmTerminalBekleyenSiparisler
    {
        public frmTerminalKontrolluSiparisBaslangic()
            : base(null, null, null, null, null, null, null)
        {
            // The base Load selects the first item of the order type/kind combos, whose change
            // handlers write sip_tip/sip_cins, and then reads sip_cins to show the export code box:
            // the items the menu asked for go first, so those values stay as set.
            IlkSirayaAl("cmbSip_tip", sip_tip);
            IlkSirayaAl("cmbSip_cins", sip_cins);

            // The picker's "Seç ve Devam Et" (btnEvragiSec) only hands the choice back to a calling
            // form, and this screen has none: the start's own button, which opens the controlled
            // screen for the chosen order, takes its place, and the line list starts below the
            // export code and dispatch type boxes it covered.
            Control sec = Bul("btnEvragiSec"), devam = Bul("btnSecveDevamEt"), liste = Bul("lvListeUstBilgi");
            devam.Bounds = sec.Bounds;
            sec.Visible = false;
            liste.SetBounds(liste.Left, 176, liste.Width, liste.Bottom - 176);
        }

        private Control Bul(string kontrolAdi)
        {
            return this.Controls.Find(kontrolAdi, true)[0];
        }

        private void IlkSirayaAl(string kontrolAdi, int deger)
        {
            ComboBox cmb = (ComboBox)Bul(kontrolAdi);
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (cmb.Items[i].ToString().StartsWith(deger.ToString() + ";"))
                {
                    object secilen = cmb.Items[i];
                    cmb.Items.RemoveAt(i);
                    cmb.Items.Insert(0, secilen);
                    break;
                }
            }
        }
    }
}
