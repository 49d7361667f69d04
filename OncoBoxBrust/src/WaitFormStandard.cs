namespace OncoBoxBrust
{
    /// <summary>
    /// The wait form FormUtilities shows around long computations; caption and description are set
    /// through SplashScreenManager.Default.
    /// </summary>
    public class WaitFormStandard : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
