namespace OncoBoxBrust.Forms
{
    partial class MatrixFallubersichtXtraForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixFallubersichtXtraForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlFalluebersichtMatrix = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit_text_bottom = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlFallubersichtMatrix = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewFallubersichtMatrix = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand_PrimaerfaelleMammarkarzinom = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_PrimaerfallubersichtText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Primaerfallarten = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_Tis = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Tis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_T1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_T1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_T2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_T2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_T3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_T3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_T4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_T4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Nplus = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Nplus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_M1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_M1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_NichtZuorden = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_NichtZuzuordnen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Gesamt = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Gesamt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Auffaeligkeiten = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Auffaeligkeiten = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Datenqualitaet = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_Datenqualitaet = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridControlFeldbetrachtung = new DevExpress.XtraGrid.GridControl();
            this.gridViewFeldbetrachtung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Erkrankung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Frauen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Maenner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Palliativ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFalluebersichtMatrix)).BeginInit();
            this.groupControlFalluebersichtMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_text_bottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFallubersichtMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewFallubersichtMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFeldbetrachtung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFeldbetrachtung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlFalluebersichtMatrix);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(822, 599);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlFalluebersichtMatrix
            // 
            this.groupControlFalluebersichtMatrix.Controls.Add(this.layoutControl2);
            this.groupControlFalluebersichtMatrix.Location = new System.Drawing.Point(12, 12);
            this.groupControlFalluebersichtMatrix.Name = "groupControlFalluebersichtMatrix";
            this.groupControlFalluebersichtMatrix.Size = new System.Drawing.Size(798, 575);
            this.groupControlFalluebersichtMatrix.TabIndex = 3;
            this.groupControlFalluebersichtMatrix.Text = "Fallübersicht Ergebnisqualität";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.memoEdit_text_bottom);
            this.layoutControl2.Controls.Add(this.gridControlFallubersichtMatrix);
            this.layoutControl2.Controls.Add(this.gridControlFeldbetrachtung);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(794, 550);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // memoEdit_text_bottom
            // 
            this.memoEdit_text_bottom.EditValue = resources.GetString("memoEdit_text_bottom.EditValue");
            this.memoEdit_text_bottom.Location = new System.Drawing.Point(12, 396);
            this.memoEdit_text_bottom.Name = "memoEdit_text_bottom";
            this.memoEdit_text_bottom.Properties.ReadOnly = true;
            this.memoEdit_text_bottom.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit_text_bottom.Size = new System.Drawing.Size(770, 142);
            this.memoEdit_text_bottom.StyleController = this.layoutControl2;
            this.memoEdit_text_bottom.TabIndex = 4;
            // 
            // gridControlFallubersichtMatrix
            // 
            this.gridControlFallubersichtMatrix.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlFallubersichtMatrix.Location = new System.Drawing.Point(12, 12);
            this.gridControlFallubersichtMatrix.MainView = this.bandedGridViewFallubersichtMatrix;
            this.gridControlFallubersichtMatrix.Name = "gridControlFallubersichtMatrix";
            this.gridControlFallubersichtMatrix.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit10,
            this.repositoryItemMemoEdit8,
            this.repositoryItemMemoEdit9,
            this.repositoryItemMemoEdit6,
            this.repositoryItemMemoEdit7});
            this.gridControlFallubersichtMatrix.Size = new System.Drawing.Size(770, 226);
            this.gridControlFallubersichtMatrix.TabIndex = 1;
            this.gridControlFallubersichtMatrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewFallubersichtMatrix});
            // 
            // bandedGridViewFallubersichtMatrix
            // 
            this.bandedGridViewFallubersichtMatrix.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_PrimaerfaelleMammarkarzinom,
            this.gridBand_Primaerfallarten,
            this.gridBand_Gesamt,
            this.gridBand_Auffaeligkeiten,
            this.gridBand_Datenqualitaet});
            this.bandedGridViewFallubersichtMatrix.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn_PrimaerfallubersichtText,
            this.gridColumn_Tis,
            this.gridColumn_T1,
            this.gridColumn_T2,
            this.gridColumn_T3,
            this.gridColumn_T4,
            this.gridColumn_Nplus,
            this.gridColumn_M1,
            this.gridColumn_NichtZuzuordnen,
            this.gridColumn_Gesamt,
            this.gridColumn_Auffaeligkeiten,
            this.gridColumn_Datenqualitaet});
            this.bandedGridViewFallubersichtMatrix.GridControl = this.gridControlFallubersichtMatrix;
            this.bandedGridViewFallubersichtMatrix.Name = "bandedGridViewFallubersichtMatrix";
            this.bandedGridViewFallubersichtMatrix.OptionsView.ShowColumnHeaders = false;
            this.bandedGridViewFallubersichtMatrix.DoubleClick += new System.EventHandler(this.advBandedGridViewFallubersichtMatrix_DoubleClick);
            // 
            // gridBand_PrimaerfaelleMammarkarzinom
            // 
            this.gridBand_PrimaerfaelleMammarkarzinom.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_PrimaerfaelleMammarkarzinom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_PrimaerfaelleMammarkarzinom.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_PrimaerfaelleMammarkarzinom.Caption = "Primärfälle Mammakarzinom";
            this.gridBand_PrimaerfaelleMammarkarzinom.Columns.Add(this.gridColumn_PrimaerfallubersichtText);
            this.gridBand_PrimaerfaelleMammarkarzinom.MinWidth = 250;
            this.gridBand_PrimaerfaelleMammarkarzinom.Name = "gridBand_PrimaerfaelleMammarkarzinom";
            this.gridBand_PrimaerfaelleMammarkarzinom.RowCount = 2;
            this.gridBand_PrimaerfaelleMammarkarzinom.VisibleIndex = 0;
            this.gridBand_PrimaerfaelleMammarkarzinom.Width = 250;
            // 
            // gridColumn_PrimaerfallubersichtText
            // 
            this.gridColumn_PrimaerfallubersichtText.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_PrimaerfallubersichtText.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_PrimaerfallubersichtText.FieldName = "PrimaerfaelleMammakarzinomText";
            this.gridColumn_PrimaerfallubersichtText.Name = "gridColumn_PrimaerfallubersichtText";
            this.gridColumn_PrimaerfallubersichtText.OptionsColumn.FixedWidth = true;
            this.gridColumn_PrimaerfallubersichtText.Visible = true;
            this.gridColumn_PrimaerfallubersichtText.Width = 200;
            // 
            // gridBand_Primaerfallarten
            // 
            this.gridBand_Primaerfallarten.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Primaerfallarten.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Primaerfallarten.Caption = "Primärfallarten";
            this.gridBand_Primaerfallarten.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_Tis,
            this.gridBand_T1,
            this.gridBand_T2,
            this.gridBand_T3,
            this.gridBand_T4,
            this.gridBand_Nplus,
            this.gridBand_M1,
            this.gridBand_NichtZuorden});
            this.gridBand_Primaerfallarten.Name = "gridBand_Primaerfallarten";
            this.gridBand_Primaerfallarten.VisibleIndex = 1;
            this.gridBand_Primaerfallarten.Width = 630;
            // 
            // gridBand_Tis
            // 
            this.gridBand_Tis.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Tis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Tis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_Tis.Caption = "Tis (= DCIS) (N0, M0) ";
            this.gridBand_Tis.Columns.Add(this.gridColumn_Tis);
            this.gridBand_Tis.MinWidth = 90;
            this.gridBand_Tis.Name = "gridBand_Tis";
            this.gridBand_Tis.RowCount = 2;
            this.gridBand_Tis.VisibleIndex = 0;
            this.gridBand_Tis.Width = 90;
            // 
            // gridColumn_Tis
            // 
            this.gridColumn_Tis.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Tis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Tis.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Tis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Tis.Caption = "Tis";
            this.gridColumn_Tis.FieldName = "Tis";
            this.gridColumn_Tis.Name = "gridColumn_Tis";
            this.gridColumn_Tis.Visible = true;
            this.gridColumn_Tis.Width = 70;
            // 
            // gridBand_T1
            // 
            this.gridBand_T1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_T1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_T1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_T1.Caption = "T1 (N0, M0)";
            this.gridBand_T1.Columns.Add(this.gridColumn_T1);
            this.gridBand_T1.MinWidth = 70;
            this.gridBand_T1.Name = "gridBand_T1";
            this.gridBand_T1.RowCount = 2;
            this.gridBand_T1.VisibleIndex = 1;
            // 
            // gridColumn_T1
            // 
            this.gridColumn_T1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_T1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_T1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_T1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_T1.Caption = "T1";
            this.gridColumn_T1.FieldName = "T1";
            this.gridColumn_T1.Name = "gridColumn_T1";
            this.gridColumn_T1.Visible = true;
            this.gridColumn_T1.Width = 70;
            // 
            // gridBand_T2
            // 
            this.gridBand_T2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_T2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_T2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_T2.Caption = "T2 (N0, M0)";
            this.gridBand_T2.Columns.Add(this.gridColumn_T2);
            this.gridBand_T2.MinWidth = 70;
            this.gridBand_T2.Name = "gridBand_T2";
            this.gridBand_T2.RowCount = 2;
            this.gridBand_T2.VisibleIndex = 2;
            // 
            // gridColumn_T2
            // 
            this.gridColumn_T2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_T2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_T2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_T2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_T2.Caption = "T2";
            this.gridColumn_T2.FieldName = "T2";
            this.gridColumn_T2.Name = "gridColumn_T2";
            this.gridColumn_T2.Visible = true;
            this.gridColumn_T2.Width = 70;
            // 
            // gridBand_T3
            // 
            this.gridBand_T3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_T3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_T3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_T3.Caption = "T3 (N0, M0)";
            this.gridBand_T3.Columns.Add(this.gridColumn_T3);
            this.gridBand_T3.MinWidth = 70;
            this.gridBand_T3.Name = "gridBand_T3";
            this.gridBand_T3.RowCount = 2;
            this.gridBand_T3.VisibleIndex = 3;
            // 
            // gridColumn_T3
            // 
            this.gridColumn_T3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_T3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_T3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_T3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_T3.Caption = "T3";
            this.gridColumn_T3.FieldName = "T3";
            this.gridColumn_T3.Name = "gridColumn_T3";
            this.gridColumn_T3.Visible = true;
            this.gridColumn_T3.Width = 70;
            // 
            // gridBand_T4
            // 
            this.gridBand_T4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_T4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_T4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_T4.Caption = "T4 (N0, M0)";
            this.gridBand_T4.Columns.Add(this.gridColumn_T4);
            this.gridBand_T4.MinWidth = 70;
            this.gridBand_T4.Name = "gridBand_T4";
            this.gridBand_T4.VisibleIndex = 4;
            // 
            // gridColumn_T4
            // 
            this.gridColumn_T4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_T4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_T4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_T4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_T4.Caption = "T4";
            this.gridColumn_T4.FieldName = "T4";
            this.gridColumn_T4.Name = "gridColumn_T4";
            this.gridColumn_T4.Visible = true;
            this.gridColumn_T4.Width = 70;
            // 
            // gridBand_Nplus
            // 
            this.gridBand_Nplus.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Nplus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Nplus.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_Nplus.Caption = "N+ (jedes T inkl. Tis/Tx,  M0) 2)";
            this.gridBand_Nplus.Columns.Add(this.gridColumn_Nplus);
            this.gridBand_Nplus.MinWidth = 90;
            this.gridBand_Nplus.Name = "gridBand_Nplus";
            this.gridBand_Nplus.VisibleIndex = 5;
            this.gridBand_Nplus.Width = 90;
            // 
            // gridColumn_Nplus
            // 
            this.gridColumn_Nplus.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Nplus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Nplus.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Nplus.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Nplus.FieldName = "Nplus";
            this.gridColumn_Nplus.Name = "gridColumn_Nplus";
            this.gridColumn_Nplus.Visible = true;
            this.gridColumn_Nplus.Width = 90;
            // 
            // gridBand_M1
            // 
            this.gridBand_M1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_M1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_M1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_M1.Caption = "M1 (jedes N, jedes T inkl. Tis/Tx)";
            this.gridBand_M1.Columns.Add(this.gridColumn_M1);
            this.gridBand_M1.MinWidth = 100;
            this.gridBand_M1.Name = "gridBand_M1";
            this.gridBand_M1.VisibleIndex = 6;
            this.gridBand_M1.Width = 100;
            // 
            // gridColumn_M1
            // 
            this.gridColumn_M1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_M1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_M1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_M1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_M1.Caption = "M1";
            this.gridColumn_M1.FieldName = "M1";
            this.gridColumn_M1.MinWidth = 100;
            this.gridColumn_M1.Name = "gridColumn_M1";
            this.gridColumn_M1.Visible = true;
            this.gridColumn_M1.Width = 100;
            // 
            // gridBand_NichtZuorden
            // 
            this.gridBand_NichtZuorden.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_NichtZuorden.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_NichtZuorden.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_NichtZuorden.Caption = "nicht zuzuordnen";
            this.gridBand_NichtZuorden.Columns.Add(this.gridColumn_NichtZuzuordnen);
            this.gridBand_NichtZuorden.MinWidth = 70;
            this.gridBand_NichtZuorden.Name = "gridBand_NichtZuorden";
            this.gridBand_NichtZuorden.VisibleIndex = 7;
            // 
            // gridColumn_NichtZuzuordnen
            // 
            this.gridColumn_NichtZuzuordnen.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_NichtZuzuordnen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_NichtZuzuordnen.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_NichtZuzuordnen.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_NichtZuzuordnen.Caption = "NichtZuzuordnen";
            this.gridColumn_NichtZuzuordnen.FieldName = "NichtZuzuordnen";
            this.gridColumn_NichtZuzuordnen.MinWidth = 50;
            this.gridColumn_NichtZuzuordnen.Name = "gridColumn_NichtZuzuordnen";
            this.gridColumn_NichtZuzuordnen.Visible = true;
            this.gridColumn_NichtZuzuordnen.Width = 70;
            // 
            // gridBand_Gesamt
            // 
            this.gridBand_Gesamt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Gesamt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Gesamt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_Gesamt.Caption = "Gesamt ⁷";
            this.gridBand_Gesamt.Columns.Add(this.gridColumn_Gesamt);
            this.gridBand_Gesamt.MinWidth = 70;
            this.gridBand_Gesamt.Name = "gridBand_Gesamt";
            this.gridBand_Gesamt.VisibleIndex = 2;
            // 
            // gridColumn_Gesamt
            // 
            this.gridColumn_Gesamt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Gesamt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Gesamt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Gesamt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Gesamt.Caption = "Gesamt";
            this.gridColumn_Gesamt.FieldName = "Gesamt";
            this.gridColumn_Gesamt.MinWidth = 50;
            this.gridColumn_Gesamt.Name = "gridColumn_Gesamt";
            this.gridColumn_Gesamt.Visible = true;
            this.gridColumn_Gesamt.Width = 70;
            // 
            // gridBand_Auffaeligkeiten
            // 
            this.gridBand_Auffaeligkeiten.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Auffaeligkeiten.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Auffaeligkeiten.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_Auffaeligkeiten.Caption = "Auffälligkeiten*";
            this.gridBand_Auffaeligkeiten.Columns.Add(this.gridColumn_Auffaeligkeiten);
            this.gridBand_Auffaeligkeiten.MinWidth = 82;
            this.gridBand_Auffaeligkeiten.Name = "gridBand_Auffaeligkeiten";
            this.gridBand_Auffaeligkeiten.VisibleIndex = 3;
            this.gridBand_Auffaeligkeiten.Width = 82;
            // 
            // gridColumn_Auffaeligkeiten
            // 
            this.gridColumn_Auffaeligkeiten.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Auffaeligkeiten.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Auffaeligkeiten.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Auffaeligkeiten.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Auffaeligkeiten.Caption = "Auffaeligkeiten";
            this.gridColumn_Auffaeligkeiten.FieldName = "Auffaelligkeiten";
            this.gridColumn_Auffaeligkeiten.MinWidth = 60;
            this.gridColumn_Auffaeligkeiten.Name = "gridColumn_Auffaeligkeiten";
            this.gridColumn_Auffaeligkeiten.Visible = true;
            this.gridColumn_Auffaeligkeiten.Width = 82;
            // 
            // gridBand_Datenqualitaet
            // 
            this.gridBand_Datenqualitaet.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Datenqualitaet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Datenqualitaet.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand_Datenqualitaet.Caption = "Datenqualität in %";
            this.gridBand_Datenqualitaet.Columns.Add(this.gridColumn_Datenqualitaet);
            this.gridBand_Datenqualitaet.MinWidth = 80;
            this.gridBand_Datenqualitaet.Name = "gridBand_Datenqualitaet";
            this.gridBand_Datenqualitaet.VisibleIndex = 4;
            this.gridBand_Datenqualitaet.Width = 80;
            // 
            // gridColumn_Datenqualitaet
            // 
            this.gridColumn_Datenqualitaet.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Datenqualitaet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Datenqualitaet.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Datenqualitaet.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Datenqualitaet.Caption = "Datenqualitaet";
            this.gridColumn_Datenqualitaet.FieldName = "Datenqualitaet";
            this.gridColumn_Datenqualitaet.MinWidth = 60;
            this.gridColumn_Datenqualitaet.Name = "gridColumn_Datenqualitaet";
            this.gridColumn_Datenqualitaet.Visible = true;
            this.gridColumn_Datenqualitaet.Width = 80;
            // 
            // repositoryItemMemoEdit10
            // 
            this.repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // gridControlFeldbetrachtung
            // 
            this.gridControlFeldbetrachtung.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlFeldbetrachtung.Location = new System.Drawing.Point(12, 266);
            this.gridControlFeldbetrachtung.MainView = this.gridViewFeldbetrachtung;
            this.gridControlFeldbetrachtung.Name = "gridControlFeldbetrachtung";
            this.gridControlFeldbetrachtung.Size = new System.Drawing.Size(770, 126);
            this.gridControlFeldbetrachtung.TabIndex = 2;
            this.gridControlFeldbetrachtung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFeldbetrachtung});
            // 
            // gridViewFeldbetrachtung
            // 
            this.gridViewFeldbetrachtung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Erkrankung,
            this.gridColumn_Frauen,
            this.gridColumn_Maenner,
            this.gridColumn_Palliativ});
            this.gridViewFeldbetrachtung.GridControl = this.gridControlFeldbetrachtung;
            this.gridViewFeldbetrachtung.Name = "gridViewFeldbetrachtung";
            this.gridViewFeldbetrachtung.DoubleClick += new System.EventHandler(this.gridViewFeldbetrachtung_DoubleClick);
            // 
            // gridColumn_Erkrankung
            // 
            this.gridColumn_Erkrankung.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Erkrankung.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Erkrankung.Caption = "Erkrankung";
            this.gridColumn_Erkrankung.FieldName = "ErkrankungText";
            this.gridColumn_Erkrankung.MinWidth = 250;
            this.gridColumn_Erkrankung.Name = "gridColumn_Erkrankung";
            this.gridColumn_Erkrankung.Visible = true;
            this.gridColumn_Erkrankung.VisibleIndex = 0;
            this.gridColumn_Erkrankung.Width = 250;
            // 
            // gridColumn_Frauen
            // 
            this.gridColumn_Frauen.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Frauen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Frauen.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Frauen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Frauen.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Frauen.Caption = "Patientinnen (Frauen)";
            this.gridColumn_Frauen.FieldName = "Frauen";
            this.gridColumn_Frauen.MinWidth = 90;
            this.gridColumn_Frauen.Name = "gridColumn_Frauen";
            this.gridColumn_Frauen.Visible = true;
            this.gridColumn_Frauen.VisibleIndex = 1;
            this.gridColumn_Frauen.Width = 90;
            // 
            // gridColumn_Maenner
            // 
            this.gridColumn_Maenner.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Maenner.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Maenner.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Maenner.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Maenner.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Maenner.Caption = "Patienten (Männer)";
            this.gridColumn_Maenner.FieldName = "Maenner";
            this.gridColumn_Maenner.MinWidth = 90;
            this.gridColumn_Maenner.Name = "gridColumn_Maenner";
            this.gridColumn_Maenner.Visible = true;
            this.gridColumn_Maenner.VisibleIndex = 2;
            this.gridColumn_Maenner.Width = 90;
            // 
            // gridColumn_Palliativ
            // 
            this.gridColumn_Palliativ.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Palliativ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Palliativ.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Palliativ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Palliativ.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Palliativ.Caption = "Primärfälle gesamt ⁷";
            this.gridColumn_Palliativ.FieldName = "PrimaerfaelleGesamt";
            this.gridColumn_Palliativ.MinWidth = 90;
            this.gridColumn_Palliativ.Name = "gridColumn_Palliativ";
            this.gridColumn_Palliativ.Visible = true;
            this.gridColumn_Palliativ.VisibleIndex = 3;
            this.gridColumn_Palliativ.Width = 90;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(794, 550);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlFallubersichtMatrix;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 230);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 230);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(774, 230);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlFeldbetrachtung;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 254);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 130);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 130);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(774, 130);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEdit_text_bottom;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(774, 146);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 230);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(774, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(822, 599);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlFalluebersichtMatrix;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(802, 579);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "gesamt";
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = -1;
            this.gridBand8.Width = 75;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand7.Caption = "Berechnung präth. UICC-Stadium möglich (in Matrix)";
            this.gridBand7.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12});
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.RowCount = 2;
            this.gridBand7.VisibleIndex = -1;
            this.gridBand7.Width = 256;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "UICC I";
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 0;
            this.gridBand9.Width = 63;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "UICC II";
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 1;
            this.gridBand10.Width = 63;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "UICC III";
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 2;
            this.gridBand11.Width = 63;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "UICC IV";
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 3;
            this.gridBand12.Width = 67;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand6.Caption = "Berechnung präth. UICC-Stadium nicht möglich";
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.RowCount = 2;
            this.gridBand6.VisibleIndex = -1;
            this.gridBand6.Width = 93;
            // 
            // MatrixFallubersichtXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 599);
            this.Controls.Add(this.layoutControl1);
            this.Name = "MatrixFallubersichtXtraForm";
            this.Text = "MatrixFallubersichtXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFalluebersichtMatrix)).EndInit();
            this.groupControlFalluebersichtMatrix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_text_bottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFallubersichtMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewFallubersichtMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFeldbetrachtung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFeldbetrachtung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControlFalluebersichtMatrix;
        private DevExpress.XtraGrid.GridControl gridControlFallubersichtMatrix;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControlFeldbetrachtung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFeldbetrachtung;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.MemoEdit memoEdit_text_bottom;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Erkrankung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Frauen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Maenner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Palliativ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewFallubersichtMatrix;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_PrimaerfaelleMammarkarzinom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_PrimaerfallubersichtText;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Primaerfallarten;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Tis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Tis;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_T1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_T1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_T2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_T2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_T3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_T3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_T4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_T4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Nplus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Nplus;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_M1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_M1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_NichtZuorden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_NichtZuzuordnen;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Gesamt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Gesamt;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Auffaeligkeiten;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Auffaeligkeiten;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Datenqualitaet;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Datenqualitaet;
    }
}
