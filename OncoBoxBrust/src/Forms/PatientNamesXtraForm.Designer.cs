namespace OncoBoxBrust.Forms
{
    partial class PatientNamesXtraForm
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
            this.gridControlPatienten = new DevExpress.XtraGrid.GridControl();
            this.gridViewPatienten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPatienten = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlPatienten);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(424, 461);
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPatienten});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(424, 461);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemPatienten
            // 
            this.layoutControlItemPatienten.Control = this.gridControlPatienten;
            this.layoutControlItemPatienten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPatienten.Name = "layoutControlItemPatienten";
            this.layoutControlItemPatienten.Size = new System.Drawing.Size(404, 441);
            this.layoutControlItemPatienten.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // PatientNamesXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 461);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PatientNamesXtraForm";
            this.Text = "PatientNamesXtraForm";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPatienten;
        private DevExpress.XtraGrid.GridControl gridControlPatienten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPatienten;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fallnummer;
    }
}
