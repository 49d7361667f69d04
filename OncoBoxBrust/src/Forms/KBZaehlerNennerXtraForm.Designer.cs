namespace OncoBoxBrust.Forms
{
    partial class KBZaehlerNennerXtraForm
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
            this.gridControlNenner = new DevExpress.XtraGrid.GridControl();
            this.gridViewNenner = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientIDNenner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FallnummerNenner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemNenner = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlZaehler = new DevExpress.XtraGrid.GridControl();
            this.gridViewZaehler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientIDZaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FallnummerZaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemZaehler = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlNichtImZaehler = new DevExpress.XtraGrid.GridControl();
            this.gridViewNichtImZaehler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientIDNichtImZaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FallnummerNichtImZaehler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemNichtImZaehler = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlNenner);
            this.layoutControl1.Controls.Add(this.gridControlZaehler);
            this.layoutControl1.Controls.Add(this.gridControlNichtImZaehler);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(920, 501);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNenner,
            this.layoutControlItemZaehler,
            this.layoutControlItemNichtImZaehler});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(920, 501);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // gridControlNenner
            // 
            this.gridControlNenner.MainView = this.gridViewNenner;
            this.gridControlNenner.Name = "gridControlNenner";
            this.gridControlNenner.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNenner});
            // 
            // gridViewNenner
            // 
            this.gridViewNenner.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientIDNenner,
            this.gridColumn_FallnummerNenner});
            this.gridViewNenner.GridControl = this.gridControlNenner;
            this.gridViewNenner.Name = "gridViewNenner";
            // 
            // gridColumn_PatientIDNenner
            // 
            this.gridColumn_PatientIDNenner.FieldName = "PatientID";
            this.gridColumn_PatientIDNenner.Name = "gridColumn_PatientIDNenner";
            this.gridColumn_PatientIDNenner.Visible = true;
            this.gridColumn_PatientIDNenner.VisibleIndex = 0;
            // 
            // gridColumn_FallnummerNenner
            // 
            this.gridColumn_FallnummerNenner.FieldName = "Fallnummer";
            this.gridColumn_FallnummerNenner.Name = "gridColumn_FallnummerNenner";
            this.gridColumn_FallnummerNenner.Visible = true;
            this.gridColumn_FallnummerNenner.VisibleIndex = 1;
            // 
            // layoutControlItemNenner
            // 
            this.layoutControlItemNenner.Control = this.gridControlNenner;
            this.layoutControlItemNenner.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNenner.Name = "layoutControlItemNenner";
            this.layoutControlItemNenner.Size = new System.Drawing.Size(300, 481);
            this.layoutControlItemNenner.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // gridControlZaehler
            // 
            this.gridControlZaehler.MainView = this.gridViewZaehler;
            this.gridControlZaehler.Name = "gridControlZaehler";
            this.gridControlZaehler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZaehler});
            // 
            // gridViewZaehler
            // 
            this.gridViewZaehler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientIDZaehler,
            this.gridColumn_FallnummerZaehler});
            this.gridViewZaehler.GridControl = this.gridControlZaehler;
            this.gridViewZaehler.Name = "gridViewZaehler";
            // 
            // gridColumn_PatientIDZaehler
            // 
            this.gridColumn_PatientIDZaehler.FieldName = "PatientID";
            this.gridColumn_PatientIDZaehler.Name = "gridColumn_PatientIDZaehler";
            this.gridColumn_PatientIDZaehler.Visible = true;
            this.gridColumn_PatientIDZaehler.VisibleIndex = 0;
            // 
            // gridColumn_FallnummerZaehler
            // 
            this.gridColumn_FallnummerZaehler.FieldName = "Fallnummer";
            this.gridColumn_FallnummerZaehler.Name = "gridColumn_FallnummerZaehler";
            this.gridColumn_FallnummerZaehler.Visible = true;
            this.gridColumn_FallnummerZaehler.VisibleIndex = 1;
            // 
            // layoutControlItemZaehler
            // 
            this.layoutControlItemZaehler.Control = this.gridControlZaehler;
            this.layoutControlItemZaehler.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItemZaehler.Name = "layoutControlItemZaehler";
            this.layoutControlItemZaehler.Size = new System.Drawing.Size(300, 481);
            this.layoutControlItemZaehler.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // gridControlNichtImZaehler
            // 
            this.gridControlNichtImZaehler.MainView = this.gridViewNichtImZaehler;
            this.gridControlNichtImZaehler.Name = "gridControlNichtImZaehler";
            this.gridControlNichtImZaehler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNichtImZaehler});
            // 
            // gridViewNichtImZaehler
            // 
            this.gridViewNichtImZaehler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientIDNichtImZaehler,
            this.gridColumn_FallnummerNichtImZaehler});
            this.gridViewNichtImZaehler.GridControl = this.gridControlNichtImZaehler;
            this.gridViewNichtImZaehler.Name = "gridViewNichtImZaehler";
            // 
            // gridColumn_PatientIDNichtImZaehler
            // 
            this.gridColumn_PatientIDNichtImZaehler.FieldName = "PatientID";
            this.gridColumn_PatientIDNichtImZaehler.Name = "gridColumn_PatientIDNichtImZaehler";
            this.gridColumn_PatientIDNichtImZaehler.Visible = true;
            this.gridColumn_PatientIDNichtImZaehler.VisibleIndex = 0;
            // 
            // gridColumn_FallnummerNichtImZaehler
            // 
            this.gridColumn_FallnummerNichtImZaehler.FieldName = "Fallnummer";
            this.gridColumn_FallnummerNichtImZaehler.Name = "gridColumn_FallnummerNichtImZaehler";
            this.gridColumn_FallnummerNichtImZaehler.Visible = true;
            this.gridColumn_FallnummerNichtImZaehler.VisibleIndex = 1;
            // 
            // layoutControlItemNichtImZaehler
            // 
            this.layoutControlItemNichtImZaehler.Control = this.gridControlNichtImZaehler;
            this.layoutControlItemNichtImZaehler.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItemNichtImZaehler.Name = "layoutControlItemNichtImZaehler";
            this.layoutControlItemNichtImZaehler.Size = new System.Drawing.Size(300, 481);
            this.layoutControlItemNichtImZaehler.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // KBZaehlerNennerXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 501);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KBZaehlerNennerXtraForm";
            this.Text = "KBZaehlerNennerXtraForm";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlNenner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNenner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientIDNenner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FallnummerNenner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNenner;
        private DevExpress.XtraGrid.GridControl gridControlZaehler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientIDZaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FallnummerZaehler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemZaehler;
        private DevExpress.XtraGrid.GridControl gridControlNichtImZaehler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNichtImZaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientIDNichtImZaehler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FallnummerNichtImZaehler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNichtImZaehler;
    }
}
