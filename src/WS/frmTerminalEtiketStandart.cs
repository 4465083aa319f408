namespace WS
{
    /// <summary>
    /// Standard label button: the same screen as frmTerminalEtiketBasim (same depot list "ETIKET",
    /// same permission check, no inputs).
    /// </summary>
    public class frmTerminalEtiketStandart : frmTerminalEtiketBasim
    {
    }
}
