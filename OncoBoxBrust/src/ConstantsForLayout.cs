/*
 * Holds shared display constants: the window title with its version suffix, placeholder strings
 * for empty or zero values, the two error kinds used by XML validation, and default age bounds.
 */
#region

using System.Windows.Forms;

#endregion

namespace OncoBoxBrust
{
    public static class ConstantsForLayout
    {
        /// <summary>
        /// A static field rather than a const, built once when the type is first used; with
        /// ApplicationVersion "1" it reads "XML-OncoBox Brust N1.1.1".
        /// </summary>
        public static string ApplicationTitleWithVersion = $"XML-OncoBox Brust N1.1.{ApplicationVersion}";

        public const bool IsSHODebugModeON = false; // To ensure shows a certain Tab

        public const string ApplicationVersion = "1";

        #region General widely used strings and ints

        public const string ONE_LINE = "-";
        public const string BlankLine = "-";
        public const string NullProzent = "0,0%";
        public const string ZeroWithOneComma = "0,0";
        public const string ZeroWithTwoCommas = "0,00";
        public const string OrganBrust = "Brust";

        /// <summary>
        /// These two values must stay equal to the literals IsXmlOk returns, because
        /// isXmlValidationSuccessfull picks its error message by comparing against them.
        /// </summary>
        public const string ErrorMsgStrukturfehler = "xmlStructureError";
        public const string ErrorMsgBadData = "badDataFehler";

        #endregion


        #region Wertlisten

        public const int AlterBeiErstdiagnose_Default_Von = 0;
        public const int AlterBeiErstdiagnose_Default_Bis = 120;


        #endregion
    }
}
