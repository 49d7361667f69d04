/*
 * Holds patient case rows (FallRow, a nested type brought in through the static import of
 * DSPatientBrust) sorted into separate lists, for later reading elsewhere. Six groups, such as
 * primary cases, operated cases and neoadjuvant cases, each have the same ten slots: one per stage
 * category, one for cases not assignable, a total and a list of anomalies. Three further groups
 * split by sex for one-sided, two-sided and overall cases. The class has no logic, so whoever
 * fills it decides what goes into each list.
 */
using System.Collections.Generic;
using static OncoBoxBrust.Entities.DSPatientBrust;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Every property is an auto-property of reference type and nothing here initializes it, so
    /// each starts as null until a caller assigns a list; readers must check for null before
    /// counting or iterating.
    /// </summary>
    public class BasisdatenDTO
    {
        // nach T_Stadium
        public List<FallRow> PrimaerfaelleTis { get; set; }
        public List<FallRow> PrimaerfaelleT1 { get; set; }
        public List<FallRow> PrimaerfaelleT2 { get; set; }
        public List<FallRow> PrimaerfaelleT3 { get; set; }
        public List<FallRow> PrimaerfaelleT4 { get; set; }
        public List<FallRow> PrimaerfaelleNplus { get; set; }
        public List<FallRow> PrimaerfaelleM1 { get; set; }
        public List<FallRow> PrimaerfaelleNichtZuzuordnen { get; set; }
        /// <summary>
        /// The total list is stored on its own and is not computed from the stage lists above, so
        /// its count need not equal their sum.
        /// </summary>
        public List<FallRow> PrimaerfaelleGesamt { get; set; }
        /// <summary>
        /// Rows flagged as anomalies are kept apart from the stage lists; the filling code sets
        /// this list directly.
        /// </summary>
        public List<FallRow> PrimaerfaelleAuffaelligkeiten { get; set; }



        // nach T_Stadium - Neoajuvant behandelt
        public List<FallRow> PrimaerfaelleMitNeoadjTis { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjT1 { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjT2 { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjT3 { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjT4 { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjNplus { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjM1 { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjNichtZuzuordnen { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjGesamt { get; set; }
        public List<FallRow> PrimaerfaelleMitNeoadjAuffaelligkeiten { get; set; }


        // nach T_Stadium - Operierte Primaerfaelle (inkl. BET und Mastektomie)
        public List<FallRow> OperiertePrimaerfaelleTis { get; set; }
        public List<FallRow> OperiertePrimaerfaelleT1 { get; set; }
        public List<FallRow> OperiertePrimaerfaelleT2 { get; set; }
        public List<FallRow> OperiertePrimaerfaelleT3 { get; set; }
        public List<FallRow> OperiertePrimaerfaelleT4 { get; set; }
        public List<FallRow> OperiertePrimaerfaelleNplus { get; set; }
        public List<FallRow> OperiertePrimaerfaelleM1 { get; set; }
        public List<FallRow> OperiertePrimaerfaelleNichtZuzuordnen { get; set; }
        public List<FallRow> OperiertePrimaerfaelleGesamt { get; set; }
        public List<FallRow> OperiertePrimaerfaelleAuffaelligkeiten { get; set; }


        // nach T_Stadium - BET
        public List<FallRow> BETfaelleTis { get; set; }
        public List<FallRow> BETfaelleT1 { get; set; }
        public List<FallRow> BETfaelleT2 { get; set; }
        public List<FallRow> BETfaelleT3 { get; set; }
        public List<FallRow> BETfaelleT4 { get; set; }
        public List<FallRow> BETfaelleNplus { get; set; }
        public List<FallRow> BETfaelleM1 { get; set; }
        public List<FallRow> BETfaelleNichtZuzuordnen { get; set; }
        public List<FallRow> BETfaelleGesamt { get; set; }
        public List<FallRow> BETfaelleAuffaelligkeiten { get; set; }


        // nach T_Stadium - Mastektomie
        public List<FallRow> MastetoktemienfaelleTis { get; set; }
        public List<FallRow> MastetoktemienfaelleT1 { get; set; }
        public List<FallRow> MastetoktemienfaelleT2 { get; set; }
        public List<FallRow> MastetoktemienfaelleT3 { get; set; }
        public List<FallRow> MastetoktemienfaelleT4 { get; set; }
        public List<FallRow> MastetoktemienfaelleNplus { get; set; }
        public List<FallRow> MastetoktemienfaelleM1 { get; set; }
        public List<FallRow> MastetoktemienfaelleNichtZuzuordnen { get; set; }
        public List<FallRow> MastetoktemienfaelleGesamt { get; set; }
        public List<FallRow> MastetoktemienfaelleAuffaelligkeiten { get; set; }


        // nach T_Stadium - Neoadjuvante
        public List<FallRow> NeoadjuvantefaelleTis { get; set; }
        public List<FallRow> NeoadjuvantefaelleT1 { get; set; }
        public List<FallRow> NeoadjuvantefaelleT2 { get; set; }
        public List<FallRow> NeoadjuvantefaelleT3 { get; set; }
        public List<FallRow> NeoadjuvantefaelleT4 { get; set; }
        public List<FallRow> NeoadjuvantefaelleNplus { get; set; }
        public List<FallRow> NeoadjuvantefaelleM1 { get; set; }
        public List<FallRow> NeoadjuvantefaelleNichtZuzuordnen { get; set; }
        public List<FallRow> NeoadjuvantefaelleGesamt { get; set; }
        public List<FallRow> NeoadjuvantefaelleAuffaelligkeiten { get; set; }

        // einseitig
        public List<FallRow> EinseitigFrauen { get; set; }
        public List<FallRow> EinseitigMaenner { get; set; }
        public List<FallRow> EinseitigPrimaerfaelleGesamt { get; set; }
        public List<FallRow> EinseitigAuffaelligkeiten { get; set; }


        // beidseitig
        public List<FallRow> BeidseitigFrauen { get; set; }
        public List<FallRow> BeidseitigMaenner { get; set; }
        public List<FallRow> BeidseitigPrimaerfaelleGesamt { get; set; }
        public List<FallRow> BeidseitigAuffaelligkeiten { get; set; }

        // gesamt
        public List<FallRow> GesamtFrauen { get; set; }
        public List<FallRow> GesamtMaenner { get; set; }
        public List<FallRow> GesamtPrimaerfaelleGesamt { get; set; }
        /// <summary>
        /// An empty list and a null list differ for readers: only an assigned, empty list can
        /// safely report a count of zero.
        /// </summary>
        public List<FallRow> GesamtAuffaelligkeiten { get; set; }
    }
}
