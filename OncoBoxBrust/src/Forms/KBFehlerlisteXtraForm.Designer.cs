namespace OncoBoxBrust.Forms
{
    partial class KBFehlerlisteXtraForm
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
            this.groupControlFehlerliste = new DevExpress.XtraEditors.GroupControl();
            this.gridControlFehlerliste = new DevExpress.XtraGrid.GridControl();
            this.gridViewFehlerliste = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fieldname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EintragXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Kommentar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.groupControlFehlerliste.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlFehlerliste);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1184, 661);
            // 
            // groupControlFehlerliste
            // 
            this.groupControlFehlerliste.Controls.Add(this.gridControlFehlerliste);
            this.groupControlFehlerliste.Name = "groupControlFehlerliste";
            // 
            // gridControlFehlerliste
            // 
            this.gridControlFehlerliste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFehlerliste.MainView = this.gridViewFehlerliste;
            this.gridControlFehlerliste.Name = "gridControlFehlerliste";
            this.gridControlFehlerliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFehlerliste});
            // 
            // gridViewFehlerliste
            // 
            this.gridViewFehlerliste.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientID,
            this.gridColumn_Fallnummer,
            this.gridColumn_Fieldname,
            this.gridColumn_EintragXML,
            this.gridColumn_Kommentar});
            this.gridViewFehlerliste.GridControl = this.gridControlFehlerliste;
            this.gridViewFehlerliste.Name = "gridViewFehlerliste";
            // 
            // gridColumn_PatientID
            // 
            this.gridColumn_PatientID.FieldName = "PatientID";
            this.gridColumn_PatientID.Name = "gridColumn_PatientID";
            this.gridColumn_PatientID.Visible = true;
            this.gridColumn_PatientID.VisibleIndex = 0;
            this.gridColumn_PatientID.Width = 120;
            // 
            // gridColumn_Fallnummer
            // 
            this.gridColumn_Fallnummer.FieldName = "Fallnummer";
            this.gridColumn_Fallnummer.Name = "gridColumn_Fallnummer";
            this.gridColumn_Fallnummer.Visible = true;
            this.gridColumn_Fallnummer.VisibleIndex = 1;
            this.gridColumn_Fallnummer.Width = 120;
            // 
            // gridColumn_Fieldname
            // 
            this.gridColumn_Fieldname.FieldName = "FeldName";
            this.gridColumn_Fieldname.Name = "gridColumn_Fieldname";
            this.gridColumn_Fieldname.Visible = true;
            this.gridColumn_Fieldname.VisibleIndex = 2;
            this.gridColumn_Fieldname.Width = 220;
            // 
            // gridColumn_EintragXML
            // 
            this.gridColumn_EintragXML.FieldName = "EintragImXML";
            this.gridColumn_EintragXML.Name = "gridColumn_EintragXML";
            this.gridColumn_EintragXML.Visible = true;
            this.gridColumn_EintragXML.VisibleIndex = 3;
            this.gridColumn_EintragXML.Width = 160;
            // 
            // gridColumn_Kommentar
            // 
            this.gridColumn_Kommentar.FieldName = "Kommentar";
            this.gridColumn_Kommentar.Name = "gridColumn_Kommentar";
            this.gridColumn_Kommentar.Visible = true;
            this.gridColumn_Kommentar.VisibleIndex = 4;
            this.gridColumn_Kommentar.Width = 500;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1184, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlFehlerliste;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1164, 641);
            this.layoutControlItem1.TextVisible = false;
            // 
            // KBFehlerlisteXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KBFehlerlisteXtraForm";
            this.Text = "KBFehlerlisteXtraForm";
            this.layoutControl1.ResumeLayout(false);
            this.groupControlFehlerliste.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControlFehlerliste;
        private DevExpress.XtraGrid.GridControl gridControlFehlerliste;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFehlerliste;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fallnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fieldname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EintragXML;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Kommentar;
    }
}
