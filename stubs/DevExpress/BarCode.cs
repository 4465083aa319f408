// Stand-in for DevExpress.XtraPrinting.BarCode (12.1): the symbologies the labels use (EAN-13,
// Code 128, QR) with a small encoder of their own, and the painter that draws the bars/modules with
// System.Drawing (used by XRBarCode in reports and by the BarCodeControl editor).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;

namespace DevExpress.XtraPrinting.BarCode
{
    public enum BarCodeOrientation { Normal, UpsideDown, RotateLeft, RotateRight }

    public enum QRCodeCompactionMode { AlphaNumeric, Numeric, Byte }

    /// <summary>
    /// Ends at Version10, unlike DevExpress, whose QRCodeVersion runs up to Version40. Text that
    /// does not fit version 10 makes EncodeMatrix return null, and the painter then draws its
    /// invalid-text message.
    /// </summary>
    public enum QRCodeVersion
    {
        AutoVersion, Version1, Version2, Version3, Version4, Version5, Version6, Version7, Version8, Version9, Version10
    }

    /// <summary>A barcode symbology: turns text into bars (1-D) or a module matrix (2-D).</summary>
    public abstract class BarCodeGeneratorBase
    {
        /// <summary>Bar widths in modules, starting with a bar; null when the text cannot be encoded.</summary>
        internal virtual int[] EncodeBars(string text, out string humanText) { humanText = text; return null; }
        /// <summary>Dark modules of a 2-D symbol; null when the text cannot be encoded.</summary>
        internal virtual bool[,] EncodeMatrix(string text) => null;
        internal bool IsMatrix => this is QRCodeGenerator;
    }

    /// <summary>Code 128: subset B for any printable ASCII text, subset C for an even run of digits.</summary>
    public class Code128Generator : BarCodeGeneratorBase
    {
        static readonly string[] Patterns = {
            "212222","222122","222221","121223","121322","131222","122213","122312","132212","221213",
            "221312","231212","112232","122132","122231","113222","123122","123221","223211","221132",
            "221231","213212","223112","312131","311222","321122","321221","312212","322112","322211",
            "212123","212321","232121","111323","131123","131321","112313","132113","132311","211313",
            "231113","231311","112133","112331","132131","113123","113321","133121","313121","211331",
            "231131","213113","213311","213131","311123","311321","331121","312113","312311","332111",
            "314111","221411","431111","111224","111422","121124","121421","141122","141221","112214",
            "112412","122114","122411","142112","142211","241211","221114","413111","241112","134111",
            "111242","121142","121241","114212","124112","124211","411212","421112","421211","212141",
            "214121","412121","111143","111341","131141","114113","114311","411113","411311","113141",
            "114131","311141","411131","211412","211214","211232","2331112" };

        /// <summary>
        /// Picks the subset from the text alone: C for an even count of four or more digits, B for
        /// everything else. Subset A is never used, and there is no CharacterSet property to force
        /// a subset, as DevExpress's Code128Generator has.
        /// </summary>
        internal override int[] EncodeBars(string text, out string humanText)
        {
            humanText = text ?? "";
            var codes = new List<int>();
            string t = humanText;
            bool allDigits = t.Length >= 4 && t.Length % 2 == 0;
            foreach (char c in t) if (c < '0' || c > '9') { allDigits = false; break; }
            if (allDigits)
            {
                codes.Add(105);
                for (int i = 0; i < t.Length; i += 2) codes.Add((t[i] - '0') * 10 + (t[i + 1] - '0'));
            }
            else
            {
                codes.Add(104);
                foreach (char c in t)
                {
                    if (c < 32 || c > 127) codes.Add('?' - 32);   // outside subset B
                    else codes.Add(c - 32);
                }
            }
            int sum = codes[0];
            for (int i = 1; i < codes.Count; i++) sum += codes[i] * i;
            codes.Add(sum % 103);
            codes.Add(106);
            var bars = new List<int>();
            foreach (int code in codes) foreach (char w in Patterns[code]) bars.Add(w - '0');
            return bars.ToArray();
        }
    }

    /// <summary>EAN-13: 12 digits (the 13th, the check digit, is computed).</summary>
    public class EAN13Generator : BarCodeGeneratorBase
    {
        static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        internal static int CheckDigit(string twelve)
        {
            int sum = 0;
            for (int i = 0; i < 12; i++) sum += (twelve[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - sum % 10) % 10;
        }

        internal override int[] EncodeBars(string text, out string humanText)
        {
            string t = (text ?? "").Trim();
            humanText = t;
            if (t.Length < 12 || t.Length > 13) return null;
            foreach (char c in t) if (c < '0' || c > '9') return null;
            t = t.Substring(0, 12);
            t += CheckDigit(t);
            humanText = t;
            var bits = new StringBuilder("101");
            string parity = Parity[t[0] - '0'];
            for (int i = 1; i <= 6; i++)
            {
                string l = L[t[i] - '0'];
                if (parity[i - 1] == 'L') bits.Append(l);
                else { var g = new char[7]; for (int k = 0; k < 7; k++) g[k] = l[6 - k] == '1' ? '0' : '1'; bits.Append(g); }
            }
            bits.Append("01010");
            for (int i = 7; i <= 12; i++)
                foreach (char c in L[t[i] - '0']) bits.Append(c == '1' ? '0' : '1');
            bits.Append("101");
            // run lengths, starting with a bar
            var runs = new List<int>();
            int run = 1;
            for (int i = 1; i < bits.Length; i++)
            {
                if (bits[i] == bits[i - 1]) run++;
                else { runs.Add(run); run = 1; }
            }
            runs.Add(run);
            return runs.ToArray();
        }
    }

    /// <summary>QR code, byte mode, error correction level M, versions 1–10 (grown from Version as the text needs).</summary>
    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        /// <summary>
        /// Stored but never read. EncodeMatrix always writes byte mode, whereas DevExpress encodes
        /// in the chosen numeric, alphanumeric or byte mode.
        /// </summary>
        public QRCodeCompactionMode CompactionMode { get; set; } = QRCodeCompactionMode.AlphaNumeric;
        public QRCodeVersion Version { get; set; } = QRCodeVersion.AutoVersion;

        // level M: EC codewords per block, blocks of group 1 (data cw), blocks of group 2 (data cw + 1)
        static readonly int[,] Blocks = {
            { 0, 0, 0, 0 }, { 10, 1, 16, 0 }, { 16, 1, 28, 0 }, { 26, 1, 44, 0 }, { 18, 2, 32, 0 }, { 24, 2, 43, 0 },
            { 16, 4, 27, 0 }, { 18, 4, 31, 0 }, { 22, 2, 38, 2 }, { 22, 3, 36, 2 }, { 26, 4, 43, 1 } };
        static readonly int[][] Align = {
            null, new int[0], new[] { 6, 18 }, new[] { 6, 22 }, new[] { 6, 26 }, new[] { 6, 30 }, new[] { 6, 34 },
            new[] { 6, 22, 38 }, new[] { 6, 24, 42 }, new[] { 6, 26, 46 }, new[] { 6, 28, 50 } };

        /// <summary>
        /// Error correction is always level M here; DevExpress lets it be chosen through an
        /// ErrorCorrectionLevel property.
        /// </summary>
        internal override bool[,] EncodeMatrix(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            int ver = Math.Max(1, (int)Version);
            for (; ver <= 10; ver++)
            {
                int dataCw = Blocks[ver, 1] * Blocks[ver, 2] + Blocks[ver, 3] * (Blocks[ver, 2] + 1);
                if (4 + (ver < 10 ? 8 : 16) + 8 * data.Length <= dataCw * 8) break;
            }
            if (ver > 10) return null;
            return Build(ver, data);
        }

        static int Mul(int x, int y)
        {
            int z = 0;
            for (int i = 7; i >= 0; i--) { z = (z << 1) ^ ((z >> 7) * 0x11D); z ^= ((y >> i) & 1) * x; }
            return z & 0xFF;
        }

        static byte[] ReedSolomon(byte[] data, int degree)
        {
            var div = new int[degree]; div[degree - 1] = 1;
            int root = 1;
            for (int i = 0; i < degree; i++)
            {
                for (int j = 0; j < degree; j++) { div[j] = Mul(div[j], root); if (j + 1 < degree) div[j] ^= div[j + 1]; }
                root = Mul(root, 2);
            }
            var res = new int[degree];
            foreach (byte b in data)
            {
                int f = b ^ res[0];
                Array.Copy(res, 1, res, 0, degree - 1); res[degree - 1] = 0;
                for (int i = 0; i < degree; i++) res[i] ^= Mul(div[i], f);
            }
            var r = new byte[degree];
            for (int i = 0; i < degree; i++) r[i] = (byte)res[i];
            return r;
        }

        static bool[,] Build(int ver, byte[] data)
        {
            int ec = Blocks[ver, 0], n1 = Blocks[ver, 1], len1 = Blocks[ver, 2], n2 = Blocks[ver, 3];
            int dataCw = n1 * len1 + n2 * (len1 + 1);
            // bit stream: mode 0100, count, bytes, terminator, pad
            var bits = new List<bool>();
            Action<int, int> put = (v, n) => { for (int i = n - 1; i >= 0; i--) bits.Add(((v >> i) & 1) != 0); };
            put(4, 4); put(data.Length, ver < 10 ? 8 : 16);
            foreach (byte b in data) put(b, 8);
            put(0, Math.Min(4, dataCw * 8 - bits.Count));
            while (bits.Count % 8 != 0) bits.Add(false);
            for (int p = 0; bits.Count < dataCw * 8; p++) put(p % 2 == 0 ? 0xEC : 0x11, 8);
            var cw = new byte[dataCw];
            for (int i = 0; i < bits.Count; i++) if (bits[i]) cw[i >> 3] |= (byte)(0x80 >> (i & 7));
            // blocks and interleaving
            var blocks = new List<byte[]>(); var ecs = new List<byte[]>();
            for (int b = 0, pos = 0; b < n1 + n2; b++)
            {
                int len = b < n1 ? len1 : len1 + 1;
                var blk = new byte[len]; Array.Copy(cw, pos, blk, 0, len); pos += len;
                blocks.Add(blk); ecs.Add(ReedSolomon(blk, ec));
            }
            var all = new List<byte>();
            for (int i = 0; i <= len1; i++) foreach (var blk in blocks) if (i < blk.Length) all.Add(blk[i]);
            for (int i = 0; i < ec; i++) foreach (var e in ecs) all.Add(e[i]);

            int size = ver * 4 + 17;
            var m = new bool[size, size]; var fn = new bool[size, size];
            Action<int, int, bool> set = (x, y, v) => { m[y, x] = v; fn[y, x] = true; };
            for (int i = 0; i < size; i++) { set(6, i, i % 2 == 0); set(i, 6, i % 2 == 0); }
            foreach (var c in new[] { new[] { 3, 3 }, new[] { size - 4, 3 }, new[] { 3, size - 4 } })
                for (int dy = -4; dy <= 4; dy++)
                    for (int dx = -4; dx <= 4; dx++)
                    {
                        int x = c[0] + dx, y = c[1] + dy, d = Math.Max(Math.Abs(dx), Math.Abs(dy));
                        if (x >= 0 && x < size && y >= 0 && y < size) set(x, y, d != 2 && d != 4);
                    }
            int[] ap = Align[ver];
            for (int i = 0; i < ap.Length; i++)
                for (int j = 0; j < ap.Length; j++)
                {
                    if ((i == 0 && j == 0) || (i == 0 && j == ap.Length - 1) || (i == ap.Length - 1 && j == 0)) continue;
                    for (int dy = -2; dy <= 2; dy++)
                        for (int dx = -2; dx <= 2; dx++)
                            set(ap[i] + dx, ap[j] + dy, Math.Max(Math.Abs(dx), Math.Abs(dy)) != 1);
                }
            // format information: level M (00), mask 0
            int fdata = 0 << 3 | 0, rem = fdata;
            for (int i = 0; i < 10; i++) rem = (rem << 1) ^ ((rem >> 9) * 0x537);
            int fbits = (fdata << 10 | rem) ^ 0x5412;
            Func<int, int, bool> bit = (v, i) => ((v >> i) & 1) != 0;
            for (int i = 0; i <= 5; i++) set(8, i, bit(fbits, i));
            set(8, 7, bit(fbits, 6)); set(8, 8, bit(fbits, 7)); set(7, 8, bit(fbits, 8));
            for (int i = 9; i < 15; i++) set(14 - i, 8, bit(fbits, i));
            for (int i = 0; i < 8; i++) set(size - 1 - i, 8, bit(fbits, i));
            for (int i = 8; i < 15; i++) set(8, size - 15 + i, bit(fbits, i));
            set(8, size - 8, true);
            if (ver >= 7)
            {
                int vr = ver;
                for (int i = 0; i < 12; i++) vr = (vr << 1) ^ ((vr >> 11) * 0x1F25);
                int vbits = ver << 12 | vr;
                for (int i = 0; i < 18; i++)
                {
                    int a = size - 11 + i % 3, b = i / 3;
                    set(a, b, bit(vbits, i)); set(b, a, bit(vbits, i));
                }
            }
            // codewords in the zigzag, then mask 0 ((x + y) even → invert)
            int k = 0;
            for (int right = size - 1; right >= 1; right -= 2)
            {
                if (right == 6) right = 5;
                for (int vert = 0; vert < size; vert++)
                    for (int j = 0; j < 2; j++)
                    {
                        int x = right - j;
                        bool upward = ((right + 1) & 2) == 0;
                        int y = upward ? size - 1 - vert : vert;
                        if (fn[y, x]) continue;
                        if (k < all.Count * 8) { m[y, x] = ((all[k >> 3] >> (7 - (k & 7))) & 1) != 0; k++; }
                        if ((x + y) % 2 == 0) m[y, x] = !m[y, x];
                    }
            }
            return m;
        }
    }

    /// <summary>Draws a barcode of any of the symbologies into a rectangle.</summary>
    internal static class BarCodePainter
    {
        public static string Describe(BarCodeGeneratorBase sym)
        {
            if (sym is QRCodeGenerator) return "QR";
            if (sym is EAN13Generator) return "EAN13";
            return "Code128";
        }

        public static void Draw(Graphics g, BarCodeGeneratorBase sym, string text, RectangleF r, bool showText,
                                Font font, Color fore, BarCodeOrientation orientation)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            sym = sym ?? new Code128Generator();
            var state = g.Save();
            try
            {
                if (orientation != BarCodeOrientation.Normal)
                {
                    float angle = orientation == BarCodeOrientation.RotateLeft ? -90 : orientation == BarCodeOrientation.RotateRight ? 90 : 180;
                    g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                    g.RotateTransform(angle);
                    r = angle == 180 ? new RectangleF(-r.Width / 2, -r.Height / 2, r.Width, r.Height)
                                     : new RectangleF(-r.Height / 2, -r.Width / 2, r.Height, r.Width);
                }
                using (var brush = new SolidBrush(fore.A == 0 ? Color.Black : fore))
                {
                    if (sym.IsMatrix) DrawMatrix(g, sym.EncodeMatrix(text), r, brush, font);
                    else DrawBars(g, sym, text, r, showText, font, brush);
                }
            }
            finally { g.Restore(state); }
        }

        static void DrawMatrix(Graphics g, bool[,] m, RectangleF r, Brush brush, Font font)
        {
            if (m == null) { DrawInvalid(g, r, font); return; }
            int n = m.GetLength(0);
            float side = Math.Min(r.Width, r.Height);
            float cell = side / (n + 2);   // one quiet module on each side
            float x0 = r.X + (r.Width - cell * n) / 2, y0 = r.Y + (r.Height - cell * n) / 2;
            var old = g.SmoothingMode; g.SmoothingMode = SmoothingMode.None;
            for (int y = 0; y < n; y++)
                for (int x = 0; x < n; x++)
                    if (m[y, x]) g.FillRectangle(brush, x0 + x * cell, y0 + y * cell, cell * 1.02f, cell * 1.02f);
            g.SmoothingMode = old;
        }

        static void DrawBars(Graphics g, BarCodeGeneratorBase sym, string text, RectangleF r, bool showText, Font font, Brush brush)
        {
            int[] bars = sym.EncodeBars(text, out string human);
            if (bars == null) { DrawInvalid(g, r, font); return; }
            font = font ?? SystemFonts.DefaultFont;
            float textH = showText ? g.MeasureString("0", font).Height : 0;
            float barH = Math.Max(1, r.Height - textH);
            int modules = 0; foreach (int b in bars) modules += b;
            float quiet = sym is EAN13Generator ? 11 : 10;
            float mw = r.Width / (modules + 2 * quiet);
            float x = r.X + quiet * mw;
            var old = g.SmoothingMode; g.SmoothingMode = SmoothingMode.None;
            for (int i = 0; i < bars.Length; i++)
            {
                if (i % 2 == 0) g.FillRectangle(brush, x, r.Y, bars[i] * mw, barH);
                x += bars[i] * mw;
            }
            g.SmoothingMode = old;
            if (showText)
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
                    g.DrawString(human, font, brush, r, sf);
        }

        static void DrawInvalid(Graphics g, RectangleF r, Font font)
        {
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString("(barcode: invalid text)", font ?? SystemFonts.DefaultFont, Brushes.Red, r, sf);
        }
    }
}
