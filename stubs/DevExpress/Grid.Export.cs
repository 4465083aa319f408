// Stand-in for the export and print side of DevExpress.XtraGrid (12.1): writes the grid's visible
// columns and rows as CSV, tab-separated text, HTML, Excel (SpreadsheetML .xls, Office Open XML
// .xlsx), RTF and PDF (page images), and prints / previews the grid as table pages drawn with
// System.Drawing through the printer stand-in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    internal static class GridExport
    {
        class Table
        {
            public List<GridColumn> Columns = new List<GridColumn>();
            public List<string> Headers = new List<string>();
            public List<string[]> Rows = new List<string[]>();
            public List<object[]> Values = new List<object[]>();
        }

        static Table Read(GridControl grid)
        {
            var t = new Table();
            var view = grid.View;
            if (view == null) return t;
            t.Columns = view.DisplayColumns();
            foreach (var c in t.Columns) t.Headers.Add(string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption);
            for (int r = 0; r < view.RowCount; r++)
            {
                var texts = new string[t.Columns.Count]; var vals = new object[t.Columns.Count];
                for (int i = 0; i < t.Columns.Count; i++) { texts[i] = view.DisplayText(r, t.Columns[i]); vals[i] = view.GetRowCellValue(r, t.Columns[i]); }
                t.Rows.Add(texts); t.Values.Add(vals);
            }
            return t;
        }

        static readonly Encoding Utf8Bom = new UTF8Encoding(true);

        public static void Csv(GridControl grid, string path)
        {
            var t = Read(grid);
            string sep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            if (string.IsNullOrEmpty(sep)) sep = ",";
            Func<string, string> q = s => s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(sep, t.Headers.ConvertAll(h => q(h))));
            foreach (var r in t.Rows) sb.AppendLine(string.Join(sep, Array.ConvertAll(r, c => q(c))));
            File.WriteAllText(path, sb.ToString(), Utf8Bom);
        }

        public static void Text(GridControl grid, string path)
        {
            var t = Read(grid);
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", t.Headers));
            foreach (var r in t.Rows) sb.AppendLine(string.Join("\t", r));
            File.WriteAllText(path, sb.ToString(), Utf8Bom);
        }

        static string H(string s) => SecurityElement.Escape(s ?? "");

        public static void Html(GridControl grid, string path)
        {
            var t = Read(grid);
            var sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + H(grid.FindForm()?.Text) + "</title></head><body>\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\n<tr>");
            foreach (var h in t.Headers) sb.Append("<th>").Append(H(h)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (var r in t.Rows)
            {
                sb.Append("<tr>");
                foreach (var c in r) sb.Append("<td>").Append(H(c)).Append("</td>");
                sb.Append("</tr>\n");
            }
            sb.Append("</table>\n</body></html>\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        static bool IsNumber(object v) => v is int || v is long || v is short || v is decimal || v is double || v is float || v is byte;

        /// <summary>Excel 2003 XML workbook (Excel opens it as .xls).</summary>
        public static void Xls(GridControl grid, string path)
        {
            // DevExpress's XLS export writes a binary Excel 97-2003 workbook. This one writes
            // SpreadsheetML XML text under the .xls name. Excel may warn that the content does not
            // match the extension before opening it.
            var t = Read(grid);
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n" +
                "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n" +
                "<Worksheet ss:Name=\"Sheet\"><Table>\n<Row>");
            foreach (var h in t.Headers) sb.Append("<Cell><Data ss:Type=\"String\">").Append(H(h)).Append("</Data></Cell>");
            sb.Append("</Row>\n");
            for (int r = 0; r < t.Rows.Count; r++)
            {
                sb.Append("<Row>");
                for (int c = 0; c < t.Headers.Count; c++)
                {
                    object v = t.Values[r][c];
                    if (IsNumber(v)) sb.Append("<Cell><Data ss:Type=\"Number\">").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("</Data></Cell>");
                    else sb.Append("<Cell><Data ss:Type=\"String\">").Append(H(t.Rows[r][c])).Append("</Data></Cell>");
                }
                sb.Append("</Row>\n");
            }
            sb.Append("</Table></Worksheet></Workbook>\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>A one-sheet Office Open XML workbook with inline strings.</summary>
        public static void Xlsx(GridControl grid, string path)
        {
            var t = Read(grid);
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            Action<int, IList<object>, IList<string>> row = (n, vals, texts) =>
            {
                sheet.Append("<row r=\"").Append(n).Append("\">");
                for (int c = 0; c < texts.Count; c++)
                {
                    string cellRef = ColName(c) + n;
                    object v = vals?[c];
                    if (IsNumber(v)) sheet.Append("<c r=\"").Append(cellRef).Append("\"><v>").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("</v></c>");
                    else sheet.Append("<c r=\"").Append(cellRef).Append("\" t=\"inlineStr\"><is><t>").Append(H(texts[c])).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            };
            row(1, null, t.Headers);
            for (int r = 0; r < t.Rows.Count; r++) row(r + 2, t.Values[r], t.Rows[r]);
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString()
            };
            if (File.Exists(path)) File.Delete(path);
            using (var fs = new FileStream(path, FileMode.Create))
            using (var zip = new ZipArchive(fs, ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open(), new UTF8Encoding(false))) w.Write(p.Value);
        }

        static string ColName(int i) { string s = ""; for (i++; i > 0; i = (i - 1) / 26) s = (char)('A' + (i - 1) % 26) + s; return s; }

        static string RtfEscape(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch > 127) sb.Append("\\u").Append((int)(short)ch).Append('?');
                else if (ch == '\n') sb.Append("\\line ");
                else if (ch != '\r') sb.Append(ch);
            }
            return sb.ToString();
        }

        public static void Rtf(GridControl grid, string path)
        {
            var t = Read(grid);
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs18\n");
            Action<IList<string>, bool> row = (cells, bold) =>
            {
                sb.Append("\\trowd\\trgaph60");
                int x = 0;
                foreach (var c in t.Columns) { x += Math.Max(600, c.Width * 15); sb.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx").Append(x); }
                sb.Append('\n');
                foreach (var c in cells) sb.Append("\\intbl").Append(bold ? "\\b " : " ").Append(RtfEscape(c)).Append(bold ? "\\b0" : "").Append("\\cell");
                sb.Append("\\row\n");
            };
            if (t.Columns.Count > 0)
            {
                row(t.Headers, true);
                foreach (var r in t.Rows) row(r, false);
            }
            sb.Append("}\n");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        /// <summary>Draws the grid as table pages (header repeated on each page, summary footer at the end).</summary>
        static void RenderPages(GridControl grid, bool landscape, List<Bitmap> pages, List<PrintedItem> items)
        {
            var t = Read(grid);
            // drawn in pixels at 150 dpi (libgdiplus does not draw text in inch page units)
            const float dpi = 150f, margin = 0.4f * dpi;
            float pw = (landscape ? 11.69f : 8.27f) * dpi, ph = (landscape ? 8.27f : 11.69f) * dpi;
            var font = new Font("Arial", 8f / 72f * dpi, GraphicsUnit.Pixel);
            var bold = new Font("Arial", 8f / 72f * dpi, FontStyle.Bold, GraphicsUnit.Pixel);
            float rowH = 0.22f * dpi;
            float total = 0; foreach (var c in t.Columns) total += Math.Max(20, c.Width);
            float scale = total > 0 ? (pw - 2 * margin) / total : 1;
            Graphics g = null; float y = 0;
            var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            Action<IList<string>, Font, bool> drawRow = (cells, f, fill) =>
            {
                float x = margin;
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    float w = Math.Max(20, t.Columns[i].Width) * scale;
                    var r = new RectangleF(x, y, w, rowH);
                    if (fill) g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(cells[i], f, Brushes.Black, new RectangleF(r.X + 4, r.Y, r.Width - 8, r.Height), sf);
                    x += w;
                }
                y += rowH;
            };
            Action newPage = () =>
            {
                g?.Dispose();
                var bmp = new Bitmap((int)pw, (int)ph); bmp.SetResolution(dpi, dpi);
                pages.Add(bmp);
                g = Graphics.FromImage(bmp); g.Clear(Color.White);
                y = margin;
                var title = grid.FindForm()?.Text ?? "";
                if (title != "") { g.DrawString(title, bold, Brushes.Black, margin, y); y += rowH; }
                drawRow(t.Headers, bold, true);
                items.Add(new PrintedItem { Page = pages.Count, Name = grid.Name, Kind = "header", Text = string.Join(" | ", t.Headers) });
            };
            newPage();
            foreach (var r in t.Rows)
            {
                if (y + rowH > ph - margin) newPage();
                drawRow(r, font, false);
                items.Add(new PrintedItem { Page = pages.Count, Name = grid.Name, Kind = "row", Text = string.Join(" | ", r) });
            }
            var view = grid.View;
            if (view != null && view.OptionsView.ShowFooter)
            {
                grid.UpdateFooter();
                string foot = "";
                foreach (Control c in grid.Controls) if (c is Label l && l.Visible) foot = l.Text;
                if (foot != "")
                {
                    if (y + rowH > ph - margin) newPage();
                    g.DrawString(foot, bold, Brushes.Black, margin, y + 8);
                    items.Add(new PrintedItem { Page = pages.Count, Name = grid.Name, Kind = "footer", Text = foot });
                }
            }
            g?.Dispose(); font.Dispose(); bold.Dispose();
        }

        static bool Landscape(GridControl grid)
        {
            var ps = new PrintingSystemBase();
            grid.View?.OnPrintInitialize(ps);
            return ps.PageSettings.Landscape;
        }

        public static void Print(GridControl grid, string printerName)
        {
            var pages = new List<Bitmap>(); var items = new List<PrintedItem>();
            var ps = new PrintingSystemBase();
            grid.View?.OnPrintInitialize(ps);
            RenderPages(grid, ps.PageSettings.Landscape, pages, items);
            short copies = ps.RaiseStartPrint(grid.FindForm()?.Text ?? grid.Name);
            PrinterStandIn.Print(printerName, grid.FindForm()?.Text ?? grid.Name, pages, items, copies);
            foreach (var p in pages) p.Dispose();
        }

        public static void Preview(GridControl grid)
        {
            var pages = new List<Bitmap>(); var items = new List<PrintedItem>();
            RenderPages(grid, Landscape(grid), pages, items);
            var form = new Form { Text = "Önizleme - " + (grid.FindForm()?.Text ?? grid.Name), Size = new Size(900, 700), StartPosition = FormStartPosition.CenterScreen };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
            foreach (var img in pages)
                panel.Controls.Add(new PictureBox { Image = img, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White, Margin = new Padding(10), Size = new Size(img.Width * 96 / 150, img.Height * 96 / 150) });
            var bar = new ToolStrip();
            bar.Items.Add("Yazdır", null, (s, e) => Print(grid, PrinterStandIn.DefaultPrinterName));
            bar.Items.Add("Kapat", null, (s, e) => form.Close());
            form.Controls.Add(panel); form.Controls.Add(bar);
            form.FormClosed += (s, e) => { foreach (var p in pages) p.Dispose(); };
            form.Show();
        }

        /// <summary>A PDF with one page per printed page image (JPEG).</summary>
        public static void Pdf(GridControl grid, string path)
        {
            var pages = new List<Bitmap>(); var items = new List<PrintedItem>();
            // Each PDF page holds only a JPEG of the drawn bitmap, so its text cannot be selected,
            // searched or copied. DevExpress's PDF export writes the cell texts as real text.
            RenderPages(grid, Landscape(grid), pages, items);
            using (var fs = new FileStream(path, FileMode.Create))
            {
                var offsets = new List<long>();
                Action<string> write = s => { var bytes = Encoding.ASCII.GetBytes(s); fs.Write(bytes, 0, bytes.Length); };
                int n = pages.Count;
                // objects: 1 catalog, 2 pages, then per page: page, content, image
                write("%PDF-1.4\n");
                offsets.Add(fs.Position); write("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                var kids = new StringBuilder();
                for (int i = 0; i < n; i++) kids.Append(3 + i * 3).Append(" 0 R ");
                offsets.Add(fs.Position); write("2 0 obj << /Type /Pages /Kids [" + kids + "] /Count " + n + " >> endobj\n");
                for (int i = 0; i < n; i++)
                {
                    var img = pages[i];
                    float wpt = img.Width / img.HorizontalResolution * 72f, hpt = img.Height / img.VerticalResolution * 72f;
                    string widthText = wpt.ToString("0.##", CultureInfo.InvariantCulture), heightText = hpt.ToString("0.##", CultureInfo.InvariantCulture);
                    int pageObj = 3 + i * 3, contentObj = pageObj + 1, imageObj = pageObj + 2;
                    offsets.Add(fs.Position);
                    write(pageObj + " 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 " + widthText + " " + heightText + "] /Resources << /XObject << /Im" + i + " " + imageObj + " 0 R >> >> /Contents " + contentObj + " 0 R >> endobj\n");
                    string content = "q " + widthText + " 0 0 " + heightText + " 0 0 cm /Im" + i + " Do Q";
                    offsets.Add(fs.Position);
                    write(contentObj + " 0 obj << /Length " + content.Length + " >> stream\n" + content + "\nendstream endobj\n");
                    byte[] jpg;
                    using (var ms = new MemoryStream()) { img.Save(ms, ImageFormat.Jpeg); jpg = ms.ToArray(); }
                    offsets.Add(fs.Position);
                    write(imageObj + " 0 obj << /Type /XObject /Subtype /Image /Width " + img.Width + " /Height " + img.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpg.Length + " >> stream\n");
                    fs.Write(jpg, 0, jpg.Length);
                    write("\nendstream endobj\n");
                }
                long xref = fs.Position;
                var sb = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
                sb.Append("trailer << /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                write(sb.ToString());
            }
            foreach (var p in pages) p.Dispose();
        }
    }
}
