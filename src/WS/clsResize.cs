/*
 * Scales a form's controls with its client area. _get_initial_size records the client size and
 * every nested control's bounds and font size, and _resize multiplies those saved values by the
 * width and height ratios. _get_initial_size must run first, because until then _resize returns at
 * once. Controls added after recording are not scaled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Formun kontrollerini form boyutu değiştikçe orantılı büyütür/küçültür.
    /// _get_initial_size() ilk konum ve boyutları saklar, _resize() onlara göre ölçekler.
    /// </summary>
    public class clsResize
    {
        private Form form;
        private Size ilkFormBoyutu;
        private readonly List<KeyValuePair<Control, Rectangle>> ilkBoyutlar = new List<KeyValuePair<Control, Rectangle>>();
        private readonly Dictionary<Control, float> ilkFontBoyutlari = new Dictionary<Control, float>();

        public clsResize(Form _form_)
        {
            form = _form_;
        }

        public void _get_initial_size()
        {
            ilkFormBoyutu = form.ClientSize;
            ilkBoyutlar.Clear();
            ilkFontBoyutlari.Clear();
            KontrolleriSakla(form.Controls);
        }

        private void KontrolleriSakla(Control.ControlCollection kontroller)
        {
            foreach (Control c in kontroller)
            {
                // Each parent is stored before its children, so _resize sets a parent's bounds
                // before the controls inside it.
                ilkBoyutlar.Add(new KeyValuePair<Control, Rectangle>(c, c.Bounds));
                ilkFontBoyutlari[c] = c.Font.Size;
                KontrolleriSakla(c.Controls);
            }
        }

        public void _resize()
        {
            if (ilkBoyutlar.Count == 0 || ilkFormBoyutu.Width == 0 || ilkFormBoyutu.Height == 0)
                return;
            if (form.ClientSize.Width == 0 || form.ClientSize.Height == 0)
                return; // simge durumuna küçültülmüş
            // The ratios always come from the saved size, not the previous size, so rounding never
            // builds up. For example, a form 240 wide grown to 480 gives oranX 2, and a control
            // saved at X 15 moves to 30.
            float oranX = (float)form.ClientSize.Width / ilkFormBoyutu.Width;
            float oranY = (float)form.ClientSize.Height / ilkFormBoyutu.Height;
            foreach (KeyValuePair<Control, Rectangle> k in ilkBoyutlar)
            {
                Control c = k.Key;
                Rectangle r = k.Value;
                if (c.Dock == DockStyle.Fill || c is TabPage)
                    continue; // yerleşimi üst kontrol belirler
                c.Bounds = new Rectangle((int)(r.X * oranX), (int)(r.Y * oranY), (int)(r.Width * oranX), (int)(r.Height * oranY));
                // The font follows the smaller ratio so text fits in both directions. A change of
                // 0.1 pt or less is skipped, so small resizes do not create a new Font each time.
                float yeniFont = ilkFontBoyutlari[c] * Math.Min(oranX, oranY);
                if (yeniFont > 0 && Math.Abs(c.Font.Size - yeniFont) > 0.1f)
                    c.Font = new Font(c.Font.FontFamily, yeniFont, c.Font.Style);
            }
        }
    }
}
