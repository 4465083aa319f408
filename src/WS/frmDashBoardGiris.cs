using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Dashboard login. Its two statics are read by Islemler and frmDashBoardKayitliSablonlar; they
    /// are the connection string and user of the program's own login (frmServerGiris) unless set
    /// here. Nothing in this project shows the login window itself.
    /// </summary>
    public class frmDashBoardGiris : Form
    {
        private static string _connString;
        private static string _girisYapanKullaniciAdi;

        public static string connString
        {
            get { return _connString ?? frmServerGiris.connString; }
            set { _connString = value; }
        }

        public static string girisYapanKullaniciAdi
        {
            get { return _girisYapanKullaniciAdi ?? frmServerGiris.kullaniciAdi; }
            set { _girisYapanKullaniciAdi = value; }
        }
    }
}
