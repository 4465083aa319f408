/*
 * Loads and saves the terminal setup file at frmTerminalGiris.kurulumPath. On load the boxes first
 * show the web service URL and terminal number held in frmTerminalGiris's static fields, and the
 * file's first two lines replace them when the file exists. Saving needs both boxes filled,
 * rewrites the file, then copies the new values back into those statics so the rest of the program
 * uses them without reading the file again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// El terminali ayarları: norveliaMobile.ini'deki web servis adresini ve terminal numarasını düzenler.
    /// Dosya frmTerminalGiris.iniOku'nun okuduğu biçimde yazılır (1 URL, 2 terminal no, 3 program adı).
    /// </summary>
    public partial class frmTerminalIni : Form
    {
        public frmTerminalIni()
        {
            InitializeComponent();
        }

        private void frmTerminalIni_Load(object sender, EventArgs e)
        {
            txtWebServisUrl.Text = frmTerminalGiris.WebServisUrl;
            txtTerminalNo.Text = frmTerminalGiris.terminalNo;
            // A missing line gives "" through ??, so Trim never sees null.
            if (File.Exists(frmTerminalGiris.kurulumPath))
            {
                TextReader tr = new StreamReader(frmTerminalGiris.kurulumPath);
                txtWebServisUrl.Text = (tr.ReadLine() ?? "").Trim();
                txtTerminalNo.Text = (tr.ReadLine() ?? "").Trim();
                tr.Close();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtWebServisUrl.Text.Trim() == "")
            {
                txtWebServisUrl.Focus();
            }
            else if (txtTerminalNo.Text.Trim() == "")
            {
                txtTerminalNo.Focus();
            }
            else
            {
                TextWriter tw = new StreamWriter(frmTerminalGiris.kurulumPath);
                tw.WriteLine(txtWebServisUrl.Text.Trim());
                tw.WriteLine(txtTerminalNo.Text.Trim());  //terminalNo
                tw.WriteLine(frmTerminalGiris.programAdi);
                tw.WriteLine("1. SATIR LOKAL URL WEB SERVIS");
                tw.WriteLine("2. SATIR MTERMINAL ID");
                tw.WriteLine("3. PROGRAM ADI");
                tw.Close();
                frmTerminalGiris.WebServisUrl = txtWebServisUrl.Text.Trim();
                frmTerminalGiris.terminalNo = txtTerminalNo.Text.Trim();
                this.Close();
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
