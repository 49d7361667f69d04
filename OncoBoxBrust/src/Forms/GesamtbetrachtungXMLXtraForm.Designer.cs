namespace OncoBoxBrust.Forms
{
    partial class GesamtbetrachtungXMLXtraForm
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

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlGesamtbetrachtungXML = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnBetterCarePatientSelection = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportAnonymizedPatientsXML = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit_Text = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlGesamtTabelle = new DevExpress.XtraGrid.GridControl();
            this.gridViewGesamtTabelle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_TextFirstColumnHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fallart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Anzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Kommentar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlAusgeschlosseneFaelle = new DevExpress.XtraGrid.GridControl();
            this.gridViewAusgeschlosseneFaelle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Fallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Kennzahlenjahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fallart_Second = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Fieldname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_EintragXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn_Kommentar_Second = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGesamtbetrachtungXML)).BeginInit();
            this.groupControlGesamtbetrachtungXML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGesamtTabelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGesamtTabelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusgeschlosseneFaelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAusgeschlosseneFaelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlGesamtbetrachtungXML);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1084, 704);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlGesamtbetrachtungXML
            // 
            this.groupControlGesamtbetrachtungXML.Controls.Add(this.layoutControl2);
            this.groupControlGesamtbetrachtungXML.Location = new System.Drawing.Point(12, 12);
            this.groupControlGesamtbetrachtungXML.Name = "groupControlGesamtbetrachtungXML";
            this.groupControlGesamtbetrachtungXML.Size = new System.Drawing.Size(1060, 680);
            this.groupControlGesamtbetrachtungXML.TabIndex = 6;
            this.groupControlGesamtbetrachtungXML.Text = "Gesamtbetrachtung XML";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnBetterCarePatientSelection);
            this.layoutControl2.Controls.Add(this.btnExportAnonymizedPatientsXML);
            this.layoutControl2.Controls.Add(this.memoEdit_Text);
            this.layoutControl2.Controls.Add(this.gridControlGesamtTabelle);
            this.layoutControl2.Controls.Add(this.gridControlAusgeschlosseneFaelle);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1056, 658);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnBetterCarePatientSelection
            // 
            this.btnBetterCarePatientSelection.Appearance.Image = global::OncoBoxBrust.Properties.Resources.Logo_BetterCare;
            this.btnBetterCarePatientSelection.Appearance.Options.UseImage = true;
            this.btnBetterCarePatientSelection.ImageOptions.Image = global::OncoBoxBrust.Properties.Resources.Logo_BetterCare;
            this.btnBetterCarePatientSelection.Location = new System.Drawing.Point(768, 616);
            this.btnBetterCarePatientSelection.Name = "btnBetterCarePatientSelection";
            this.btnBetterCarePatientSelection.Size = new System.Drawing.Size(136, 30);
            this.btnBetterCarePatientSelection.StyleController = this.layoutControl2;
            this.btnBetterCarePatientSelection.TabIndex = 10;
            this.btnBetterCarePatientSelection.Text = "Export";
            this.btnBetterCarePatientSelection.Click += new System.EventHandler(this.btnBetterCarePatientSelection_Click);
            // 
            // btnExportAnonymizedPatientsXML
            // 
            this.btnExportAnonymizedPatientsXML.Appearance.Image = global::OncoBoxBrust.Properties.Resources.Logo_OncoboxResearch;
            this.btnExportAnonymizedPatientsXML.Appearance.Options.UseImage = true;
            this.btnExportAnonymizedPatientsXML.ImageOptions.Image = global::OncoBoxBrust.Properties.Resources.Logo_OncoboxResearch;
            this.btnExportAnonymizedPatientsXML.Location = new System.Drawing.Point(908, 616);
            this.btnExportAnonymizedPatientsXML.Name = "btnExportAnonymizedPatientsXML";
            this.btnExportAnonymizedPatientsXML.Size = new System.Drawing.Size(136, 30);
            this.btnExportAnonymizedPatientsXML.StyleController = this.layoutControl2;
            this.btnExportAnonymizedPatientsXML.TabIndex = 9;
            this.btnExportAnonymizedPatientsXML.Text = "Export";
            this.btnExportAnonymizedPatientsXML.Click += new System.EventHandler(this.btnExportAnonymizedXML_Click);
            // 
            // memoEdit_Text
            // 
            this.memoEdit_Text.EditValue = "1) 1 Patientin kann maximal 2x Primärfall sein (Karzinom rechts und links)\r\n2)  Mehrfachnennung möglich";
            this.memoEdit_Text.Location = new System.Drawing.Point(12, 352);
            this.memoEdit_Text.Name = "memoEdit_Text";
            this.memoEdit_Text.Properties.ReadOnly = true;
            this.memoEdit_Text.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit_Text.Size = new System.Drawing.Size(1032, 32);
            this.memoEdit_Text.StyleController = this.layoutControl2;
            this.memoEdit_Text.TabIndex = 8;
            // 
            // gridControlGesamtTabelle
            // 
            this.gridControlGesamtTabelle.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlGesamtTabelle.Location = new System.Drawing.Point(12, 12);
            this.gridControlGesamtTabelle.MainView = this.gridViewGesamtTabelle;
            this.gridControlGesamtTabelle.Name = "gridControlGesamtTabelle";
            this.gridControlGesamtTabelle.Size = new System.Drawing.Size(1032, 336);
            this.gridControlGesamtTabelle.TabIndex = 7;
            this.gridControlGesamtTabelle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGesamtTabelle});
            // 
            // gridViewGesamtTabelle
            // 
            this.gridViewGesamtTabelle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_TextFirstColumnHeader,
            this.gridColumn_Fallart,
            this.gridColumn_Anzahl,
            this.gridColumn_Kommentar});
            this.gridViewGesamtTabelle.GridControl = this.gridControlGesamtTabelle;
            this.gridViewGesamtTabelle.Name = "gridViewGesamtTabelle";
            this.gridViewGesamtTabelle.DoubleClick += new System.EventHandler(this.gridViewGesamtTabelle_DoubleClick);
            // 
            // gridColumn_TextFirstColumnHeader
            // 
            this.gridColumn_TextFirstColumnHeader.Caption = " Gesamtbetrachtung Falldatensätze XML";
            this.gridColumn_TextFirstColumnHeader.FieldName = "TextFirstColumnHeader";
            this.gridColumn_TextFirstColumnHeader.MinWidth = 450;
            this.gridColumn_TextFirstColumnHeader.Name = "gridColumn_TextFirstColumnHeader";
            this.gridColumn_TextFirstColumnHeader.Visible = true;
            this.gridColumn_TextFirstColumnHeader.VisibleIndex = 0;
            this.gridColumn_TextFirstColumnHeader.Width = 474;
            // 
            // gridColumn_Fallart
            // 
            this.gridColumn_Fallart.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Fallart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Fallart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Fallart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Fallart.FieldName = "Fallart";
            this.gridColumn_Fallart.MinWidth = 80;
            this.gridColumn_Fallart.Name = "gridColumn_Fallart";
            this.gridColumn_Fallart.Visible = true;
            this.gridColumn_Fallart.VisibleIndex = 1;
            this.gridColumn_Fallart.Width = 80;
            // 
            // gridColumn_Anzahl
            // 
            this.gridColumn_Anzahl.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Anzahl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Anzahl.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Anzahl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Anzahl.FieldName = "Anzahl";
            this.gridColumn_Anzahl.MinWidth = 60;
            this.gridColumn_Anzahl.Name = "gridColumn_Anzahl";
            this.gridColumn_Anzahl.Visible = true;
            this.gridColumn_Anzahl.VisibleIndex = 2;
            this.gridColumn_Anzahl.Width = 73;
            // 
            // gridColumn_Kommentar
            // 
            this.gridColumn_Kommentar.FieldName = "Kommentar";
            this.gridColumn_Kommentar.MinWidth = 450;
            this.gridColumn_Kommentar.Name = "gridColumn_Kommentar";
            this.gridColumn_Kommentar.Visible = true;
            this.gridColumn_Kommentar.VisibleIndex = 3;
            this.gridColumn_Kommentar.Width = 470;
            // 
            // gridControlAusgeschlosseneFaelle
            // 
            this.gridControlAusgeschlosseneFaelle.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlAusgeschlosseneFaelle.DataMember = "VerifizierungErrors";
            this.gridControlAusgeschlosseneFaelle.Location = new System.Drawing.Point(12, 388);
            this.gridControlAusgeschlosseneFaelle.MainView = this.gridViewAusgeschlosseneFaelle;
            this.gridControlAusgeschlosseneFaelle.Name = "gridControlAusgeschlosseneFaelle";
            this.gridControlAusgeschlosseneFaelle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5,
            this.repositoryItemMemoEdit6,
            this.repositoryItemMemoEdit7});
            this.gridControlAusgeschlosseneFaelle.Size = new System.Drawing.Size(1032, 224);
            this.gridControlAusgeschlosseneFaelle.TabIndex = 6;
            this.gridControlAusgeschlosseneFaelle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAusgeschlosseneFaelle});
            // 
            // gridViewAusgeschlosseneFaelle
            // 
            this.gridViewAusgeschlosseneFaelle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientID,
            this.gridColumn_Fallnummer,
            this.gridColumn_Kennzahlenjahr,
            this.gridColumn_Fallart_Second,
            this.gridColumn_Fieldname,
            this.gridColumn_EintragXML,
            this.gridColumn_Kommentar_Second});
            this.gridViewAusgeschlosseneFaelle.GridControl = this.gridControlAusgeschlosseneFaelle;
            this.gridViewAusgeschlosseneFaelle.Name = "gridViewAusgeschlosseneFaelle";
            this.gridViewAusgeschlosseneFaelle.OptionsView.RowAutoHeight = true;
            this.gridViewAusgeschlosseneFaelle.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_Fallnummer, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_PatientID
            // 
            this.gridColumn_PatientID.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_PatientID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PatientID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_PatientID.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_PatientID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_PatientID.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn_PatientID.FieldName = "PatientID";
            this.gridColumn_PatientID.MinWidth = 90;
            this.gridColumn_PatientID.Name = "gridColumn_PatientID";
            this.gridColumn_PatientID.Visible = true;
            this.gridColumn_PatientID.VisibleIndex = 0;
            this.gridColumn_PatientID.Width = 90;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn_Fallnummer
            // 
            this.gridColumn_Fallnummer.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Fallnummer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Fallnummer.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Fallnummer.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Fallnummer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Fallnummer.Caption = "Fallnummer";
            this.gridColumn_Fallnummer.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn_Fallnummer.FieldName = "FallNummer";
            this.gridColumn_Fallnummer.MinWidth = 105;
            this.gridColumn_Fallnummer.Name = "gridColumn_Fallnummer";
            this.gridColumn_Fallnummer.Visible = true;
            this.gridColumn_Fallnummer.VisibleIndex = 1;
            this.gridColumn_Fallnummer.Width = 105;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumn_Kennzahlenjahr
            // 
            this.gridColumn_Kennzahlenjahr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Kennzahlenjahr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Kennzahlenjahr.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Kennzahlenjahr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Kennzahlenjahr.Caption = "Kennzahlenjahr";
            this.gridColumn_Kennzahlenjahr.FieldName = "Kennzahlenjahr";
            this.gridColumn_Kennzahlenjahr.MinWidth = 105;
            this.gridColumn_Kennzahlenjahr.Name = "gridColumn_Kennzahlenjahr";
            this.gridColumn_Kennzahlenjahr.Visible = true;
            this.gridColumn_Kennzahlenjahr.VisibleIndex = 2;
            this.gridColumn_Kennzahlenjahr.Width = 105;
            // 
            // gridColumn_Fallart_Second
            // 
            this.gridColumn_Fallart_Second.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Fallart_Second.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Fallart_Second.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Fallart_Second.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Fallart_Second.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Fallart_Second.Caption = "Fallart";
            this.gridColumn_Fallart_Second.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn_Fallart_Second.FieldName = "GesamtbetrachtungFallart";
            this.gridColumn_Fallart_Second.MinWidth = 80;
            this.gridColumn_Fallart_Second.Name = "gridColumn_Fallart_Second";
            this.gridColumn_Fallart_Second.Visible = true;
            this.gridColumn_Fallart_Second.VisibleIndex = 3;
            this.gridColumn_Fallart_Second.Width = 82;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumn_Fieldname
            // 
            this.gridColumn_Fieldname.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Fieldname.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Fieldname.Caption = "Feldname";
            this.gridColumn_Fieldname.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumn_Fieldname.FieldName = "FeldName";
            this.gridColumn_Fieldname.MinWidth = 90;
            this.gridColumn_Fieldname.Name = "gridColumn_Fieldname";
            this.gridColumn_Fieldname.Visible = true;
            this.gridColumn_Fieldname.VisibleIndex = 4;
            this.gridColumn_Fieldname.Width = 216;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // gridColumn_EintragXML
            // 
            this.gridColumn_EintragXML.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_EintragXML.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_EintragXML.Caption = "Eintrag XML";
            this.gridColumn_EintragXML.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumn_EintragXML.FieldName = "EintragImXML";
            this.gridColumn_EintragXML.MinWidth = 105;
            this.gridColumn_EintragXML.Name = "gridColumn_EintragXML";
            this.gridColumn_EintragXML.Visible = true;
            this.gridColumn_EintragXML.VisibleIndex = 5;
            this.gridColumn_EintragXML.Width = 108;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // gridColumn_Kommentar_Second
            // 
            this.gridColumn_Kommentar_Second.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Kommentar_Second.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_Kommentar_Second.ColumnEdit = this.repositoryItemMemoEdit7;
            this.gridColumn_Kommentar_Second.FieldName = "Kommentar";
            this.gridColumn_Kommentar_Second.MinWidth = 100;
            this.gridColumn_Kommentar_Second.Name = "gridColumn_Kommentar_Second";
            this.gridColumn_Kommentar_Second.Visible = true;
            this.gridColumn_Kommentar_Second.VisibleIndex = 6;
            this.gridColumn_Kommentar_Second.Width = 314;
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1056, 658);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlAusgeschlosseneFaelle;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 376);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1036, 228);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlGesamtTabelle;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 340);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 340);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1036, 340);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEdit_Text;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(14, 36);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1036, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnExportAnonymizedPatientsXML;
            this.layoutControlItem5.Location = new System.Drawing.Point(896, 604);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(140, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 604);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(756, 34);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnBetterCarePatientSelection;
            this.layoutControlItem6.Location = new System.Drawing.Point(756, 604);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(140, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1084, 704);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlGesamtbetrachtungXML;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1064, 684);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // GesamtbetrachtungXMLXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 704);
            this.Controls.Add(this.layoutControl1);
            this.Name = "GesamtbetrachtungXMLXtraForm";
            this.Text = "GesamtbetrachtungXMLXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGesamtbetrachtungXML)).EndInit();
            this.groupControlGesamtbetrachtungXML.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGesamtTabelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGesamtTabelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAusgeschlosseneFaelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAusgeschlosseneFaelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControlGesamtbetrachtungXML;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlAusgeschlosseneFaelle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAusgeschlosseneFaelle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fallnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fallart_Second;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fieldname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EintragXML;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Kommentar_Second;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControlGesamtTabelle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGesamtTabelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TextFirstColumnHeader;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fallart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Anzahl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Kommentar;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Text;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Kennzahlenjahr;
        private DevExpress.XtraEditors.SimpleButton btnExportAnonymizedPatientsXML;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnBetterCarePatientSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
