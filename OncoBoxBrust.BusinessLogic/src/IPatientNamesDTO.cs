/*
 * Declares settable patient ID lists and title strings. Because the lists are BindingLists, bound
 * controls are notified when items are added or removed.
 */
using System.ComponentModel;

namespace OncoBoxBrust.BusinessLogic
{
    public interface IPatientNamesDTO
    {
        BindingList<PatientIDFallnummerModel> PatientIDFallnummerList { get; set; }
        BindingList<PatientIDModel> PatientIDList { get; set; }
        string WindowTitle { get; set; }

        string TextTitle { get; set; }
    }
}
