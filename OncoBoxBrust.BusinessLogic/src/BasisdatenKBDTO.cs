/*
 * Holds lists of case rows (FallRow from the DSPatientBrust dataset) sorted into named buckets,
 * with no logic of its own. Five groups carry the same ten suffixes, from Tis through
 * Auffaelligkeiten: Primaerfaelle, OperiertePrimaerfaelle, BETfaelle, Mastetoktemienfaelle and
 * Neoadjuvantefaelle. Three further groups split rows into Frauen, Maenner, a total and
 * Auffaelligkeiten. Every property is a plain settable list, so a caller fills it and a reader
 * gets back the same list instance.
 */
using System.Collections.Generic;
using OncoBoxBrust.Entities;
using FallRow = OncoBoxBrust.Entities.DSPatientBrust.FallRow;
using System.Security.Cryptography;
using MyResources;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// No property has an initializer, so each list is null until it is set. Code that reads a list
    /// it did not set must check for null before taking Count or enumerating it.
    /// </summary>
    public class BasisdatenKBDTO
    {
        /// <summary>
        /// The lists in a group are independent of each other. The class does not check that a row
        /// sits in only one bucket, or that the Gesamt list matches the others.
        /// </summary>
        public List<FallRow> PrimaerfaelleTis { get; set; }
        public List<FallRow> PrimaerfaelleT1 { get; set; }
        public List<FallRow> PrimaerfaelleT2 { get; set; }
        public List<FallRow> PrimaerfaelleT3 { get; set; }
        public List<FallRow> PrimaerfaelleT4 { get; set; }
        public List<FallRow> PrimaerfaelleNplus { get; set; }
        public List<FallRow> PrimaerfaelleM1 { get; set; }
        public List<FallRow> PrimaerfaelleNichtZuzuordnen { get; set; }
        public List<FallRow> PrimaerfaelleGesamt { get; set; }
        /// <summary>
        /// In every group the Auffaelligkeiten list sits beside the Gesamt list, and nothing here
        /// ties its contents to either one.
        /// </summary>
        public List<FallRow> PrimaerfaelleAuffaelligkeiten { get; set; }

        /// <summary>
        /// The same ten suffixes repeat in this group and the three after it. Adding a new bucket
        /// therefore means adding a property to each of the five groups.
        /// </summary>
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

        /// <summary>
        /// The property name is kept as written, because renaming a public property breaks any code
        /// that refers to it by name.
        /// </summary>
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

        /// <summary>
        /// The three sided groups below split rows into Frauen, Maenner, a total and an
        /// Auffaelligkeiten list, instead of using the suffixes above.
        /// </summary>
        public List<FallRow> EinseitigFrauen { get; set; }
        public List<FallRow> EinseitigMaenner { get; set; }
        public List<FallRow> EinseitigPrimaerfaelleGesamt { get; set; }
        public List<FallRow> EinseitigAuffaelligkeiten { get; set; }

        public List<FallRow> BeidseitigFrauen { get; set; }
        public List<FallRow> BeidseitigMaenner { get; set; }
        public List<FallRow> BeidseitigPrimaerfaelleGesamt { get; set; }
        public List<FallRow> BeidseitigAuffaelligkeiten { get; set; }

        /// <summary>
        /// Gesamt here is a group of its own and is not computed from the Einseitig and Beidseitig
        /// lists. The class combines nothing.
        /// </summary>
        public List<FallRow> GesamtFrauen { get; set; }
        public List<FallRow> GesamtMaenner { get; set; }
        public List<FallRow> GesamtPrimaerfaelleGesamt { get; set; }
        public List<FallRow> GesamtAuffaelligkeiten { get; set; }
    }
}
