namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// The COM host's function behind CommandLineData.CallbackPointer; CallbackHelper calls it with the patient and case IDs.
    /// </summary>
    public delegate void OdseasyPatientFallCallback(string patID, string fallID);
}
