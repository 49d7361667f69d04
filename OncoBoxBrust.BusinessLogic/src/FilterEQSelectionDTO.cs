/*
 * Holds a filter selection as plain settable values: year and age bounds and one flag per
 * checkbox. Its property names match those that FilterKBService reads from its selection object.
 */
namespace OncoBoxBrust.BusinessLogic
{
    public class FilterEQSelectionDTO
    {
        /// <summary>
        /// Von is the lower bound and Bis the upper bound of each pair. The class enforces no
        /// relation between the two values.
        /// </summary>
        public int SelectedKennzahlenJahrVon { get; set; }
        public int SelectedKennzahlenJahrBis { get; set; }
        public int SelectedAlterVon { get; set; }
        public int SelectedAlterBis { get; set; }
        public bool isWeiblichchecked { get; set; }
        public bool isMaennlichchecked { get; set; }
        public bool isKrebsvorerkrankungJachecked { get; set; }
        public bool isKrebsvorerkrankungNeinchecked { get; set; }
        public bool isLokalisationEinseitigchecked { get; set; }
        public bool isLokalisationBeidseitigchecked { get; set; }
        /// <summary>
        /// The T, N and M flags are independent, so any number of them may be set within each
        /// group.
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
