// Stand-in for DevExpress.XtraPrinting (12.1): the printing-system object a report or grid prints
// through (StartPrint event handing the System.Drawing.Printing.PrintDocument to the caller, page
// settings), the padding / alignment types report designers set, and the printer stand-in that
// writes what is printed under $NORVELIA_STUB_DIR/printer/ (no real printer is reached).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>Inner spacing of a report element, in the element's own units (dpi given).</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight,
        BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify
    }

    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze }

    public class XtraPageSettingsBase
    {
        public bool Landscape { get; set; }
    }

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument) { PrintDocument = printDocument; }
        public PrintDocument PrintDocument { get; }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    /// <summary>
    /// The printing system of a report or grid: StartPrint is raised with the PrintDocument before
    /// pages go out, so the handler can set PrinterSettings (e.g. Copies).
    /// </summary>
    public class PrintingSystemBase : Component
    {
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();

        public event PrintDocumentEventHandler StartPrint;

        /// <summary>Raises StartPrint for a print job and returns the copies the handlers asked for.</summary>
        internal short RaiseStartPrint(string documentName)
        {
            PrintDocument doc;
            try { doc = new PrintDocument(); }
            catch (Exception) { return 1; }
            try { doc.DocumentName = documentName ?? ""; } catch (Exception) { }
            StartPrint?.Invoke(this, new PrintDocumentEventArgs(doc));
            short copies = 1;
            try { copies = doc.PrinterSettings.Copies; } catch (Exception) { }
            return copies < 1 ? (short)1 : copies;
        }
    }

    /// <summary>One piece of text or barcode drawn on a printed page.</summary>
    public class PrintedItem
    {
        public int Page { get; set; }
        public string Name { get; set; }
        public string Kind { get; set; }
        public string Text { get; set; }
        public RectangleF Bounds { get; set; }
        public override string ToString() => Page + "\t" + Name + "\t" + Kind + "\t" + Text;
    }

    /// <summary>
    /// Printer stand-in: a print job to printer P becomes one PNG per page,
    /// $NORVELIA_STUB_DIR/printer/P_yyyyMMdd_HHmmss_fff_pN.png, and lines appended to
    /// $NORVELIA_STUB_DIR/printer/P.txt: a "# job" header (time, document, pages, copies), then one
    /// tab-separated line per drawn text element: page, control name, kind (text/barcode/...), text.
    /// NORVELIA_STUB_DIR defaults to /tmp/norvelia.
    /// </summary>
    public static class PrinterStandIn
    {
        public const string DefaultPrinterName = "Default";

        public static string Folder
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("NORVELIA_STUB_DIR");
                if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "norvelia");
                return Path.Combine(root, "printer");
            }
        }

        public static string SafeName(string printerName)
        {
            if (string.IsNullOrEmpty(printerName)) printerName = DefaultPrinterName;
            var sb = new StringBuilder();
            foreach (char c in printerName)
                sb.Append(char.IsLetterOrDigit(c) || c == '-' || c == '.' || c == '_' ? c : '_');
            return sb.ToString();
        }

        /// <summary>Writes the pages and the text lines of one job; returns the PNG paths.</summary>
        public static List<string> Print(string printerName, string documentName, IList<Bitmap> pages, IEnumerable<PrintedItem> items, int copies)
        {
            string dir = Folder;
            Directory.CreateDirectory(dir);
            string safe = SafeName(printerName);
            string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
            var files = new List<string>();
            for (int i = 0; i < pages.Count; i++)
            {
                string file = Path.Combine(dir, safe + "_" + stamp + "_p" + (i + 1) + ".png");
                for (int n = 2; File.Exists(file); n++)
                    file = Path.Combine(dir, safe + "_" + stamp + "_" + n + "_p" + (i + 1) + ".png");
                pages[i].Save(file, ImageFormat.Png);
                files.Add(file);
            }
            var sb = new StringBuilder();
            sb.Append("# job\t").Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append("\tprinter=").Append(printerName)
              .Append("\tdocument=").Append(documentName).Append("\tpages=").Append(pages.Count).Append("\tcopies=").Append(copies).Append('\n');
            foreach (var it in items)
                sb.Append(it.Page).Append('\t').Append(it.Name).Append('\t').Append(it.Kind).Append('\t')
                  .Append((it.Text ?? "").Replace("\r", " ").Replace("\n", " ").Replace("\t", " ")).Append('\n');
            File.AppendAllText(Path.Combine(dir, safe + ".txt"), sb.ToString(), new UTF8Encoding(false));
            return files;
        }
    }
}
