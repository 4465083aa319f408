namespace WS.Norvelia
{
    /// <summary>
    /// "Please wait" window shown by SplashScreenManager.ShowForm while a report query runs. The
    /// caller sets caption and description before showing it.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public static string caption = "";
        public static string description = "";

        public WaitForm1()
        {
            SetCaption(caption);
            SetDescription(description);
        }
    }
}
