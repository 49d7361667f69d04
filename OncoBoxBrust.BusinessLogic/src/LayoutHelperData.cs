namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Keeps layout state, such as the selected Kaplan-Meier tab, so it can be restored after
    /// hiding controls.
    /// </summary>
    public class LayoutHelperData //there are parameters that we want to save before hide stuff and to restore afterwards
    {
        public int SelectedTabPageIndexAtKaplanMeierUnser { get; set; }
    }
}
