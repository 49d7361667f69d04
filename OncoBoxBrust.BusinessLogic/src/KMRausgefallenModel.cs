namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// One row of the Kaplan-Meier exclusion table: a reason with count and share for both filters.
    /// </summary>
    public class KMRausgefallenModel
    {
        public string Text { get; set; }
        public string AnzahlFilter1 { get; set; }
        public string InProzentFilter1 { get; set; }
        public string AnzahlFilter2 { get; set; }
        public string InProzentFilter2 { get; set; }
    }
}
