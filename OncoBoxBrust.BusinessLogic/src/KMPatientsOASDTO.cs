/*
 * Carries FallRow lists for the overall survival table. It holds primary cases, excluded cases and
 * their reasons, and the cases plotted on the curve.
 */
using OncoBoxBrust.Entities;

using System.Collections.Generic;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    public class KMPatientsOASDTO
    {
        public List<FallRow> PrimaerfaelleGesamt { get; set; }

        public List<FallRow> PatMitMindestensEineEigenschaftOAS { get; set; }
        public List<FallRow> PatKeinVollstaendigesTNM { get; set; }
        public List<FallRow> PatKeineFollowupOAS { get; set; }
        public List<FallRow> PatientsKaplanMeierKurveOAS { get; set; }
    }
}
