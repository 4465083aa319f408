/*
 * DevExpress label report whose whole layout comes from InitializeComponent in the designer
 * partial.
 */
namespace WS
{
    public partial class DagiticiEtiket : DevExpress.XtraReports.UI.XtraReport
    {
        public DagiticiEtiket()
        {
            // Builds a 1050 x 1270 page in tenths of a millimetre, so 105 x 127 mm.
            InitializeComponent();
        }
    }
}
