using System;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Sayısal giriş kutusu: yalnız rakam yazılabilir (Text int.Parse ile okunur).
    /// </summary>
    public class intTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
