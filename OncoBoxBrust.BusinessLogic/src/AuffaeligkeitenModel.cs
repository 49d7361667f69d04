/*
 * Holds one finding as text: patient ID, case number, field name, the entry from the XML, and a
 * comment.
 */
namespace OncoBoxBrust.BusinessLogic
{
    public class AuffaeligkeitenModel   //to tell it the Dashboard class
    {
        public string PatientID { get; set; }
        public string Fallnummer { get; set; }
        public string FeldName { get; set; }
        public string EintragImXML { get; set; }
        public string Kommentar { get; set; }
    }
}
