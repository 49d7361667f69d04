using System.Runtime.InteropServices;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust
{
    public static class CallbackHelper
    {
        /// <summary>
        /// Acts only when the program was started through the COM entry. CallbackPointer is then called as
        /// a native function with the patient and case IDs; in every other case this does nothing.
        /// </summary>
        public static void SendPatIDAndFallID(string patID, string fallID)
        {
            if (ApplicationDataDTO.CommandLineData != null && 
                ApplicationDataDTO.CommandLineData.ParameterSource == Constants.CommandLineParameterSource.AsCOMObject.ToDescription())
            {

                OdseasyPatientFallCallback fn = (OdseasyPatientFallCallback)Marshal.GetDelegateForFunctionPointer((System.IntPtr)ApplicationDataDTO.CommandLineData.CallbackPointer, typeof(OdseasyPatientFallCallback));
                fn(patID, fallID);
            }
        }
    }
}
