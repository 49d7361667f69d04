/*
 * Splits the shared filtered Kennzahlenbogen list into two grids by KennzahlCategory and replaces
 * designer captions with resource strings. InitializeComponent must run before InitMyComponents,
 * which writes data sources and captions onto the controls the designer creates. Every cell
 * repaint passes through a RowCellStyle handler that hands coloring to LayoutUtilities. A
 * double-click on a Zähler or Nenner cell reaches OpenPatientNamesXtraForm, which asks
 * KennzahlenbogenService for three patient-name DTOs of the focused row and shows them in a modal
 * KBZaehlerNennerXtraForm.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MyResources.KBKennzahlenbogenForm;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace OncoBoxBrust.Forms
{
    public partial class KBKennzahlenbogenXtraForm : DevExpress.XtraEditors.XtraForm
    {
        private DSPatientBrust _DSPatDarm = new DSPatientBrust();

        public KBKennzahlenbogenXtraForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent: it assigns DataSource and Caption on grid and
            // layout fields that are null until the designer code has run.
            InitMyComponents();
        }

        private void InitMyComponents()
        {

            // Rows are matched by comparing KennzahlCategory with the enum's description text, so
            // a row whose category text matches neither description shows up in neither grid.
            var upperGridDS = new BindingList<KennzahlenbogenModel>();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.ForEach(f =>
            {
                if (f.KennzahlCategory == ConstantsKB.KennzahlCategory.NichtBeschranktAufPrimaerfaelle.ToDescription())
                    upperGridDS.Add(f);
            });

            gridControlKBofficial.DataSource = upperGridDS;
            LayoutUtilities.SetGridViewPropertiesForKB(gridViewKBofficial);

            // Same pass over the same list as above, this time keeping only the
            // BeschranktAufPrimaerfaelle rows for the lower grid.
            var bottomGridDS = new BindingList<KennzahlenbogenModel>();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.ForEach(f =>
            {
                if (f.KennzahlCategory == ConstantsKB.KennzahlCategory.BeschranktAufPrimaerfaelle.ToDescription())
                    bottomGridDS.Add(f);
            });
            gridControlKBNotOfficialFromOncoBoxBrust.DataSource = bottomGridDS;
            LayoutUtilities.SetGridViewPropertiesForKB(gridViewKBNotOfficialFromOncoBoxBrust);

            // These resource captions overwrite the designer captions at runtime; the ZaehlerText
            // and NennerText columns of both grids are not touched and keep their designer
            // captions.
            gridColumn_Nr.Caption = KBKennzahlenbogenResource.col_Nr;
            gridColumn_KennzahlText.Caption = KBKennzahlenbogenResource.col_KennzahlText;
            gridColumn_Sollvorgabe.Caption = KBKennzahlenbogenResource.col_Sollvorgabe;
            gridColumn_Plausibilitaetsgrenze.Caption = KBKennzahlenbogenResource.col_Plausibilitaetsgrenzen;
            gridColumn_Zaehler.Caption = KBKennzahlenbogenResource.col_Zaehler;
            gridColumn_Nenner.Caption = KBKennzahlenbogenResource.col_Nenner;
            gridColumn_Prozent.Caption = KBKennzahlenbogenResource.col_Prozent;
            gridColumn_Datenqualitaet.Caption = KBKennzahlenbogenResource.col_Datenqualitaet;
            gridColumn_bottom_Nr.Caption = KBKennzahlenbogenResource.col_Nr;
            gridColumn_bottom_Kennzahldefinition.Caption = KBKennzahlenbogenResource.col_KennzahlText;
            gridColumn_bottom_Sollvorgabe.Caption = KBKennzahlenbogenResource.col_Sollvorgabe;
            gridColumn_bottom_Plausibilitaetsgrenzen.Caption = KBKennzahlenbogenResource.col_Plausibilitaetsgrenzen;
            gridColumn_bottom_Zaehler.Caption = KBKennzahlenbogenResource.col_Zaehler;
            gridColumn_bottom_Nenner.Caption = KBKennzahlenbogenResource.col_Nenner;
            gridColumn_bottom_Prozent.Caption = KBKennzahlenbogenResource.col_Prozent;
            gridColumn_bottom_Datenqualitaet.Caption = KBKennzahlenbogenResource.col_Datenqualitaet;

            groupControlKennzahlenbogen.Text = KBKennzahlenbogenResource.groupControl_Kennzahlenbogen;
            memoEdit_text_between.Text = KBKennzahlenbogenResource.memoEdit_text_between_KennzahlenOhne;
            layoutControlItem_bottom.Text = KBKennzahlenbogenResource.layoutControlItem_bottom_KennzahlenNicht;

        }

        ////////////layout methods 
      
        private void gridViewKBofficial_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            // A fresh LayoutUtilities is created for every cell event. The gray check receives the
            // whole filtered list, not just this grid's rows, and the Datenqualität coloring runs
            // second, so where both set the same appearance property the second value wins.
            var layoutUtilities = new LayoutUtilities();
            layoutUtilities.ColorBackgroundCellsToGrayAtKB(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource, e);
            layoutUtilities.ColorCellsBasedOnDatenqualitaetBeiKB(sender, e);
        }

        private void gridViewKBofficial_RowCellClick(object sender, RowCellClickEventArgs e)
        {

        }

        private void gridViewKBNotOfficialFromOncoBoxBrust_RowCellClick(object sender, RowCellClickEventArgs e)
        {

        }

        private void gridViewKBNotOfficialFromOncoBoxBrust_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The lower grid gets only the Datenqualität coloring, without the gray background
            // step used for the upper grid.
            var layoutUtilities = new LayoutUtilities();
            layoutUtilities.ColorCellsBasedOnDatenqualitaetBeiKB(sender, e);

        }

        private void gridViewKBofficial_DoubleClick(object sender, EventArgs e)
        {
            // Both grids route their double-clicks through the same method, so any change there
            // affects both grids.
            OpenPatientNamesXtraForm(sender, e);
        }

        private void gridViewKBNotOfficialFromOncoBoxBrust_DoubleClick(object sender, EventArgs e)
        {
            OpenPatientNamesXtraForm(sender, e);
        }

        private void OpenPatientNamesXtraForm(object sender, EventArgs e)
        {
            var gridView = (GridView)sender;
            // The event args are cast to MouseEventArgs to get the click point. The hit info at
            // that point decides which column was clicked.
            var info = gridView.CalcHitInfo(((MouseEventArgs)e).Location);

            // The text that is tested comes from the focused cell, not from the hit-test.
            var selectedCellDisplayText = gridView.GetFocusedDisplayText();
            string nrPropName = PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Nr);
            // A click outside any column yields "N/A", which never matches the allowed names, so
            // nothing opens.
            var currentProperty = info.Column == null ? "N/A" : info.Column.FieldName;
            var allowedPropNameList = new List<string>() { PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Nenner),
                                                            PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Zaehler) };

            // Only Nenner and Zaehler cells go on. For example, a double-click in the Prozent or
            // Kennzahldefinition column ends here.
            if (allowedPropNameList.Contains(currentProperty))
            {

                // FormUtilities decides from the display text alone whether to continue. A false
                // result ends the handler without a dialog.
                var selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent = FormUtilities.
                                            selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(selectedCellDisplayText);
                if (selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent)
                {
                    if (info.InRow || info.InRowCell)
                    {
                        var serv = new KennzahlenbogenService();
                        // The model is taken from the focused row handle, so the three lookups
                        // below all describe the same row.
                        var focusedDataClass = (KennzahlenbogenModel)gridView.GetRow(gridView.FocusedRowHandle);
                        var pnDTONenner = serv.GetPatientNamesDTO(focusedDataClass,
                                                      PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Nenner));
                        var pnDTOZaehler = serv.GetPatientNamesDTO(focusedDataClass,
                                                      PropertyUtils.GetPropertyName<KennzahlenbogenModel>(m => m.Zaehler));
                        // This third lookup passes a literal key instead of a property name taken
                        // from the model.
                        var pnDTONichtZaehler = serv.GetPatientNamesDTO(focusedDataClass,
                                                      "Nicht im Zähler");

                        var zaehlerNennerOpenXtraForm = new KBZaehlerNennerXtraForm(pnDTONenner, pnDTOZaehler, pnDTONichtZaehler);
                        zaehlerNennerOpenXtraForm.StartPosition = FormStartPosition.CenterScreen;
                        // ShowDialog blocks this form until the patient dialog is closed.
                        zaehlerNennerOpenXtraForm.ShowDialog();
                    }
                }
            }
        }

        private void OpenKBZaehlerNennerXtraForm(object sender, EventArgs e)
        {
        }

        private void gridViewKBofficial_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void gridViewKBNotOfficialFromOncoBoxBrust_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void SetHandCursorForColumns(object sender, MouseEventArgs e, List<string> colList)
        {

        }
    }
}
