namespace WS
{
    /// <summary>
    /// El terminalinin ekran klavyesi (Compact Framework InputPanel) yerine: terminal ekranları yalnız
    /// Enabled ile klavyeyi açıp kapatır. Masaüstünde ekran klavyesi yoktur; durum yalnız saklanır.
    /// </summary>
    public class InputPanel
    {
        public bool Enabled { get; set; }
    }
}
