using System;
using System.Globalization;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Ondalıklı sayı giriş kutusu: rakamlar ve tek bir ondalık ayıracı yazılabilir
    /// (Text double.Parse / float.Parse ile okunur).
    /// </summary>
    public class txtFloatTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string ayirac = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
            }
            else if (ayirac.Length == 1 && e.KeyChar == ayirac[0] && !Text.Contains(ayirac))
            {
            }
            else
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
