/*
 * Fills three grids on one form, one from each IPatientNamesDTO passed in, taken as denominator,
 * numerator and not-in-numerator. The constructor first builds the designer controls. It then
 * hands each layout item, grid and view, together with its DTO, to SetPatientList. That method
 * titles the item from the DTO, binds its case list, captions the two columns, and adds the shared
 * patient-list styling and the copy-and-send handling.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using MyResources.PatientNamesForm;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust.Forms
{
    /// <summary>
    /// The cases of one indicator side by side: denominator, numerator and those of the
    /// denominator not in the numerator, each under its title.
    /// </summary>
    public partial class KBZaehlerNennerXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public KBZaehlerNennerXtraForm(IPatientNamesDTO nenner, IPatientNamesDTO zaehler, IPatientNamesDTO nichtImZaehler)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it uses the layout items, grids and
            // views that the designer code creates.
            InitMyComponents(nenner, zaehler, nichtImZaehler);
        }

        private void InitMyComponents(IPatientNamesDTO nenner, IPatientNamesDTO zaehler, IPatientNamesDTO nichtImZaehler)
        {
            Text = PatientNameResource.text_PatientenListe;
            SetPatientList(layoutControlItemNenner, gridControlNenner, gridViewNenner, nenner);
            SetPatientList(layoutControlItemZaehler, gridControlZaehler, gridViewZaehler, zaehler);
            SetPatientList(layoutControlItemNichtImZaehler, gridControlNichtImZaehler, gridViewNichtImZaehler, nichtImZaehler);
        }

        private static void SetPatientList(LayoutControlItem item, GridControl grid, GridView view, IPatientNamesDTO patientNamesDTO)
        {
            item.Text = patientNamesDTO.TextTitle;
            // Only PatientIDFallnummerList is bound here, so a DTO that fills only PatientIDList
            // shows an empty grid on this form.
            grid.DataSource = patientNamesDTO.PatientIDFallnummerList;
            // The columns are looked up by field name, so the view must already hold columns named
            // PatientID and Fallnummer when this runs.
            view.Columns["PatientID"].Caption = PatientNameResource.col_PatientID;
            view.Columns["Fallnummer"].Caption = PatientNameResource.col_Fallnummer;
            LayoutUtilities.SetGridViewPropertiesForPatientenListe(view);
            new LayoutUtilities().AddCopyAndSendIDsFunctionalityToGrid(view);
        }
    }
}
