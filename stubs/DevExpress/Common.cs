// Stand-in for DevExpress.Utils / DevExpress.Data / DevExpress.LookAndFeel (12.1): the small shared
// types the program's designers set (appearances, formats, float points, alignments), handing on to
// System.Drawing types; plus the namespaces the program only imports.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Colours and font of one visual element; Options says which of them are in force.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceObjectEx : AppearanceObject { }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Display format of a grid column: FormatString is a .NET format ("n2", "dd.MM.yyyy" or "{0:n2}").</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>The bare .NET format ("n2") whether FormatString is written as "n2" or "{0:n2}".</summary>
        internal string NetFormat
        {
            get
            {
                string f = FormatString ?? "";
                if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
                return f;
            }
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public enum VertAlignment { Default, Top, Center, Bottom }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Look-and-feel settings; the stand-in draws plain WinForms, so this only carries the default.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}

// Namespaces the program imports without using a type from them.
namespace DevExpress.XtraRichEdit.Forms { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraRichEdit.Model { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraRichEdit.Utils { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGauges.Core.Base { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Parameters { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraReports { internal class NamespacePlaceholder { } }
