/*
 * Holds one row of the matrix view as text. The first group covers the follow-up years, the year
 * of first diagnosis, the case number, the values for Tis to T4, N+, M1 and unassigned cases, and
 * the post-therapy status. The later group adds the follow-up base, the follow-up sources and
 * quota, and event values split into living and deceased.
 */
using System.Linq;

namespace OncoBoxBrust.BusinessLogic
{
    public class MatrixModel    //to tell it the Dashboard class
    {
        //use it for outer matrix and inside overview
        public string RelevanteNachsorgejahre { get; set; }                   //fixed, no need to transmit it
        public string JahrErstdiagnose { get; set; }
        public string AnzahlPrimaerfaelle { get; set; }
        public string Tis { get; set; }
        public string T1 { get; set; }
        public string T2 { get; set; }
        public string T3 { get; set; }
        public string T4 { get; set; }
        public string Nplus { get; set; }
        public string M1 { get; set; }
        public string NichtZuzuordnen { get; set; }
        public string PosttherapeutischNichtTumorfrei { get; set; }
        //the parameters underneath are NOT used from outer matrix
        public string GrundgesamtheitFollowUp { get; set; }
        public string FollowUpVomKrebsregister { get; set; }
        public string FollowUpVomZentrum { get; set; }
        public string FollowUpKeineRueckmeldung { get; set; }
        /// <summary>
        /// Every property here is a plain string, so the class does no arithmetic or checking. A
        /// number such as this quota is kept in whatever text form is assigned.
        /// </summary>
        public string FollowUpQuote { get; set; }
        public string KeinEreignisProFall { get; set; }
        public string EinEregnisInSpaltenLebend { get; set; }
        public string LokalrezidivLebend { get; set; }
        public string LymphknotenrezidivLebend { get; set; }
        public string FernmetastasenLebend { get; set; }
        public string DiagnoseZweitmalignomLebend { get; set; }
        public string EinEregnisInSpaltenVerstorben { get; set; }
        public string LokalrezidivVerstorben { get; set; }
        public string LymphknotenrezidivVerstorben { get; set; }
        public string FernmetastasenVerstorben { get; set; }
        public string DiagnoseZweitmalignomVerstorben { get; set; }
        public string VerstorbenOhneEreignisFollowUp { get; set; }
    }
}
