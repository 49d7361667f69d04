namespace OncoBoxBrust.Forms
{
    partial class BetterCareExportXtraForm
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
            this.memoEdit_InfoText = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlPatienten = new DevExpress.XtraGrid.GridControl();
            this.gridViewPatienten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInfoText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPatienten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memoEdit_InfoText);
            this.layoutControl1.Controls.Add(this.gridControlPatienten);
            this.layoutControl1.Controls.Add(this.checkEditSelectAll);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(480, 560);
            // 
            // memoEdit_InfoText
            // 
            this.memoEdit_InfoText.Name = "memoEdit_InfoText";
            this.memoEdit_InfoText.Properties.ReadOnly = true;
            this.memoEdit_InfoText.StyleController = this.layoutControl1;
            // 
            // gridControlPatienten
            // 
            this.gridControlPatienten.MainView = this.gridViewPatienten;
            this.gridControlPatienten.Name = "gridControlPatienten";
            this.gridControlPatienten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPatienten});
            // 
            // gridViewPatienten
            // 
            this.gridViewPatienten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientID,
            this.gridColumn_Fallnummer});
            this.gridViewPatienten.GridControl = this.gridControlPatienten;
            this.gridViewPatienten.Name = "gridViewPatienten";
            // 
            // gridColumn_PatientID
            // 
            this.gridColumn_PatientID.FieldName = "PatientID";
            this.gridColumn_PatientID.Name = "gridColumn_PatientID";
            this.gridColumn_PatientID.Visible = true;
            this.gridColumn_PatientID.VisibleIndex = 0;
            // 
            // gridColumn_Fallnummer
            // 
            this.gridColumn_Fallnummer.FieldName = "Fallnummer";
            this.gridColumn_Fallnummer.Name = "gridColumn_Fallnummer";
            this.gridColumn_Fallnummer.Visible = true;
            this.gridColumn_Fallnummer.VisibleIndex = 1;
            // 
            // checkEditSelectAll
            // 
            this.checkEditSelectAll.Name = "checkEditSelectAll";
            this.checkEditSelectAll.StyleController = this.layoutControl1;
            // 
            // btnExport
            // 
            this.btnExport.Name = "btnExport";
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInfoText,
            this.layoutControlItemPatienten,
            this.layoutControlItemSelectAll,
            this.layoutControlItemExport});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 560);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemInfoText
            // 
            this.layoutControlItemInfoText.Control = this.memoEdit_InfoText;
            this.layoutControlItemInfoText.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfoText.Name = "layoutControlItemInfoText";
            this.layoutControlItemInfoText.Size = new System.Drawing.Size(460, 70);
            this.layoutControlItemInfoText.TextVisible = false;
            // 
            // layoutControlItemPatienten
            // 
            this.layoutControlItemPatienten.Control = this.gridControlPatienten;
            this.layoutControlItemPatienten.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItemPatienten.Name = "layoutControlItemPatienten";
            this.layoutControlItemPatienten.Size = new System.Drawing.Size(460, 400);
            this.layoutControlItemPatienten.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItemSelectAll
            // 
            this.layoutControlItemSelectAll.Control = this.checkEditSelectAll;
            this.layoutControlItemSelectAll.Location = new System.Drawing.Point(0, 480);
            this.layoutControlItemSelectAll.Name = "layoutControlItemSelectAll";
            this.layoutControlItemSelectAll.Size = new System.Drawing.Size(300, 30);
            this.layoutControlItemSelectAll.TextVisible = false;
            // 
            // layoutControlItemExport
            // 
            this.layoutControlItemExport.Control = this.btnExport;
            this.layoutControlItemExport.Location = new System.Drawing.Point(300, 480);
            this.layoutControlItemExport.Name = "layoutControlItemExport";
            this.layoutControlItemExport.Size = new System.Drawing.Size(160, 40);
            this.layoutControlItemExport.TextVisible = false;
            // 
            // BetterCareExportXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 560);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BetterCareExportXtraForm";
            this.Text = "BetterCareExportXtraForm";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfoText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPatienten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;
        private DevExpress.XtraEditors.MemoEdit memoEdit_InfoText;
        private DevExpress.XtraGrid.GridControl gridControlPatienten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPatienten;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fallnummer;
        private DevExpress.XtraEditors.CheckEdit checkEditSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnExport;
    }
}
