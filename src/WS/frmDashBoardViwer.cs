using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Dashboard viewer, opened from frmDashBoardKayitliSablonlar with the stored dashboard XML.
    /// Nothing in this project shows what this screen does beyond its name, so it is an empty
    /// window with the members its callers use.
    /// </summary>
    public class frmDashBoardViwer : Form
    {
        public static string DashBoardXMLData = "";
        public static string DataSetPathXML = "";
        public frmDashBoardViwer()
        {
            Text = "frmDashBoardViwer";
        }
    }
}
