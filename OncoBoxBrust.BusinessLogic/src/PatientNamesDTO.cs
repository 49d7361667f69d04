/*
 * Groups bindable lists of patient identifiers with two title strings; implements
 * IPatientNamesDTO, and every property stays null until assigned.
 */
using System.ComponentModel;

namespace OncoBoxBrust.BusinessLogic
{
    public class PatientNamesDTO : IPatientNamesDTO
    {
        public BindingList<PatientIDFallnummerModel> PatientIDFallnummerList { get; set; }
        public BindingList<PatientIDModel> PatientIDList { get; set; }
        public string WindowTitle { get; set; }
        public string TextTitle { get; set; }
    }


}
