/*
 * Builds a window with two grids and two export buttons. The upper grid is filled from
 * GesamtbetrachtungService. The lower grid lists only first-validation errors from the shared
 * ApplicationDataDTO.DSPatients data set. Double-clicking a count cell in certain upper rows opens
 * a modal patient list built from that row's label and column. One button writes an anonymized XML
 * export with a time-stamped file name, and the other opens a modal export form only after a
 * password check.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.BusinessLogic.XML;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace OncoBoxBrust.Forms
{
    public partial class GesamtbetrachtungXMLXtraForm : XtraForm
    {
        public GesamtbetrachtungXMLXtraForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it binds data, attaches grid behaviour and
            // overwrites captions on controls created there.
            InitMyComponents();
        }

        private void InitMyComponents()
        {
            GesamtbetrachtungService gesamtbetrachtungService = new GesamtbetrachtungService();

            gridControlGesamtTabelle.DataSource = gesamtbetrachtungService.GetGesamtbetrachtungUpperPartDataSource();
            // View styling is applied after the data source is set, so it acts on the bound
            // columns.
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewGesamtTabelle);

            // Only errors whose type equals the description of
            // FirstValidation_Error are listed, ordered by case number.
            gridControlAusgeschlosseneFaelle.DataSource = ApplicationDataDTO.DSPatients.VerifizierungErrors
                                                            .Where(f => f.ErrorType == Constants.ErrorType.FirstValidation_Error.ToDescription())
                                                            .OrderBy(r => r.FallNummer);
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridViewAusgeschlosseneFaelle);

            // A LayoutUtilities instance adds copying and sending of IDs and a record count shown
            // while grouped, and both go only to the lower grid.
            LayoutUtilities FunctionalityAdder = new LayoutUtilities();
            FunctionalityAdder.AddCopyAndSendIDsFunctionalityToGrid(gridViewAusgeschlosseneFaelle);
            FunctionalityAdder.AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(gridViewAusgeschlosseneFaelle);

            // Runs last, so resource texts replace the designer's captions and the designer's memo
            // text.
            SetLocalizedTextsForControls();
        }

        private void gridViewGesamtTabelle_DoubleClick(object sender, EventArgs e)
        {
            // Passes the original sender and event args through, so the handler only works when
            // the sender is a GridView and the args are MouseEventArgs.
            OpenPatientNamesXtraForm(sender, e);
        }

        private void OpenPatientNamesXtraForm(object sender, EventArgs e)
        {
            GridView gridView = (GridView)sender;
            // The column comes from the mouse position, while the row and cell text come from the
            // focused row.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo((e as MouseEventArgs).Location);

            string selectedCellValue = gridView.GetFocusedDisplayText();
            string forColumnName = PropertyUtils.GetPropertyName<GesamtbetrachtungUpperModel>(m => m.TextFirstColumnHeader);
            // Trimming lets a first-column label with surrounding spaces still match an entry in
            // ClickRowNames.
            string firstCellvalue = gridView.GetRowCellValue(gridView.FocusedRowHandle, forColumnName).ToString().Trim();
            // A click outside any column gives "N/A", which never matches Anzahl, so nothing
            // opens.
            string columnName = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            List<string> columnsWithClickFunctionality = new List<string>() { PropertyUtils.GetPropertyName<GesamtbetrachtungUpperModel>(m => m.Anzahl) };
            List<string> rowsWithClickFunctionality = ConstantsGesamtbetrachtung.ClickRowNames;

            // All three conditions must hold. The row label must be in ClickRowNames, the clicked
            // column must be Anzahl, and the focused cell text must pass the empty, zero and
            // percent check. For example, a cell showing 0 opens nothing.
            if (rowsWithClickFunctionality.Contains(firstCellvalue) && columnsWithClickFunctionality.Contains(columnName)
                && FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(selectedCellValue))
            {
                // Clicks on headers or empty grid space fail this test even when the focused row
                // qualifies.
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    // The wait form covers the service call that gathers the patients for the
                    // clicked label and column.
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                    GesamtbetrachtungService gesamtbetrachtungService = new GesamtbetrachtungService();
                    IPatientNamesDTO patientNamesDTO = gesamtbetrachtungService.GetPatientNamesDTO(firstCellvalue, columnName);
                    PatientNamesXtraForm patientNamesXtraForm = new PatientNamesXtraForm(patientNamesDTO)
                    {
                        StartPosition = FormStartPosition.CenterScreen
                    };
                    // Closed before ShowDialog, which blocks until the patient list is closed.
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                    patientNamesXtraForm.ShowDialog();
                }
            }
        }

        private void SetLocalizedTextsForControls()
        {
            groupControlGesamtbetrachtungXML.Text = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.groupControl_Gesamtbetrachtung;
            gridColumn_TextFirstColumnHeader.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_TextFirstColumnHeader;
            gridColumn_Fallart.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Fallart;
            gridColumn_Anzahl.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Anzahl;
            gridColumn_Kommentar.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Kommentar;
            memoEdit_Text.Text = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.textBox_TextBetweenGrids;
            gridColumn_PatientID.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_PatientID;
            gridColumn_Fallnummer.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Fallnummer;
            gridColumn_Fallart_Second.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Fallart;
            gridColumn_Fieldname.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Fieldname;
            gridColumn_EintragXML.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_EintragXML;
            gridColumn_Kommentar_Second.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Kommentar;
            gridColumn_Kennzahlenjahr.Caption = MyResources.GesamtbetrachtungXMLForm.GesamtbetrachtungXMLResource.col_Kennzahlenjahr;
        }

        private void btnExportAnonymizedXML_Click(object sender, EventArgs e)
        {
            ExportAnonymizedPatientsXml();
        }

        public void ExportAnonymizedPatientsXml()
        {
            try
            {
                string dateString = DateTime.Now.Date.ToString("yyMMdd");
                // The hour, minute and second are joined without padding, so 09:05:07 gives "957"
                // and 10:15:30 gives "101530".
                string timeString = string.Format("{0}{1}{2}", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                string dateAndTimeString = string.Format("({0})_{1}", dateString, timeString);
                // This yields a name such as "_xml brust_patientenexport_(yyMMdd)_957.xml", with
                // the six-digit date filled in.
                string fileName = string.Format("_xml brust_patientenexport_{0}.xml", dateAndTimeString);
                XMLServiceBrust XMLService = new XMLServiceBrust();
                XMLService.ExportAnonymizedPatientsXml(fileName);
            }
            catch (Exception ex)
            {
                // The error is traced before being passed on to the caller.
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        private void btnBetterCarePatientSelection_Click(object sender, EventArgs e)
        {
            string password = XtraInputBox.Show("Bitte Passwort eingeben:", "BetterCare Export", "");
            // The export form opens only on an exact, case-sensitive match.
            if (password != null && password.Equals("<BETTERCARE_EXPORT_PASSWORD>"))
            {
                BetterCareExportXtraForm betterCareXtraForm = new BetterCareExportXtraForm()
                {
                    StartPosition = FormStartPosition.CenterScreen
                };
                betterCareXtraForm.ShowDialog();
            }
            else if (!Utils.isValueEmpty(password))
            {
                XtraMessageBox.Show("Sie haben ein falsches Passwort eingegeben.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
