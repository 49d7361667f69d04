/*
 * Builds a two-tab Kaplan-Meier view, one tab for disease-free and one for overall survival, each
 * with a step-line chart of two filter groups and a banded grid of counts and percentages per
 * group. The constructor runs InitializeComponent first so the designer's controls exist, then
 * InitMyComponents fills both grids from KaplanMeierService and calls the two chart builders. The
 * chart builders also store the computed KMValues lists in the four private fields, which the test
 * export reads later. The estimator export renders both charts to PNG streams and hands them to
 * ExcelLayoutService. Double-clicking a grid cell opens a modal patient list, and the selected tab
 * index is written to ApplicationDataDTO and read back when a new instance initialises.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout.Utils;
using OncoBoxBrust.BusinessLogic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace OncoBoxBrust.Forms
{
    public partial class KaplanMeierUnserXtraForm : XtraForm
    {
        #region Private members

        /// <summary>
        /// Curve points per survival type and filter; each list is reassigned by its chart builder
        /// during construction, so the initial empty lists are replaced before any button can be
        /// clicked.
        /// </summary>
        List<KMValues> _kmValueListDFSFilter1 = new List<KMValues>();
        List<KMValues> _kmValueListDFSFilter2 = new List<KMValues>();
        List<KMValues> _kmValueListOASFilter1 = new List<KMValues>();
        List<KMValues> _kmValueListOASFilter2 = new List<KMValues>();
        /// <summary>
        /// One service instance supplies the grid data sources, the curve points and the at-risk
        /// counts for both tabs.
        /// </summary>
        KaplanMeierService _kmServ = new KaplanMeierService();
        /// <summary>
        /// Pattern given to every series' crosshair label; in DevExpress label patterns {A} stands
        /// for the point's argument, which here is the day value.
        /// </summary>
        String crosshairLabelPattern = "{A}";
        /// <summary>
        /// String.Format with "{0}" returns its argument unchanged, so DFS and OAS series carry the
        /// same legend names, "Filter I" and "Filter II".
        /// </summary>
        string _SeriesNameDFSFilter1 = String.Format("{0}", "Filter I");
        string _SeriesNameDFSFilter2 = String.Format("{0}", "Filter II");
        string _SeriesNameOASFilter1 = String.Format("{0}", "Filter I");
        string _SeriesNameOASFilter2 = String.Format("{0}", "Filter II");
        #endregion

        #region Constructor
        /// <summary>
        /// The DTO must carry patient sets for both filters and both survival types, because both
        /// chart builders dereference all four without checks.
        /// </summary>
        public KaplanMeierUnserXtraForm(KaplanMeierDTO aKaplanMeierDTO)
        {
            // Must run first: InitMyComponents works on the controls that InitializeComponent
            // creates.
            InitializeComponent();
            InitMyComponents(aKaplanMeierDTO);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Wires data, charts and captions onto the designer controls; grids and charts for the
        /// same tab are filled from the same DTO, so their counts refer to the same patient sets.
        /// </summary>
        private void InitMyComponents(KaplanMeierDTO aKaplanMeierDTO)
        {
            KeyPreview = true;
            // Restores the tab chosen last time from shared application state;
            // xtraTabControlKM_SelectedPageChanged keeps that value current.
            xtraTabControlKM.SelectedTabPageIndex = ApplicationDataDTO.LayoutHelperData.SelectedTabPageIndexAtKaplanMeierUnser;
            // The grid rows come from the service, and their Text, AnzahlFilter1/2 and
            // InProzentFilter1/2 members match the designer's column field names.
            gridControlKMrausDFS.DataSource = _kmServ.GetKMrausfallenDFSDatasource(aKaplanMeierDTO);
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewKMrausDFS);
            CreateKaplanMeierUnserDFSWithDevexpressChart(aKaplanMeierDTO);
            gridControlKMrausOAS.DataSource = _kmServ.GetKMrausfallenOASDatasource(aKaplanMeierDTO);
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewKMrausOAS);
            CreateKaplanMeierUnserOASWithDevexpressChart(aKaplanMeierDTO);
            // Adds the copy-and-send-IDs behaviour to both grid views after their data sources are
            // set.
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            layoutUtilities.AddCopyAndSendIDsFunctionalityToGrid(gridViewKMrausDFS);
            layoutUtilities.AddCopyAndSendIDsFunctionalityToGrid(gridViewKMrausOAS);
            // Hides the layout item of the test export button, so btnExportKMValues is not shown
            // in the form.
            layoutControlItemBtnExportKMWerteTestierung.Visibility = LayoutVisibility.Never;
            // Resource captions replace the "Anzahl" captions set in the designer for all four
            // count columns.
            gridColumn_Anzahl.Caption = MyResources.KaplanMeierForm.KaplanMeierResource.col_AnzahlColumnName;
            gridColumn_Anzahl_second.Caption = MyResources.KaplanMeierForm.KaplanMeierResource.col_AnzahlColumnName;
            bandedGridColumnAnzahl_atKMrausOAS.Caption = MyResources.KaplanMeierForm.KaplanMeierResource.col_AnzahlColumnName;
            bandedGridColumnAnzahl2_atKMrausOAS.Caption = MyResources.KaplanMeierForm.KaplanMeierResource.col_AnzahlColumnName;

            //Buttons Export KM Estimator
            simpleButton_ExportKMDFSEstimator.Text = MyResources.KaplanMeierForm.KaplanMeierResource.label_ExportKaplanMeierEstimator;
            simpleButton_exportKMOASEstimator.Text = MyResources.KaplanMeierForm.KaplanMeierResource.label_ExportKaplanMeierEstimator;
        }

        /// <summary>
        /// Builds the DFS chart: two step-line series, one per filter, each starting at 100 at day
        /// 0, followed by the service's KM points, then the at-risk axis labels and a fixed percent
        /// axis.
        /// </summary>
        private void CreateKaplanMeierUnserDFSWithDevexpressChart(KaplanMeierDTO aKaplanMeierDTO)
        {
            ChartControl cc = chartControlDFS;
            // One shared crosshair label for all series, showing value labels only, with no
            // argument label or lines.
            cc.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowCommonForAllSeries;
            cc.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            cc.RuntimeHitTesting = true;
            cc.CrosshairOptions.ShowArgumentLabels = false;
            cc.CrosshairOptions.ShowArgumentLine = false;
            cc.CrosshairOptions.ShowValueLabels = true;
            cc.CrosshairOptions.ShowValueLine = false;
            // Removes the designer's placeholder "Series 1" and "Series 2" so only the two series
            // built here remain; titles are cleared too.
            cc.Series.Clear();
            cc.Titles.Clear();

            //First Line = x 0 , y 100
            Series series = new Series(_SeriesNameDFSFilter1, ViewType.StepLine);
            series.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            series.CrosshairLabelPattern = crosshairLabelPattern;
            series.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            // Every curve begins at x = 0, y = 100 so the first step starts from full survival.
            series.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            //Series for Filter I
            _kmValueListDFSFilter1 = _kmServ.GetKaplanMeierPointsDFS(aKaplanMeierDTO.KMPatientsDFSFilter1.PatientsKaplanMeierKurveDFS);
            //Series for Filter I
            foreach (KMValues kmVal in _kmValueListDFSFilter1)
            {
                // X is the day count to censoring or event; Pi is converted to an int by CInt32Err
                // before it is plotted on the 0–101 axis.
                int xValueDFS = kmVal.TageBisZensierungOderErignis;
                double yValue = kmVal.Pi;
                int point = yValue.CInt32Err();
                series.Points.Add(new SeriesPoint(xValueDFS, new double[] { point }));
            }

            //Letzter Wert wiederholen
            if (_kmValueListDFSFilter1.Count != 0)
            {
                // When the last entry is an event, a second point is added at the same day with y
                // = 0 (new double[1] is zero-filled), so the step drops to the axis; e.g. a last
                // event at day 900 with Pi 40 yields (900, 40) then (900, 0). A censored last
                // entry leaves the curve ending at its last value.
                KMValues kmLe = _kmValueListDFSFilter1[_kmValueListDFSFilter1.Count - 1];
                if (kmLe.ZenzierungOderEreignis == ConstantsKM.Ereignis) //Ereigniss is not equl to Zensierung
                {
                    series.Points.Add(new SeriesPoint(kmLe.TageBisZensierungOderErignis, new double[1]));
                }
            }
            // The series is added after all its points are built; an empty point list still leaves
            // the single (0, 100) point.
            cc.Series.Add(series);


            //Second Line = x 0 , y 100
            Series series2 = new Series(_SeriesNameDFSFilter2, ViewType.StepLine);
            series2.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.CrosshairLabelPattern = crosshairLabelPattern;
            series2.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series2.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            //Series for Filter II
            _kmValueListDFSFilter2 = _kmServ.GetKaplanMeierPointsDFS(aKaplanMeierDTO.KMPatientsDFSFilter2.PatientsKaplanMeierKurveDFS);
            // Same steps as Filter I, applied to the second patient set.
            foreach (KMValues kmVal in _kmValueListDFSFilter2)
            {
                int xValueDFS = kmVal.TageBisZensierungOderErignis;
                double yValue = kmVal.Pi;
                int point = yValue.CInt32Err();
                series2.Points.Add(new SeriesPoint(xValueDFS, new double[] { point }));
            }

            //Letzer Wert wiederholen
            if (_kmValueListDFSFilter2.Count != 0)
            {
                KMValues kmLe = _kmValueListDFSFilter2[_kmValueListDFSFilter2.Count - 1];
                if (kmLe.ZenzierungOderEreignis == ConstantsKM.Ereignis) //Ereigniss is not equl to Zensierung
                {
                    // Same zero-drop rule as for Filter I, applied to the last Filter II entry.
                    series2.Points.Add(new SeriesPoint(kmLe.TageBisZensierungOderErignis, new double[1]));
                }
            }
            cc.Series.Add(series2);

            //First Serie
            StepLineSeriesView lsv = (StepLineSeriesView)series.View;
            lsv.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;//Get or set a value specifying whether or not marker visibility depends on the level of detail.            
            lsv.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;//Get or set a marker kind.            
            // Diamond markers of size 4 on solid lines mark each KM point on the steps.
            lsv.LineMarkerOptions.Size = 4;
            lsv.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            
            //Second Serie
            StepLineSeriesView lsv2 = (StepLineSeriesView)series2.View;
            lsv2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;//Get or set a value specifying whether or not marker visibility depends on the level of detail.            
            lsv2.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;//Get or set a marker kind.            
            lsv2.LineMarkerOptions.Size = 4;
            lsv2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            
            // The cast relies on the designer having assigned an XYDiagram to this chart.
            XYDiagram diagram = (XYDiagram)cc.Diagram;

            //Set Custom Labels for Filter I
            Dictionary<int, int> unterRisikoDictFilter1 = _kmServ.GetUnterRisikoWerte(_kmValueListDFSFilter1);
            //Set Custom Labels for Filter II
            Dictionary<int, int> unterRisikoDictFilter2 = _kmServ.GetUnterRisikoWerte(_kmValueListDFSFilter2);
            // At-risk counts per filter, computed from the same point lists, become the multi-line
            // X-axis labels.
            AddCustomLabelsToXaxis(diagram, unterRisikoDictFilter1, unterRisikoDictFilter2);

            diagram.AxisY.Range.Auto = false;//Gets the standard type of diagram panes' axes' range.
            // Y is fixed from 0 to 101, one unit above the 100 start point, so the 100% line is
            // not drawn on the plot's top edge.
            diagram.AxisY.Range.SetMinMaxValues(0, 101); //Sets the range to be used by the diagrams' axes.
            // Overlapping X labels may be hidden but are never rotated or staggered, so each
            // visible multi-line label stays upright under its axis value.
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowHide = true;//Gets the options used to specify how to resolve overlapping for axis tick labels or constant lines
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            // The "%" suffix marks Y values as percentages.
            diagram.AxisY.Label.EndText = "%";

            // The legend shows the "Filter I" and "Filter II" series names.
            cc.Legend.Visible = true;//Legende Anzeigen
        }

        /// <summary>
        /// Builds the OAS chart in the same way as the DFS one, differing only in the chart
        /// control, the service call for OAS points, the OAS members of the DTO and the OAS list
        /// fields.
        /// </summary>
        private void CreateKaplanMeierUnserOASWithDevexpressChart(KaplanMeierDTO aKaplanMeierDTO)
        {
            ChartControl cc = chartControlOAS;
            cc.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowCommonForAllSeries;
            cc.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            cc.RuntimeHitTesting = true;
            cc.CrosshairOptions.ShowArgumentLabels = false;
            cc.CrosshairOptions.ShowArgumentLine = false;
            cc.CrosshairOptions.ShowValueLabels = true;
            cc.CrosshairOptions.ShowValueLine = false;
            cc.Series.Clear();
            cc.Titles.Clear();

            //First Line = x 0 , y 100
            Series series = new Series(_SeriesNameOASFilter1, ViewType.StepLine);
            series.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            series.CrosshairLabelPattern = crosshairLabelPattern;
            series.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            //Series for Filter I
            _kmValueListOASFilter1 = _kmServ.GetKaplanMeierPointsOAS(aKaplanMeierDTO.KMPatientsOASFilter1.PatientsKaplanMeierKurveOAS);
            //Series for Filter I
            foreach (KMValues kmVal in _kmValueListOASFilter1)
            {
                int xValueOAS = kmVal.TageBisZensierungOderErignis;
                double yValue = kmVal.Pi;
                int point = yValue.CInt32Err();
                series.Points.Add(new SeriesPoint(xValueOAS, new double[] { point }));
            }

            //Letzter Wert wiederholen
            if (_kmValueListOASFilter1.Count != 0)
            {
                KMValues kmLe = _kmValueListOASFilter1[_kmValueListOASFilter1.Count - 1];
                if (kmLe.ZenzierungOderEreignis == ConstantsKM.Ereignis) //Ereigniss is not equal to Zensierung
                {
                    // An event as the last entry adds a y = 0 point at the same day, closing the
                    // step down to the axis.
                    series.Points.Add(new SeriesPoint(kmLe.TageBisZensierungOderErignis, new double[1]));
                }
            }
            cc.Series.Add(series);


            //Second Line = x 0 , y 100
            Series series2 = new Series(_SeriesNameOASFilter2, ViewType.StepLine);
            series2.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.CrosshairLabelPattern = crosshairLabelPattern;
            series2.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series2.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            //Series for Filter II 
            _kmValueListOASFilter2 = _kmServ.GetKaplanMeierPointsOAS(aKaplanMeierDTO.KMPatientsOASFilter2.PatientsKaplanMeierKurveOAS);
            foreach (KMValues kmVal in _kmValueListOASFilter2)
            {
                int xValueOAS = kmVal.TageBisZensierungOderErignis;
                double yValue = kmVal.Pi;
                int point = yValue.CInt32Err();
                series2.Points.Add(new SeriesPoint(xValueOAS, new double[] { point }));
            }

            //Letzter Wert wiederholen
            if (_kmValueListOASFilter2.Count != 0)
            {
                KMValues kmLe = _kmValueListOASFilter2[_kmValueListOASFilter2.Count - 1];
                if (kmLe.ZenzierungOderEreignis == ConstantsKM.Ereignis) //Ereigniss is not equl to Zensierung
                {
                    series2.Points.Add(new SeriesPoint(kmLe.TageBisZensierungOderErignis, new double[1]));
                }
            }
            cc.Series.Add(series2);

            //First Serie
            StepLineSeriesView lsv = (StepLineSeriesView)series.View;
            lsv.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;//Get or set a value specifying whether or not marker visibility depends on the level of detail.            
            lsv.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;//Get or set a marker kind.            
            lsv.LineMarkerOptions.Size = 4;
            lsv.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;

            //Second Serie
            StepLineSeriesView lsv2 = (StepLineSeriesView)series2.View;
            lsv2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;//Get or set a value specifying whether or not marker visibility depends on the level of detail.            
            lsv2.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Diamond;//Get or set a marker kind.            
            lsv2.LineMarkerOptions.Size = 4;
            lsv2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            
            XYDiagram diagram = (XYDiagram)cc.Diagram;

            //Set Custom Labels for Filter I
            Dictionary<int, int> unterRisikoDictOASFilter1 = _kmServ.GetUnterRisikoWerte(_kmValueListOASFilter1);
            //Set Custom Labels for Filter II
            Dictionary<int, int> unterRisikoDictOASFilter2 = _kmServ.GetUnterRisikoWerte(_kmValueListOASFilter2);
            // Both OAS at-risk dictionaries feed the same label builder the DFS chart uses.
            AddCustomLabelsToXaxis(diagram, unterRisikoDictOASFilter1, unterRisikoDictOASFilter2);

            diagram.AxisY.Range.Auto = false;//Gets the standard type of diagram panes' axes' range.
            diagram.AxisY.Range.SetMinMaxValues(0, 101); //Sets the range to be used by the diagrams' axes.
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowHide = true;//Gets the options used to specify how to resolve overlapping for axis tick labels or constant lines
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            diagram.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            diagram.AxisY.Label.EndText = "%";

            cc.Legend.Visible = true;//Legende Anzeigen
        }

        /// <summary>
        /// Unter risiko values for filter 1 and 2.
        /// </summary>
        private void AddCustomLabelsToXaxis(XYDiagram diagram, Dictionary<int, int> unterRisikoDictFilter1, Dictionary<int, int> unterRisikoDictFilter2)
        {
            // The first label sits at axis value 0 and stacks the years caption, the at-risk
            // caption and both filters' counts at key 0; both dictionaries must contain key 0 or
            // the indexer throws KeyNotFoundException.
            diagram.AxisX.CustomLabels.Add(new CustomAxisLabel($"        {MyResources.KaplanMeierForm.KaplanMeierResource.label_Jahre}{Environment.NewLine}{Environment.NewLine}{MyResources.KaplanMeierForm.KaplanMeierResource.label_UnterRisiko}{Environment.NewLine}" +
                $"   Filter I: {unterRisikoDictFilter1[0]}{Environment.NewLine}" +
                $"   Filter II: {unterRisikoDictFilter2[0]}"
                ));
            // Index 0 is only this label because Series and Titles are cleared earlier, and the
            // CustomLabels collection is expected to be empty when this method runs.
            diagram.AxisX.CustomLabels[0].AxisValue = 0;//1.Wert
            //Print remaining Custom Labels
            int labelIndex = 0;
            double darstellungTime = 0;
            // Runs 24 times, for months 6 to 144 in steps of 6, while darstellungTime grows by 0.5
            // from 0.5 to 12; e.g. the third pass has months 18, labelIndex 3 and label text 1.5.
            for (int months = 6; months <= 144; months = months + 6)
            {
                labelIndex++;//labelIndex
                darstellungTime = darstellungTime + 0.5;
                AddCustomLabelFromSecondRow(months, darstellungTime, labelIndex, unterRisikoDictFilter1, unterRisikoDictFilter2, diagram);
            }
        }

        /// <summary>
        /// Adds one axis label per half year: the year value, three line breaks so the counts line
        /// up with the "Filter I"/"Filter II" rows of the first label, then both at-risk counts for
        /// that month. Both dictionaries must hold a key for every month from 6 to 144.
        /// </summary>
        private static void AddCustomLabelFromSecondRow(int months, double darstellungTime, int labelIndex, Dictionary<int, int> unterRisikoDictFilter1, Dictionary<int, int> unterRisikoDictFilter2, XYDiagram diagram)
        {
            diagram.AxisX.CustomLabels.Add(new CustomAxisLabel($"{darstellungTime}{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{unterRisikoDictFilter1[months]}{Environment.NewLine}{unterRisikoDictFilter2[months]}"));
            // The X axis is in days, so the label is placed at months *
            // ConstantsKM.oneMonthInDays; labelIndex must match the position of the label just
            // added.
            diagram.AxisX.CustomLabels[labelIndex].AxisValue = months * ConstantsKM.oneMonthInDays;//2. Wert +2
        }

        #region Evenst

        private void xtraTabControlKM_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Saves the chosen tab so the next instance of this form opens on it.
            ApplicationDataDTO.LayoutHelperData.SelectedTabPageIndexAtKaplanMeierUnser = xtraTabControlKM.SelectedTabPageIndex;
        }

        private void gridViewKMrausDFS_DoubleClick(object sender, EventArgs e)
        {
            // "DFS" tells the service which survival type the clicked count belongs to.
            OpenPatientNamesXtraForm(sender, e,"DFS");
        }

        private void gridViewKMrausOAS_DoubleClick(object sender, EventArgs e)
        {
            // "OAS" selects the overall-survival patient set in the service.
            OpenPatientNamesXtraForm(sender, e,"OAS");
        }

        /// <summary>
        /// Opens the patient list behind a clicked count; the row label, the clicked column's field
        /// name and the survival tag together identify the set the service looks up.
        /// </summary>
        private void OpenPatientNamesXtraForm(object sender, System.EventArgs e,string DFSorOAS)
        {
            // The banded views derive from GridView, and the DoubleClick arguments must be
            // MouseEventArgs for the hit test at the mouse location.
            DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = grid.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);
            var selectedCellContent = grid.GetFocusedDisplayText();
            // The focused cell's display text must pass the FormUtilities check, and the click
            // must land on a row or row cell, before any lookup happens.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(selectedCellContent))
                if (info.InRow || info.InRowCell)
                {
                    var kmServ = new KaplanMeierService();
                    string colname = PropertyUtils.GetPropertyName<KMRausgefallenModel>(m => m.Text);
                    // The row label is read from the Text column of the focused row, whichever
                    // column was clicked.
                    String rowCellValue = grid.GetRowCellValue(grid.FocusedRowHandle, colname).ToString().Trim();
                    // "N/A" stands in when the hit has no column, and is then passed on to the
                    // service as the field name.
                    var fieldName = info.Column == null ? "N/A" : info.Column.FieldName;
                    // A click on the row caption (Text) does not open the list.
                    if (fieldName != PropertyUtils.GetPropertyName<KMRausgefallenModel>(m => m.Text))
                    {
                        FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                        // The wait form stays open while the service builds the patient list,
                        // which may take time.
                        PatientNamesDTO pNamesDTO = kmServ.GetPatientNamesDTO(rowCellValue, fieldName, DFSorOAS);
                        PatientNamesXtraForm frm = new PatientNamesXtraForm(pNamesDTO);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        // The wait cursor is reset before ShowDialog, which blocks until the list
                        // is closed.
                        FormUtilities.CloseWaitFormAndSetDefaultCursor();
                        frm.ShowDialog();
                    }
                }
        }

        private void gridViewKMrausDFS_MouseMove(object sender, MouseEventArgs e)
        {
            List<string> cols = new List<string>() { ConstantsKM.AnzahlColumnName };
        }

        private void gridViewKMrausDFS_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            List<string> cols = new List<string>() { ConstantsKM.AnzahlColumnName };
        }

        private void gridViewKMrausOAS_MouseMove(object sender, MouseEventArgs e)
        {
            List<string> cols = new List<string>() { ConstantsKM.AnzahlColumnName };
        }

        private void gridViewKMrausOAS_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            List<string> cols = new List<string>() { ConstantsKM.AnzahlColumnName };
        }

        private void chartControlDFS_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {

        }

        private void chartControlOAS_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {

        }

        private void btnExportKMValues_Click(object sender, EventArgs e)
        {
            ExcelLoggerHelper.ExportKMValueListForTestReasons(_kmValueListDFSFilter1, _kmValueListDFSFilter2, _kmValueListOASFilter1, _kmValueListOASFilter2);
        }

        /// <summary>
        /// Export chartControlDFS and chartControlOAS in OncoBox Excel Template
        /// </summary>
        private void simpleButton_ExportKMDFSEstimator_Click(object sender, EventArgs e)
        {
            // Both estimator buttons export both charts, whichever tab is active.
            ExportKMEstimator();
        }

        /// <summary>
        /// Export chartControlDFS and chartControlOAS in OncoBox Excel Template
        /// </summary>
        private void simpleButton_exportKMOASEstimator_Click(object sender, EventArgs e)
        {
            ExportKMEstimator();
        }

        private void ExportKMEstimator()
        {
            //Init Memory Streams for both estimators
            MemoryStream streamDFS = new MemoryStream();
            MemoryStream streamOAS = new MemoryStream();

            //Create KM-Images Chart
            chartControlDFS.ExportToImage(streamDFS, ImageFormat.Png);
            // Each chart is rendered to its own in-memory PNG, so nothing is written to disk here.
            chartControlOAS.ExportToImage(streamOAS, ImageFormat.Png);

            ExcelLayoutService eLayoutServ = new ExcelLayoutService();
            // The service receives the DFS stream first and the OAS stream second.
            eLayoutServ.ExportKaplanMeier(streamDFS, streamOAS);

            //Close images
            streamDFS.Close();
            // The streams are closed only after the service has returned.
            streamOAS.Close();
        }


        #endregion


        #endregion
    }//end class
}//end namespace
