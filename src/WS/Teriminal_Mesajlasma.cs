/*
 * Fetches the message summary between a sender and a recipient from the web service and turns the
 * first returned row into one display line, with "OKUNMADI" appended when that row has no read
 * time. It returns an empty string when no rows come back and "Hata" on any exception.
 */
using System.Data;

namespace WS
{
    class Teriminal_Mesajlasma
    {
        public static string MesajOzetBilgi(string gonderen, string alici)
        {
            WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
            ws.Url = frmTerminalGiris.WebServisUrl;

            string sonuc = "";

            DataSet dsDetaylar = new DataSet();

            try
            {
                dsDetaylar = ws.MesajOzetBilgi(gonderen, alici);

                DataTable dtDetay = dsDetaylar.Tables[0];

                if (dtDetay.Rows.Count > 0)
                {

                    System.Data.DataRow fatRow = dtDetay.Rows[0];

                    // PadRight(25) pads short messages but never cuts long ones. For example, a
                    // 7-character message gets 18 spaces before the suffix.
                    if (fatRow["OKUNMAZAMANI"].ToString() != "")
                        sonuc = fatRow["MESAJ"].ToString().PadRight(25) + "...";
                    else
                        sonuc = fatRow["MESAJ"].ToString().PadRight(25) + "...OKUNMADI";
                }
            }
            catch
            {
                sonuc = "Hata";
            }

            return sonuc;
        }
    }
}
