using System;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// A case's time to censoring or event and its status (1 event, 0 censored), before the
    /// Kaplan-Meier estimate turns the sorted list into KMValues.
    /// </summary>
    public class KMZeitAndStatus
    {
        public DSPatientBrust.FallRow FallRow { get; set; }
        public int TageBisLetztesFollowUp { get; set; }
        public string PatID { get; set; }
        public string Fallnummer { get; set; }
        public string Categorie { get; set; }
        public int TageBisZensierungOderErignis { get; set; }
        public int ZenzierungOderEreignis { get; set; }
        public DateTime Datum { get; set; }

        public KMZeitAndStatus(DSPatientBrust.FallRow fall, int tageBisLetztesFollowUp, string patID, string fallnummer, string categorie, int tageBisZensierungOderErignis, int zenzierungOderEreignis, DateTime datum)
        {
            FallRow = fall;
            TageBisLetztesFollowUp = tageBisLetztesFollowUp;
            PatID = patID;
            Fallnummer = fallnummer;
            Categorie = categorie;
            TageBisZensierungOderErignis = tageBisZensierungOderErignis;
            ZenzierungOderEreignis = zenzierungOderEreignis;
            Datum = datum;
        }
    }
}
