/*
 * Static helpers for WinForms screens: enabling DevExpress tab pages, showing message boxes titled
 * with the application name, showing and hiding a DevExpress wait form with a wait cursor, and
 * testing grid cell text. Wait-form texts are chosen by comparing the current thread culture name
 * with two culture constants, and any other culture gives empty text. Each wait-form opener is
 * meant to be followed by CloseWaitFormAndSetDefaultCursor, which closes the form and restores the
 * cursor. The cell checks work on displayed strings, so zero and percent are matched as text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using OncoBoxBrust.BusinessLogic;
using DevExpress.XtraSplashScreen;

namespace OncoBoxBrust
{
    public class FormUtilities
    {
        private const string ApplicationName = "XML-OncoBox";

        /// <summary>
        /// Only PageEnabled changes here and the selected page stays the same, so a separate
        /// SwitchToTab call is what actually moves to nextTab.
        /// </summary>
        public static void SwitchBetweenTabsAndDisableThePrevious(DevExpress.XtraTab.XtraTabPage previousTab,
            DevExpress.XtraTab.XtraTabPage nextTab)
        {
            previousTab.PageEnabled = false;
            nextTab.PageEnabled = true;
        }

        public static void SwitchToTab(DevExpress.XtraTab.XtraTabControl tabControl,
            DevExpress.XtraTab.XtraTabPage tab)
        {
            tabControl.SelectedTabPage = tab;
        }

        public static DialogResult ShowException(Form owner, Exception exception)
        {
            // Exception.ToString() puts the type, message and stack trace in the box, not just the
            // message.
            return MessageBox.Show(owner, exception.ToString(), ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public static DialogResult ShowErrorMessage(Form owner, string message)
        {
            return MessageBox.Show(owner, message, ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public static DialogResult ShowWarningMessage(Form owner, string message)
        {
            return MessageBox.Show(owner, message, ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        public static void OpenWaitFormAndSetWaitCursor(Form aForm)
        {
            Cursor.Current = Cursors.WaitCursor;
            SplashScreenManager.ShowForm(aForm, typeof(WaitFormStandard), true, true, false);
            // The caption is set after ShowForm because SplashScreenManager.Default refers to the
            // wait form that has just been shown.
            SplashScreenManager.Default.SetWaitFormCaption(SetBitteWartenCaptionBasedOnCulture());
        }

        public static void CloseWaitFormAndSetDefaultCursor()
        {
            SplashScreenManager.CloseForm(false);
            Cursor.Current = Cursors.Default;
        }

        public static string SetBitteWartenCaptionBasedOnCulture()
        {
            string currCulture = GetCurrentCulture();
            string bitteWarten = "";

            // Any culture other than the two constants, for example fr-FR, leaves the caption
            // empty.
            if (currCulture == Constants.DE_DE_Culture)
                bitteWarten = "Bitte warten...";
            else if (currCulture == Constants.EN_GB_Culture)
                bitteWarten = "Please wait...";

            return bitteWarten;
        }

        public static bool selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(string selectedCellValue)
        {
            // The checks run left to right: "" and "0" fail first, "5%" fails the percent test,
            // and only then is RTUtils.IsNumeric consulted, for example on "12,5".
            return selectedCellIsNotEmptyAndIsNotZero(selectedCellValue) && selectedCellIsNotProzent(selectedCellValue) && RTUtils.IsNumeric(selectedCellValue);
        }

        public static bool selectedCellIsNotEmptyAndIsNotZero(string selectedCellValue)
        {
            // Only the exact text "0" counts as zero, so "0,00" or "0.0" pass this test.
            return selectedCellValue != string.Empty && selectedCellValue != "0";
        }

        public static bool selectedCellIsNotProzent(string selectedCellValue)
        {
            // A null value throws NullReferenceException here.
            return !selectedCellValue.Contains("%");
        }

        public static bool selectedCellIsNotEmpty(string selectedCellValue)
        {
            return selectedCellValue != string.Empty;
        }

        public static bool selectedCellIsNotZeroPercent(string selectedCellValue)

        {
            // The value must contain '%'. Otherwise LastIndexOf returns -1 and Substring(0, -1)
            // throws. For "0,00%", index 4 gives "0,00" and the result is false. For "12,50%", the
            // result is true, and "0,00 %" is also true because the space is kept.
            int indexOfPercentage = selectedCellValue.LastIndexOf('%');
            string numericValue = selectedCellValue.Substring(0, indexOfPercentage);

            return numericValue != "0,00";
        }

        public static void OpenWaitFormWithDataCount(Form aForm, string nrFaelle)
        {
            Cursor.Current = Cursors.WaitCursor;
            SplashScreenManager.ShowForm(aForm, typeof(WaitFormStandard), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption(SetDatenWerdenGeladenCaptionBasedOnCulture());
            // nrFaelle is inserted verbatim, so "42" under the German culture gives "42 Fälle."
            SplashScreenManager.Default.SetWaitFormDescription(SetDescriptionBasedOnCulture(nrFaelle));
        }

        private static string SetDatenWerdenGeladenCaptionBasedOnCulture()
        {
            string currCulture = GetCurrentCulture();
            string bitteWarten = "";

            if (currCulture == Constants.DE_DE_Culture)
                bitteWarten = $"Daten werden geladen...";
            else if (currCulture == Constants.EN_GB_Culture)
                bitteWarten = $"Data is being loaded...";

            return bitteWarten;
        }

        private static string SetDescriptionBasedOnCulture(string nrFaelle)
        {
            string currCulture = GetCurrentCulture();
            string bitteWarten = "";

            if (currCulture == Constants.DE_DE_Culture)
                bitteWarten = $"{nrFaelle} Fälle.";
            else if (currCulture == Constants.EN_GB_Culture)
                bitteWarten = $"{nrFaelle} Primary cases.";

            return bitteWarten;
        }

        public static string GetCurrentCulture()
        {
            return System.Threading.Thread.CurrentThread.CurrentCulture.Name;
        }

        public static string GetCurrentApplicationCulture()
        {
            return Application.CurrentCulture.Name;
        }
    }
}
