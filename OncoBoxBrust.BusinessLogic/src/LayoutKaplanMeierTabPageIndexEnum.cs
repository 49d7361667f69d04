namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Tab order of the Kaplan-Meier window.
    /// </summary>
    public enum LayoutKaplanMeierTabPageIndexEnum
    {
        DFS = 0,
        OAS = 1
    }
}
