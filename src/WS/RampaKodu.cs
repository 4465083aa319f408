/*
 * Records depot and ramp code pairs in MBTRAMPAKODLARI, opening a new connection from
 * frmServerGiris.connString for each query. RampaKoduKaydet calls RampaKoduVarmi and inserts the
 * pair only when it is absent, using an empty schema-only DataSet and a
 * SqlCommandBuilder-generated INSERT. An existing pair is left as it is. Success and SQL errors
 * are both reported with a MessageBox.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WS
{
    class RampaKodu
    {
        /// <summary>
        /// Counts rows matching both codes, with a null code sent as an empty string, and returns
        /// true for a count above zero. A SqlException shows a message and returns false.
        /// </summary>
        public bool RampaKoduVarmi(string depoKodu, string rampaKodu)
        {
            bool s = false;//KAYIT YOK!!
            int sayac = 0;
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                string sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM MBTRAMPAKODLARI " +
                          "WHERE DEPOKODU=@depoKodu AND RAMPAKODU=@rampaKodu";
                SqlCommand cmd = new SqlCommand(sql, baglanti);
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu ?? string.Empty);
                cmd.Parameters.AddWithValue("@rampaKodu", rampaKodu ?? string.Empty);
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
                MessageBox.Show("MBTRAMPAKODLARI Varmı Hatası" + sqlHatasi.Message.ToString());
            }
            return s;
        }

        /// <summary>
        /// The depot code is trimmed for both the check and the insert, while the ramp code is used
        /// as passed. A null depoKodu throws NullReferenceException outside the SqlException
        /// handler.
        /// </summary>
        public void RampaKoduKaydet(string depoKodu, string rampaKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                if (!RampaKoduVarmi(depoKodu.Trim(), rampaKodu))
                {
                    baglanti.Open();
                    // WHERE 1=0 returns no rows, so the filled table has the columns but no data.
                    // Update sends only the added row as an INSERT.
                    SqlDataAdapter adtr = new SqlDataAdapter("SELECT * FROM MBTRAMPAKODLARI WHERE 1=0", frmServerGiris.connString);
                    DataSet dstLokasyonlar = new DataSet("Norvelia");
                    adtr.FillSchema(dstLokasyonlar, SchemaType.Source, "MBTRAMPAKODLARI");
                    adtr.Fill(dstLokasyonlar, "MBTRAMPAKODLARI");
                    DataTable dtblLokasyonlar = dstLokasyonlar.Tables["MBTRAMPAKODLARI"];
                    DataRow drow;
                    drow = dtblLokasyonlar.NewRow();
                    drow["DEPOKODU"] = depoKodu.Trim();
                    drow["RAMPAKODU"] = rampaKodu;
                    dtblLokasyonlar.Rows.Add(drow);
                    SqlCommandBuilder cmdb = new SqlCommandBuilder(adtr);
                    adtr.Update(dstLokasyonlar, "MBTRAMPAKODLARI");                   
                    MessageBox.Show("Kayıt Tamamlandı.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    baglanti.Close();
                }
                else if (RampaKoduVarmi(depoKodu.Trim(), rampaKodu))
                {
                    // Reached only when the second existence query also returns true. This method
                    // writes just the two codes, so there is nothing to change and no message is
                    // shown.
                    return;
                }
            }
            catch (SqlException sqlHatasi)
            {
                baglanti.Close();
                MessageBox.Show("MBTRAMPAKODLARI Kaydet" + sqlHatasi.Message.ToString());
            }
        }
    }
}
