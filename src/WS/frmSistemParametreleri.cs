/*
 * Windows Forms form whose four public string fields start as empty strings rather than null, with
 * a constructor that only builds the designer-defined controls.
 */
using System.Windows.Forms;

namespace WS
{
    public partial class frmSistemParametreleri : Form
    {
        private System.ComponentModel.IContainer components = null;

        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        public string ID = "";
        public string PARAMETREADI = "";
        public string DEGER = "";
        public string DEPOKODU = "";
     
        public frmSistemParametreleri()
        {
            InitializeComponent();
        }
    }
}
