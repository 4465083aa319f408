/*
 * Links stock codes to region codes in MBTSTOKBOLGELERI, with each query on its own connection
 * from frmServerGiris.connString. BolgeKoduKaydet asks StokBolgeKoduVarmi whether the pair exists.
 * It inserts a missing pair through an empty schema-only DataSet and SqlCommandBuilder, or
 * rewrites an existing pair through clsGuncelle. SQL errors are shown in a MessageBox and not
 * rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    class StokBolgeleri
    {
        /// <summary>
        /// Returns true when COUNT(*) for the region and stock pair is above zero, with nulls sent
        /// as empty strings. A SqlException gives false after the message box.
        /// </summary>
        public bool StokBolgeKoduVarmi(string bolgeKodu, string stokKodu)
        {
            bool s = false;//KAYIT YOK!!
            int sayac = 0;
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                string sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM MBTSTOKBOLGELERI " +
                          "WHERE BOLGEKODU=@bolgeKodu AND STOKKODU=@stokKodu";
                SqlCommand cmd = new SqlCommand(sql, baglanti);
                cmd.Parameters.AddWithValue("@bolgeKodu", bolgeKodu ?? string.Empty);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? string.Empty);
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
                MessageBox.Show("MBTSTOKBOLGELERI Varmı Hatası" + sqlHatasi.Message.ToString());
            }
            return s;
        }

        /// <summary>
        /// The existence check trims bolgeKodu, but the inserted row and the update both use it as
        /// passed, so " B1" is checked as "B1" and written as " B1". A null bolgeKodu throws
        /// NullReferenceException, which the SqlException handler does not catch.
        /// </summary>
        public void BolgeKoduKaydet(string bolgeKodu, string stokKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                if (!StokBolgeKoduVarmi(bolgeKodu.Trim(), stokKodu))
                {
                    baglanti.Open();
                    // The empty result supplies only the schema. The builder's INSERT then writes
                    // the single new row.
                    SqlDataAdapter adtr = new SqlDataAdapter("SELECT * FROM MBTSTOKBOLGELERI WHERE 1=0", frmServerGiris.connString);
                    DataSet dstLokasyonlar = new DataSet("Norvelia");
                    adtr.FillSchema(dstLokasyonlar, SchemaType.Source, "MBTSTOKBOLGELERI");
                    adtr.Fill(dstLokasyonlar, "MBTSTOKBOLGELERI");
                    DataTable dtblLokasyonlar = dstLokasyonlar.Tables["MBTSTOKBOLGELERI"];
                    DataRow drow;
                    drow = dtblLokasyonlar.NewRow();
                    drow["BOLGEKODU"] = bolgeKodu;
                    drow["STOKKODU"] = stokKodu;
                    dtblLokasyonlar.Rows.Add(drow);
                    SqlCommandBuilder cmdb = new SqlCommandBuilder(adtr);
                    adtr.Update(dstLokasyonlar, "MBTSTOKBOLGELERI");
                    baglanti.Close();
                }
                else if (StokBolgeKoduVarmi(bolgeKodu.Trim(), stokKodu))
                {
                    clsGuncelle fnkGuncelle = new clsGuncelle();
                    // The SET values have commas turned into dots, while the WHERE values do not.
                    // For B1 and "X,2" the statement sets STOKKODU='X.2' on the row whose STOKKODU
                    // is 'X,2', and codes without commas are written back unchanged.
                    fnkGuncelle.sqlCalistir("update MBTSTOKBOLGELERI SET BOLGEKODU='" + bolgeKodu.Replace(",", ".").Replace("'", "''") + "',STOKKODU='"+ stokKodu.Replace(",", ".").Replace("'", "''") +"' WHERE BOLGEKODU='" + bolgeKodu.Replace("'", "''") + "' AND STOKKODU='" + stokKodu.Replace("'", "''") + "'", false);
                }
            }
            catch (SqlException sqlHatasi)
            {
                baglanti.Close();
                MessageBox.Show("MBTSTOKBOLGELERI Kaydet" + sqlHatasi.Message.ToString());
            }
        }
    }
}
