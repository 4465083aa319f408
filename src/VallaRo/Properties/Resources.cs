namespace VallaRo.Properties
{
    /// <summary>
    /// The images the designers read from the project resources. The image files themselves are
    /// not part of the code base, so each one is a blank (transparent) placeholder bitmap of
    /// icon size; the controls show nothing where the picture was.
    /// </summary>
    internal static class Resources
    {
        private static System.Drawing.Bitmap bos(int genislik, int yukseklik)
        {
            return new System.Drawing.Bitmap(genislik, yukseklik);
        }

        internal static System.Drawing.Bitmap Add { get { return bos(16, 16); } }
        internal static System.Drawing.Bitmap Barcode { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap Delete { get { return bos(16, 16); } }
        internal static System.Drawing.Bitmap Save { get { return bos(16, 16); } }
        internal static System.Drawing.Bitmap Inventory_maintenance_icon { get { return bos(64, 64); } }
        internal static System.Drawing.Bitmap Checklist_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap Male_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap bank_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap dollar_rotation_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap dollar_stats_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap flow_market_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap line_chart_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap statistics_market_icon { get { return bos(32, 32); } }
        internal static System.Drawing.Bitmap Market_Analysis_icon__1_ { get { return bos(32, 32); } }
    }
}
