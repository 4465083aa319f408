/*
 * Terminal form for creating a consumer record in SON_KULLANICILAR through the WSOtomasyon web
 * service. On load, the code box is filled from a service query. The lookup button opens
 * frmTerminalRehberGenel to pick a current account into txtCariKodu and txtUnvan. The save button
 * checks two permission flags and three required boxes, then sends one INSERT built as text
 * together with the login credentials held in frmTerminalGiris.
 */
using System;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalYeniTuketici : Form
    {
        /// <summary>
        /// The proxy gets its Url in the Load handler. Any call made before Load would use the
        /// proxy's default address.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public frmTerminalYeniTuketici()
        {
            InitializeComponent();
        }

        private void btnCariRehber_Click(object sender, EventArgs e)
        {
            // The lookup dialog is configured through static fields, so every one of them is
            // assigned before the dialog is constructed. The search starts from the code already
            // typed in txtCariKodu.
            frmTerminalRehberGenel.kolon1 = "cari_kod";
            frmTerminalRehberGenel.kolon2 = "cari_unvan1";
            frmTerminalRehberGenel.kolon3 = "cari_unvan2";
            frmTerminalRehberGenel.kolon4 = "cari_Guid";
            frmTerminalRehberGenel.aranacakKelime = txtCariKodu.Text;
            frmTerminalRehberGenel.tabloAdi = "CARI_HESAPLAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";

            // The code and title boxes are passed to the dialog's constructor, and ShowDialog
            // blocks until the dialog closes.
            frmTerminalRehberGenel f = new frmTerminalRehberGenel(this, txtCariKodu, txtUnvan,null,null);
            f.ShowDialog();
        }

        private void frmTerminalYeniTuketici_Load(object sender, EventArgs e)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Prefills the code box with whatever the service returns for this expression over
            // SON_KULLANICILAR, ordered by creation date, newest first.
            string kod = ws.tablodanVeriOku("dbo.mirolia_nvarcharToInt(tuk_kodu)", "SON_KULLANICILAR", " ORDER BY tuk_create_date DESC");
            txtTuketiciKodu.Text = kod;
        }

        private void btnTuketiciKaydet_Click(object sender, EventArgs e)
        {
            // Saving needs either BAKIM_TALEP_YENI_TUKETICI or SUPERVISOR to equal exactly 1; any
            // other value counts as not granted.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_YENI_TUKETICI != 1 && Terminal_KullaniciYetkileri.SUPERVISOR != 1) 
            {
                MessageBox.Show("BAKIM_TALEP_YENI_TUKETICI YETKINIZ BULUNMADIĞINDAN BU İŞLEMİ YAPAMAZSINIZ!!!!");
            }
            else
            {
                // Checks the code, then the title, then the current account code. It focuses the
                // first empty box and stops without saving.
                if (txtTuketiciKodu.Text == "")
                {
                    txtTuketiciKodu.Focus();
                }
                else if (txtUnvan.Text == "")
                {
                    txtUnvan.Focus();
                }
                else if (txtCariKodu.Text == "")
                {
                    txtCariKodu.Focus();
                }
                else
                {
                    // The VALUES list built below is positional and must match this column list
                    // one for one, so adding or moving a column needs a value at the same spot.
                    string strSql = @"INSERT INTO [dbo].[SON_KULLANICILAR]
           ([tuk_DBCno]
           ,[tuk_Spec_Rec_no]
           ,[tuk_iptal]
           ,[tuk_fileid]
           ,[tuk_hidden]
           ,[tuk_kilitli]
           ,[tuk_degisti]
           ,[tuk_checksum]
           ,[tuk_create_user]
           ,[tuk_create_date]
           ,[tuk_lastup_user]
           ,[tuk_lastup_date]
           ,[tuk_special1]
           ,[tuk_special2]
           ,[tuk_special3]
           ,[tuk_kodu]
           ,[tuk_ismi]
           ,[tuk_Adr1_Cadde]
           ,[tuk_Adr1_mahalle]
           ,[tuk_Adr1_Sokak]
           ,[tuk_Adr1_Semt]
           ,[tuk_Adr1_Apt_No]
           ,[tuk_Adr1_Daire_No]
           ,[tuk_Adr1_Postakodu]
           ,[tuk_Adr1_Ilce]
           ,[tuk_Adr1_Il]
           ,[tuk_Adr1_Ulke]
           ,[tuk_Adr1_Adres_kodu]
           ,[tuk_Adr2_Cadde]
           ,[tuk_Adr2_mahalle]
           ,[tuk_Adr2_Sokak]
           ,[tuk_Adr2_Semt]
           ,[tuk_Adr2_Apt_No]
           ,[tuk_Adr2_Daire_No]
           ,[tuk_Adr2_Postakodu]
           ,[tuk_Adr2_Ilce]
           ,[tuk_Adr2_Il]
           ,[tuk_Adr2_Ulke]
           ,[tuk_Adr2_Adres_kodu]
           ,[tuk_Tel1_Ulkekod]
           ,[tuk_Tel1_Bolgekod]
           ,[tuk_Tel1_TelNo1]
           ,[tuk_Tel1_TelNo2]
           ,[tuk_Tel1_FaxNo]
           ,[tuk_Tel1_ModemNo]
           ,[tuk_Tel2_Ulkekod]
           ,[tuk_Tel2_Bolgekod]
           ,[tuk_Tel2_TelNo1]
           ,[tuk_Tel2_TelNo2]
           ,[tuk_Tel2_FaxNo]
           ,[tuk_Tel2_ModemNo]
           ,[tuk_yetkili1]
           ,[tuk_yetkili2]
           ,[tuk_ceptel1]
           ,[tuk_ceptel2]
           ,[tuk_email1]
           ,[tuk_email2]
           ,[tuk_GrpKodu]
           ,[tuk_MuhKodu]
           ,[tuk_kilitli_flg]
           ,[tuk_cari_kodu]
           ,[tuk_sektor_kodu]
           ,[tuk_bolge_kodu]) ";
                    string kullanici = SqlMetni(Convert.ToString(frmTerminalGiris.kullaniciAdi));
                    // Fixed values fill tuk_DBCno through tuk_checksum, with tuk_fileid set to 95.
                    // The user name goes into both create and last-update user, and GetDate() into
                    // both dates. Code and name are uppercased before their quotes are doubled.
                    strSql = strSql + " VALUES (0,0,0,95,0,0,0,0,'" + kullanici + "',GetDate(),'" + kullanici + "',GetDate(),'','','','" + txtTuketiciKodu.Text.ToUpper().Replace("'", "''") + "','" + txtTuketiciIsmi.Text.ToUpper().Replace("'", "''") + "'";
                    // The empty strings fill tuk_Adr1_Cadde through tuk_MuhKodu. They are followed
                    // by 0 for tuk_kilitli_flg and the current account code, which keeps its case.
                    strSql = strSql + @",''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,0
           ,'" + txtCariKodu.Text.Replace("'", "''") + "'";

                    // Closes the list with empty values for tuk_sektor_kodu and tuk_bolge_kodu.
                    strSql +=" ,'','')";

                    // The service runs the statement using the logged-in user's name and password,
                    // and its bool result picks the message. The form stays open and the boxes
                    // keep their contents either way.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, strSql))
                    {
                        MessageBox.Show("Tuketici Kartı Başarıyla Oluşturulmuştur.");
                    }
                    else
                    {
                        MessageBox.Show("DİKKAT!!!, Kart bilgilerini kontrol ediiniz. Tuketici Kartı olusturulamadı.");
                    }


                }
                
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unlike the helpers in the other classes, this one turns null into an empty string rather
        /// than keeping it null.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }
    }
}
