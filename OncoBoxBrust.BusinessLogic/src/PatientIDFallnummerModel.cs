namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// One case in a drill-down list. A class, so lists are compared by Fallnummer (ExceptCustom), not by Except.
    /// </summary>
    public class PatientIDFallnummerModel
    {
        public string PatientID { get; set; }
        public string Fallnummer { get; set; }
    }
}
