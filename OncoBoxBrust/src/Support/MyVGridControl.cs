using DevExpress.XtraVerticalGrid;

namespace OncoBoxBrust.Support
{
    /// <summary>
    /// The vertical grid of the patient profile.
    /// </summary>
    public class MyVGridControl : VGridControl
    {
    }
}
