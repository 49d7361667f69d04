/*
 * Carries one filter selection: a diagnosis date range, an age range, and checkbox flags that
 * FilterKBEQService turns into case predicates.
 */
using System;

namespace OncoBoxBrust.BusinessLogic.Common.DTO
{
    public class FilterKBEQSelectionDTO
    {
        /// <summary>
        /// Both dates are inclusive bounds on the case's DatumDiagnose.
        /// </summary>
        public DateTime SelectedKennzahlenJahrVon { get; set; }
        public DateTime SelectedKennzahlenJahrBis { get; set; }
        public int SelectedAlterVon { get; set; }
        public int SelectedAlterBis { get; set; }
        /// <summary>
        /// Each pair restricts its criterion only when exactly one flag is set. Both set or neither
        /// set leaves that criterion open.
        /// </summary>
        public bool isWeiblichchecked { get; set; }
        public bool isMaennlichchecked { get; set; }
        public bool isKrebsvorerkrankungJachecked { get; set; }
        public bool isKrebsvorerkrankungNeinchecked { get; set; }
        public bool isLokalisationEinseitigchecked { get; set; }
        public bool isLokalisationBeidseitigchecked { get; set; }
        /// <summary>
        /// Each set flag among the T, N and M flags adds one alternative within its group. A group
        /// with no flag set is not filtered.
        /// </summary>
        public bool isTXchecked { get; set; }
        public bool isTischecked { get; set; }
        public bool isT0checked { get; set; }
        public bool isT1checked { get; set; }
        public bool isT2checked { get; set; }
        public bool isT3checked { get; set; }
        public bool isT4checked { get; set; }
        public bool isNXchecked { get; set; }
        public bool isN0checked { get; set; }
        public bool isNPluschecked { get; set; }
        public bool isMXchecked { get; set; }
        public bool isM0checked { get; set; }
        public bool isM1checked { get; set; }
    }
}
