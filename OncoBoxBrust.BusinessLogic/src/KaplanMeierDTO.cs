/*
 * Declares two data holders with no logic of their own. The first groups six results: a standard
 * value and two filtered values for each of two result types. The second carries one row's values
 * next to the FallRow they came from. The static using makes the nested types of DSPatientBrust
 * nameable without their outer class.
 */
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    public class KaplanMeierDTO
    {
        public KMPatientsDFSDTO KMPatientsDFSStandard { get; set; }
        public KMPatientsOASDTO KMPatientsOASStandard { get; set; }

        public KMPatientsDFSDTO KMPatientsDFSFilter1 { get; set; }
        public KMPatientsDFSDTO KMPatientsDFSFilter2 { get; set; }

        public KMPatientsOASDTO KMPatientsOASFilter1 { get; set; }
        public KMPatientsOASDTO KMPatientsOASFilter2 { get; set; }
    }

    public class KMValues
    {
        public FallRow FallRow { get; set; }
        public int TageBisLetztesFollowUp { get; set; }
        public string Categorie { get; set; }
        public string PatID { get; set; }
        public string Fallnummer { get; set; }
        public int Zeitpunkt { get; set; }
        public int TageBisZensierungOderErignis { get; set; }
        public int ZenzierungOderEreignis { get; set; }
        public int Ri { get; set; }
        public double Li { get; set; }
        public double Pi { get; set; }

        public KMValues()
        {
        }

        /// <summary>
        /// Each argument sets exactly one property, but the parameter order differs from the
        /// property order: the row comes first, aTageBisLetztesFollowUp second, and aTage fills
        /// TageBisZensierungOderErignis.
        /// </summary>
        public KMValues(FallRow FallRow, int aTageBisLetztesFollowUp, string aPatID, string aFallnummer, string aCategorie, int aZeitpunkt, int aTage, int aZenzierungOderEreignis, int aRi, double aLi, double aPi)
        {
            this.TageBisLetztesFollowUp = aTageBisLetztesFollowUp;
            this.FallRow = FallRow;
            this.PatID = aPatID;
            this.Fallnummer = aFallnummer;
            this.Categorie = aCategorie;
            this.Zeitpunkt = aZeitpunkt;
            this.TageBisZensierungOderErignis = aTage;
            this.ZenzierungOderEreignis = aZenzierungOderEreignis;
            this.Ri = aRi;
            this.Li = aLi;
            this.Pi = aPi;
        }
    }
}
