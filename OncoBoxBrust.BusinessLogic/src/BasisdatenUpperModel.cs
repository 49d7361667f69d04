/*
 * Holds the upper base-data block as text: a caption, values for Tis, T1 to T4, N+, M1, unassigned
 * cases and a total, plus the findings and data-quality entries.
 */
namespace OncoBoxBrust.BusinessLogic
{
    public class BasisdatenUpperModel   //to tell it the Dashboard class
    {
        public string PrimaerfaelleMammakarzinomText { get; set; }
        public string Tis { get; set; }
        public string T1 { get; set; }
        public string T2 { get; set; }
        public string T3 { get; set; }
        public string T4 { get; set; }
        public string Nplus { get; set; }
        public string M1 { get; set; }
        public string NichtZuzuordnen { get; set; }
        public string Gesamt { get; set; }
        public string Auffaelligkeiten { get; set; }
        public string Datenqualitaet { get; set; }
    }
}
