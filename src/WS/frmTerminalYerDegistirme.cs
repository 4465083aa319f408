namespace WS
{
    /// <summary>
    /// Address change: the same screen as frmTerminalYerDegistirmeETicaret (same depot list
    /// "YERDEGISTIRME", same dynamic-depot gate, no inputs).
    /// </summary>
    public class frmTerminalYerDegistirme : frmTerminalYerDegistirmeETicaret
    {
    }
}
