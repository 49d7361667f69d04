/*
 * Shows two read-only grids of case counts and, on double-click, the patients behind a count. The
 * constructor builds the designer controls, then binds both grids to data from BasisdatenKBService
 * and replaces the designer captions with localized resource strings. The banded upper grid and
 * the plain lower grid share one double-click path. It pairs the clicked row's label text with the
 * clicked column's field name, asks the service for matching patient names and shows them in a
 * modal PatientNamesXtraForm.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MyResources.KBFallubersichtForm;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OncoBoxBrust.Forms
{
    public partial class KBFallubersichtXtraForm : DevExpress.XtraEditors.XtraForm
    {
        private DSPatientBrust _DSPatientDarm = new DSPatientBrust();

        public KBFallubersichtXtraForm()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it reads and rewrites the controls
            // created there.
            InitMyComponents();
        }

        private void InitMyComponents()
        {
            // Data is bound before the captions are set, so the grids are already filled when
            // their headers change.
            SetDatasources();
            ShowHinweisOderNicht();

            Text = MyResources.BasicDataForm.BasicDataResource.title_FallubersichtKennzahlen;

            // These resource strings overwrite the captions set in the designer, so the resource
            // text is what appears at runtime.
            gridBand_Primaerfallarten.Caption = KBFallubersichtResource.band_Primaerfallarten;
            gridBand_PrimaerfaelleMammarkarzinom.Caption = KBFallubersichtResource.band_PrimaerfallubersichtText;
            gridBand_Tis.Caption = KBFallubersichtResource.band_Tis;
            gridBand_T1.Caption = KBFallubersichtResource.band_T1;
            gridBand_T2.Caption = KBFallubersichtResource.band_T2;
            gridBand_T3.Caption = KBFallubersichtResource.band_T3;
            gridBand_T4.Caption = KBFallubersichtResource.band_T4;
            gridBand_Nplus.Caption = KBFallubersichtResource.band_Nplus;
            gridBand_M1.Caption = KBFallubersichtResource.band_M1;
            gridBand_NichtZuorden.Caption = KBFallubersichtResource.band_NichtZuzuordnen;
            gridBand_Gesamt.Caption = KBFallubersichtResource.band_Gesamt;
            gridBand_Auffaeligkeiten.Caption = KBFallubersichtResource.band_Auffaeligkeiten;
            gridBand_Datenqualitaet.Caption = KBFallubersichtResource.band_Datenqualitaet;

            // The text column reuses the band's resource string; the designer hides column headers
            // in this view, so mainly the band caption is visible.
            gridColumn_PrimaerfallubersichtText.Caption = KBFallubersichtResource.band_PrimaerfallubersichtText;
            gridColumn_Tis.Caption = KBFallubersichtResource.col_Tis;
            gridColumn_T1.Caption = KBFallubersichtResource.col_T1;
            gridColumn_T2.Caption = KBFallubersichtResource.col_T2;
            gridColumn_T3.Caption = KBFallubersichtResource.col_T3;
            gridColumn_T4.Caption = KBFallubersichtResource.col_T4;
            gridColumn_Nplus.Caption = KBFallubersichtResource.col_Nplus;
            gridColumn_M1.Caption = KBFallubersichtResource.col_M1;
            gridColumn_NichtZuzuordnen.Caption = KBFallubersichtResource.col_NichtZuzuordnen;
            gridColumn_Gesamt.Caption = KBFallubersichtResource.col_Gesamt;
            gridColumn_Auffaeligkeiten.Caption = KBFallubersichtResource.col_Auffaeligkeiten;
            gridColumn_Datenqualitaet.Caption = KBFallubersichtResource.col_Datenqualitaet;

            gridColumn_Erkrankung.Caption = KBFallubersichtResource.col_Erkrankung;
            gridColumn_Frauen.Caption = KBFallubersichtResource.col_Frauen;
            gridColumn_Maenner.Caption = KBFallubersichtResource.col_Maenner;
            gridColumn_Palliativ.Caption = KBFallubersichtResource.col_Palliativ;

            memoEdit_text_bottom.Text = KBFallubersichtResource.memoEdit_text_bottom;
            groupControlFalluebersichtMatrix.Text = KBFallubersichtResource.groupControl_FalluebersichtKB;

            // Word wrap on the text column needs RowAutoHeight below, or wrapped lines would be
            // clipped to the default row height.
            LayoutUtilities.SetWordWrapForColumn(gridColumn_PrimaerfallubersichtText);

            bandedGridViewFallubersichtKB.OptionsView.RowAutoHeight = true;
        }

        private void SetDatasources()
        {
            // One service instance feeds both grids, and both are bound in the same call.
            BasisdatenKBService _BasisdatenKBService = new BasisdatenKBService();

            #region GridControl/View_Fallubersicht

            gridControlFallubersichtKB.DataSource = _BasisdatenKBService.GetBasisdatenUpperPartDataSource();
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(bandedGridViewFallubersichtKB);
            #endregion // GridControl/View_Fallubersicht

            #region GridControl/View_Feldbetrachtung

            gridControlFeldbetrachtungKB.DataSource = _BasisdatenKBService.GetBasisdatenBottomPartDataSource();
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewFeldbetrachtungKB);

            #endregion // GridControl/View_Feldbetrachtung
        }

        private void ShowHinweisOderNicht()
        {
        }

        /// <summary>
        /// True when either count is positive; for example (0, 0) gives false and (0, 2) gives
        /// true, while zero or negative counts both count as no error.
        /// </summary>
        private static bool IsAnErrorAtPatients(int nrFehler, int nrNichtAbgeschlossenFaelle)
        {
            bool isAnErrorAtPatients = (nrFehler > 0) || (nrNichtAbgeschlossenFaelle > 0);
            return isAnErrorAtPatients;
        }

        private void bandedGridViewFallubersichtKB_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        private void bandedGridViewFallubersichtKB_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The cursor is reset to Default first, so it stays Hand only while the pointer is over a
        /// row cell whose column field name is in colList. For example, with colList {"T1", "T2"},
        /// hovering a T2 cell shows Hand and hovering a band header shows Default. A hit outside
        /// any column yields "N/A", which matches only if colList contains that string.
        /// </summary>
        private void SetHandCursorForColumns(object sender, MouseEventArgs e, List<string> colList)
        {
            this.Cursor = Cursors.Default;
            GridView view = (GridView)sender;
            GridHitInfo hitInfo = view.CalcHitInfo(e.X, e.Y);
            string focusedColumnName = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;

            foreach (string colName in colList)
                if ((hitInfo.InRow || hitInfo.InRowCell))
                {
                    if (focusedColumnName == colName)
                    {
                        this.Cursor = Cursors.Hand;
                    }
                }
        }

        private void bandedGridViewFallubersichtKB_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        private void bandedGridViewFallubersichtKB_DoubleClick(object sender, EventArgs e)
        {
            // Passes the field name of this view's label column, so the lookup receives the row's
            // descriptive text and not the clicked number.
            OpenPatientNamesXtraFormGrid(sender, e, PropertyUtils.GetPropertyName<BasisdatenUpperModel>(m => m.PrimaerfaelleMammakarzinomText));
        }

        private void gridViewFeldbetrachtungKB_DoubleClick(object sender, EventArgs e)
        {
            OpenPatientNamesXtraFormGrid(sender, e, PropertyUtils.GetPropertyName<BasisdatenBottomModel>(m => m.ErkrankungText));
        }

        /// <summary>
        /// The sender must be a GridView and e must be a MouseEventArgs, because both are cast
        /// directly. Nothing opens unless the FormUtilities check accepts the focused cell's
        /// display text and the hit lands in a row or row cell.
        /// </summary>
        private void OpenPatientNamesXtraFormGrid(object sender, EventArgs e, string aTextColumnName)
        {
            GridView view = (GridView)sender;
            GridHitInfo hitInfo = view.CalcHitInfo(((MouseEventArgs)e).Location);
            string selectedFocusedcellText = view.GetFocusedDisplayText();

            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(selectedFocusedcellText))
            {
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this);

                    BasisdatenKBService _BasisdatenKBService = new BasisdatenKBService();

                    // The label is read from the focused row, not from the hit row, and trimmed
                    // before the lookup. For example, double-clicking the T2 cell of a row calls
                    // GetPatientNamesDTO(labelText, "T2").
                    string aTextColumn_Cell_Value = view.GetRowCellValue(view.FocusedRowHandle, aTextColumnName).ToString().Trim();
                    // A hit with no column passes "N/A" to the service as the column name.
                    string aNumberColumn_Name = hitInfo.Column == null ? "N/A" : hitInfo.Column.FieldName;
                    IPatientNamesDTO _IPatientNamesDTO = _BasisdatenKBService.GetPatientNamesDTO(aTextColumn_Cell_Value, aNumberColumn_Name);

                    PatientNamesXtraForm frm = new PatientNamesXtraForm(_IPatientNamesDTO);
                    frm.StartPosition = FormStartPosition.CenterScreen;

                    // The wait form and wait cursor close before ShowDialog, which blocks until
                    // the patient list is closed.
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                    frm.ShowDialog();
                }
            }
        }
    }
}
