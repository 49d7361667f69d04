/*
 * Holds one patient identifier as a settable string, null until assigned.
 */
namespace OncoBoxBrust.BusinessLogic
{
    public class PatientIDModel
    {
        public string PatientID { get; set; }
    }
}
