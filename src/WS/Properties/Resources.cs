namespace WS.Properties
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

        internal static System.Drawing.Bitmap Delete { get { return bos(16, 16); } }
    }
}
