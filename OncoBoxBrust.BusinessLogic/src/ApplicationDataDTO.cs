/*
 * Holds the program's shared state as plain static auto-properties with no locking or reset, so
 * any code can read or replace a value at any time. Most results come in Standard and Filtered
 * pairs, and the filtered values are built from the standard ones.
 */
using OncoBoxBrust.BusinessLogic.Common.DTO;
using OncoBoxBrust.Entities;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Application-wide state: the loaded dataset, the run's general information and the computed
    /// results shown by the windows. Everything is null until the selection window fills it.
    /// </summary>
    public static class ApplicationDataDTO
    {
        public static CommandLineData CommandLineData { get; set; }
        public static DSPatientBrust DSPatients { get; set; }
        public static GeneralInformationDTO GeneralInformation { get; set; }
        public static FilterKBEQSelectionDTO FilterEQSelectionDTO { get; set; }
        public static FilterKBEQSelectionDTO FilterKBSelectionDTO { get; set; }
        public static FilterKMSelectionDTO Filter1KMSelectionDTO { get; set; }
        public static FilterKMSelectionDTO Filter2KMSelectionDTO { get; set; }
        public static KaplanMeierDTO KaplanMeierDTO { get; set; }
        public static MatrixDTO MatrixStandardDTO { get; set; }
        public static MatrixDTO MatrixFilteredDTO { get; set; }
        public static BasisdatenDTO BasisdatenKBStandardDTO { get; set; }
        public static BasisdatenDTO BasisdatenKBFilteredDTO { get; set; }
        public static BasisdatenDTO BasisdatenEQStandardDTO { get; set; }
        public static BasisdatenDTO BasisdatenEQFilteredDTO { get; set; }
        public static AuffaeligkeitenKBDTO AuffaeligkeitenKBStandardDTO { get; set; }
        public static AuffaeligkeitenKBDTO AuffaeligkeitenKBFilteredDTO { get; set; }
        public static AuffaeligkeitenEQDTO AuffaeligkeitenEQStandardDTO { get; set; }
        public static AuffaeligkeitenEQDTO AuffaeligkeitenEQFilteredDTO { get; set; }
        /// <summary>
        /// The filtered sheet builder reads its KennzahlenDTO lists and
        /// KennzahlenbogenDataSourceEmpty, so this must be set before KennzahlenbogenFilteredDTO is
        /// built.
        /// </summary>
        public static KennzahlenbogenDTO KennzahlenbogenStandardDTO { get; set; }
        /// <summary>
        /// Patient lists and data-quality ratings read from here. If the data source has no row for
        /// a rated indicator, the rating throws.
        /// </summary>
        public static KennzahlenbogenDTO KennzahlenbogenFilteredDTO { get; set; }
        public static GesamtbetrachtungDTO Gesamtbetrachtung { get; set; }
        public static LayoutHelperData LayoutHelperData { get; set; }
    }
}
