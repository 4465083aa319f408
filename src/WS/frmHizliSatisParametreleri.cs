/*
 * Shows an empty, centred window titled Hızlı Satış Parametreleri, with no logic.
 */
using System.Windows.Forms ;

namespace WS
{
	public partial class frmHizliSatisParametreleri : Form
	{

		public frmHizliSatisParametreleri()
		{
			InitializeComponent();
		}
	}
}
