/*
 * Report class whose constructor applies the designer-built bands and detail data source.
 */
using DevExpress.XtraReports.UI;

namespace VallaRo
{
    public partial class Default : DevExpress.XtraReports.UI.XtraReport
    {
        public Default()
        {
            InitializeComponent();
        }
    }
}
