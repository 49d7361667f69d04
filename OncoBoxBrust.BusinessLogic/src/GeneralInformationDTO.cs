using System;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Centre, indicator year and XML source of the current run, set once after the XML is loaded.
    /// </summary>
    public class GeneralInformationDTO
    {
        public int Kennzahlenjahr { get; set; }
        public int VorKennzahlenjahr { get; set; }
        public int StartYear2000 { get; set; }
        public int StartYearZertgrundlage { get; set; }
        public int EndYearZertgrundlage { get; set; }
        public int Pseudonym { get; set; }
        public DateTime DatumErstzertifizierung { get; set; }
        public DateTime DatumXML { get; set; }
        public string RegNr { get; set; }
        public string NameZentrum { get; set; }
        public string NameStandort { get; set; }
        public string NameTudokusys { get; set; }
        public string VersionTudokusys { get; set; }
        public string Organ { get; set; }
        public string ApplicationTitle { get; set; }
        public string ApplicationVersion { get; set; }
    }
}
