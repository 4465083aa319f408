/*
 * Report showing four rotated product-name labels with EAN-13 barcodes, all laid out by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace VallaRo
{
    public partial class Etiket4li : DevExpress.XtraReports.UI.XtraReport        
    {                         
        public Etiket4li()
        {
            InitializeComponent();
        }
    }
       
    
}
