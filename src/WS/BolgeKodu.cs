/*
 * Inserts or updates rows of MBTBOLGEKODLARI keyed by a single region code, using a fresh
 * connection from frmServerGiris.connString on each call. BolgeKoduKaydet checks existence with
 * BolgeKoduVarmi and then takes one of two DataSet and SqlCommandBuilder paths. A new code is
 * inserted through an empty schema-only table. An existing code has its row loaded, found by key,
 * and given a new ACIKLAMA. Both paths confirm success in a MessageBox, and SQL errors are
 * reported the same way.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    class BolgeKodu
    {
        /// <summary>
        /// Returns true when COUNT(*) for the code is above zero, with null sent as an empty
        /// string. A SqlException also returns false after the message box, which sends the caller
        /// down the insert path.
        /// </summary>
        public bool BolgeKoduVarmi(string bolgeKodu)
        {
            bool s = false;//KAYIT YOK!!
            int sayac = 0;
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                string sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM MBTBOLGEKODLARI " +
                          "WHERE BOLGEKODU=@bolgeKodu";
                SqlCommand cmd = new SqlCommand(sql, baglanti);
                cmd.Parameters.AddWithValue("@bolgeKodu", bolgeKodu ?? string.Empty);
                SqlDataReader okuyucu = cmd.ExecuteReader();
                if (okuyucu.Read())
                {
                    sayac = Int32.Parse(okuyucu["SAYI"].ToString());
                }
                if (sayac > 0)
                {
                    s = true;
                }
                else
                {
                    s = false;
                }
                baglanti.Close();
            }
            catch (SqlException sqlHatasi)
            {
                baglanti.Close();
                s = false;
                MessageBox.Show("MBTBOLGEKODLARI Varmı Hatası" + sqlHatasi.Message.ToString());
            }
            return s;
        }

        /// <summary>
        /// The code is trimmed for the check, the insert and the lookup. A null bolgeKodu throws
        /// NullReferenceException before any query, and the SqlException handler does not catch it.
        /// </summary>
        public void BolgeKoduKaydet(string bolgeKodu, string aciklama)
        {
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                if (!BolgeKoduVarmi(bolgeKodu.Trim()))
                {
                    baglanti.Open();
                    // WHERE 1=0 fetches only the schema, giving an empty table to which one new
                    // row is added. The builder's generated INSERT then writes that row.
                    SqlDataAdapter adtr = new SqlDataAdapter("SELECT * FROM MBTBOLGEKODLARI WHERE 1=0", frmServerGiris.connString);
                    DataSet dstLokasyonlar = new DataSet("Norvelia");
                    adtr.FillSchema(dstLokasyonlar, SchemaType.Source, "MBTBOLGEKODLARI");
                    adtr.Fill(dstLokasyonlar, "MBTBOLGEKODLARI");
                    DataTable dtblLokasyonlar = dstLokasyonlar.Tables["MBTBOLGEKODLARI"];
                    DataRow drow;
                    drow = dtblLokasyonlar.NewRow();
                    drow["BOLGEKODU"] = bolgeKodu.Trim();
                    drow["ACIKLAMA"] = aciklama;
                    dtblLokasyonlar.Rows.Add(drow);
                    SqlCommandBuilder cmdb = new SqlCommandBuilder(adtr);
                    adtr.Update(dstLokasyonlar, "MBTBOLGEKODLARI");
                    // Shown only when Update returns without throwing.
                    MessageBox.Show("Kayıt Tamamlandı.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    baglanti.Close();
                }
                else if (BolgeKoduVarmi(bolgeKodu.Trim()))
                {
                    baglanti.Open();
                    // Selecting by the trimmed code loads just the matching row. FillSchema with
                    // SchemaType.Source also copies the table's primary key, which Rows.Find and
                    // the builder's generated UPDATE both need.
                    SqlDataAdapter adtr = new SqlDataAdapter("SELECT * FROM MBTBOLGEKODLARI WHERE BOLGEKODU=@bolgeKodu", frmServerGiris.connString);
                    adtr.SelectCommand.Parameters.AddWithValue("@bolgeKodu", bolgeKodu.Trim());
                    DataSet dstLokasyonlar = new DataSet("Norvelia");
                    adtr.FillSchema(dstLokasyonlar, SchemaType.Source, "MBTBOLGEKODLARI");
                    adtr.Fill(dstLokasyonlar, "MBTBOLGEKODLARI");
                    DataTable dtblLokasyonlar = dstLokasyonlar.Tables["MBTBOLGEKODLARI"];
                    DataRow drow;
                    // Find is given one key value, so BOLGEKODU must be the whole primary key. If
                    // no row comes back, Find returns null and the next line throws
                    // NullReferenceException, which is not caught here.
                    drow = dtblLokasyonlar.Rows.Find(bolgeKodu.Trim());
                    drow["ACIKLAMA"] = aciklama;
                    SqlCommandBuilder cmdb = new SqlCommandBuilder(adtr);
                    adtr.Update(dstLokasyonlar, "MBTBOLGEKODLARI");
                    MessageBox.Show("Kayıt Güncellendi.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    baglanti.Close();
                }
            }
            catch (SqlException sqlHatasi)
            {
                baglanti.Close();
                MessageBox.Show("MBTBOLGEKODLARI Kaydet" + sqlHatasi.Message.ToString());
            }
        }
    }
}
