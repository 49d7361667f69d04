/*
 * Holds one set of filter choices: a list of centres, from and to values for indicator year and
 * for age, and one flag per checkbox. The flags cover sex, prior cancer, laterality, T, N and M,
 * hormone receptor, HER2, therapy and trastuzumab. The class only holds values. It checks neither
 * that a from value stays at or below its to value nor how the flags of one group combine.
 */
using System.Collections.Generic;


namespace OncoBoxBrust.BusinessLogic
{
    public class FilterKMSelectionDTO
    {
        /// <summary>
        /// Stays null until a list is assigned, as the property has no initializer.
        /// </summary>
        public List<string> CenterList { get; set; }
        /// <summary>
        /// Both year bounds default to 0 when unset, and so do the age bounds below.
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
        public bool isHormonrezeptorNegativechecked { get; set; } 
        public bool isHormonrezeptorPositivechecked { get; set; }
        public bool isHormonrezeptorUnbekanntchecked { get; set; }
        public bool isHer2Negativechecked { get; set; }
        public bool isHer2Positivechecked { get; set; }
        public bool isHer2Unbekanntchecked { get; set; } 
        public bool isTherapieNichtOperiertchecked { get; set; }
        public bool isTherapieMitNeoadjuvantchecked { get; set; } 
        public bool isTherapieOhneNeoadjuvantchecked { get; set; }
        public bool isTrastuzumabKeineTherapiechecked { get; set; }
        public bool isTrastuzumabBegonnenchecked { get; set; }
    }



}
