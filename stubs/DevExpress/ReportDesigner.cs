// Stand-in for DevExpress.XtraReports.UserDesigner (12.1), the end-user report designer. The real
// designer (editing bands and controls, saving .repx layouts) is not reproduced: ShowDesigner opens a
// plain window that shows the report as it would print, its data fields, and (unless hidden) its
// bands/controls and a property grid; changed properties re-draw the page. Nothing is saved.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    [Flags]
    public enum DesignDockPanelType
    {
        None = 0, FieldList = 1, PropertyGrid = 2, ReportExplorer = 4, ToolBox = 8, GroupAndSort = 16, ErrorList = 32,
        All = FieldList | PropertyGrid | ReportExplorer | ToolBox | GroupAndSort | ErrorList
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.UserDesigner;

    /// <summary>The designer stand-in window (see the file comment). hiddenPanels are left out, as in the original.</summary>
    internal class ReportDesignerStandInForm : Form
    {
        readonly XtraReport report;
        readonly PictureBox pagePicture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, BackColor = Color.White, Location = new Point(10, 10) };
        ReportPages pages;

        public ReportDesignerStandInForm(XtraReport report, DesignDockPanelType hiddenPanels)
        {
            this.report = report;
            Text = "Rapor Tasarımı - " + report.DocumentName;
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;

            var surface = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            surface.Controls.Add(pagePicture);
            Controls.Add(surface);

            var note = new Label
            {
                Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft,
                Text = "Tasarım aracının yerine geçen basit görünüm: sayfa yazdırıldığı gibi gösterilir, düzen kaydedilmez." +
                       (string.IsNullOrEmpty(report.LayoutFile) ? "" : "  Düzen dosyası: " + report.LayoutFile)
            };
            Controls.Add(note);

            PropertyGrid grid = null;
            // The ToolBox, GroupAndSort and ErrorList flags change nothing here, because this stub
            // never builds those panels; the DevExpress designer shows each of them unless it is
            // hidden.
            if ((hiddenPanels & DesignDockPanelType.PropertyGrid) == 0)
            {
                grid = new PropertyGrid { Dock = DockStyle.Right, Width = 280, SelectedObject = report };
                grid.PropertyValueChanged += (s, e) => Redraw();
                Controls.Add(grid);
            }
            if ((hiddenPanels & DesignDockPanelType.ReportExplorer) == 0)
            {
                var tree = new TreeView { Dock = DockStyle.Right, Width = 200 };
                var root = tree.Nodes.Add(report.DocumentName); root.Tag = report;
                foreach (var band in report.Bands)
                {
                    var bn = root.Nodes.Add(band.Name ?? band.GetType().Name); bn.Tag = band;
                    foreach (var c in band.Controls) bn.Nodes.Add(c.Name ?? c.GetType().Name).Tag = c;
                }
                root.ExpandAll();
                if (grid != null) tree.AfterSelect += (s, e) => grid.SelectedObject = e.Node.Tag;
                Controls.Add(tree);
            }
            if ((hiddenPanels & DesignDockPanelType.FieldList) == 0)
            {
                var fields = new ListBox { Dock = DockStyle.Left, Width = 180 };
                foreach (string f in FieldNames()) fields.Items.Add(f);
                Controls.Add(fields);
            }
            Redraw();
        }

        IEnumerable FieldNames()
        {
            IList rows = report.DataRows();
            if (rows is DataView dv) { foreach (DataColumn c in dv.Table.Columns) yield return c.ColumnName; yield break; }
            if (rows is ITypedList tl) { foreach (PropertyDescriptor p in tl.GetItemProperties(null)) yield return p.Name; yield break; }
            if (rows != null && rows.Count > 0 && rows[0] != null)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) yield return p.Name;
        }

        void Redraw()
        {
            pages?.Dispose();
            pages = report.RenderPages();
            pagePicture.Image = pages.Images.Count > 0 ? pages.Images[0] : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) pages?.Dispose();
            base.Dispose(disposing);
        }
    }
}
