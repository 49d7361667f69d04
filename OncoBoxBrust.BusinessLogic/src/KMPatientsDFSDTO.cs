/*
 * Carries FallRow lists for the disease-free survival table. These are all primary cases, cases
 * with at least one exclusion property, one list per property and the cases plotted on the curve.
 */
using OncoBoxBrust.Entities;

using System.Collections.Generic;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    public class KMPatientsDFSDTO
    {
        public List<FallRow> PrimaerfaelleGesamt { get; set; }

        public List<FallRow> PatMitMindestensEineEigenschaftDFS { get; set; }
        public List<FallRow> PatPostoperativNichtTumorfrei { get; set; }
        public List<FallRow> PatKeinVollstaendigesTNM { get; set; }
        public List<FallRow> PatFallMitRelevanterKrebsvorerkrankung { get; set; }
        public List<FallRow> PatKeineGueltigeFollowupDFS { get; set; }
        public List<FallRow> PatientsKaplanMeierKurveDFS { get; set; }
    }
}
