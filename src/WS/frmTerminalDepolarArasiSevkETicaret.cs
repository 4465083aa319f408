namespace WS
{
    /// <summary>
    /// E-commerce inter-depot transfer: the same screen as frmTerminalDepolarArasiNakliyeETicaret,
    /// with the same static block; the menu differs only in gelenEvrakTip (2 instead of 17). The
    /// statics set through this name are the base class's own fields.
    /// </summary>
    public class frmTerminalDepolarArasiSevkETicaret : frmTerminalDepolarArasiNakliyeETicaret
    {
    }
}
