namespace OncoBoxBrust.Forms
{
    partial class ZertifizierungsrelevantExportXtraForm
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
            this.memoEdit_text = new DevExpress.XtraEditors.MemoEdit();
            this.checkButtonMatrixYes = new DevExpress.XtraEditors.CheckButton();
            this.checkButtonMatrixNo = new DevExpress.XtraEditors.CheckButton();
            this.btnGoFurtherWithExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMatrixYes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMatrixNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memoEdit_text);
            this.layoutControl1.Controls.Add(this.checkButtonMatrixYes);
            this.layoutControl1.Controls.Add(this.checkButtonMatrixNo);
            this.layoutControl1.Controls.Add(this.btnGoFurtherWithExport);
            this.layoutControl1.Controls.Add(this.btnBack);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 230);
            // 
            // memoEdit_text
            // 
            this.memoEdit_text.Name = "memoEdit_text";
            this.memoEdit_text.Properties.ReadOnly = true;
            this.memoEdit_text.StyleController = this.layoutControl1;
            // 
            // checkButtonMatrixYes
            // 
            this.checkButtonMatrixYes.GroupIndex = 1;
            this.checkButtonMatrixYes.Name = "checkButtonMatrixYes";
            this.checkButtonMatrixYes.StyleController = this.layoutControl1;
            // 
            // checkButtonMatrixNo
            // 
            this.checkButtonMatrixNo.Checked = true;
            this.checkButtonMatrixNo.GroupIndex = 1;
            this.checkButtonMatrixNo.Name = "checkButtonMatrixNo";
            this.checkButtonMatrixNo.StyleController = this.layoutControl1;
            // 
            // btnGoFurtherWithExport
            // 
            this.btnGoFurtherWithExport.Name = "btnGoFurtherWithExport";
            this.btnGoFurtherWithExport.StyleController = this.layoutControl1;
            this.btnGoFurtherWithExport.Click += new System.EventHandler(this.btnGoFurtherWithExport_Click);
            // 
            // btnBack
            // 
            this.btnBack.Name = "btnBack";
            this.btnBack.StyleController = this.layoutControl1;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemText,
            this.layoutControlItemMatrixYes,
            this.layoutControlItemMatrixNo,
            this.layoutControlItemExport,
            this.layoutControlItemBack});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 230);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemText
            // 
            this.layoutControlItemText.Control = this.memoEdit_text;
            this.layoutControlItemText.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemText.Name = "layoutControlItemText";
            this.layoutControlItemText.Size = new System.Drawing.Size(480, 110);
            this.layoutControlItemText.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItemMatrixYes
            // 
            this.layoutControlItemMatrixYes.Control = this.checkButtonMatrixYes;
            this.layoutControlItemMatrixYes.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemMatrixYes.Name = "layoutControlItemMatrixYes";
            this.layoutControlItemMatrixYes.Size = new System.Drawing.Size(320, 30);
            // 
            // layoutControlItemMatrixNo
            // 
            this.layoutControlItemMatrixNo.Control = this.checkButtonMatrixNo;
            this.layoutControlItemMatrixNo.Location = new System.Drawing.Point(320, 120);
            this.layoutControlItemMatrixNo.Name = "layoutControlItemMatrixNo";
            this.layoutControlItemMatrixNo.Size = new System.Drawing.Size(160, 30);
            this.layoutControlItemMatrixNo.TextVisible = false;
            // 
            // layoutControlItemExport
            // 
            this.layoutControlItemExport.Control = this.btnGoFurtherWithExport;
            this.layoutControlItemExport.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemExport.Name = "layoutControlItemExport";
            this.layoutControlItemExport.Size = new System.Drawing.Size(240, 40);
            this.layoutControlItemExport.TextVisible = false;
            // 
            // layoutControlItemBack
            // 
            this.layoutControlItemBack.Control = this.btnBack;
            this.layoutControlItemBack.Location = new System.Drawing.Point(240, 170);
            this.layoutControlItemBack.Name = "layoutControlItemBack";
            this.layoutControlItemBack.Size = new System.Drawing.Size(240, 40);
            this.layoutControlItemBack.TextVisible = false;
            // 
            // ZertifizierungsrelevantExportXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 230);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ZertifizierungsrelevantExportXtraForm";
            this.Text = "ZertifizierungsrelevantExportXtraForm";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatrixYes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatrixNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBack;
        private DevExpress.XtraEditors.MemoEdit memoEdit_text;
        private DevExpress.XtraEditors.CheckButton checkButtonMatrixYes;
        private DevExpress.XtraEditors.CheckButton checkButtonMatrixNo;
        private DevExpress.XtraEditors.SimpleButton btnGoFurtherWithExport;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
