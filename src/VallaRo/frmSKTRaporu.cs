namespace VallaRo
{
    /// <summary>
    /// Expiry-date (SKT) report: the same report as WS.frmBolgeliSKTRaporu, which lists stock by
    /// expiry date per region; it takes no inputs.
    /// </summary>
    public class frmSKTRaporu : WS.frmBolgeliSKTRaporu
    {
    }
}
