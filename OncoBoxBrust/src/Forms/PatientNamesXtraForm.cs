/*
 * Shows the cases from one IPatientNamesDTO in a single grid, with the window and group titles
 * taken from that DTO. It binds PatientIDFallnummerList, unless that list is null or empty while
 * PatientIDList has entries. In that case it binds the ID list and hides the case-number column.
 */
using MyResources.PatientNamesForm;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust.Forms
{
    /// <summary>
    /// Lists the cases (patient ID and case number) behind a clicked count, or only the patient
    /// IDs when the count is of patients.
    /// </summary>
    public partial class PatientNamesXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public PatientNamesXtraForm(IPatientNamesDTO patientNamesDTO)
        {
            InitializeComponent();
            InitMyComponents(patientNamesDTO);
        }

        private void InitMyComponents(IPatientNamesDTO patientNamesDTO)
        {
            Text = patientNamesDTO.WindowTitle;
            layoutControlItemPatienten.Text = patientNamesDTO.TextTitle;
            gridColumn_PatientID.Caption = PatientNameResource.col_PatientID;
            gridColumn_Fallnummer.Caption = PatientNameResource.col_Fallnummer;

            // Example: an empty case list and three IDs give true, so only the ID column shows. If
            // both lists are empty the result is false, so the empty case list is bound and both
            // columns stay visible.
            bool onlyPatientIDs = (patientNamesDTO.PatientIDFallnummerList == null || patientNamesDTO.PatientIDFallnummerList.Count == 0)
                                  && patientNamesDTO.PatientIDList != null && patientNamesDTO.PatientIDList.Count > 0;
            if (onlyPatientIDs)
            {
                gridControlPatienten.DataSource = patientNamesDTO.PatientIDList;
                gridColumn_Fallnummer.Visible = false;
            }
            else
            {
                gridControlPatienten.DataSource = patientNamesDTO.PatientIDFallnummerList;
            }

            // Runs after either branch, so both data sources get the same styling and copy
            // handling.
            LayoutUtilities.SetGridViewPropertiesForPatientenListe(gridViewPatienten);
            new LayoutUtilities().AddCopyAndSendIDsFunctionalityToGrid(gridViewPatienten);
        }
    }
}
