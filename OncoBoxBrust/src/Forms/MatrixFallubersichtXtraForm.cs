/*
 * Shows a two-part case overview: an upper banded grid of counts per row and staging column, a
 * lower grid of counts per disease, and a read-only note below them. The constructor binds both
 * grids through BasisdatenEQService, then overwrites the designer captions and note with texts
 * from KBFallubersichtResource. Double-clicking a counted cell in either grid reads that row's
 * label text and the clicked column's field name. It passes both to the service and shows the
 * returned patient list in a modal PatientNamesXtraForm.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MyResources.KBFallubersichtForm;
using OncoBoxBrust.BusinessLogic;
using System;
using System.Windows.Forms;

namespace OncoBoxBrust.Forms
{
    public partial class MatrixFallubersichtXtraForm : XtraForm
    {
        #region ***FIELDS, PROPERTIES, ENUMS***

        private Entities.DSPatientBrust _DSPatientDarm = new Entities.DSPatientBrust();

        #endregion


        #region *** CTORS ***

        public MatrixFallubersichtXtraForm()
        {
            // Must run before InitMyComponents, which sets properties on the controls created here
            // and would hit null fields otherwise.
            InitializeComponent();
            InitMyComponents();
        }

        #endregion


        #region ***METHODS, ACTIONS, FUNCTIONS***

        #region *** InitMyComponents and SetDatasources ***

        /// <summary>
        /// Binds data first and then assigns resource captions, so the resource texts replace the
        /// fixed German captions set in the designer. The upper view hides column headers, so there
        /// its band captions are what the user sees; column captions matter in places that show
        /// them, such as the column customization list.
        /// </summary>
        private void InitMyComponents()
        {
            SetDatasources();
            ShowHinweisOderNicht();

            #region  bandedGridViewFallubersichtMatrix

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

            #endregion

            #region gridViewFeldbetrachtung

            gridColumn_Erkrankung.Caption = KBFallubersichtResource.col_Erkrankung;
            gridColumn_Frauen.Caption = KBFallubersichtResource.col_Frauen;
            gridColumn_Maenner.Caption = KBFallubersichtResource.col_Maenner;
            gridColumn_Palliativ.Caption = KBFallubersichtResource.col_Palliativ;

            #endregion

            memoEdit_text_bottom.Text = KBFallubersichtResource.memoEdit_text_bottom;

            groupControlFalluebersichtMatrix.Text = KBFallubersichtResource.groupControl_FalluebersichtMatrix;

            // Word wrap on the label column only changes the display together with RowAutoHeight,
            // which lets a row grow to fit wrapped label text instead of clipping it.
            LayoutUtilities.SetWordWrapForColumn(gridColumn_PrimaerfallubersichtText);
            bandedGridViewFallubersichtMatrix.OptionsView.RowAutoHeight = true;
        }



        /// <summary>
        /// One service instance feeds both grids. The display properties are applied to each view
        /// after its DataSource is set.
        /// </summary>
        private void SetDatasources()
        {
            BasisdatenEQService ergebnisqualitaetMatrixService = new BasisdatenEQService();
            gridControlFallubersichtMatrix.DataSource = ergebnisqualitaetMatrixService.GetBasisdatenUpperPartDataSource();
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(bandedGridViewFallubersichtMatrix);

            gridControlFeldbetrachtung.DataSource = ergebnisqualitaetMatrixService.GetBasisdatenBottomPartDataSource();
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewFeldbetrachtung);
        }

        private void ShowHinweisOderNicht()
        {
        }


        private static bool IsAnErrorAtPatients(int nrFehler, int nrNichtAbgeschlossenFaelle)
        {
            bool displayHinweis = false;
            if ((nrFehler > 0) || (nrNichtAbgeschlossenFaelle > 0))
            {
                displayHinweis = true;
            }

            return displayHinweis;
        }
        #endregion

        #region *** EventHandler for bandedGridViewFallubersichtMatrix ***

        private void advBandedGridViewFallubersichtMatrix_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        private void advBandedGridViewFallubersichtMatrix_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }


        private void SetHandCursorForColumns(object sender, System.Windows.Forms.MouseEventArgs e, System.Collections.Generic.List<string> colList)
        {
            this.Cursor = Cursors.Default;
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo(e.X, e.Y);

            string focusedColumnName = info.Column == null ? "N/A" : info.Column.FieldName;
            foreach (string colName in colList)
            {
                if (info.InRow || info.InRowCell)
                {
                    if (focusedColumnName == colName)
                    {
                        this.Cursor = Cursors.Hand;
                    }
                }
            }
        }

        private void advBandedGridViewFallubersichtMatrix_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            LayoutUtilities layoutUtilities = new LayoutUtilities();
        }

        /// <summary>
        /// The property name resolves to "PrimaerfaelleMammakarzinomText", the FieldName of the
        /// upper grid's label column, so the service receives that row's label as its key.
        /// </summary>
        private void advBandedGridViewFallubersichtMatrix_DoubleClick(object sender, EventArgs e)
        {
            OpenPatientNamesXtraFormGrid(sender, e, PropertyUtils.GetPropertyName<BasisdatenUpperModel>(m => m.PrimaerfaelleMammakarzinomText));
        }

        #endregion

        #region *** EventHandler for gridViewFeldbetrachtung ***

        /// <summary>
        /// Same flow for the lower grid, keyed by "ErkrankungText", the FieldName of
        /// gridColumn_Erkrankung.
        /// </summary>
        private void gridViewFeldbetrachtung_DoubleClick(object sender, EventArgs e)
        {
            OpenPatientNamesXtraFormGrid(sender, e, PropertyUtils.GetPropertyName<BasisdatenBottomModel>(m => m.ErkrankungText));
        }

        #region *** Double Click ***
        /// <summary>
        /// Shared by both double-click handlers. The cast to GridView works for the upper grid too,
        /// because BandedGridView derives from GridView. The hit test needs e to carry a mouse
        /// position.
        /// </summary>
        private void OpenPatientNamesXtraFormGrid(object sender, EventArgs e, string aTextColumnName)
        {
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);

            // The check uses the focused cell's display text, meaning the formatted value as shown
            // rather than the raw bound value.
            String selectedCellValue = view.GetFocusedDisplayText();

            // Cells that fail the FormUtilities text check open nothing and show no wait form.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(selectedCellValue))
            {
                // Limits the action to data rows and cells, so double-clicks on band or column
                // headers and empty grid space are ignored.
                if (info.InRow || info.InRowCell)
                {
                    // Shown before the service lookup and closed just before the modal dialog
                    // opens.
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this);

                    BasisdatenEQService basisdatenService = new BasisdatenEQService();

                    // The row is identified by its trimmed label text, not by a row handle or
                    // index, so two rows with the same label map to the same lookup.
                    string rowIDOfGridView = view.GetRowCellValue(view.FocusedRowHandle, aTextColumnName).ToString().Trim();
                    // With no column under the pointer, the service receives "N/A" as the column
                    // key.
                    string focusedColumn = info.Column == null ? "N/A" : info.Column.FieldName;

                    // For example, a double-click on a cell in the T2 column passes the row's
                    // label text and "T2", the column's FieldName, to the service.
                    IPatientNamesDTO iPatientNamesDTO = basisdatenService.GetPatientNamesDTO(rowIDOfGridView, focusedColumn);
                    PatientNamesXtraForm fPatientNames = new PatientNamesXtraForm(iPatientNamesDTO);
                    fPatientNames.StartPosition = FormStartPosition.CenterScreen;
                    // Closed before ShowDialog, which blocks until the modal list is closed.
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                    fPatientNames.ShowDialog();
                }
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
