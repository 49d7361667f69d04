/*
 * Builds the profile of one case from its case number. The case row is looked up and shown in a
 * PatientInfoXtraUserControl on the left. PatientenService then fills three grids: two indicator
 * lists, split by whether the indicator is limited to primary cases, and the matrix list. None of
 * these grids has designer columns, so all columns are added in code. The two indicator views get
 * the same four columns, and the matrix view gets one column for each public MatrixModel property.
 * Captions come from resources.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MyResources.KBKennzahlenbogenForm;
using MyResources.MatrixEQForm;
using MyResources.PatientInfoForm;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Entities;
using System.Collections.Generic;

namespace OncoBoxBrust.Forms
{
    /// <summary>
    /// The profile of one case: its data, the indicators whose numerator or denominator count it,
    /// and the matrix columns it is counted in per year of diagnosis.
    /// </summary>
    public partial class PatientenXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public PatientenXtraForm(string fallnummer)
        {
            InitializeComponent();
            InitMyComponents(fallnummer);
        }

        private void InitMyComponents(string fallnummer)
        {
            Text = PatientenInfoResource.title_Patientenprofil;

            PatientInfoXtraUserControl patientInfo = new PatientInfoXtraUserControl(
                new List<DSPatientBrust.FallRow> { CommonService.GetFallBasedOnFallnummer(fallnummer) });
            // The user control must be added to the layout control and then attached to the
            // placeholder item, which the designer left without a control.
            layoutControl1.Controls.Add(patientInfo);
            layoutControlItemPatientInfo.Control = patientInfo;

            PatientenService patientenService = new PatientenService();
            // Both indicator grids use the same service call and differ only in the category
            // passed.
            gridControlKB.DataSource = patientenService.GetKBAtPatientBindingList(fallnummer, ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle);
            gridControlKBPrimaerfaelle.DataSource = patientenService.GetKBAtPatientBindingList(fallnummer, ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle);
            gridControlMatrix.DataSource = patientenService.GetMatrixAtPatientenBindingList(fallnummer);

            // The call order sets the column order, because AddColumn appends each column: Nr gets
            // index 0 and Nenner gets index 3.
            foreach (GridView view in new[] { gridViewKB, gridViewKBPrimaerfaelle })
            {
                AddColumn(view, nameof(KennzahlenbogenModel.Nr), KBKennzahlenbogenResource.col_Nr);
                // Only the definition column wraps, since it is the only long text.
                LayoutUtilities.SetWordWrapForColumn(AddColumn(view, nameof(KennzahlenbogenModel.Kennzahldefinition), KBKennzahlenbogenResource.col_KennzahlText));
                AddColumn(view, nameof(KennzahlenbogenModel.Zaehler), KBKennzahlenbogenResource.col_Zaehler);
                AddColumn(view, nameof(KennzahlenbogenModel.Nenner), KBKennzahlenbogenResource.col_Nenner);
                LayoutUtilities.SetGridViewPropertiesForKB(view);
            }
            // Columns follow the order GetProperties returns. The caption key is
            // "bandedGridColumn_" plus the property name, and a key missing from the resources
            // gives a null caption.
            foreach (var property in typeof(MatrixModel).GetProperties())
                AddColumn(gridViewMatrix, property.Name, MatrixEQResource.ResourceManager.GetString("bandedGridColumn_" + property.Name));
            LayoutUtilities.SetGridViewPropertiesForMatrixEQ(gridViewMatrix);
            gridViewMatrix.CustomDrawColumnHeader += (sender, e) => LayoutUtilities.SetHeaderTextVerticallyCustomDrawColumnHeader(e);
            LayoutUtilities.SetBestHeaderHeight(gridViewMatrix);

            layoutControlItemKB.Text = KBKennzahlenbogenResource.groupControl_Kennzahlenbogen;
            layoutControlItemKBPrimaerfaelle.Text = KBKennzahlenbogenResource.layoutControlItem_bottom_KennzahlenNicht;
            layoutControlItemMatrix.Text = MatrixEQResource.groupControl_MatrixErgebnisqualitaet;
        }

        /// <summary>
        /// Each new column takes the current column count as its VisibleIndex, so it is placed
        /// after all existing ones. The column is returned so callers can adjust it further, as the
        /// word-wrap call does.
        /// </summary>
        private static GridColumn AddColumn(GridView view, string fieldName, string caption)
        {
            GridColumn column = new GridColumn { FieldName = fieldName, Caption = caption, Name = "gridColumn_" + fieldName, Visible = true, VisibleIndex = view.Columns.Count };
            view.Columns.AddRange(new[] { column });
            return column;
        }
    }
}
