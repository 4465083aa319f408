namespace WS
{
    /// <summary>
    /// Depot count: the same screen as frmTerminalSayimETicaret (same depot list "SAYIM", no inputs).
    /// </summary>
    public class frmTerminalDepoSayim : frmTerminalSayimETicaret
    {
    }
}
