/*
 * Sends approved, not-yet-sent counting rows from a local SQL Server Compact file to a web service
 * one by one, marking each sent row in the same file. The file path, credentials and service URL
 * come from static members of frmServerGiris, so those must be set before this form opens. The
 * form's Load sets the service URL, and only then does the button start the transfer. The click
 * handler reads rows through one open connection, while sqlCalistir opens its own short connection
 * for each update.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlServerCe;


namespace WS
{
    public partial class frmTerminalDBdenAktar : Form
    {
        
        public frmTerminalDBdenAktar()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// One service proxy per form; its Url is only assigned in the Load handler.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        private void btnBaslat_Click(object sender, EventArgs e)
        {
            // Folder, name and extension are joined with no separator, so dbKlasorYolu must
            // already end with one.
            string SDFVeritabanadresi = frmServerGiris.dbKlasorYolu + frmServerGiris.veriTabaniAdi + ".sdf";
            if (!File.Exists(SDFVeritabanadresi))
            {
                MessageBox.Show("Dosya " + SDFVeritabanadresi + " Dosyası bulunamadı");
            }
            else
            {
                
                Cursor.Current = Cursors.WaitCursor;
                btnBaslat.Enabled = false;
                // Same path as the existence check above, with "Data Source=" in front.
                SqlCeConnection conn_ = new SqlCeConnection("Data Source=" + frmServerGiris.dbKlasorYolu + frmServerGiris.veriTabaniAdi + ".sdf");
                try
                {
                    conn_.Open();
                    string sq1 = "SELECT * FROM SAYIM  WHERE  AKTARILDI=0 AND ONAY=1";
                    SqlCeCommand cmd1 = new SqlCeCommand(sq1, conn_);
                    SqlCeDataReader drDP = cmd1.ExecuteReader();
                    while (drDP.Read())
                    {
                        // Keeps the form repainting during the long read loop; the button stays
                        // disabled while a transfer is running.
                        Application.DoEvents();
                        // Shows the current row's ID on the disabled button as progress.
                        btnBaslat.Text = drDP["ID"].ToString();

                        string barkod = "";
                        string adreskodu = "";
                        string depokodu = "";
                        string evraksira = "";
                        evraksira = drDP["EVRAKSIRA"].ToString();
                        barkod = drDP["BARKOD"].ToString();
                        adreskodu = drDP["ADRESKODU"].ToString();
                        depokodu = drDP["DEPOKODU"].ToString();
                        // Formatting and parsing again drops the time of day, so the service gets
                        // midnight of that date; a null TARIH formats to an empty string, which
                        // DateTime.Parse rejects, so the run ends in the catch block.
                        string tarih = string.Format("{0:yyyy-MM-dd}", drDP["TARIH"]);
                        DateTime tarih_ = DateTime.Parse(tarih);

                        // Stops the transfer when the service returns "-1"; the unsent rows are
                        // picked up on the next run; any other return counts as accepted.
                        if (ws.OffLineSayimAktarV2Kontrollu("1903", frmServerGiris.kullaniciAdi, frmServerGiris.sifre, evraksira, barkod, depokodu, adreskodu, tarih_, 1, drDP["ID"].ToString()) == "-1")
                        {
                            MessageBox.Show("Aktarım durduruldu. Kayıt " + drDP["ID"].ToString() + " servis tarafından kabul edilmedi.");
                            break;
                        }
                        // A row is marked only after the service accepted it; this uses a second
                        // connection to the same file while the reader's connection is still open.
                        sqlCalistir("UPDATE SAYIM SET AKTARILDI=1 WHERE ID=@ID", false, "Data Source=" + frmServerGiris.dbKlasorYolu + frmServerGiris.veriTabaniAdi + ".sdf", new SqlCeParameter("@ID", drDP["ID"]));

                    }
                    drDP.Close();

                    conn_.Close();
                    conn_.Dispose();
                }
                catch (Exception ex)
                {
                    conn_.Close();
                    conn_.Dispose();
                    MessageBox.Show("Aktarım tamamlanamadı: " + ex.Message);
                }
                // Runs after a full pass, a stop on "-1" or a caught exception, so the button
                // always comes back.
                btnBaslat.Enabled = true;
                Cursor.Current = Cursors.Default;
            }

        }
        public static bool sqlCalistir(string sql, bool mesajCiksinmi, string connectionStringSDFGonder)
        {
            return sqlCalistir(sql, mesajCiksinmi, connectionStringSDFGonder, new SqlCeParameter[0]);
        }

        /// <summary>
        /// Private overload that takes the parameters; the public one passes an empty array.
        /// </summary>
        private static bool sqlCalistir(string sql, bool mesajCiksinmi, string connectionStringSDFGonder, params SqlCeParameter[] parametreler)
        {
            bool donenDeger = false;

            // A source without the extension gets it appended, e.g. "Data Source=C:\a\SAYIM"
            // becomes "Data Source=C:\a\SAYIM.sdf".
            if (!connectionStringSDFGonder.Contains(".sdf"))
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }
            // An empty statement returns false before any connection is made.
            if (sql == "")
            {
                return false;
            }
            SqlCeConnection conn_ = new SqlCeConnection(connectionStringSDFGonder);
            try
            {
                conn_.Open();
                SqlCeCommand _cmd = new SqlCeCommand(sql, conn_);
                // Guards against a caller passing null explicitly for the params array.
                if (parametreler != null)
                    _cmd.Parameters.AddRange(parametreler);
                _cmd.CommandTimeout = 0;
                _cmd.ExecuteNonQuery();
                _cmd.Dispose();
                if (mesajCiksinmi)
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                conn_.Close();
                conn_.Dispose();
                donenDeger = true;
            }
            catch (SqlCeException)
            {
                conn_.Close();
                conn_.Dispose();
                conn_ = null;
                donenDeger = false;
            }

            return donenDeger;

        }

        private void frmTerminalDBdenAktar_Load(object sender, EventArgs e)
        {
            ws.Url = frmServerGiris.webServiceUrl;
            lblMesaj.Text = "Veritabani " + frmServerGiris.dbKlasorYolu + frmServerGiris.veriTabaniAdi + " Altında bulunmalıdır.";
        }

    }
}
