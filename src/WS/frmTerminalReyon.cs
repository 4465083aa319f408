namespace WS
{
    /// <summary>
    /// Shelf (reyon) orders: the order entry screen frmTerminalSiparis, whose gelenTip/gelenCins
    /// statics the menu sets through this name (gelenCins 2).
    /// </summary>
    public class frmTerminalReyon : frmTerminalSiparis
    {
    }
}
