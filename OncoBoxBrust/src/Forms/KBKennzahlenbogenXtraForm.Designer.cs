namespace OncoBoxBrust.Forms
{
    partial class KBKennzahlenbogenXtraForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlKennzahlenbogen = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit_text_between = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlKBofficial = new DevExpress.XtraGrid.GridControl();
            this.gridViewKBofficial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_KennzahlText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Sollvorgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Plausibilitaetsgrenze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Zaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Nenner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Prozent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Datenqualitaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_ZaehlerText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_NennerText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlKBNotOfficialFromOncoBoxBrust = new DevExpress.XtraGrid.GridControl();
            this.gridViewKBNotOfficialFromOncoBoxBrust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_bottom_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_bottom_Kennzahldefinition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_bottom_Sollvorgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_bottom_Plausibilitaetsgrenzen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_bottom_Zaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_bottom_Nenner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_bottom_Prozent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_bottom_Datenqualitaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_bottom_ZaehlerText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_bottom_NennerText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_bottom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKennzahlenbogen)).BeginInit();
            this.groupControlKennzahlenbogen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_text_between.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKBofficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKBofficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKBNotOfficialFromOncoBoxBrust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKBNotOfficialFromOncoBoxBrust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlKennzahlenbogen);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(894, 573);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlKennzahlenbogen
            // 
            this.groupControlKennzahlenbogen.Controls.Add(this.layoutControl2);
            this.groupControlKennzahlenbogen.Location = new System.Drawing.Point(12, 12);
            this.groupControlKennzahlenbogen.Name = "groupControlKennzahlenbogen";
            this.groupControlKennzahlenbogen.Size = new System.Drawing.Size(870, 549);
            this.groupControlKennzahlenbogen.TabIndex = 7;
            this.groupControlKennzahlenbogen.Text = "Kennzahlenbogen";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.memoEdit_text_between);
            this.layoutControl2.Controls.Add(this.gridControlKBofficial);
            this.layoutControl2.Controls.Add(this.gridControlKBNotOfficialFromOncoBoxBrust);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(866, 527);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // memoEdit_text_between
            // 
            this.memoEdit_text_between.EditValue = "¹ Kennzahlen ohne ausschließlichen Primärfallbezug (keine Berechnung durch XML-OncoBox)\r\n² Angabe optional";
            this.memoEdit_text_between.Location = new System.Drawing.Point(12, 321);
            this.memoEdit_text_between.MinimumSize = new System.Drawing.Size(0, 46);
            this.memoEdit_text_between.Name = "memoEdit_text_between";
            this.memoEdit_text_between.Properties.ReadOnly = true;
            this.memoEdit_text_between.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit_text_between.Size = new System.Drawing.Size(842, 46);
            this.memoEdit_text_between.StyleController = this.layoutControl2;
            this.memoEdit_text_between.TabIndex = 5;
            // 
            // gridControlKBofficial
            // 
            this.gridControlKBofficial.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlKBofficial.Location = new System.Drawing.Point(12, 12);
            this.gridControlKBofficial.MainView = this.gridViewKBofficial;
            this.gridControlKBofficial.Name = "gridControlKBofficial";
            this.gridControlKBofficial.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit8,
            this.repositoryItemMemoEdit9,
            this.repositoryItemMemoEdit14,
            this.repositoryItemMemoEdit15});
            this.gridControlKBofficial.Size = new System.Drawing.Size(842, 305);
            this.gridControlKBofficial.TabIndex = 7;
            this.gridControlKBofficial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKBofficial});
            // 
            // gridViewKBofficial
            // 
            this.gridViewKBofficial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Nr,
            this.gridColumn_KennzahlText,
            this.gridColumn_Sollvorgabe,
            this.gridColumn_Plausibilitaetsgrenze,
            this.gridColumn_Zaehler,
            this.gridColumn_Nenner,
            this.gridColumn_Prozent,
            this.gridColumn_Datenqualitaet,
            this.gridColumn_ZaehlerText,
            this.gridColumn_NennerText});
            this.gridViewKBofficial.GridControl = this.gridControlKBofficial;
            this.gridViewKBofficial.Name = "gridViewKBofficial";
            this.gridViewKBofficial.OptionsView.RowAutoHeight = true;
            this.gridViewKBofficial.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewKBofficial_RowCellClick);
            this.gridViewKBofficial.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewKBofficial_RowCellStyle);
            this.gridViewKBofficial.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewKBofficial_MouseMove);
            this.gridViewKBofficial.DoubleClick += new System.EventHandler(this.gridViewKBofficial_DoubleClick);
            // 
            // gridColumn_Nr
            // 
            this.gridColumn_Nr.FieldName = "Nr";
            this.gridColumn_Nr.MaxWidth = 40;
            this.gridColumn_Nr.MinWidth = 40;
            this.gridColumn_Nr.Name = "gridColumn_Nr";
            this.gridColumn_Nr.Visible = true;
            this.gridColumn_Nr.VisibleIndex = 0;
            this.gridColumn_Nr.Width = 40;
            // 
            // gridColumn_KennzahlText
            // 
            this.gridColumn_KennzahlText.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_KennzahlText.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_KennzahlText.Caption = "Kennzahldefinition";
            this.gridColumn_KennzahlText.ColumnEdit = this.repositoryItemMemoEdit8;
            this.gridColumn_KennzahlText.FieldName = "Kennzahldefinition";
            this.gridColumn_KennzahlText.MinWidth = 100;
            this.gridColumn_KennzahlText.Name = "gridColumn_KennzahlText";
            this.gridColumn_KennzahlText.Visible = true;
            this.gridColumn_KennzahlText.VisibleIndex = 1;
            this.gridColumn_KennzahlText.Width = 304;
            // 
            // repositoryItemMemoEdit8
            // 
            this.repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // gridColumn_Sollvorgabe
            // 
            this.gridColumn_Sollvorgabe.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Sollvorgabe.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Sollvorgabe.ColumnEdit = this.repositoryItemMemoEdit9;
            this.gridColumn_Sollvorgabe.FieldName = "Sollvorgabe";
            this.gridColumn_Sollvorgabe.MinWidth = 100;
            this.gridColumn_Sollvorgabe.Name = "gridColumn_Sollvorgabe";
            this.gridColumn_Sollvorgabe.Visible = true;
            this.gridColumn_Sollvorgabe.VisibleIndex = 2;
            this.gridColumn_Sollvorgabe.Width = 100;
            // 
            // repositoryItemMemoEdit9
            // 
            this.repositoryItemMemoEdit9.Name = "repositoryItemMemoEdit9";
            // 
            // gridColumn_Plausibilitaetsgrenze
            // 
            this.gridColumn_Plausibilitaetsgrenze.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Plausibilitaetsgrenze.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Plausibilitaetsgrenze.Caption = "Plausibilitätsgrenzen";
            this.gridColumn_Plausibilitaetsgrenze.ColumnEdit = this.repositoryItemMemoEdit15;
            this.gridColumn_Plausibilitaetsgrenze.FieldName = "Plausibilitaetsgrenzen";
            this.gridColumn_Plausibilitaetsgrenze.MinWidth = 100;
            this.gridColumn_Plausibilitaetsgrenze.Name = "gridColumn_Plausibilitaetsgrenze";
            this.gridColumn_Plausibilitaetsgrenze.Visible = true;
            this.gridColumn_Plausibilitaetsgrenze.VisibleIndex = 3;
            this.gridColumn_Plausibilitaetsgrenze.Width = 100;
            // 
            // repositoryItemMemoEdit15
            // 
            this.repositoryItemMemoEdit15.Name = "repositoryItemMemoEdit15";
            // 
            // gridColumn_Zaehler
            // 
            this.gridColumn_Zaehler.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Zaehler.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Zaehler.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Zaehler.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Zaehler.Caption = "Zähler";
            this.gridColumn_Zaehler.FieldName = "Zaehler";
            this.gridColumn_Zaehler.MinWidth = 70;
            this.gridColumn_Zaehler.Name = "gridColumn_Zaehler";
            this.gridColumn_Zaehler.Visible = true;
            this.gridColumn_Zaehler.VisibleIndex = 4;
            this.gridColumn_Zaehler.Width = 99;
            // 
            // gridColumn_Nenner
            // 
            this.gridColumn_Nenner.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Nenner.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Nenner.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Nenner.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Nenner.FieldName = "Nenner";
            this.gridColumn_Nenner.MinWidth = 70;
            this.gridColumn_Nenner.Name = "gridColumn_Nenner";
            this.gridColumn_Nenner.Visible = true;
            this.gridColumn_Nenner.VisibleIndex = 5;
            this.gridColumn_Nenner.Width = 99;
            // 
            // gridColumn_Prozent
            // 
            this.gridColumn_Prozent.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Prozent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Prozent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Prozent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Prozent.Caption = "%";
            this.gridColumn_Prozent.FieldName = "Prozent";
            this.gridColumn_Prozent.MinWidth = 70;
            this.gridColumn_Prozent.Name = "gridColumn_Prozent";
            this.gridColumn_Prozent.Visible = true;
            this.gridColumn_Prozent.VisibleIndex = 6;
            this.gridColumn_Prozent.Width = 99;
            // 
            // gridColumn_Datenqualitaet
            // 
            this.gridColumn_Datenqualitaet.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Datenqualitaet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Datenqualitaet.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Datenqualitaet.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Datenqualitaet.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Datenqualitaet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Datenqualitaet.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_Datenqualitaet.Caption = "Datenqualität";
            this.gridColumn_Datenqualitaet.ColumnEdit = this.repositoryItemMemoEdit14;
            this.gridColumn_Datenqualitaet.FieldName = "Datenqualitaet";
            this.gridColumn_Datenqualitaet.MinWidth = 80;
            this.gridColumn_Datenqualitaet.Name = "gridColumn_Datenqualitaet";
            this.gridColumn_Datenqualitaet.Visible = true;
            this.gridColumn_Datenqualitaet.VisibleIndex = 7;
            this.gridColumn_Datenqualitaet.Width = 132;
            // 
            // repositoryItemMemoEdit14
            // 
            this.repositoryItemMemoEdit14.Name = "repositoryItemMemoEdit14";
            // 
            // gridColumn_ZaehlerText
            // 
            this.gridColumn_ZaehlerText.Caption = "gridColumn8";
            this.gridColumn_ZaehlerText.FieldName = "ZaehlerText";
            this.gridColumn_ZaehlerText.Name = "gridColumn_ZaehlerText";
            // 
            // gridColumn_NennerText
            // 
            this.gridColumn_NennerText.Caption = "gridColumn9";
            this.gridColumn_NennerText.FieldName = "NennerText";
            this.gridColumn_NennerText.Name = "gridColumn_NennerText";
            // 
            // gridControlKBNotOfficialFromOncoBoxBrust
            // 
            this.gridControlKBNotOfficialFromOncoBoxBrust.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlKBNotOfficialFromOncoBoxBrust.Location = new System.Drawing.Point(12, 405);
            this.gridControlKBNotOfficialFromOncoBoxBrust.MainView = this.gridViewKBNotOfficialFromOncoBoxBrust;
            this.gridControlKBNotOfficialFromOncoBoxBrust.Name = "gridControlKBNotOfficialFromOncoBoxBrust";
            this.gridControlKBNotOfficialFromOncoBoxBrust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5,
            this.repositoryItemMemoEdit6,
            this.repositoryItemMemoEdit7,
            this.repositoryItemMemoEdit10,
            this.repositoryItemMemoEdit11,
            this.repositoryItemMemoEdit12,
            this.repositoryItemMemoEdit13,
            this.repositoryItemMemoEdit16,
            this.repositoryItemMemoEdit17,
            this.repositoryItemMemoEdit18,
            this.repositoryItemMemoEdit19,
            this.repositoryItemMemoEdit20,
            this.repositoryItemMemoEdit21,
            this.repositoryItemMemoEdit22,
            this.repositoryItemMemoEdit23});
            this.gridControlKBNotOfficialFromOncoBoxBrust.Size = new System.Drawing.Size(842, 110);
            this.gridControlKBNotOfficialFromOncoBoxBrust.TabIndex = 6;
            this.gridControlKBNotOfficialFromOncoBoxBrust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKBNotOfficialFromOncoBoxBrust});
            // 
            // gridViewKBNotOfficialFromOncoBoxBrust
            // 
            this.gridViewKBNotOfficialFromOncoBoxBrust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_bottom_Nr,
            this.gridColumn_bottom_Kennzahldefinition,
            this.gridColumn_bottom_Sollvorgabe,
            this.gridColumn_bottom_Plausibilitaetsgrenzen,
            this.gridColumn_bottom_Zaehler,
            this.gridColumn_bottom_Nenner,
            this.gridColumn_bottom_Prozent,
            this.gridColumn_bottom_Datenqualitaet,
            this.gridColumn_bottom_ZaehlerText,
            this.gridColumn_bottom_NennerText});
            this.gridViewKBNotOfficialFromOncoBoxBrust.GridControl = this.gridControlKBNotOfficialFromOncoBoxBrust;
            this.gridViewKBNotOfficialFromOncoBoxBrust.Name = "gridViewKBNotOfficialFromOncoBoxBrust";
            this.gridViewKBNotOfficialFromOncoBoxBrust.OptionsView.RowAutoHeight = true;
            this.gridViewKBNotOfficialFromOncoBoxBrust.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewKBNotOfficialFromOncoBoxBrust_RowCellClick);
            this.gridViewKBNotOfficialFromOncoBoxBrust.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewKBNotOfficialFromOncoBoxBrust_RowCellStyle);
            this.gridViewKBNotOfficialFromOncoBoxBrust.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewKBNotOfficialFromOncoBoxBrust_MouseMove);
            this.gridViewKBNotOfficialFromOncoBoxBrust.DoubleClick += new System.EventHandler(this.gridViewKBNotOfficialFromOncoBoxBrust_DoubleClick);
            // 
            // gridColumn_bottom_Nr
            // 
            this.gridColumn_bottom_Nr.FieldName = "Nr";
            this.gridColumn_bottom_Nr.MaxWidth = 40;
            this.gridColumn_bottom_Nr.MinWidth = 40;
            this.gridColumn_bottom_Nr.Name = "gridColumn_bottom_Nr";
            this.gridColumn_bottom_Nr.Visible = true;
            this.gridColumn_bottom_Nr.VisibleIndex = 0;
            this.gridColumn_bottom_Nr.Width = 40;
            // 
            // gridColumn_bottom_Kennzahldefinition
            // 
            this.gridColumn_bottom_Kennzahldefinition.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_bottom_Kennzahldefinition.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_bottom_Kennzahldefinition.Caption = "Kennzahldefinition";
            this.gridColumn_bottom_Kennzahldefinition.ColumnEdit = this.repositoryItemMemoEdit20;
            this.gridColumn_bottom_Kennzahldefinition.FieldName = "Kennzahldefinition";
            this.gridColumn_bottom_Kennzahldefinition.MinWidth = 100;
            this.gridColumn_bottom_Kennzahldefinition.Name = "gridColumn_bottom_Kennzahldefinition";
            this.gridColumn_bottom_Kennzahldefinition.Visible = true;
            this.gridColumn_bottom_Kennzahldefinition.VisibleIndex = 1;
            this.gridColumn_bottom_Kennzahldefinition.Width = 304;
            // 
            // repositoryItemMemoEdit20
            // 
            this.repositoryItemMemoEdit20.Name = "repositoryItemMemoEdit20";
            // 
            // gridColumn_bottom_Sollvorgabe
            // 
            this.gridColumn_bottom_Sollvorgabe.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_bottom_Sollvorgabe.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_bottom_Sollvorgabe.ColumnEdit = this.repositoryItemMemoEdit21;
            this.gridColumn_bottom_Sollvorgabe.FieldName = "Sollvorgabe";
            this.gridColumn_bottom_Sollvorgabe.MinWidth = 100;
            this.gridColumn_bottom_Sollvorgabe.Name = "gridColumn_bottom_Sollvorgabe";
            this.gridColumn_bottom_Sollvorgabe.Visible = true;
            this.gridColumn_bottom_Sollvorgabe.VisibleIndex = 2;
            this.gridColumn_bottom_Sollvorgabe.Width = 100;
            // 
            // repositoryItemMemoEdit21
            // 
            this.repositoryItemMemoEdit21.Name = "repositoryItemMemoEdit21";
            // 
            // gridColumn_bottom_Plausibilitaetsgrenzen
            // 
            this.gridColumn_bottom_Plausibilitaetsgrenzen.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_bottom_Plausibilitaetsgrenzen.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_bottom_Plausibilitaetsgrenzen.Caption = "Plausibilitätsgrenzen";
            this.gridColumn_bottom_Plausibilitaetsgrenzen.ColumnEdit = this.repositoryItemMemoEdit22;
            this.gridColumn_bottom_Plausibilitaetsgrenzen.FieldName = "Plausibilitaetsgrenzen";
            this.gridColumn_bottom_Plausibilitaetsgrenzen.MinWidth = 100;
            this.gridColumn_bottom_Plausibilitaetsgrenzen.Name = "gridColumn_bottom_Plausibilitaetsgrenzen";
            this.gridColumn_bottom_Plausibilitaetsgrenzen.Visible = true;
            this.gridColumn_bottom_Plausibilitaetsgrenzen.VisibleIndex = 3;
            this.gridColumn_bottom_Plausibilitaetsgrenzen.Width = 100;
            // 
            // repositoryItemMemoEdit22
            // 
            this.repositoryItemMemoEdit22.Name = "repositoryItemMemoEdit22";
            // 
            // gridColumn_bottom_Zaehler
            // 
            this.gridColumn_bottom_Zaehler.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_bottom_Zaehler.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Zaehler.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_bottom_Zaehler.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Zaehler.Caption = "Zähler";
            this.gridColumn_bottom_Zaehler.FieldName = "Zaehler";
            this.gridColumn_bottom_Zaehler.MinWidth = 70;
            this.gridColumn_bottom_Zaehler.Name = "gridColumn_bottom_Zaehler";
            this.gridColumn_bottom_Zaehler.Visible = true;
            this.gridColumn_bottom_Zaehler.VisibleIndex = 4;
            this.gridColumn_bottom_Zaehler.Width = 99;
            // 
            // gridColumn_bottom_Nenner
            // 
            this.gridColumn_bottom_Nenner.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_bottom_Nenner.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Nenner.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_bottom_Nenner.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Nenner.FieldName = "Nenner";
            this.gridColumn_bottom_Nenner.MinWidth = 70;
            this.gridColumn_bottom_Nenner.Name = "gridColumn_bottom_Nenner";
            this.gridColumn_bottom_Nenner.Visible = true;
            this.gridColumn_bottom_Nenner.VisibleIndex = 5;
            this.gridColumn_bottom_Nenner.Width = 99;
            // 
            // gridColumn_bottom_Prozent
            // 
            this.gridColumn_bottom_Prozent.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_bottom_Prozent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Prozent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_bottom_Prozent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Prozent.Caption = "%";
            this.gridColumn_bottom_Prozent.FieldName = "Prozent";
            this.gridColumn_bottom_Prozent.MinWidth = 70;
            this.gridColumn_bottom_Prozent.Name = "gridColumn_bottom_Prozent";
            this.gridColumn_bottom_Prozent.Visible = true;
            this.gridColumn_bottom_Prozent.VisibleIndex = 6;
            this.gridColumn_bottom_Prozent.Width = 99;
            // 
            // gridColumn_bottom_Datenqualitaet
            // 
            this.gridColumn_bottom_Datenqualitaet.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_bottom_Datenqualitaet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Datenqualitaet.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_bottom_Datenqualitaet.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_bottom_Datenqualitaet.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_bottom_Datenqualitaet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_bottom_Datenqualitaet.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_bottom_Datenqualitaet.Caption = "Datenqualität";
            this.gridColumn_bottom_Datenqualitaet.ColumnEdit = this.repositoryItemMemoEdit23;
            this.gridColumn_bottom_Datenqualitaet.FieldName = "Datenqualitaet";
            this.gridColumn_bottom_Datenqualitaet.MinWidth = 80;
            this.gridColumn_bottom_Datenqualitaet.Name = "gridColumn_bottom_Datenqualitaet";
            this.gridColumn_bottom_Datenqualitaet.Visible = true;
            this.gridColumn_bottom_Datenqualitaet.VisibleIndex = 7;
            this.gridColumn_bottom_Datenqualitaet.Width = 132;
            // 
            // repositoryItemMemoEdit23
            // 
            this.repositoryItemMemoEdit23.Name = "repositoryItemMemoEdit23";
            // 
            // gridColumn_bottom_ZaehlerText
            // 
            this.gridColumn_bottom_ZaehlerText.Caption = "gridColumn8";
            this.gridColumn_bottom_ZaehlerText.FieldName = "ZaehlerText";
            this.gridColumn_bottom_ZaehlerText.Name = "gridColumn_bottom_ZaehlerText";
            // 
            // gridColumn_bottom_NennerText
            // 
            this.gridColumn_bottom_NennerText.Caption = "gridColumn9";
            this.gridColumn_bottom_NennerText.FieldName = "NennerText";
            this.gridColumn_bottom_NennerText.Name = "gridColumn_bottom_NennerText";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // repositoryItemMemoEdit10
            // 
            this.repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
            // 
            // repositoryItemMemoEdit11
            // 
            this.repositoryItemMemoEdit11.Name = "repositoryItemMemoEdit11";
            // 
            // repositoryItemMemoEdit12
            // 
            this.repositoryItemMemoEdit12.Name = "repositoryItemMemoEdit12";
            // 
            // repositoryItemMemoEdit13
            // 
            this.repositoryItemMemoEdit13.Name = "repositoryItemMemoEdit13";
            // 
            // repositoryItemMemoEdit16
            // 
            this.repositoryItemMemoEdit16.Name = "repositoryItemMemoEdit16";
            // 
            // repositoryItemMemoEdit17
            // 
            this.repositoryItemMemoEdit17.Name = "repositoryItemMemoEdit17";
            // 
            // repositoryItemMemoEdit18
            // 
            this.repositoryItemMemoEdit18.Name = "repositoryItemMemoEdit18";
            // 
            // repositoryItemMemoEdit19
            // 
            this.repositoryItemMemoEdit19.Name = "repositoryItemMemoEdit19";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_bottom,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(866, 527);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem_bottom
            // 
            this.layoutControlItem_bottom.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem_bottom.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem_bottom.Control = this.gridControlKBNotOfficialFromOncoBoxBrust;
            this.layoutControlItem_bottom.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_bottom.Location = new System.Drawing.Point(0, 377);
            this.layoutControlItem_bottom.MaxSize = new System.Drawing.Size(0, 130);
            this.layoutControlItem_bottom.MinSize = new System.Drawing.Size(201, 130);
            this.layoutControlItem_bottom.Name = "layoutControlItem_bottom";
            this.layoutControlItem_bottom.Size = new System.Drawing.Size(846, 130);
            this.layoutControlItem_bottom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_bottom.Text = "Kennzahlen nicht in XML-OncoBox abgebildet (XML-OncoBox betrachtet ausschließlich Primärfälle)";
            this.layoutControlItem_bottom.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_bottom.TextSize = new System.Drawing.Size(552, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlKBofficial;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(846, 309);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 359);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(846, 18);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(846, 18);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(846, 18);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEdit_text_between;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 309);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(638, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(846, 50);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(894, 573);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlKennzahlenbogen;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(874, 553);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // KBKennzahlenbogenXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 573);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KBKennzahlenbogenXtraForm";
            this.Text = "KBKennzahlenbogenXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKennzahlenbogen)).EndInit();
            this.groupControlKennzahlenbogen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_text_between.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKBofficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKBofficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKBNotOfficialFromOncoBoxBrust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKBNotOfficialFromOncoBoxBrust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlKennzahlenbogen;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlKBofficial;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKBofficial;
        private DevExpress.XtraGrid.GridControl gridControlKBNotOfficialFromOncoBoxBrust;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKBNotOfficialFromOncoBoxBrust;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_bottom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Nr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_KennzahlText;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Sollvorgabe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Zaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Nenner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Prozent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit11;
        private DevExpress.XtraEditors.MemoEdit memoEdit_text_between;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Plausibilitaetsgrenze;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ZaehlerText;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NennerText;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Datenqualitaet;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Nr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Kennzahldefinition;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Sollvorgabe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Plausibilitaetsgrenzen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Zaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Nenner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Prozent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_Datenqualitaet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_ZaehlerText;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_bottom_NennerText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit23;
    }
}
