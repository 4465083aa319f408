/*
 * Checks for and saves rows of MBTALTBOLGEKODLARI keyed by a region code and a sub-region code.
 * Each call opens its own connection from frmServerGiris.connString. AltBolgeKoduKaydet first asks
 * AltBolgeKoduVarmi whether the pair exists. It then either inserts a new row through a
 * schema-only DataSet and SqlCommandBuilder, or rewrites ACIKLAMA through clsGuncelle. SQL errors
 * are shown in a MessageBox instead of being thrown.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    class AltBolgeKodu
    {
        /// <summary>
        /// Returns true when COUNT(*) for the pair is above zero, and a null code is sent as an
        /// empty string. A SqlException also gives false after the message, so a caller cannot tell
        /// a failed query from a missing row.
        /// </summary>
        public bool AltBolgeKoduVarmi(string bolgeKodu, string altBolgeKodu)
        {
            bool s = false;//KAYIT YOK!!
            int sayac = 0;
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                string sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM MBTALTBOLGEKODLARI " +
                          "WHERE BOLGEKODU=@bolgeKodu AND ALTBOLGEKODU=@altBolgeKodu";
                SqlCommand cmd = new SqlCommand(sql, baglanti);
                cmd.Parameters.AddWithValue("@bolgeKodu", bolgeKodu ?? string.Empty);
                cmd.Parameters.AddWithValue("@altBolgeKodu", altBolgeKodu ?? string.Empty);
                SqlDataReader okuyucu = cmd.ExecuteReader();
                if (okuyucu.Read())
                {
                    // COUNT(*) gives exactly one row, so SAYI holds a non-negative integer.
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
        /// Only the region code is trimmed, for both the check and the stored value, while the
        /// sub-region code is used as passed. A null bolgeKodu, or a null aciklama on the update
        /// path, throws NullReferenceException, which the SqlException handler does not catch.
        /// </summary>
        public void AltBolgeKoduKaydet(string bolgeKodu, string altBolgeKodu, string aciklama)
        {
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                if (!AltBolgeKoduVarmi(bolgeKodu.Trim(), altBolgeKodu))
                {
                    baglanti.Open();
                    // WHERE 1=0 returns no rows, so FillSchema and Fill leave an empty table that
                    // carries the column schema. SqlCommandBuilder then derives the INSERT that
                    // Update sends for the one added row.
                    SqlDataAdapter adtr = new SqlDataAdapter("SELECT * FROM MBTALTBOLGEKODLARI WHERE 1=0", frmServerGiris.connString);
                    DataSet dstLokasyonlar = new DataSet("Norvelia");
                    adtr.FillSchema(dstLokasyonlar, SchemaType.Source, "MBTALTBOLGEKODLARI");
                    adtr.Fill(dstLokasyonlar, "MBTALTBOLGEKODLARI");
                    DataTable dtblLokasyonlar = dstLokasyonlar.Tables["MBTALTBOLGEKODLARI"];
                    DataRow drow;
                    drow = dtblLokasyonlar.NewRow();
                    drow["BOLGEKODU"] = bolgeKodu.Trim();
                    drow["ALTBOLGEKODU"] = altBolgeKodu;
                    drow["ACIKLAMA"] = aciklama;
                    dtblLokasyonlar.Rows.Add(drow);
                    SqlCommandBuilder cmdb = new SqlCommandBuilder(adtr);
                    adtr.Update(dstLokasyonlar, "MBTALTBOLGEKODLARI");
                    baglanti.Close();
                }
                else if (AltBolgeKoduVarmi(bolgeKodu.Trim(), altBolgeKodu))
                {
                    // The existence query runs a second time to reach this branch. If it now
                    // returns false, neither insert nor update happens.
                    clsGuncelle fnkGuncelle = new clsGuncelle();
                    // Values are spliced into the SQL text with single quotes doubled. Only
                    // aciklama also has commas turned into dots, so "A, B's" becomes 'A. B''s'.
                    fnkGuncelle.sqlCalistir("update MBTALTBOLGEKODLARI SET ACIKLAMA='" + aciklama.Replace(",", ".").Replace("'", "''") + "' WHERE BOLGEKODU='" + bolgeKodu.Trim().Replace("'", "''") + "' AND ALTBOLGEKODU='" + (altBolgeKodu ?? string.Empty).Replace("'", "''") + "'", false);
                }
            }
            catch (SqlException sqlHatasi)
            {
                baglanti.Close();
                MessageBox.Show("MBTALTBOLGEKODLARI Kaydet" + sqlHatasi.Message.ToString());
            }
        }
    }
}
