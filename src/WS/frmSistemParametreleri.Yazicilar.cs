/*
 * Fills the fifteen printer combo boxes of the system parameters form with the names of the
 * printers installed on this machine, then preselects the first printer in some of them.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

namespace WS
{
    public partial class frmSistemParametreleri : Form
    {
        /// <summary>
        /// Each call appends to the existing items without clearing them, so calling it twice lists
        /// every printer twice.
        /// </summary>
        private void Yazicilar()
        {              
            // InstalledPrinters yields printer names as strings in the order the print system
            // reports them, and each name goes into all fifteen boxes.
            foreach (string sCurrentPrinter in PrinterSettings.InstalledPrinters)
            {
                cmbE1Yazici.Items.Add(sCurrentPrinter);
                cmbE2Yazici.Items.Add(sCurrentPrinter);
                cmbE3Yazici.Items.Add(sCurrentPrinter);
                cmbE4Yazici.Items.Add(sCurrentPrinter);
                cmbE5Yazici.Items.Add(sCurrentPrinter);
                cmbE6Yazici.Items.Add(sCurrentPrinter);
                cmbE7Yazici.Items.Add(sCurrentPrinter);
                cmbE8Yazici.Items.Add(sCurrentPrinter);
                cmbE9Yazici.Items.Add(sCurrentPrinter);
                cmbE10Yazici.Items.Add(sCurrentPrinter);
                cmbE11Yazici.Items.Add(sCurrentPrinter);
                cmbE12Yazici.Items.Add(sCurrentPrinter);
                cmbE13Yazici.Items.Add(sCurrentPrinter);
                cmbE14Yazici.Items.Add(sCurrentPrinter);
                cmbE15Yazici.Items.Add(sCurrentPrinter);
            }
            // The count check matters when no printer is installed, because setting SelectedIndex
            // to 0 on an empty list throws ArgumentOutOfRangeException.
            if (cmbE1Yazici.Items.Count > 0)
                cmbE1Yazici.SelectedIndex = 0;
            if (cmbE2Yazici.Items.Count > 0)
                cmbE2Yazici.SelectedIndex = 0;
            if (cmbE3Yazici.Items.Count > 0)
                cmbE3Yazici.SelectedIndex = 0;
            if (cmbE4Yazici.Items.Count > 0)
                cmbE4Yazici.SelectedIndex = 0;
            if (cmbE5Yazici.Items.Count > 0)
                cmbE5Yazici.SelectedIndex = 0;
            if (cmbE6Yazici.Items.Count > 0)
                cmbE6Yazici.SelectedIndex = 0;
            if (cmbE7Yazici.Items.Count > 0)
                cmbE7Yazici.SelectedIndex = 0;
            if (cmbE8Yazici.Items.Count > 0)
                cmbE8Yazici.SelectedIndex = 0;
            if (cmbE9Yazici.Items.Count > 0)
                cmbE9Yazici.SelectedIndex = 0;
            // A box left empty keeps SelectedIndex at -1, meaning no printer is chosen.
            if (cmbE10Yazici.Items.Count > 0)
                cmbE10Yazici.SelectedIndex = 0;

        }
    }
}
