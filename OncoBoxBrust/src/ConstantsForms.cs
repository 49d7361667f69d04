using System.Collections.Generic;

namespace OncoBoxBrust.VariablesAndConstants
{
    public static class ConstantsForms
    {
        /// <summary>
        /// Names of the MDI child forms the main window opens from its check buttons and tab pages.
        /// </summary>
        public static List<string> FormsOpenedByCheckbuttonsOrTabPageFormsList = new List<string>
        {
            "GesamtbetrachtungXMLXtraForm", "KBKennzahlenbogenXtraForm", "KBFallubersichtXtraForm", "KBFehlerlisteXtraForm",
            "MatrixEQXtraForm", "MatrixFallubersichtXtraForm", "MatrixFehlerlisteXtraForm", "KaplanMeierUnserXtraForm", "PatientenXtraForm"
        };
    }
}
