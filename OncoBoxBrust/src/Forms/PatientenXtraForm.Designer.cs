namespace OncoBoxBrust.Forms
{
    partial class PatientenXtraForm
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPatientInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlKB = new DevExpress.XtraGrid.GridControl();
            this.gridViewKB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItemKB = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlKBPrimaerfaelle = new DevExpress.XtraGrid.GridControl();
            this.gridViewKBPrimaerfaelle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItemKBPrimaerfaelle = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlMatrix = new DevExpress.XtraGrid.GridControl();
            this.gridViewMatrix = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItemMatrix = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlKB);
            this.layoutControl1.Controls.Add(this.gridControlKBPrimaerfaelle);
            this.layoutControl1.Controls.Add(this.gridControlMatrix);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1300, 730);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPatientInfo,
            this.layoutControlItemKB,
            this.layoutControlItemKBPrimaerfaelle,
            this.layoutControlItemMatrix});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1300, 730);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemPatientInfo
            // 
            this.layoutControlItemPatientInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPatientInfo.Name = "layoutControlItemPatientInfo";
            this.layoutControlItemPatientInfo.Size = new System.Drawing.Size(420, 710);
            this.layoutControlItemPatientInfo.TextVisible = false;
            // 
            // gridControlKB
            // 
            this.gridControlKB.MainView = this.gridViewKB;
            this.gridControlKB.Name = "gridControlKB";
            this.gridControlKB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKB});
            // 
            // gridViewKB
            // 
            this.gridViewKB.GridControl = this.gridControlKB;
            this.gridViewKB.Name = "gridViewKB";
            // 
            // layoutControlItemKB
            // 
            this.layoutControlItemKB.Control = this.gridControlKB;
            this.layoutControlItemKB.Location = new System.Drawing.Point(420, 0);
            this.layoutControlItemKB.Name = "layoutControlItemKB";
            this.layoutControlItemKB.Size = new System.Drawing.Size(860, 240);
            this.layoutControlItemKB.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // gridControlKBPrimaerfaelle
            // 
            this.gridControlKBPrimaerfaelle.MainView = this.gridViewKBPrimaerfaelle;
            this.gridControlKBPrimaerfaelle.Name = "gridControlKBPrimaerfaelle";
            this.gridControlKBPrimaerfaelle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKBPrimaerfaelle});
            // 
            // gridViewKBPrimaerfaelle
            // 
            this.gridViewKBPrimaerfaelle.GridControl = this.gridControlKBPrimaerfaelle;
            this.gridViewKBPrimaerfaelle.Name = "gridViewKBPrimaerfaelle";
            // 
            // layoutControlItemKBPrimaerfaelle
            // 
            this.layoutControlItemKBPrimaerfaelle.Control = this.gridControlKBPrimaerfaelle;
            this.layoutControlItemKBPrimaerfaelle.Location = new System.Drawing.Point(420, 240);
            this.layoutControlItemKBPrimaerfaelle.Name = "layoutControlItemKBPrimaerfaelle";
            this.layoutControlItemKBPrimaerfaelle.Size = new System.Drawing.Size(860, 150);
            this.layoutControlItemKBPrimaerfaelle.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // gridControlMatrix
            // 
            this.gridControlMatrix.MainView = this.gridViewMatrix;
            this.gridControlMatrix.Name = "gridControlMatrix";
            this.gridControlMatrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMatrix});
            // 
            // gridViewMatrix
            // 
            this.gridViewMatrix.GridControl = this.gridControlMatrix;
            this.gridViewMatrix.Name = "gridViewMatrix";
            // 
            // layoutControlItemMatrix
            // 
            this.layoutControlItemMatrix.Control = this.gridControlMatrix;
            this.layoutControlItemMatrix.Location = new System.Drawing.Point(420, 390);
            this.layoutControlItemMatrix.Name = "layoutControlItemMatrix";
            this.layoutControlItemMatrix.Size = new System.Drawing.Size(860, 320);
            this.layoutControlItemMatrix.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // PatientenXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 730);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PatientenXtraForm";
            this.Text = "PatientenXtraForm";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPatientInfo;
        private DevExpress.XtraGrid.GridControl gridControlKB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKB;
        private DevExpress.XtraGrid.GridControl gridControlKBPrimaerfaelle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKBPrimaerfaelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKBPrimaerfaelle;
        private DevExpress.XtraGrid.GridControl gridControlMatrix;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMatrix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatrix;
    }
}
