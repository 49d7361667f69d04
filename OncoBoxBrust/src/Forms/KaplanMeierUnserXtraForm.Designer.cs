namespace OncoBoxBrust.Forms
{
    partial class KaplanMeierUnserXtraForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KaplanMeierUnserXtraForm));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView1 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView2 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView3 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView4 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView5 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView6 = new DevExpress.XtraCharts.StepLineSeriesView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlKM = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnExportKMValues = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControlKM = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDFS = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_ExportKMDFSEstimator = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlKMrausDFS = new DevExpress.XtraGrid.GridControl();
            this.gridViewKMrausDFS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Filter1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Anzahl = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_Prozent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Filter2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Anzahl_second = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_Procent_second = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chartControlDFS = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageOAS = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_exportKMOASEstimator = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlKMrausOAS = new DevExpress.XtraGrid.GridControl();
            this.gridViewKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnAnzahl_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnInProcent_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnAnzahl2_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnInProcent2_atKMrausOAS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chartControlOAS = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBtnExportKMWerteTestierung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.columnText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKM)).BeginInit();
            this.groupControlKM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlKM)).BeginInit();
            this.xtraTabControlKM.SuspendLayout();
            this.xtraTabPageDFS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausDFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausDFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlDFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.xtraTabPageOAS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausOAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausOAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlOAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnExportKMWerteTestierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlKM);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1392, 821);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlKM
            // 
            this.groupControlKM.Controls.Add(this.layoutControl2);
            this.groupControlKM.Location = new System.Drawing.Point(12, 12);
            this.groupControlKM.Name = "groupControlKM";
            this.groupControlKM.Size = new System.Drawing.Size(1368, 797);
            this.groupControlKM.TabIndex = 5;
            this.groupControlKM.Text = "Kaplan-Meier";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnExportKMValues);
            this.layoutControl2.Controls.Add(this.xtraTabControlKM);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1364, 775);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnExportKMValues
            // 
            this.btnExportKMValues.Location = new System.Drawing.Point(12, 741);
            this.btnExportKMValues.Name = "btnExportKMValues";
            this.btnExportKMValues.Size = new System.Drawing.Size(1340, 22);
            this.btnExportKMValues.StyleController = this.layoutControl2;
            this.btnExportKMValues.TabIndex = 5;
            this.btnExportKMValues.Text = "Export KM Werte (testierung)";
            this.btnExportKMValues.Click += new System.EventHandler(this.btnExportKMValues_Click);
            // 
            // xtraTabControlKM
            // 
            this.xtraTabControlKM.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControlKM.Name = "xtraTabControlKM";
            this.xtraTabControlKM.SelectedTabPage = this.xtraTabPageDFS;
            this.xtraTabControlKM.Size = new System.Drawing.Size(1340, 725);
            this.xtraTabControlKM.TabIndex = 0;
            this.xtraTabControlKM.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDFS,
            this.xtraTabPageOAS});
            this.xtraTabControlKM.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlKM_SelectedPageChanged);
            // 
            // xtraTabPageDFS
            // 
            this.xtraTabPageDFS.Controls.Add(this.layoutControl3);
            this.xtraTabPageDFS.Name = "xtraTabPageDFS";
            this.xtraTabPageDFS.Size = new System.Drawing.Size(1334, 697);
            this.xtraTabPageDFS.Text = "Disease-Free-Survival";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.simpleButton_ExportKMDFSEstimator);
            this.layoutControl3.Controls.Add(this.gridControlKMrausDFS);
            this.layoutControl3.Controls.Add(this.chartControlDFS);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1183, 403, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1334, 697);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // simpleButton_ExportKMDFSEstimator
            // 
            this.simpleButton_ExportKMDFSEstimator.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExportKMDFSEstimator.Image")));
            this.simpleButton_ExportKMDFSEstimator.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton_ExportKMDFSEstimator.Location = new System.Drawing.Point(1246, 423);
            this.simpleButton_ExportKMDFSEstimator.Name = "simpleButton_ExportKMDFSEstimator";
            this.simpleButton_ExportKMDFSEstimator.Size = new System.Drawing.Size(76, 38);
            this.simpleButton_ExportKMDFSEstimator.StyleController = this.layoutControl3;
            this.simpleButton_ExportKMDFSEstimator.TabIndex = 2;
            this.simpleButton_ExportKMDFSEstimator.Text = "Export";
            this.simpleButton_ExportKMDFSEstimator.Click += new System.EventHandler(this.simpleButton_ExportKMDFSEstimator_Click);
            // 
            // gridControlKMrausDFS
            // 
            this.gridControlKMrausDFS.Location = new System.Drawing.Point(12, 465);
            this.gridControlKMrausDFS.MainView = this.gridViewKMrausDFS;
            this.gridControlKMrausDFS.Name = "gridControlKMrausDFS";
            this.gridControlKMrausDFS.Size = new System.Drawing.Size(1310, 220);
            this.gridControlKMrausDFS.TabIndex = 5;
            this.gridControlKMrausDFS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKMrausDFS});
            // 
            // gridViewKMrausDFS
            // 
            this.gridViewKMrausDFS.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand_Filter1,
            this.gridBand_Filter2});
            this.gridViewKMrausDFS.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.gridColumn_Anzahl,
            this.gridColumn_Prozent,
            this.gridColumn_Anzahl_second,
            this.gridColumn_Procent_second});
            this.gridViewKMrausDFS.GridControl = this.gridControlKMrausDFS;
            this.gridViewKMrausDFS.Name = "gridViewKMrausDFS";
            this.gridViewKMrausDFS.DoubleClick += new System.EventHandler(this.gridViewKMrausDFS_DoubleClick);
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.bandedGridColumn1);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.ShowCaption = false;
            this.gridBand4.VisibleIndex = 0;
            this.gridBand4.Width = 300;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.FieldName = "Text";
            this.bandedGridColumn1.MinWidth = 300;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 300;
            // 
            // gridBand_Filter1
            // 
            this.gridBand_Filter1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Filter1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Filter1.Caption = "Filter I";
            this.gridBand_Filter1.Columns.Add(this.gridColumn_Anzahl);
            this.gridBand_Filter1.Columns.Add(this.gridColumn_Prozent);
            this.gridBand_Filter1.Name = "gridBand_Filter1";
            this.gridBand_Filter1.VisibleIndex = 1;
            this.gridBand_Filter1.Width = 291;
            // 
            // gridColumn_Anzahl
            // 
            this.gridColumn_Anzahl.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Anzahl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Anzahl.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Anzahl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Anzahl.Caption = "Anzahl";
            this.gridColumn_Anzahl.FieldName = "AnzahlFilter1";
            this.gridColumn_Anzahl.MinWidth = 70;
            this.gridColumn_Anzahl.Name = "gridColumn_Anzahl";
            this.gridColumn_Anzahl.Visible = true;
            this.gridColumn_Anzahl.Width = 145;
            // 
            // gridColumn_Prozent
            // 
            this.gridColumn_Prozent.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Prozent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Prozent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Prozent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Prozent.Caption = "In %";
            this.gridColumn_Prozent.FieldName = "InProzentFilter1";
            this.gridColumn_Prozent.MinWidth = 70;
            this.gridColumn_Prozent.Name = "gridColumn_Prozent";
            this.gridColumn_Prozent.Visible = true;
            this.gridColumn_Prozent.Width = 146;
            // 
            // gridBand_Filter2
            // 
            this.gridBand_Filter2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Filter2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Filter2.Caption = "Filter II";
            this.gridBand_Filter2.Columns.Add(this.gridColumn_Anzahl_second);
            this.gridBand_Filter2.Columns.Add(this.gridColumn_Procent_second);
            this.gridBand_Filter2.Name = "gridBand_Filter2";
            this.gridBand_Filter2.VisibleIndex = 2;
            this.gridBand_Filter2.Width = 293;
            // 
            // gridColumn_Anzahl_second
            // 
            this.gridColumn_Anzahl_second.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Anzahl_second.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Anzahl_second.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Anzahl_second.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Anzahl_second.Caption = "Anzahl";
            this.gridColumn_Anzahl_second.FieldName = "AnzahlFilter2";
            this.gridColumn_Anzahl_second.MinWidth = 70;
            this.gridColumn_Anzahl_second.Name = "gridColumn_Anzahl_second";
            this.gridColumn_Anzahl_second.Visible = true;
            this.gridColumn_Anzahl_second.Width = 146;
            // 
            // gridColumn_Procent_second
            // 
            this.gridColumn_Procent_second.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Procent_second.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Procent_second.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Procent_second.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Procent_second.Caption = "In %";
            this.gridColumn_Procent_second.FieldName = "InProzentFilter2";
            this.gridColumn_Procent_second.MinWidth = 70;
            this.gridColumn_Procent_second.Name = "gridColumn_Procent_second";
            this.gridColumn_Procent_second.Visible = true;
            this.gridColumn_Procent_second.Width = 147;
            // 
            // chartControlDFS
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlDFS.Diagram = xyDiagram1;
            this.chartControlDFS.Location = new System.Drawing.Point(12, 12);
            this.chartControlDFS.Name = "chartControlDFS";
            this.chartControlDFS.PaletteName = "KaplanMeierPalett";
            this.chartControlDFS.PaletteRepository.Add("KaplanMeierPalett", new DevExpress.XtraCharts.Palette("KaplanMeierPalett", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(0, 112, 192), System.Drawing.Color.FromArgb(0, 112, 192)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(80, 125, 34), System.Drawing.Color.FromArgb(80, 125, 34)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(146, 208, 80), System.Drawing.Color.FromArgb(146, 208, 80)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Black, System.Drawing.Color.Black)}));
            series1.Name = "Series 1";
            series1.View = stepLineSeriesView1;
            series2.Name = "Series 2";
            series2.View = stepLineSeriesView2;
            this.chartControlDFS.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            this.chartControlDFS.SeriesTemplate.View = stepLineSeriesView3;
            this.chartControlDFS.Size = new System.Drawing.Size(1310, 407);
            this.chartControlDFS.TabIndex = 4;
            this.chartControlDFS.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControlDFS_CustomDrawCrosshair);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1334, 697);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chartControlDFS;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1314, 411);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlKMrausDFS;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 453);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1314, 224);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButton_ExportKMDFSEstimator;
            this.layoutControlItem5.Location = new System.Drawing.Point(1234, 411);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 411);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1234, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageOAS
            // 
            this.xtraTabPageOAS.Controls.Add(this.layoutControl4);
            this.xtraTabPageOAS.Name = "xtraTabPageOAS";
            this.xtraTabPageOAS.Size = new System.Drawing.Size(1334, 697);
            this.xtraTabPageOAS.Text = "Overall-Survival";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.simpleButton_exportKMOASEstimator);
            this.layoutControl4.Controls.Add(this.gridControlKMrausOAS);
            this.layoutControl4.Controls.Add(this.chartControlOAS);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1160, 212, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(1334, 697);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // simpleButton_exportKMOASEstimator
            // 
            this.simpleButton_exportKMOASEstimator.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_exportKMOASEstimator.Image")));
            this.simpleButton_exportKMOASEstimator.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton_exportKMOASEstimator.Location = new System.Drawing.Point(1246, 423);
            this.simpleButton_exportKMOASEstimator.Name = "simpleButton_exportKMOASEstimator";
            this.simpleButton_exportKMOASEstimator.Size = new System.Drawing.Size(76, 38);
            this.simpleButton_exportKMOASEstimator.StyleController = this.layoutControl4;
            this.simpleButton_exportKMOASEstimator.TabIndex = 7;
            this.simpleButton_exportKMOASEstimator.Text = "Export";
            this.simpleButton_exportKMOASEstimator.Click += new System.EventHandler(this.simpleButton_exportKMOASEstimator_Click);
            // 
            // gridControlKMrausOAS
            // 
            this.gridControlKMrausOAS.Location = new System.Drawing.Point(12, 465);
            this.gridControlKMrausOAS.MainView = this.gridViewKMrausOAS;
            this.gridControlKMrausOAS.Name = "gridControlKMrausOAS";
            this.gridControlKMrausOAS.Size = new System.Drawing.Size(1310, 220);
            this.gridControlKMrausOAS.TabIndex = 6;
            this.gridControlKMrausOAS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKMrausOAS});
            // 
            // gridViewKMrausOAS
            // 
            this.gridViewKMrausOAS.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand7,
            this.gridBand8,
            this.gridBand9});
            this.gridViewKMrausOAS.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn2,
            this.bandedGridColumnAnzahl_atKMrausOAS,
            this.bandedGridColumnInProcent_atKMrausOAS,
            this.bandedGridColumnAnzahl2_atKMrausOAS,
            this.bandedGridColumnInProcent2_atKMrausOAS});
            this.gridViewKMrausOAS.GridControl = this.gridControlKMrausOAS;
            this.gridViewKMrausOAS.Name = "gridViewKMrausOAS";
            this.gridViewKMrausOAS.DoubleClick += new System.EventHandler(this.gridViewKMrausOAS_DoubleClick);
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.bandedGridColumn2);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 0;
            this.gridBand7.Width = 350;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "bandedGridColumn2";
            this.bandedGridColumn2.FieldName = "Text";
            this.bandedGridColumn2.MinWidth = 350;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 350;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "Filter I";
            this.gridBand8.Columns.Add(this.bandedGridColumnAnzahl_atKMrausOAS);
            this.gridBand8.Columns.Add(this.bandedGridColumnInProcent_atKMrausOAS);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 1;
            this.gridBand8.Width = 333;
            // 
            // bandedGridColumnAnzahl_atKMrausOAS
            // 
            this.bandedGridColumnAnzahl_atKMrausOAS.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnAnzahl_atKMrausOAS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnAnzahl_atKMrausOAS.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnAnzahl_atKMrausOAS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnAnzahl_atKMrausOAS.Caption = "Anzahl";
            this.bandedGridColumnAnzahl_atKMrausOAS.FieldName = "AnzahlFilter1";
            this.bandedGridColumnAnzahl_atKMrausOAS.MinWidth = 70;
            this.bandedGridColumnAnzahl_atKMrausOAS.Name = "bandedGridColumnAnzahl_atKMrausOAS";
            this.bandedGridColumnAnzahl_atKMrausOAS.Visible = true;
            this.bandedGridColumnAnzahl_atKMrausOAS.Width = 165;
            // 
            // bandedGridColumnInProcent_atKMrausOAS
            // 
            this.bandedGridColumnInProcent_atKMrausOAS.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnInProcent_atKMrausOAS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnInProcent_atKMrausOAS.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnInProcent_atKMrausOAS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnInProcent_atKMrausOAS.Caption = "In %";
            this.bandedGridColumnInProcent_atKMrausOAS.FieldName = "InProzentFilter1";
            this.bandedGridColumnInProcent_atKMrausOAS.MinWidth = 70;
            this.bandedGridColumnInProcent_atKMrausOAS.Name = "bandedGridColumnInProcent_atKMrausOAS";
            this.bandedGridColumnInProcent_atKMrausOAS.Visible = true;
            this.bandedGridColumnInProcent_atKMrausOAS.Width = 168;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "Filter II";
            this.gridBand9.Columns.Add(this.bandedGridColumnAnzahl2_atKMrausOAS);
            this.gridBand9.Columns.Add(this.bandedGridColumnInProcent2_atKMrausOAS);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 2;
            this.gridBand9.Width = 338;
            // 
            // bandedGridColumnAnzahl2_atKMrausOAS
            // 
            this.bandedGridColumnAnzahl2_atKMrausOAS.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnAnzahl2_atKMrausOAS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnAnzahl2_atKMrausOAS.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnAnzahl2_atKMrausOAS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnAnzahl2_atKMrausOAS.Caption = "Anzahl";
            this.bandedGridColumnAnzahl2_atKMrausOAS.FieldName = "AnzahlFilter2";
            this.bandedGridColumnAnzahl2_atKMrausOAS.MinWidth = 70;
            this.bandedGridColumnAnzahl2_atKMrausOAS.Name = "bandedGridColumnAnzahl2_atKMrausOAS";
            this.bandedGridColumnAnzahl2_atKMrausOAS.Visible = true;
            this.bandedGridColumnAnzahl2_atKMrausOAS.Width = 167;
            // 
            // bandedGridColumnInProcent2_atKMrausOAS
            // 
            this.bandedGridColumnInProcent2_atKMrausOAS.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnInProcent2_atKMrausOAS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnInProcent2_atKMrausOAS.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnInProcent2_atKMrausOAS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumnInProcent2_atKMrausOAS.Caption = "In %";
            this.bandedGridColumnInProcent2_atKMrausOAS.FieldName = "InProzentFilter2";
            this.bandedGridColumnInProcent2_atKMrausOAS.MinWidth = 70;
            this.bandedGridColumnInProcent2_atKMrausOAS.Name = "bandedGridColumnInProcent2_atKMrausOAS";
            this.bandedGridColumnInProcent2_atKMrausOAS.Visible = true;
            this.bandedGridColumnInProcent2_atKMrausOAS.Width = 171;
            // 
            // chartControlOAS
            // 
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlOAS.Diagram = xyDiagram2;
            this.chartControlOAS.Location = new System.Drawing.Point(12, 12);
            this.chartControlOAS.Name = "chartControlOAS";
            this.chartControlOAS.PaletteName = "KMPalette";
            this.chartControlOAS.PaletteRepository.Add("Kaplen Meier Palette", new DevExpress.XtraCharts.Palette("Kaplen Meier Palette", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Black, System.Drawing.Color.Black),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(80, 125, 34), System.Drawing.Color.FromArgb(80, 125, 34)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(146, 208, 80), System.Drawing.Color.FromArgb(146, 208, 80)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(0, 112, 192), System.Drawing.Color.FromArgb(0, 112, 192))}));
            this.chartControlOAS.PaletteRepository.Add("KMPalette", new DevExpress.XtraCharts.Palette("KMPalette", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(0, 128, 192), System.Drawing.Color.FromArgb(0, 128, 192)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(80, 125, 34), System.Drawing.Color.FromArgb(80, 125, 34)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(146, 208, 80), System.Drawing.Color.FromArgb(146, 208, 80)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Black, System.Drawing.Color.Black)}));
            series3.Name = "Series 1";
            series3.View = stepLineSeriesView4;
            series4.Name = "Series 2";
            series4.View = stepLineSeriesView5;
            this.chartControlOAS.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3,
            series4};
            this.chartControlOAS.SeriesTemplate.View = stepLineSeriesView6;
            this.chartControlOAS.Size = new System.Drawing.Size(1310, 407);
            this.chartControlOAS.TabIndex = 4;
            this.chartControlOAS.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControlOAS_CustomDrawCrosshair);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Root";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1334, 697);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chartControlOAS;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1314, 411);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gridControlKMrausOAS;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 453);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1314, 224);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButton_exportKMOASEstimator;
            this.layoutControlItem8.Location = new System.Drawing.Point(1234, 411);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 411);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1234, 42);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItemBtnExportKMWerteTestierung});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1364, 775);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraTabControlKM;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1344, 729);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemBtnExportKMWerteTestierung
            // 
            this.layoutControlItemBtnExportKMWerteTestierung.Control = this.btnExportKMValues;
            this.layoutControlItemBtnExportKMWerteTestierung.Location = new System.Drawing.Point(0, 729);
            this.layoutControlItemBtnExportKMWerteTestierung.Name = "layoutControlItemBtnExportKMWerteTestierung";
            this.layoutControlItemBtnExportKMWerteTestierung.Size = new System.Drawing.Size(1344, 26);
            this.layoutControlItemBtnExportKMWerteTestierung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBtnExportKMWerteTestierung.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1392, 821);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlKM;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1372, 801);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(753, 26);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(53, 224);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // columnText
            // 
            this.columnText.FieldName = "Text";
            this.columnText.Name = "columnText";
            this.columnText.Visible = true;
            this.columnText.Width = 200;
            // 
            // KaplanMeierUnserXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1392, 821);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KaplanMeierUnserXtraForm";
            this.Text = "KaplanMeierUnserXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKM)).EndInit();
            this.groupControlKM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlKM)).EndInit();
            this.xtraTabControlKM.ResumeLayout(false);
            this.xtraTabPageDFS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausDFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausDFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlDFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.xtraTabPageOAS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKMrausOAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKMrausOAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlOAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnExportKMWerteTestierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlKM;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlKM;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDFS;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOAS;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlKMrausDFS;
        private DevExpress.XtraCharts.ChartControl chartControlDFS;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraCharts.ChartControl chartControlOAS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewKMrausDFS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Anzahl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Prozent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Anzahl_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Procent_second;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnText;
        private DevExpress.XtraGrid.GridControl gridControlKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnAnzahl_atKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnInProcent_atKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnAnzahl2_atKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnInProcent2_atKMrausOAS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraEditors.SimpleButton btnExportKMValues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnExportKMWerteTestierung;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Filter1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Filter2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExportKMDFSEstimator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_exportKMOASEstimator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
