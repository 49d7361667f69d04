/*
 * Holds one set of filter choices as plain settable properties with no logic of its own. It covers
 * a Kennzahlen year range held as DateTime values and an integer Alter range. It also has paired
 * checkbox flags for Weiblich/Maennlich, Krebsvorerkrankung Ja/Nein and Lokalisation
 * Einseitig/Beidseitig, and one flag for each T, N and M category. Any member that is never set
 * keeps its type default.
 */
using System;

namespace OncoBoxBrust.BusinessLogic.Common.DTO
{
    public class FilterKBSelectionDTO
    {
        /// <summary>
        /// Both year bounds are whole DateTime values, not year numbers; an unset bound stays
        /// DateTime.MinValue.
        /// </summary>
        public DateTime SelectedKennzahlenJahrVon { get; set; }

        public DateTime SelectedKennzahlenJahrBis { get; set; }

        public int SelectedAlterVon { get; set; }

        public int SelectedAlterBis { get; set; }

        public bool isWeiblichchecked { get; set; }

        public bool isMaennlichchecked { get; set; }

        public bool isKrebsvorerkrankungJachecked { get; set; }

        public bool isKrebsvorerkrankungNeinchecked { get; set; }

        // einseitig/beidseitig
        public bool isLokalisationEinseitigchecked { get; set; }

        public bool isLokalisationBeidseitigchecked { get; set; }

        // t status
        public bool isTXchecked { get; set; }

        public bool isTischecked { get; set; }

        public bool isT0checked { get; set; }

        public bool isT1checked { get; set; }

        public bool isT2checked { get; set; }

        public bool isT3checked { get; set; }

        public bool isT4checked { get; set; }

        // n status
        public bool isNXchecked { get; set; }

        public bool isN0checked { get; set; }

        public bool isNPluschecked { get; set; }

        // m status
        public bool isMXchecked { get; set; }

        public bool isM0checked { get; set; }

        public bool isM1checked { get; set; }
    }
}
