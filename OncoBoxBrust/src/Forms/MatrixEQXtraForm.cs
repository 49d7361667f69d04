/*
 * Shows a read-only banded grid of matrix rows loaded from MatrixService, and replaces the
 * designer captions and footnote text with strings from MatrixEQResource. The constructor first
 * builds the designer controls, then attaches the grid view's drawing, styling and double-click
 * handlers, binds the data and sets the captions. Cell borders, header drawing and cell colours
 * are delegated to LayoutUtilities; the border and colour helpers also receive
 * ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage. A double-click on a qualifying cell
 * asks MatrixService for the patients behind that row's diagnosis year and that column, and shows
 * them in a modal PatientNamesXtraForm.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OncoBoxBrust.BusinessLogic;
using MyResources.MatrixEQForm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OncoBoxBrust.Forms
{
    /// <see href="https://docs.devexpress.com/WindowsForms/3743/controls-and-libraries/grid-control/banded-views/views/layout-and-appearance/bands-and-cell-colors"/>  
    
    public partial class MatrixEQXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public MatrixEQXtraForm()
        {
            // Must run first: it creates the grid view, bands, columns and memo that
            // InitMyComponents subscribes to and captions, so swapping the two calls would
            // dereference null fields.
            InitializeComponent();

            InitMyComponents();
        }

        private void InitMyComponents()
        {
            // Handlers are attached before the data is bound, so the first paint of the bound grid
            // already uses the custom drawing and cell styles.
            this.advBandedGridViewMatrix.CustomDrawColumnHeader += advBandedGridViewMatrix_CustomDrawColumnHeader;
            this.advBandedGridViewMatrix.CustomDrawBandHeader += advBandedGridViewMatrix_CustomDrawBandHeader;
            this.advBandedGridViewMatrix.CustomDrawCell += advBandedGridViewMatrix_CustomDrawCell;
            this.advBandedGridViewMatrix.DoubleClick += advBandedGridViewMatrix_DoubleClick;
            this.advBandedGridViewMatrix.RowCellStyle += advBandedGridViewMatrix_RowCellStyle;

            SetDatasourcesAtMatrixEQDarm();
            SetMemoEditFussnoteMatrixText();

            // Each assignment overwrites the caption set in InitializeComponent. The lettered
            // bands (A to AE) and the two untitled outer bands are not touched here, so they keep
            // their designer captions.
            bandedGridColumnLymphknotenrezidivVerstorben.Caption = MatrixEQResource.bandedGridColumn_LymphknotenrezidivVerstorben;
            gridBandAngabenPrimaerdiagnose.Caption = MatrixEQResource.gridBand_AngabenPrimaerdiagnose;
            gridBandFollowUpMeldungen.Caption = MatrixEQResource.gridBand_FollowUpMeldungen;
            gridBandLebend.Caption = MatrixEQResource.gridBand_Lebend;
            gridBandVerstorbenMitEreignis.Caption = MatrixEQResource.gridBand_VerstorbenMitEreignis;
            bandedGridColumnRelevanteNachsorgejahre.Caption = MatrixEQResource.bandedGridColumn_RelevanteNachsorgejahre;
            bandedGridColumnJahrErstdiagnose.Caption = MatrixEQResource.bandedGridColumn_JahrErstdiagnose;
            bandedGridColumnAnzahlPrimaerfaelle.Caption = MatrixEQResource.bandedGridColumn_AnzahlPrimaerfaelle;
            bandedGridColumnTis.Caption = MatrixEQResource.bandedGridColumn_Tis;
            bandedGridColumnT1.Caption = MatrixEQResource.bandedGridColumn_T1;
            bandedGridColumnT2.Caption = MatrixEQResource.bandedGridColumn_T2;
            bandedGridColumnT3.Caption = MatrixEQResource.bandedGridColumn_T3;
            bandedGridColumnT4.Caption = MatrixEQResource.bandedGridColumn_T4;
            bandedGridColumnNplus.Caption = MatrixEQResource.bandedGridColumn_Nplus;
            bandedGridColumnM1.Caption = MatrixEQResource.bandedGridColumn_M1;
            bandedGridColumnNichtZuzuordnen.Caption = MatrixEQResource.bandedGridColumn_NichtZuzuordnen;
            bandedGridColumnPosttherapeutischNichtTumorfrei.Caption = MatrixEQResource.bandedGridColumn_PosttherapeutischNichtTumorfrei;
            bandedGridColumnGrundgesamtheitFollowUp.Caption = MatrixEQResource.bandedGridColumn_GrundgesamtheitFollowUp;
            bandedGridColumnFollowUpVomKrebsregister.Caption = MatrixEQResource.bandedGridColumn_FollowUpVomKrebsregister;
            bandedGridColumnFollowUpVomZentrum.Caption = MatrixEQResource.bandedGridColumn_FollowUpVomZentrum;
            bandedGridColumnFollowUpKeineRueckmeldung.Caption = MatrixEQResource.bandedGridColumn_FollowUpKeineRueckmeldung;
            bandedGridColumnFollowUpQuote.Caption = MatrixEQResource.bandedGridColumn_FollowUpQuote;
            bandedGridColumnKeinEreignisProFall.Caption = MatrixEQResource.bandedGridColumn_KeinEreignisProFall;
            bandedGridColumnEinEregnisInSpaltenLebend.Caption = MatrixEQResource.bandedGridColumn_EinEregnisInSpaltenLebend;
            bandedGridColumnLokalrezidivLebend.Caption = MatrixEQResource.bandedGridColumn_LokalrezidivLebend;
            bandedGridColumnLymphknotenrezidivLebend.Caption = MatrixEQResource.bandedGridColumn_LymphknotenrezidivLebend;
            bandedGridColumnFernmetastasenLebend.Caption = MatrixEQResource.bandedGridColumn_FernmetastasenLebend;
            bandedGridColumnDiagnoseZweitmalignomLebend.Caption = MatrixEQResource.bandedGridColumn_DiagnoseZweitmalignomLebend;
            bandedGridColumnEinEregnisInSpaltenVerstorben.Caption = MatrixEQResource.bandedGridColumn_EinEregnisInSpaltenVerstorben;
            bandedGridColumnLokalrezidivVerstorben.Caption = MatrixEQResource.bandedGridColumn_LokalrezidivVerstorben;
            bandedGridColumnFernmetastasenVerstorben.Caption = MatrixEQResource.bandedGridColumn_FernmetastasenVerstorben;
            bandedGridColumnDiagnoseZweitmalignomVerstorben.Caption = MatrixEQResource.bandedGridColumn_DiagnoseZweitmalignomVerstorben;
            bandedGridColumnVerstorbenOhneEreignisFollowUp.Caption = MatrixEQResource.bandedGridColumn_VerstorbenOhneEreignisFollowUp;
            memoEditMatrixFussnote.Text = MatrixEQResource.memoEdit_MatrixFussnote;
            groupControlMatrixErgebnisqualitaet.Text = MatrixEQResource.groupControl_MatrixErgebnisqualitaet;
        }

        /// <summary>
        /// Creates a new MatrixService for each call and binds whatever GetMatrixDataSource returns
        /// directly as the grid's data source.
        /// </summary>
        private void SetDatasourcesAtMatrixEQDarm()
        {
            MatrixService matrixService = new MatrixService();
            gridControlMatrix.DataSource = matrixService.GetMatrixDataSource();
            gridControlMatrix.RefreshDataSource();

            // The shared grid properties are applied before SetBestHeaderHeight, so the header
            // height is computed on the already configured view.
            LayoutUtilities.SetGridViewPropertiesForMatrixEQ(this.advBandedGridViewMatrix);
            LayoutUtilities.SetBestHeaderHeight(this.advBandedGridViewMatrix);
        }

        private void SetMemoEditFussnoteMatrixText()
        {
        }

        private void advBandedGridViewMatrix_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            LayoutUtilities.SetHeaderTextVerticallyCustomDrawColumnHeader(e);
        }

        /// <summary>
        /// Forcing the state to Normal on every band header paint keeps hover and pressed states
        /// from changing how band headers look.
        /// </summary>
        private void advBandedGridViewMatrix_CustomDrawBandHeader(object sender, DevExpress.XtraGrid.Views.BandedGrid.BandHeaderCustomDrawEventArgs e)
        {
            e.Info.State = DevExpress.Utils.Drawing.ObjectState.Normal;
        }

        /// <summary>
        /// Two border passes run for every cell, in this order. The second pass also receives the
        /// end year, so a different EndYearZertgrundlage takes effect at the next repaint without
        /// rebinding.
        /// </summary>
        private void advBandedGridViewMatrix_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            LayoutUtilities.DrawBorderForCellsInGridview(sender, e);
            LayoutUtilities.DrawRedBorderForCellsForFollowUpQuote(sender, e, ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage);
        }

        private void advBandedGridViewMatrix_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Uses the same end year as the red-border pass in CustomDrawCell, so background
            // colours and borders are decided from one shared value.
            LayoutUtilities.SetBackgroundColorForCellsAtMatrix(sender, e, ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage);
        }

        private void advBandedGridViewMatrix_DoubleClick(object sender, EventArgs e)
        {
            OpenPatientNamesXtraForm(sender, e);
        }

        private void advBandedGridViewMatrix_MouseMove(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// sender is cast to GridView, which works because AdvBandedGridView derives from it. The
        /// event args are read as mouse args so the click position can be hit-tested against the
        /// grid.
        /// </summary>
        private void OpenPatientNamesXtraForm(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo hi = view.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);
            string focusedRowCellDisplayText = view.GetFocusedDisplayText();

            // The focused cell's display text has to pass this FormUtilities check before any hit
            // test or service call happens. Cells that fail it do nothing on double-click.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(focusedRowCellDisplayText))
            {
                if (hi.InRow || hi.InRowCell)
                {
                    MatrixService matrixService = new MatrixService();
                    // The year is always taken from the focused row's JahrErstdiagnose cell,
                    // whichever column was clicked.
                    string propertyNameYear = PropertyUtils.GetPropertyName<MatrixModel>(m => m.JahrErstdiagnose);
                    string jahrWert = view.GetRowCellValue(view.FocusedRowHandle, propertyNameYear).ToString();

                    // A hit with no column yields the literal "N/A", and that string is passed on
                    // to the service as the column name.
                    string columnName = hi.Column is null ? "N/A" : hi.Column.FieldName;

                    // Double-clicking the year column itself opens no dialog. For example,
                    // double-clicking the T1 cell in a row whose year shows 2015 calls
                    // GetPatientNamesDTO("2015", "T1").
                    if (columnName != PropertyUtils.GetPropertyName<MatrixModel>(m => m.JahrErstdiagnose))
                    {
                        // The wait form and wait cursor close before ShowDialog, which blocks
                        // until the patient dialog is closed.
                        FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                        PatientNamesDTO patientNamesDTO = matrixService.GetPatientNamesDTO(jahrWert, columnName);
                        PatientNamesXtraForm patientNamesXtraForm = new PatientNamesXtraForm(patientNamesDTO);
                        patientNamesXtraForm.StartPosition = FormStartPosition.CenterScreen;
                        FormUtilities.CloseWaitFormAndSetDefaultCursor();
                        patientNamesXtraForm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the form cursor to Hand when the pointer is over a row or row cell whose column
        /// field name appears in colList. Otherwise it stays Default.
        /// </summary>
        private void SetHandCursorForColumns(object sender, MouseEventArgs e, List<string> colList)
        {
            // The reset comes first so that a Hand cursor left over from a previous position is
            // cleared when the pointer moves off a listed column.
            this.Cursor = Cursors.Default;

            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The hit test uses the view's client coordinates taken from the mouse args. A point
            // outside any column gives "N/A", which matches no entry unless colList contains that
            // exact string.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.X, e.Y);
            string columnName = hi.Column is null ? "N/A" : hi.Column.FieldName;

            foreach (string str in colList)
            {
                if (hi.InRow || hi.InRowCell)
                {
                    if (columnName == str)
                    {
                        this.Cursor = Cursors.Hand;
                    }
                }
            }
        }
    }
}
