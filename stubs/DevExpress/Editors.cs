// Stand-in for DevExpress.XtraEditors (12.1) and the small WinForms helpers around it
// (XtraSplashScreen, XtraWaitForm, DashboardCommon): each editor derives from the WinForms control
// it stands for (SimpleButton→Button, TextEdit→TextBox, LabelControl→Label, PanelControl/GroupControl→
// Panel, SplitContainerControl→SplitContainer, XtraForm→Form) and hands its work on to it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a text editor (TextEdit.Properties).</summary>
    public class RepositoryItemTextEdit : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(true); }
    }

    /// <summary>A panel with a caption bar that shows its Text.</summary>
    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight + 1, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cap = new Rectangle(0, 0, Width - 1, CaptionHeight);
            using (var brush = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillRectangle(brush, cap);
            TextRenderer.DrawText(e.Graphics, Text ?? "", Font, new Rectangle(4, 0, Width - 8, CaptionHeight),
                SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>
    /// Two panels with a movable splitter. Horizontal = true puts the panels side by side;
    /// SplitterPosition is the width (or height) of Panel1.
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        int splitterPosition = -1;
        BorderStyles borderStyle = BorderStyles.Default;

        public SplitContainerControl() { Orientation = Orientation.Vertical; }

        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplySplitter(); }
        }

        public int SplitterPosition
        {
            get => splitterPosition >= 0 ? splitterPosition : SplitterDistance;
            set { splitterPosition = value; ApplySplitter(); }
        }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        void ApplySplitter()
        {
            if (splitterPosition < 0) return;
            int room = Orientation == Orientation.Vertical ? Width : Height;
            if (splitterPosition + SplitterWidth + Panel2MinSize <= room && splitterPosition >= Panel1MinSize)
            {
                try { SplitterDistance = splitterPosition; } catch (Exception) { }
            }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplySplitter(); }
    }

    /// <summary>A control that draws its Text as a barcode of the given Symbology (QR, Code128, EAN-13).</summary>
    public class BarCodeControl : Control
    {
        BarCodeGeneratorBase symbology = new Code128Generator();

        public BarCodeControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
        }

        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public VertAlignment VerticalAlignment { get; set; }
        public VertAlignment VerticalTextAlignment { get; set; }

        public BarCodeGeneratorBase Symbology
        {
            get => symbology;
            set { symbology = value ?? new Code128Generator(); Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            BarCodePainter.Draw(e.Graphics, Symbology, Text, r, ShowText, Font, ForeColor, BarCodeOrientation.Normal);
            if (BorderStyle != BorderStyles.NoBorder) e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small "please wait" window; caption and description are shown as two lines.</summary>
    public class WaitForm : Form
    {
        readonly Label lblCaption = new Label { Dock = DockStyle.Top, Height = 26, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
        readonly Label lblDescription = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 70);
            ShowInTaskbar = false;
            ControlBox = false;
            Controls.Add(lblDescription);
            Controls.Add(lblCaption);
        }

        public virtual void SetCaption(string caption) { lblCaption.Text = caption; }
        public virtual void SetDescription(string description) { lblDescription.Text = description; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// Shows a wait form while the caller works on the UI thread. The original ran it on a thread of
    /// its own; here it is shown modeless and painted once, which is enough for the short waits.
    /// </summary>
    public static class SplashScreenManager
    {
        static Form current;

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (current != null && !current.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened");
                return;
            }
            current = (Form)Activator.CreateInstance(splashFormType);
            if (parentForm != null && parentForm.Visible)
            {
                current.StartPosition = FormStartPosition.Manual;
                current.Location = new Point(parentForm.Left + (parentForm.Width - current.Width) / 2, parentForm.Top + (parentForm.Height - current.Height) / 2);
            }
            current.TopMost = true;
            current.Show();
            current.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current == null || current.IsDisposed)
            {
                current = null;
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed");
                return;
            }
            current.Close();
            current.Dispose();
            current = null;
        }
    }
}

namespace DevExpress.DashboardCommon
{
    /// <summary>A dashboard definition; the program's dashboards (Dashboard1/2) are empty, so this holds nothing.</summary>
    public class Dashboard : Component { }
}
