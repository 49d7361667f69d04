namespace OncoBoxBrust
{
    /// <summary>
    /// The host's native callback that CallbackHelper calls with a patient and a case ID.
    /// </summary>
    public delegate void OdseasyPatientFallCallback(string patID, string fallID);
}
