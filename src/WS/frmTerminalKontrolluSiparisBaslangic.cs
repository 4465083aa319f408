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
        private int istenenSipTip;
        private int istenenSipCins;

        public frmTerminalKontrolluSiparisBaslangic()
            : base(null, null, null, null, null, null, null)
        {
            istenenSipTip = sip_tip;
            istenenSipCins = sip_cins;
            // The base Load sets the order type/kind combos to their first item, and their change
            // handlers write sip_tip/sip_cins. This runs after it and selects the items the menu
            // asked for, so those values stay as set.
            this.Load += new EventHandler(frmTerminalKontrolluSiparisBaslangic_Load);
        }

        private void frmTerminalKontrolluSiparisBaslangic_Load(object sender, EventArgs e)
        {
            KomboSec("cmbSip_tip", istenenSipTip);
            KomboSec("cmbSip_cins", istenenSipCins);
        }

        private void KomboSec(string kontrolAdi, int deger)
        {
            Control[] bulunan = this.Controls.Find(kontrolAdi, true);
            if (bulunan.Length == 0) return;
            ComboBox cmb = bulunan[0] as ComboBox;
            if (cmb == null) return;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (cmb.Items[i].ToString().StartsWith(deger.ToString() + ";"))
                {
                    cmb.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
