/*
 * Holds the permitted code strings for the verification fields, one list per field. A value is
 * valid when List.Contains finds it, which means an exact, case-sensitive match of the whole
 * string. Every list is a public static field that all callers share. Adding an entry to a list
 * therefore changes it for every later check that uses that list.
 */
using System;
using System.Collections.Generic;

namespace OncoBoxBrust.BusinessLogic {
    public static class ValueLists {
        /// <summary>
        /// Holds one empty string, so Contains succeeds only for "" and fails for any other value.
        /// </summary>
        public static List<String> EmptyList = new List<String> { "" };
        public static List<String> NJXList = new List<String> { "N", "J", "X" };
        public static List<String> NJList = new List<String> { "N", "J" };
        public static List<String> Geschlecht = new List<String> { "W", "M", "D", "U" };
        public static List<String> Organ = new List<String> { "BZ" };
        public static List<String> Histologie = new List<String> { "DCIS", "INVASIV" };
        /// <summary>
        /// Entries are compared as whole strings. "D05.1" matches, but "d05.1" and "D05.1 " do not.
        /// </summary>
        public static List<String> TumordiagnoseICD10 = new List<String> { "C50.", "D05.1", "D05.7", "D05.9" };
        public static List<String> Seitenlokalisation = new List<String> { "L", "R" };
        public static List<String> Zentrumsfall = new List<String> { "ZF", "NZF" };
        public static List<String> Primaertumor = new List<String> { "P", "R" };
        public static List<String> CPList = new List<String> { "C", "P" };

        /// <summary>
        /// Entries are uppercase and include forms with a suffix in parentheses. A lowercase value
        /// such as "T1a" is not found.
        /// </summary>
        public static List<String> TList = new List<String> { "TX", "TIS", "TIS(DCIS)", "TIS(PAGET)", "T0", "T1", "T1MI", "T1MIC", "T1A", "T1B", "T1C", "T2", "T3", "T4", "T4A", "T4B", "T4C", "T4D" };
        public static List<String> NList = new List<String> { "NX", "N0", "N0(SN)", "N1", "N1MI", "N1A", "N1B", "N1C", "N2", "N2A", "N2B", "N3", "N3A", "N3B", "N3C" };
        public static List<String> MList = new List<String> { "MX", "M0", "M1" };
        /// <summary>
        /// The grades are stored as text, so "01" or "2.0" is not accepted even though it has a
        /// matching numeric value.
        /// </summary>
        public static List<String> Grading = new List<String> { "1", "2", "3", "4", "X" };
        /// <summary>
        /// "BET-MAS" is a separate entry. A combined operation must be spelled exactly this way to
        /// match.
        /// </summary>
        public static List<String> OPArt = new List<String> { "BET", "MAS" , "BET-MAS" };
        /// <summary>
        /// Accepts only these eight codes. "3" and "8" are rejected.
        /// </summary>
        public static List<String> Diagnosesicherheit = new List<String> { "0", "1", "2", "4", "5", "6", "7", "9" };
        /// <summary>
        /// Holds the same three codes as TherapieArt, but it is a separate list instance. Changing
        /// one list leaves the other unchanged.
        /// </summary>
        public static List<String> SystematischeTherapieArt = new List<String> { "CHE", "ETH", "TRA" };
        public static List<String> Status = new List<String> { "P", "N", "NB", "X" };
        public static List<String> TumorkonferenzZeitpunkt = new List<String> { "PRAETH", "POSTOP", "A" };
        public static List<String> DrathmarkierungPrae = new List<String> { "M", "S", "MRT", "N", "X" };
        public static List<String> DrathmarkierungIntra = new List<String> { "J", "N", "X" };
        public static List<String> Komplikationen = new List<String> { "I", "P", "B", "N" };
        /// <summary>
        /// This list and several others hold the same "J"/"N" pair, but each is a separate
        /// instance.
        /// </summary>
        public static List<String> Revisionoperation = new List<String> { "J", "N" };
        public static List<String> Rekonstruktion = new List<String> { "J", "G", "N" };
        public static List<String> Sentinel = new List<String> { "J", "N" };
        public static List<String> Axilladissektion = new List<String> { "J", "N" };
        public static List<String> PSRLokalNachAllenOPs = new List<String> { "R0", "R1", "R2", "RX" };
        public static List<String> Empfehlung = new List<String> { "J", "N" };
        public static List<String> Therapiezeitpunkt = new List<String> { "O", "A", "N", "I", "S" };
        public static List<String> TherapieArt = new List<String> { "CHE", "ETH", "TRA" };
        public static List<String> PsychoonkologischeBetreuung = new List<String> { "J", "N" };
        public static List<String> BeratungSozialdienst = new List<String> { "J", "N" };
        public static List<String> MeldungKrebsregister = new List<String> { "J", "N" };
        public static List<String> Vitalstatus = new List<String> { "L", "T", "TN", "TX" };
        public static List<String> TumorstatusLokal = new List<String> { "K", "R", "X" };
        public static List<String> LymphknotenRezidiv = new List<String> { "K", "R", "X" };
        /// <summary>
        /// Differs from the two lists above only in the additional "M" code.
        /// </summary>
        public static List<String> Fernmetastasen = new List<String> { "K", "M", "R", "X" };
        public static List<String> TumorstatusGesamt = new List<String> { "VR", "TR", "NC", "P", "X" };
        public static List<String> Zweittumor = new List<String> { "J", "N", "X" };
        public static List<String> QuelleFollowUp = new List<String> { "K", "Z", "X" };





    }
}
