using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// The database connection that MikroIrsaliye works through. It holds no connection string of
    /// its own: both the instance and the static one read the server login's connString, so they
    /// follow whatever database the program is logged into.
    /// </summary>
    public class DB
    {
        public static string connStr
        {
            get { return frmServerGiris.connString; }
        }

        public string connString
        {
            get { return frmServerGiris.connString; }
        }

        /// <summary>
        /// Runs one statement on its own connection. With mesajCiksinmi equal to 1, a confirmation
        /// box appears after the statement succeeds. Errors are swallowed, as in
        /// MikroIrsaliye.SQLCalistir.
        /// </summary>
        public void SQLCalistir(string sql, int mesajCiksinmi)
        {
            SqlConnection conn = new SqlConnection(connString);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand(sql, conn);
                komut.ExecuteNonQuery();
                conn.Close();
                if (mesajCiksinmi == 1)
                {
                    MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                conn.Close();
            }
        }
    }
}
