using DevExpress.Utils;
using System.Drawing;

namespace OncoBoxBrust
{
    public partial class AuswahlXtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuswahlXtraForm));
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl_TopLabel = new DevExpress.XtraEditors.LabelControl();
            this.chkDE = new DevExpress.XtraEditors.CheckButton();
            this.chkEN = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChkDE = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChkEN = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.groupControlSchritt1 = new DevExpress.XtraEditors.GroupControl();
            this.txtErstzertifizierung = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DateCertification = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl_Schritt1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Organ = new DevExpress.XtraEditors.LabelControl();
            this.cmbOrgan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_RegistryNumber = new DevExpress.XtraEditors.LabelControl();
            this.cmbRegNr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Center = new DevExpress.XtraEditors.LabelControl();
            this.txtZentrum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Location = new DevExpress.XtraEditors.LabelControl();
            this.txtStandort = new DevExpress.XtraEditors.TextEdit();
            this.pictureEditRegNr = new DevExpress.XtraEditors.PictureEdit();
            this.groupControlSchritt2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_Schritt2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_IndicatorYear_Audit = new DevExpress.XtraEditors.LabelControl();
            this.cmbKennzahlenjahrAuditjahr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlSchritt3 = new DevExpress.XtraEditors.GroupControl();
            this.btnOpenXmlFileDocumentation = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Schritt3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OpenFileDocumentation = new DevExpress.XtraEditors.LabelControl();
            this.txtXmlFileName = new DevExpress.XtraEditors.TextEdit();
            this.groupControlSchritt4 = new DevExpress.XtraEditors.GroupControl();
            this.btnGoToOncoBoxBrust = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Schritt4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.label_Auswahl = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSchritt3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSchritt4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSchritt2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChkDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChkEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt1)).BeginInit();
            this.groupControlSchritt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtErstzertifizierung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrgan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZentrum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditRegNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt2)).BeginInit();
            this.groupControlSchritt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKennzahlenjahrAuditjahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt3)).BeginInit();
            this.groupControlSchritt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXmlFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt4)).BeginInit();
            this.groupControlSchritt4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchritt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchritt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchritt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultToolTipController1
            // 
            // 
            // defaultToolTipController1.DefaultController
            // 
            this.defaultToolTipController1.DefaultController.AutoPopDelay = 50000;
            this.defaultToolTipController1.DefaultController.InitialDelay = 100;
            this.defaultToolTipController1.SetAllowHtmlText(this.panelControl1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl1.AllowHtmlText"))));
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl_TopLabel);
            this.layoutControl1.Controls.Add(this.chkDE);
            this.layoutControl1.Controls.Add(this.chkEN);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelControl_TopLabel
            // 
            this.labelControl_TopLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_TopLabel.Appearance.Font")));
            this.labelControl_TopLabel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_TopLabel, "labelControl_TopLabel");
            this.labelControl_TopLabel.Name = "labelControl_TopLabel";
            this.labelControl_TopLabel.StyleController = this.layoutControl1;
            // 
            // chkDE
            // 
            resources.ApplyResources(this.chkDE, "chkDE");
            this.chkDE.GroupIndex = 1;
            this.chkDE.ImageOptions.Image = global::OncoBoxBrust.Properties.Resources.de;
            this.chkDE.Name = "chkDE";
            this.chkDE.StyleController = this.layoutControl1;
            this.chkDE.TabStop = false;
            this.chkDE.CheckedChanged += new System.EventHandler(this.chkDE_CheckedChanged);
            // 
            // chkEN
            // 
            resources.ApplyResources(this.chkEN, "chkEN");
            this.chkEN.GroupIndex = 1;
            this.chkEN.ImageOptions.Image = global::OncoBoxBrust.Properties.Resources.en;
            this.chkEN.Name = "chkEN";
            this.chkEN.StyleController = this.layoutControl1;
            this.chkEN.TabStop = false;
            this.chkEN.CheckedChanged += new System.EventHandler(this.chkEN_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItemChkDE,
            this.layoutControlItemChkEN});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(960, 41);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl_TopLabel;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(840, 41);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemChkDE
            // 
            this.layoutControlItemChkDE.Control = this.chkDE;
            resources.ApplyResources(this.layoutControlItemChkDE, "layoutControlItemChkDE");
            this.layoutControlItemChkDE.Location = new System.Drawing.Point(840, 0);
            this.layoutControlItemChkDE.MaxSize = new System.Drawing.Size(60, 25);
            this.layoutControlItemChkDE.MinSize = new System.Drawing.Size(60, 25);
            this.layoutControlItemChkDE.Name = "layoutControlItemChkDE";
            this.layoutControlItemChkDE.Size = new System.Drawing.Size(60, 41);
            this.layoutControlItemChkDE.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemChkDE.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChkDE.TextVisible = false;
            // 
            // layoutControlItemChkEN
            // 
            this.layoutControlItemChkEN.Control = this.chkEN;
            resources.ApplyResources(this.layoutControlItemChkEN, "layoutControlItemChkEN");
            this.layoutControlItemChkEN.Location = new System.Drawing.Point(900, 0);
            this.layoutControlItemChkEN.MaxSize = new System.Drawing.Size(60, 30);
            this.layoutControlItemChkEN.MinSize = new System.Drawing.Size(60, 30);
            this.layoutControlItemChkEN.Name = "layoutControlItemChkEN";
            this.layoutControlItemChkEN.Size = new System.Drawing.Size(60, 41);
            this.layoutControlItemChkEN.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemChkEN.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChkEN.TextVisible = false;
            // 
            // groupControl6
            // 
            this.groupControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl6.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControl6.Controls.Add(this.pictureEdit2);
            this.groupControl6.Controls.Add(this.pictureEdit3);
            resources.ApplyResources(this.groupControl6, "groupControl6");
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            this.groupControl6.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.EditValue = global::OncoBoxBrust.Properties.Resources.OncoboxLogo2;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit3, "pictureEdit3");
            this.pictureEdit3.EditValue = global::OncoBoxBrust.Properties.Resources.Logo_Renveren;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // groupControlSchritt1
            // 
            this.groupControlSchritt1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt1.Controls.Add(this.txtErstzertifizierung);
            this.groupControlSchritt1.Controls.Add(this.labelControl_DateCertification);
            this.groupControlSchritt1.Controls.Add(this.pictureEdit4);
            this.groupControlSchritt1.Controls.Add(this.labelControl_Schritt1);
            this.groupControlSchritt1.Controls.Add(this.labelControl_Organ);
            this.groupControlSchritt1.Controls.Add(this.cmbOrgan);
            this.groupControlSchritt1.Controls.Add(this.labelControl_RegistryNumber);
            this.groupControlSchritt1.Controls.Add(this.cmbRegNr);
            this.groupControlSchritt1.Controls.Add(this.labelControl_Center);
            this.groupControlSchritt1.Controls.Add(this.txtZentrum);
            this.groupControlSchritt1.Controls.Add(this.labelControl_Location);
            this.groupControlSchritt1.Controls.Add(this.txtStandort);
            this.groupControlSchritt1.Controls.Add(this.pictureEditRegNr);
            resources.ApplyResources(this.groupControlSchritt1, "groupControlSchritt1");
            this.groupControlSchritt1.Name = "groupControlSchritt1";
            this.groupControlSchritt1.ShowCaption = false;
            this.groupControlSchritt1.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // txtErstzertifizierung
            // 
            resources.ApplyResources(this.txtErstzertifizierung, "txtErstzertifizierung");
            this.txtErstzertifizierung.Name = "txtErstzertifizierung";
            this.txtErstzertifizierung.Properties.ReadOnly = true;
            // 
            // labelControl_DateCertification
            // 
            this.labelControl_DateCertification.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_DateCertification.Appearance.Font")));
            this.labelControl_DateCertification.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_DateCertification, "labelControl_DateCertification");
            this.labelControl_DateCertification.Name = "labelControl_DateCertification";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit4.EditValue = global::OncoBoxBrust.Properties.Resources.infobutton_grun_20x20;
            resources.ApplyResources(this.pictureEdit4, "pictureEdit4");
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowMenu = false;
            // 
            // labelControl_Schritt1
            // 
            this.labelControl_Schritt1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Schritt1.Appearance.Font")));
            this.labelControl_Schritt1.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.labelControl_Schritt1.Appearance.Image = global::OncoBoxBrust.Properties.Resources.infobutton_grun_20x20;
            this.labelControl_Schritt1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl_Schritt1.Appearance.Options.UseFont = true;
            this.labelControl_Schritt1.Appearance.Options.UseForeColor = true;
            this.labelControl_Schritt1.Appearance.Options.UseImage = true;
            this.labelControl_Schritt1.Appearance.Options.UseImageAlign = true;
            this.labelControl_Schritt1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            resources.ApplyResources(this.labelControl_Schritt1, "labelControl_Schritt1");
            this.labelControl_Schritt1.Name = "labelControl_Schritt1";
            this.labelControl_Schritt1.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // labelControl_Organ
            // 
            this.labelControl_Organ.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Organ.Appearance.Font")));
            this.labelControl_Organ.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_Organ, "labelControl_Organ");
            this.labelControl_Organ.Name = "labelControl_Organ";
            // 
            // cmbOrgan
            // 
            resources.ApplyResources(this.cmbOrgan, "cmbOrgan");
            this.cmbOrgan.Name = "cmbOrgan";
            this.cmbOrgan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbOrgan.Properties.Buttons"))))});
            // 
            // labelControl_RegistryNumber
            // 
            this.labelControl_RegistryNumber.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_RegistryNumber.Appearance.Font")));
            this.labelControl_RegistryNumber.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_RegistryNumber, "labelControl_RegistryNumber");
            this.labelControl_RegistryNumber.Name = "labelControl_RegistryNumber";
            // 
            // cmbRegNr
            // 
            resources.ApplyResources(this.cmbRegNr, "cmbRegNr");
            this.cmbRegNr.Name = "cmbRegNr";
            this.cmbRegNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbRegNr.Properties.Buttons"))))});
            this.cmbRegNr.SelectedIndexChanged += new System.EventHandler(this.cmbRegNr_SelectedIndexChanged);
            // 
            // labelControl_Center
            // 
            this.labelControl_Center.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Center.Appearance.Font")));
            this.labelControl_Center.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_Center, "labelControl_Center");
            this.labelControl_Center.Name = "labelControl_Center";
            // 
            // txtZentrum
            // 
            resources.ApplyResources(this.txtZentrum, "txtZentrum");
            this.txtZentrum.Name = "txtZentrum";
            this.txtZentrum.Properties.ReadOnly = true;
            // 
            // labelControl_Location
            // 
            this.labelControl_Location.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Location.Appearance.Font")));
            this.labelControl_Location.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_Location, "labelControl_Location");
            this.labelControl_Location.Name = "labelControl_Location";
            // 
            // txtStandort
            // 
            resources.ApplyResources(this.txtStandort, "txtStandort");
            this.txtStandort.Name = "txtStandort";
            this.txtStandort.Properties.ReadOnly = true;
            // 
            // pictureEditRegNr
            // 
            this.pictureEditRegNr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEditRegNr.EditValue = global::OncoBoxBrust.Properties.Resources.infobutton_grun_20x20;
            resources.ApplyResources(this.pictureEditRegNr, "pictureEditRegNr");
            this.pictureEditRegNr.Name = "pictureEditRegNr";
            this.pictureEditRegNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditRegNr.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupControlSchritt2
            // 
            this.groupControlSchritt2.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt2.Controls.Add(this.labelControl_Schritt2);
            this.groupControlSchritt2.Controls.Add(this.labelControl_IndicatorYear_Audit);
            this.groupControlSchritt2.Controls.Add(this.cmbKennzahlenjahrAuditjahr);
            resources.ApplyResources(this.groupControlSchritt2, "groupControlSchritt2");
            this.groupControlSchritt2.Name = "groupControlSchritt2";
            this.groupControlSchritt2.ShowCaption = false;
            this.groupControlSchritt2.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // labelControl_Schritt2
            // 
            this.labelControl_Schritt2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Schritt2.Appearance.Font")));
            this.labelControl_Schritt2.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.labelControl_Schritt2.Appearance.Image = global::OncoBoxBrust.Properties.Resources.infobutton_grun_20x20;
            this.labelControl_Schritt2.Appearance.Options.UseFont = true;
            this.labelControl_Schritt2.Appearance.Options.UseForeColor = true;
            this.labelControl_Schritt2.Appearance.Options.UseImage = true;
            this.labelControl_Schritt2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            resources.ApplyResources(this.labelControl_Schritt2, "labelControl_Schritt2");
            this.labelControl_Schritt2.Name = "labelControl_Schritt2";
            // 
            // labelControl_IndicatorYear_Audit
            // 
            this.labelControl_IndicatorYear_Audit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_IndicatorYear_Audit.Appearance.Font")));
            this.labelControl_IndicatorYear_Audit.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_IndicatorYear_Audit, "labelControl_IndicatorYear_Audit");
            this.labelControl_IndicatorYear_Audit.Name = "labelControl_IndicatorYear_Audit";
            // 
            // cmbKennzahlenjahrAuditjahr
            // 
            resources.ApplyResources(this.cmbKennzahlenjahrAuditjahr, "cmbKennzahlenjahrAuditjahr");
            this.cmbKennzahlenjahrAuditjahr.Name = "cmbKennzahlenjahrAuditjahr";
            this.cmbKennzahlenjahrAuditjahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKennzahlenjahrAuditjahr.Properties.Buttons"))))});
            this.cmbKennzahlenjahrAuditjahr.SelectedIndexChanged += new System.EventHandler(this.cmbKennzahlenjahrAuditjahr_SelectedIndexChanged);
            // 
            // groupControlSchritt3
            // 
            this.groupControlSchritt3.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt3.Controls.Add(this.btnOpenXmlFileDocumentation);
            this.groupControlSchritt3.Controls.Add(this.labelControl_Schritt3);
            this.groupControlSchritt3.Controls.Add(this.labelControl_OpenFileDocumentation);
            this.groupControlSchritt3.Controls.Add(this.txtXmlFileName);
            resources.ApplyResources(this.groupControlSchritt3, "groupControlSchritt3");
            this.groupControlSchritt3.Name = "groupControlSchritt3";
            this.groupControlSchritt3.ShowCaption = false;
            this.groupControlSchritt3.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // btnOpenXmlFileDocumentation
            // 
            resources.ApplyResources(this.btnOpenXmlFileDocumentation, "btnOpenXmlFileDocumentation");
            this.btnOpenXmlFileDocumentation.Name = "btnOpenXmlFileDocumentation";
            this.btnOpenXmlFileDocumentation.Click += new System.EventHandler(this.btnOpenXmlFile_Click);
            // 
            // labelControl_Schritt3
            // 
            this.labelControl_Schritt3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Schritt3.Appearance.Font")));
            this.labelControl_Schritt3.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.labelControl_Schritt3.Appearance.Image = global::OncoBoxBrust.Properties.Resources.infobutton_grun_20x20;
            this.labelControl_Schritt3.Appearance.Options.UseFont = true;
            this.labelControl_Schritt3.Appearance.Options.UseForeColor = true;
            this.labelControl_Schritt3.Appearance.Options.UseImage = true;
            this.labelControl_Schritt3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            resources.ApplyResources(this.labelControl_Schritt3, "labelControl_Schritt3");
            this.labelControl_Schritt3.Name = "labelControl_Schritt3";
            // 
            // labelControl_OpenFileDocumentation
            // 
            this.labelControl_OpenFileDocumentation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_OpenFileDocumentation.Appearance.Font")));
            this.labelControl_OpenFileDocumentation.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_OpenFileDocumentation, "labelControl_OpenFileDocumentation");
            this.labelControl_OpenFileDocumentation.Name = "labelControl_OpenFileDocumentation";
            // 
            // txtXmlFileName
            // 
            resources.ApplyResources(this.txtXmlFileName, "txtXmlFileName");
            this.txtXmlFileName.Name = "txtXmlFileName";
            // 
            // groupControlSchritt4
            // 
            this.groupControlSchritt4.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlSchritt4.Controls.Add(this.btnGoToOncoBoxBrust);
            this.groupControlSchritt4.Controls.Add(this.labelControl_Schritt4);
            resources.ApplyResources(this.groupControlSchritt4, "groupControlSchritt4");
            this.groupControlSchritt4.Name = "groupControlSchritt4";
            this.groupControlSchritt4.ShowCaption = false;
            this.groupControlSchritt4.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // btnGoToOncoBoxBrust
            // 
            resources.ApplyResources(this.btnGoToOncoBoxBrust, "btnGoToOncoBoxBrust");
            this.btnGoToOncoBoxBrust.Name = "btnGoToOncoBoxBrust";
            this.btnGoToOncoBoxBrust.Click += new System.EventHandler(this.btnGoToOncoBoxBrust_Click);
            // 
            // labelControl_Schritt4
            // 
            this.labelControl_Schritt4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_Schritt4.Appearance.Font")));
            this.labelControl_Schritt4.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.labelControl_Schritt4.Appearance.Image = global::OncoBoxBrust.Properties.Resources.infobutton_grun_20x20;
            this.labelControl_Schritt4.Appearance.Options.UseFont = true;
            this.labelControl_Schritt4.Appearance.Options.UseForeColor = true;
            this.labelControl_Schritt4.Appearance.Options.UseImage = true;
            this.labelControl_Schritt4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            resources.ApplyResources(this.labelControl_Schritt4, "labelControl_Schritt4");
            this.labelControl_Schritt4.Name = "labelControl_Schritt4";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.groupControl6);
            this.layoutControl2.Controls.Add(this.groupControlSchritt4);
            this.layoutControl2.Controls.Add(this.groupControlSchritt3);
            this.layoutControl2.Controls.Add(this.groupControlSchritt2);
            this.layoutControl2.Controls.Add(this.groupControlSchritt1);
            this.layoutControl2.Controls.Add(this.label_Auswahl);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(595, 329, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // label_Auswahl
            // 
            this.label_Auswahl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("label_Auswahl.Appearance.Font")));
            this.label_Auswahl.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.label_Auswahl, "label_Auswahl");
            this.label_Auswahl.Name = "label_Auswahl";
            this.label_Auswahl.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlSchritt3,
            this.layoutControlSchritt4,
            this.layoutControlSchritt2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem4,
            this.layoutControlItem5});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(984, 762);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label_Auswahl;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(964, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(964, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(964, 23);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 0, 0, 0);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.groupControlSchritt1;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.FillControlToClientArea = false;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(964, 180);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(104, 180);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(964, 180);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlSchritt3
            // 
            this.layoutControlSchritt3.Control = this.groupControlSchritt3;
            resources.ApplyResources(this.layoutControlSchritt3, "layoutControlSchritt3");
            this.layoutControlSchritt3.Location = new System.Drawing.Point(0, 408);
            this.layoutControlSchritt3.MaxSize = new System.Drawing.Size(964, 120);
            this.layoutControlSchritt3.MinSize = new System.Drawing.Size(104, 120);
            this.layoutControlSchritt3.Name = "layoutControlSchritt3";
            this.layoutControlSchritt3.Size = new System.Drawing.Size(964, 120);
            this.layoutControlSchritt3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlSchritt3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSchritt3.TextVisible = false;
            // 
            // layoutControlSchritt4
            // 
            this.layoutControlSchritt4.Control = this.groupControlSchritt4;
            resources.ApplyResources(this.layoutControlSchritt4, "layoutControlSchritt4");
            this.layoutControlSchritt4.Location = new System.Drawing.Point(0, 538);
            this.layoutControlSchritt4.MaxSize = new System.Drawing.Size(964, 90);
            this.layoutControlSchritt4.MinSize = new System.Drawing.Size(104, 90);
            this.layoutControlSchritt4.Name = "layoutControlSchritt4";
            this.layoutControlSchritt4.Size = new System.Drawing.Size(964, 90);
            this.layoutControlSchritt4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlSchritt4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSchritt4.TextVisible = false;
            // 
            // layoutControlSchritt2
            // 
            this.layoutControlSchritt2.Control = this.groupControlSchritt2;
            resources.ApplyResources(this.layoutControlSchritt2, "layoutControlSchritt2");
            this.layoutControlSchritt2.Location = new System.Drawing.Point(0, 323);
            this.layoutControlSchritt2.MaxSize = new System.Drawing.Size(964, 75);
            this.layoutControlSchritt2.MinSize = new System.Drawing.Size(104, 75);
            this.layoutControlSchritt2.Name = "layoutControlSchritt2";
            this.layoutControlSchritt2.Size = new System.Drawing.Size(964, 75);
            this.layoutControlSchritt2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlSchritt2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlSchritt2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl6;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(964, 55);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(964, 55);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(964, 55);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 628);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(964, 114);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 100);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(964, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 313);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(964, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem5, "emptySpaceItem5");
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 398);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(964, 10);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 528);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(964, 10);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelControl1;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.FillControlToClientArea = false;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(964, 45);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 45);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(964, 45);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // AuswahlXtraForm
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AuswahlXtraForm.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "AuswahlXtraForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AuswahlXtraForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChkDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChkEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt1)).EndInit();
            this.groupControlSchritt1.ResumeLayout(false);
            this.groupControlSchritt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtErstzertifizierung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrgan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZentrum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditRegNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt2)).EndInit();
            this.groupControlSchritt2.ResumeLayout(false);
            this.groupControlSchritt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKennzahlenjahrAuditjahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt3)).EndInit();
            this.groupControlSchritt3.ResumeLayout(false);
            this.groupControlSchritt3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXmlFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSchritt4)).EndInit();
            this.groupControlSchritt4.ResumeLayout(false);
            this.groupControlSchritt4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchritt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchritt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchritt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        #region Fields

        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PictureEdit pictureEditRegNr;
        private DevExpress.XtraEditors.LabelControl labelControl_Schritt4;
        private DevExpress.XtraEditors.LabelControl labelControl_TopLabel;
        private DevExpress.XtraEditors.TextEdit txtXmlFileName;
        private DevExpress.XtraEditors.LabelControl labelControl_Schritt3;
        private DevExpress.XtraEditors.LabelControl label_Auswahl;
        private DevExpress.XtraEditors.LabelControl labelControl_Schritt2;
        private DevExpress.XtraEditors.LabelControl labelControl_Schritt1;
        private DevExpress.XtraEditors.TextEdit txtStandort;
        private DevExpress.XtraEditors.TextEdit txtZentrum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRegNr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKennzahlenjahrAuditjahr;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt1;
        private DevExpress.XtraEditors.LabelControl labelControl_RegistryNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Center;
        private DevExpress.XtraEditors.LabelControl labelControl_Location;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt2;
        private DevExpress.XtraEditors.LabelControl labelControl_IndicatorYear_Audit;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt3;
        private DevExpress.XtraEditors.LabelControl labelControl_OpenFileDocumentation;
        private DevExpress.XtraEditors.GroupControl groupControlSchritt4;
        private DevExpress.XtraEditors.SimpleButton btnOpenXmlFileDocumentation;
        private DevExpress.XtraEditors.SimpleButton btnGoToOncoBoxBrust;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.TextEdit txtErstzertifizierung;
        private DevExpress.XtraEditors.LabelControl labelControl_DateCertification;
        private DevExpress.XtraEditors.CheckButton chkEN;
        private DevExpress.XtraEditors.CheckButton chkDE;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSchritt2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSchritt3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSchritt4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChkDE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChkEN;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelControl_Organ;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrgan;
        #endregion Designer
    }
}
