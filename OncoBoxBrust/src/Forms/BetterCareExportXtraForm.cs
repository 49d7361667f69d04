/*
 * Loads the patient IDs and case numbers once when the form is created and binds them to the grid.
 * The export button passes either that whole list or the rows selected in the grid to the XML
 * export. Captions come from resources and are set after the designer has built the controls.
 */
using MyResources.GesamtbetrachtungXMLForm;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.BusinessLogic.XML;
using System;
using System.ComponentModel;
using System.Linq;

namespace OncoBoxBrust.Forms
{
    /// <summary>
    /// Lists the usable cases; the selected ones, or all of them, are exported as XML.
    /// </summary>
    public partial class BetterCareExportXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the list already exists when
        /// InitMyComponents binds it. Being readonly, the same object backs both the grid and the
        /// select-all export.
        /// </summary>
        private readonly BindingList<PatientIDFallnummerModel> _allPatients = new PatientenService().GetAllPatientsList();

        public BetterCareExportXtraForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates every control this method sets.
            InitMyComponents();
        }

        private void InitMyComponents()
        {
            Text = GesamtbetrachtungXMLResource.betterCareExport_Title;
            memoEdit_InfoText.Text = GesamtbetrachtungXMLResource.betterCareExport_InfoText;
            layoutControlItemPatienten.Text = GesamtbetrachtungXMLResource.betterCareExport_SelectedPatients_label;
            checkEditSelectAll.Text = GesamtbetrachtungXMLResource.betterCareExport_SelectAll_label;
            gridColumn_PatientID.Caption = GesamtbetrachtungXMLResource.betterCareExport_PatientID_label;
            gridColumn_Fallnummer.Caption = GesamtbetrachtungXMLResource.col_Fallnummer;

            gridControlPatienten.DataSource = _allPatients;
            LayoutUtilities.SetGridViewPropertiesForPatientenListe(gridViewPatienten);
            // Multi-selection and copying as in the other case lists.
            new LayoutUtilities().AddCopyAndSendIDsFunctionalityToGrid(gridViewPatienten);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // With select-all checked, the grid selection is ignored; otherwise each selected row
            // handle is mapped back to its bound model.
            BindingList<PatientIDFallnummerModel> selectedPatients = checkEditSelectAll.Checked
                ? _allPatients
                : new BindingList<PatientIDFallnummerModel>(gridViewPatienten.GetSelectedRows().Select(h => (PatientIDFallnummerModel)gridViewPatienten.GetRow(h)).ToList());
            // When nothing is selected, no file is written.
            if (selectedPatients.Count == 0)
                return;

            // Named like the anonymised export: date as yyMMdd, then hour, minute and second
            // without padding.
            string fileName = string.Format("_xml brust_patientenauswahl_({0})_{1}.xml", DateTime.Now.ToString("yyMMdd"), DateTime.Now.ToString("Hms"));
            new XMLServiceBrust().ExportBetterCarePatientsXml(fileName, selectedPatients);
        }
    }
}
