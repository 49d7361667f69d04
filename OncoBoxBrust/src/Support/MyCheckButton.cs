using DevExpress.XtraEditors;

namespace OncoBoxBrust.Support
{
    /// <summary>
    /// The check buttons of the main window that switch between its views.
    /// </summary>
    public class MyCheckButton : CheckButton
    {
    }
}
