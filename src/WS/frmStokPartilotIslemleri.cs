/*
 * Marks each stock that matches a user-typed filter for detail tracking, and can give all of them
 * one batch code and lot number across related records. btnBaslat_Click reads the matching STOKLAR
 * rows over a direct SqlConnection, but sends every write through the WebService client ws, whose
 * Url is set from frmServerGiris on Load. For each stock row, the checked boxes decide which extra
 * steps run: batch card, barcode card, stock movements, address placements and count records.
 * Progress appears in lblMesaj, which each step overwrites, so only the latest step stays visible.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmStokPartilotIslemleri : Form
    {
        public frmStokPartilotIslemleri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both Load and the click handler use this client, so Load has to run first for Url to
        /// point at the configured server.
        /// </summary>
        WebService ws = new WebService();

        private void frmStokPartilotIslemleri_Load(object sender, EventArgs e)
        {
            ws.Url = frmServerGiris.webServiceUrl;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void btnBaslat_Click(object sender, EventArgs e)
        {
            // Stays disabled for the whole run, so a click handled by DoEvents in the loop cannot
            // start a second run.
            btnBaslat.Enabled = false;

            SqlConnection con = new SqlConnection(frmServerGiris.connString);
            string sql;
            try
            {
                con.Open();

                // The filter text is appended as typed after WHERE 1=1, so it has to be a
                // condition that starts with AND, such as "AND sto_kod LIKE 'A%'"; empty text
                // selects every stock.
                sql = "SELECT * FROM STOKLAR WITH(NOLOCK) WHERE 1=1 " + this.txtStokEkKriter.Text;
                SqlCommand cmd = new SqlCommand(sql, con );
                SqlDataReader dr = cmd.ExecuteReader();

                while ( dr.Read() ) 
                {
                    // Lets the form repaint lblMesaj and answer input while the reader is still
                    // open.
                    Application.DoEvents();

                    sql = "UPDATE STOKLAR SET sto_detay_takip=2 where sto_kod='" + SqlMetni(dr["sto_kod"].ToString()) + "'";
                    ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sql);
                    lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : Parti Lot Takibi Yapıldı.";

                    if ( this.chkPartiLotKartlariniAc.Checked )
                    {
                        // int.Parse throws on a non-numeric lot field; the general catch then
                        // shows the message and ends the loop, and updates already made for
                        // earlier stocks remain.
                        ws.partiLotKaydetSKTli(dr["sto_kod"].ToString(), txtPartiKodu.Text, int.Parse(txtLotNo.Text), dtSKT.Value);
                        lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : Parti Lot kartı açıldı.";
                    }

                    if ( this.chkBarkodKartilariniAc.Checked )
                    {
                        // Builds the barcode from the stock code, batch code and lot joined by
                        // semicolons, for example A100;P1;1.
                        string barkod = dr["sto_kod"].ToString() + ";" + txtPartiKodu.Text + ";" + txtLotNo.Text;
                        ws.barkodKaydet(barkod, dr["sto_kod"].ToString(), txtPartiKodu.Text, txtLotNo.Text);
                        lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : Barkod Kartı açıldı.";
                        lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : " + barkod + " Barkodu ile oluşturuldu.";
                    }

                    if ( chkStokHareketleriUpdate.Checked ) 
                    {
                        // Runs again for every stock row, not once per run, and takes its
                        // credentials from frmTerminalGiris, while the other calls use
                        // frmServerGiris.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
                        
                        lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : Ozet Tablo Update edildi";

                         sql = "UPDATE STOK_HAREKETLERI SET "
                             + "sth_special3='PLT',"
                             + "sth_parti_kodu='" + SqlMetni(txtPartiKodu.Text.ToString()) + "'" 
                             + ",sth_lot_no=" + int.Parse(txtLotNo.Text.ToString())
                             + " WHERE sth_stok_kod='" + SqlMetni(dr["sto_kod"].ToString()) + "'";
                        ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sql);
                        lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : Stok Hareketleri UPDATE edildi.";
                    }

                    if (chkAdresHareketleriUpdate.Checked)
                    {
                        sql = "UPDATE MBTADRESYERLESIM SET "
                            + "PARTIKODU='" + SqlMetni(txtPartiKodu.Text.ToString()) + "'"
                            + ",LOTNO=" + int.Parse(txtLotNo.Text.ToString())
                            + " WHERE STOKKODU='" + SqlMetni(dr["sto_kod"].ToString()) + "'";
                        ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sql);
                        lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : Adres Hareketleri UPDATE edildi.";
                    }

                    if ( chkSayimlarUpdate.Checked ) 
                    {
                        sql = "UPDATE MBTSAYIMLAR SET "
                            + "PARTIKODU='" + SqlMetni(txtPartiKodu.Text.ToString()) + "'"
                            + ",LOTNO=" + int.Parse(txtLotNo.Text.ToString())
                            + " WHERE STOKKODU='" + SqlMetni(dr["sto_kod"].ToString()) + "'"
                            + " AND EVRAKSIRA=" + int.Parse(this.txtSayimFisno.Text);

                        ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sql);

                        sql = "UPDATE SAYIM_SONUCLARI SET "
                            + "sym_parti_kodu='" + SqlMetni(txtPartiKodu.Text.ToString()) + "'"
                            + ",sym_lot_no=" + int.Parse(txtLotNo.Text.ToString())
                            + " WHERE sym_Stokkodu='" + SqlMetni(dr["sto_kod"].ToString()) + "'"
                            + " and sym_evrakno=" + int.Parse(this.txtSayimFisno.Text);
                        ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sql);

                        lblMesaj.Text = dr["sto_kod"].ToString() + " Stok Kodu : Sayım Hareketleri UPDATE edildi.";
                    }

                }

                // Reached only when the loop finishes; after an exception the catch blocks close
                // just the connection.
                dr.Close();
                con.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                con.Close();
                
                lblMesaj.Text = ex.Message.ToString();
            }
            catch (Exception ex)
            {
                con.Close();

                lblMesaj.Text = ex.Message.ToString();
            }

            // Runs after success and after any caught exception, because neither catch rethrows.
            btnBaslat.Enabled = true;
        }
    }
}
