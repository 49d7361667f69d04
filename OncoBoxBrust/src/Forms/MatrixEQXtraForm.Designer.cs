namespace OncoBoxBrust.Forms
{
    partial class MatrixEQXtraForm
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
            this.groupControlMatrixErgebnisqualitaet = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlMatrix = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridViewMatrix = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandA = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnRelevanteNachsorgejahre = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandB = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnJahrErstdiagnose = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandAngabenPrimaerdiagnose = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandC = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnAnzahlPrimaerfaelle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandD = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnTis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandE = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandF = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnT2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandG = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnT3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandH = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnT4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandI = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnNplus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandJ = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnM1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandK = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnNichtZuzuordnen = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandFollowUpMeldungen = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandM = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnPosttherapeutischNichtTumorfrei = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandN = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnGrundgesamtheitFollowUp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandO = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnFollowUpVomKrebsregister = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandP = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnFollowUpVomZentrum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandQ = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnFollowUpKeineRueckmeldung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandR = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnFollowUpQuote = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandT = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnKeinEreignisProFall = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandLebend = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandU = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnEinEregnisInSpaltenLebend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandV = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnLokalrezidivLebend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandW = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnLymphknotenrezidivLebend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandX = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnFernmetastasenLebend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandY = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnDiagnoseZweitmalignomLebend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandVerstorbenMitEreignis = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandZ = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnEinEregnisInSpaltenVerstorben = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandAA = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnLokalrezidivVerstorben = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandAB = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnLymphknotenrezidivVerstorben = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandAC = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnFernmetastasenVerstorben = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandAD = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnDiagnoseZweitmalignomVerstorben = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandAE = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnVerstorbenOhneEreignisFollowUp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.memoEditMatrixFussnote = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMatrixErgebnisqualitaet)).BeginInit();
            this.groupControlMatrixErgebnisqualitaet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMatrixFussnote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlMatrixErgebnisqualitaet);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1311, 733);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlMatrixErgebnisqualitaet
            // 
            this.groupControlMatrixErgebnisqualitaet.Controls.Add(this.layoutControl2);
            this.groupControlMatrixErgebnisqualitaet.Location = new System.Drawing.Point(12, 12);
            this.groupControlMatrixErgebnisqualitaet.Name = "groupControlMatrixErgebnisqualitaet";
            this.groupControlMatrixErgebnisqualitaet.Size = new System.Drawing.Size(1287, 709);
            this.groupControlMatrixErgebnisqualitaet.TabIndex = 4;
            this.groupControlMatrixErgebnisqualitaet.Text = "Matrix Ergebnisqualität";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControlMatrix);
            this.layoutControl2.Controls.Add(this.memoEditMatrixFussnote);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1283, 684);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControlMatrix
            // 
            this.gridControlMatrix.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlMatrix.Location = new System.Drawing.Point(12, 12);
            this.gridControlMatrix.MainView = this.advBandedGridViewMatrix;
            this.gridControlMatrix.Name = "gridControlMatrix";
            this.gridControlMatrix.Size = new System.Drawing.Size(1259, 420);
            this.gridControlMatrix.TabIndex = 7;
            this.gridControlMatrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridViewMatrix});
            // 
            // advBandedGridViewMatrix
            // 
            this.advBandedGridViewMatrix.ActiveFilterEnabled = false;
            this.advBandedGridViewMatrix.Appearance.EvenRow.BackColor = System.Drawing.Color.FloralWhite;
            this.advBandedGridViewMatrix.Appearance.EvenRow.Options.UseBackColor = true;
            this.advBandedGridViewMatrix.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.advBandedGridViewMatrix.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.advBandedGridViewMatrix.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.advBandedGridViewMatrix.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.advBandedGridViewMatrix.Appearance.Row.BorderColor = System.Drawing.Color.Black;
            this.advBandedGridViewMatrix.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.advBandedGridViewMatrix.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.advBandedGridViewMatrix.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.advBandedGridViewMatrix.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand23,
            this.gridBand25,
            this.gridBandAngabenPrimaerdiagnose,
            this.gridBandFollowUpMeldungen});
            this.advBandedGridViewMatrix.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumnRelevanteNachsorgejahre,
            this.bandedGridColumnJahrErstdiagnose,
            this.bandedGridColumnAnzahlPrimaerfaelle,
            this.bandedGridColumnTis,
            this.bandedGridColumnT1,
            this.bandedGridColumnT2,
            this.bandedGridColumnT3,
            this.bandedGridColumnT4,
            this.bandedGridColumnNplus,
            this.bandedGridColumnM1,
            this.bandedGridColumnNichtZuzuordnen,
            this.bandedGridColumnPosttherapeutischNichtTumorfrei,
            this.bandedGridColumnGrundgesamtheitFollowUp,
            this.bandedGridColumnFollowUpVomKrebsregister,
            this.bandedGridColumnFollowUpVomZentrum,
            this.bandedGridColumnFollowUpKeineRueckmeldung,
            this.bandedGridColumnFollowUpQuote,
            this.bandedGridColumnKeinEreignisProFall,
            this.bandedGridColumnEinEregnisInSpaltenLebend,
            this.bandedGridColumnLokalrezidivLebend,
            this.bandedGridColumnLymphknotenrezidivLebend,
            this.bandedGridColumnFernmetastasenLebend,
            this.bandedGridColumnDiagnoseZweitmalignomLebend,
            this.bandedGridColumnEinEregnisInSpaltenVerstorben,
            this.bandedGridColumnLokalrezidivVerstorben,
            this.bandedGridColumnLymphknotenrezidivVerstorben,
            this.bandedGridColumnFernmetastasenVerstorben,
            this.bandedGridColumnDiagnoseZweitmalignomVerstorben,
            this.bandedGridColumnVerstorbenOhneEreignisFollowUp});
            this.advBandedGridViewMatrix.GridControl = this.gridControlMatrix;
            this.advBandedGridViewMatrix.Name = "advBandedGridViewMatrix";
            this.advBandedGridViewMatrix.OptionsBehavior.ReadOnly = true;
            this.advBandedGridViewMatrix.OptionsCustomization.AllowBandMoving = false;
            this.advBandedGridViewMatrix.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedGridViewMatrix.OptionsCustomization.AllowFilter = false;
            this.advBandedGridViewMatrix.OptionsCustomization.AllowGroup = false;
            this.advBandedGridViewMatrix.OptionsCustomization.AllowQuickHideColumns = false;
            this.advBandedGridViewMatrix.OptionsDetail.EnableMasterViewMode = false;
            this.advBandedGridViewMatrix.OptionsLayout.Columns.AddNewColumns = false;
            this.advBandedGridViewMatrix.OptionsLayout.Columns.RemoveOldColumns = false;
            // 
            // gridBand23
            // 
            this.gridBand23.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandA});
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 0;
            this.gridBand23.Width = 50;
            // 
            // gridBandA
            // 
            this.gridBandA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandA.Caption = "A";
            this.gridBandA.Columns.Add(this.bandedGridColumnRelevanteNachsorgejahre);
            this.gridBandA.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gridBandA.MinWidth = 40;
            this.gridBandA.Name = "gridBandA";
            this.gridBandA.VisibleIndex = 0;
            this.gridBandA.Width = 50;
            // 
            // bandedGridColumnRelevanteNachsorgejahre
            // 
            this.bandedGridColumnRelevanteNachsorgejahre.Caption = "Relevante Nachsorgejahre *10";
            this.bandedGridColumnRelevanteNachsorgejahre.FieldName = "RelevanteNachsorgejahre";
            this.bandedGridColumnRelevanteNachsorgejahre.Name = "bandedGridColumnRelevanteNachsorgejahre";
            this.bandedGridColumnRelevanteNachsorgejahre.Visible = true;
            this.bandedGridColumnRelevanteNachsorgejahre.Width = 50;
            // 
            // gridBand25
            // 
            this.gridBand25.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandB});
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 1;
            this.gridBand25.Width = 50;
            // 
            // gridBandB
            // 
            this.gridBandB.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandB.Caption = "B";
            this.gridBandB.Columns.Add(this.bandedGridColumnJahrErstdiagnose);
            this.gridBandB.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gridBandB.MinWidth = 40;
            this.gridBandB.Name = "gridBandB";
            this.gridBandB.VisibleIndex = 0;
            this.gridBandB.Width = 50;
            // 
            // bandedGridColumnJahrErstdiagnose
            // 
            this.bandedGridColumnJahrErstdiagnose.Caption = "Jahr der Erstdiagnose";
            this.bandedGridColumnJahrErstdiagnose.FieldName = "JahrErstdiagnose";
            this.bandedGridColumnJahrErstdiagnose.Name = "bandedGridColumnJahrErstdiagnose";
            this.bandedGridColumnJahrErstdiagnose.Visible = true;
            this.bandedGridColumnJahrErstdiagnose.Width = 50;
            // 
            // gridBandAngabenPrimaerdiagnose
            // 
            this.gridBandAngabenPrimaerdiagnose.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAngabenPrimaerdiagnose.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAngabenPrimaerdiagnose.Caption = "Angaben Primärdiagnose";
            this.gridBandAngabenPrimaerdiagnose.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandC,
            this.gridBandD,
            this.gridBandE,
            this.gridBandF,
            this.gridBandG,
            this.gridBandH,
            this.gridBandI,
            this.gridBandJ,
            this.gridBandK});
            this.gridBandAngabenPrimaerdiagnose.Name = "gridBandAngabenPrimaerdiagnose";
            this.gridBandAngabenPrimaerdiagnose.VisibleIndex = 2;
            this.gridBandAngabenPrimaerdiagnose.Width = 370;
            // 
            // gridBandC
            // 
            this.gridBandC.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandC.Caption = "C";
            this.gridBandC.Columns.Add(this.bandedGridColumnAnzahlPrimaerfaelle);
            this.gridBandC.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gridBandC.MinWidth = 40;
            this.gridBandC.Name = "gridBandC";
            this.gridBandC.VisibleIndex = 0;
            this.gridBandC.Width = 50;
            // 
            // bandedGridColumnAnzahlPrimaerfaelle
            // 
            this.bandedGridColumnAnzahlPrimaerfaelle.Caption = "Primärfälle bei Männer und Frauen gesamt  (= SUMME D-K) ";
            this.bandedGridColumnAnzahlPrimaerfaelle.FieldName = "AnzahlPrimaerfaelle";
            this.bandedGridColumnAnzahlPrimaerfaelle.Name = "bandedGridColumnAnzahlPrimaerfaelle";
            this.bandedGridColumnAnzahlPrimaerfaelle.Visible = true;
            this.bandedGridColumnAnzahlPrimaerfaelle.Width = 50;
            // 
            // gridBandD
            // 
            this.gridBandD.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandD.Caption = "D";
            this.gridBandD.Columns.Add(this.bandedGridColumnTis);
            this.gridBandD.MinWidth = 40;
            this.gridBandD.Name = "gridBandD";
            this.gridBandD.VisibleIndex = 1;
            this.gridBandD.Width = 40;
            // 
            // bandedGridColumnTis
            // 
            this.bandedGridColumnTis.Caption = "Tis  (= DCIS)  (N0, M0)";
            this.bandedGridColumnTis.FieldName = "Tis";
            this.bandedGridColumnTis.Name = "bandedGridColumnTis";
            this.bandedGridColumnTis.Visible = true;
            this.bandedGridColumnTis.Width = 40;
            // 
            // gridBandE
            // 
            this.gridBandE.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandE.Caption = "E";
            this.gridBandE.Columns.Add(this.bandedGridColumnT1);
            this.gridBandE.MinWidth = 40;
            this.gridBandE.Name = "gridBandE";
            this.gridBandE.VisibleIndex = 2;
            this.gridBandE.Width = 40;
            // 
            // bandedGridColumnT1
            // 
            this.bandedGridColumnT1.Caption = "T1  (N0, M0)";
            this.bandedGridColumnT1.FieldName = "T1";
            this.bandedGridColumnT1.Name = "bandedGridColumnT1";
            this.bandedGridColumnT1.Visible = true;
            this.bandedGridColumnT1.Width = 40;
            // 
            // gridBandF
            // 
            this.gridBandF.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandF.Caption = "F";
            this.gridBandF.Columns.Add(this.bandedGridColumnT2);
            this.gridBandF.MinWidth = 40;
            this.gridBandF.Name = "gridBandF";
            this.gridBandF.VisibleIndex = 3;
            this.gridBandF.Width = 40;
            // 
            // bandedGridColumnT2
            // 
            this.bandedGridColumnT2.Caption = "T2  (N0, M0)";
            this.bandedGridColumnT2.FieldName = "T2";
            this.bandedGridColumnT2.Name = "bandedGridColumnT2";
            this.bandedGridColumnT2.Visible = true;
            this.bandedGridColumnT2.Width = 40;
            // 
            // gridBandG
            // 
            this.gridBandG.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandG.Caption = "G";
            this.gridBandG.Columns.Add(this.bandedGridColumnT3);
            this.gridBandG.MinWidth = 40;
            this.gridBandG.Name = "gridBandG";
            this.gridBandG.VisibleIndex = 4;
            this.gridBandG.Width = 40;
            // 
            // bandedGridColumnT3
            // 
            this.bandedGridColumnT3.Caption = "T3  (N0, M0)";
            this.bandedGridColumnT3.FieldName = "T3";
            this.bandedGridColumnT3.Name = "bandedGridColumnT3";
            this.bandedGridColumnT3.Visible = true;
            this.bandedGridColumnT3.Width = 40;
            // 
            // gridBandH
            // 
            this.gridBandH.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandH.Caption = "H";
            this.gridBandH.Columns.Add(this.bandedGridColumnT4);
            this.gridBandH.MinWidth = 40;
            this.gridBandH.Name = "gridBandH";
            this.gridBandH.VisibleIndex = 5;
            this.gridBandH.Width = 40;
            // 
            // bandedGridColumnT4
            // 
            this.bandedGridColumnT4.Caption = "T4  (N0, M0)";
            this.bandedGridColumnT4.FieldName = "T4";
            this.bandedGridColumnT4.Name = "bandedGridColumnT4";
            this.bandedGridColumnT4.Visible = true;
            this.bandedGridColumnT4.Width = 40;
            // 
            // gridBandI
            // 
            this.gridBandI.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandI.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandI.Caption = "I";
            this.gridBandI.Columns.Add(this.bandedGridColumnNplus);
            this.gridBandI.MinWidth = 40;
            this.gridBandI.Name = "gridBandI";
            this.gridBandI.VisibleIndex = 6;
            this.gridBandI.Width = 40;
            // 
            // bandedGridColumnNplus
            // 
            this.bandedGridColumnNplus.Caption = "N+ (jedes T inkl. Tx,  M0)";
            this.bandedGridColumnNplus.FieldName = "Nplus";
            this.bandedGridColumnNplus.Name = "bandedGridColumnNplus";
            this.bandedGridColumnNplus.Visible = true;
            this.bandedGridColumnNplus.Width = 40;
            // 
            // gridBandJ
            // 
            this.gridBandJ.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandJ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandJ.Caption = "J";
            this.gridBandJ.Columns.Add(this.bandedGridColumnM1);
            this.gridBandJ.MinWidth = 40;
            this.gridBandJ.Name = "gridBandJ";
            this.gridBandJ.VisibleIndex = 7;
            this.gridBandJ.Width = 40;
            // 
            // bandedGridColumnM1
            // 
            this.bandedGridColumnM1.Caption = "M1 (jedes N, jedes T inkl. Tis / Tx)";
            this.bandedGridColumnM1.FieldName = "M1";
            this.bandedGridColumnM1.Name = "bandedGridColumnM1";
            this.bandedGridColumnM1.Visible = true;
            this.bandedGridColumnM1.Width = 40;
            // 
            // gridBandK
            // 
            this.gridBandK.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandK.Caption = "K";
            this.gridBandK.Columns.Add(this.bandedGridColumnNichtZuzuordnen);
            this.gridBandK.MinWidth = 40;
            this.gridBandK.Name = "gridBandK";
            this.gridBandK.VisibleIndex = 8;
            this.gridBandK.Width = 40;
            // 
            // bandedGridColumnNichtZuzuordnen
            // 
            this.bandedGridColumnNichtZuzuordnen.Caption = "nicht zuzuordnen";
            this.bandedGridColumnNichtZuzuordnen.FieldName = "NichtZuzuordnen";
            this.bandedGridColumnNichtZuzuordnen.Name = "bandedGridColumnNichtZuzuordnen";
            this.bandedGridColumnNichtZuzuordnen.Visible = true;
            this.bandedGridColumnNichtZuzuordnen.Width = 40;
            // 
            // gridBandFollowUpMeldungen
            // 
            this.gridBandFollowUpMeldungen.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandFollowUpMeldungen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandFollowUpMeldungen.Caption = "Follow-Up-Meldungen";
            this.gridBandFollowUpMeldungen.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandM,
            this.gridBandN,
            this.gridBandO,
            this.gridBandP,
            this.gridBandQ,
            this.gridBandR,
            this.gridBandT,
            this.gridBandLebend,
            this.gridBandVerstorbenMitEreignis});
            this.gridBandFollowUpMeldungen.Name = "gridBandFollowUpMeldungen";
            this.gridBandFollowUpMeldungen.VisibleIndex = 3;
            this.gridBandFollowUpMeldungen.Width = 740;
            // 
            // gridBandM
            // 
            this.gridBandM.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandM.Caption = "M";
            this.gridBandM.Columns.Add(this.bandedGridColumnPosttherapeutischNichtTumorfrei);
            this.gridBandM.MinWidth = 40;
            this.gridBandM.Name = "gridBandM";
            this.gridBandM.VisibleIndex = 0;
            this.gridBandM.Width = 40;
            // 
            // bandedGridColumnPosttherapeutischNichtTumorfrei
            // 
            this.bandedGridColumnPosttherapeutischNichtTumorfrei.Caption = "davon posttherapeutisch nicht tumorfrei";
            this.bandedGridColumnPosttherapeutischNichtTumorfrei.FieldName = "PosttherapeutischNichtTumorfrei";
            this.bandedGridColumnPosttherapeutischNichtTumorfrei.Name = "bandedGridColumnPosttherapeutischNichtTumorfrei";
            this.bandedGridColumnPosttherapeutischNichtTumorfrei.Visible = true;
            this.bandedGridColumnPosttherapeutischNichtTumorfrei.Width = 40;
            // 
            // gridBandN
            // 
            this.gridBandN.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandN.Caption = "N";
            this.gridBandN.Columns.Add(this.bandedGridColumnGrundgesamtheitFollowUp);
            this.gridBandN.MinWidth = 40;
            this.gridBandN.Name = "gridBandN";
            this.gridBandN.VisibleIndex = 1;
            this.gridBandN.Width = 40;
            // 
            // bandedGridColumnGrundgesamtheitFollowUp
            // 
            this.bandedGridColumnGrundgesamtheitFollowUp.Caption = "Grundgesamtheit Follow-Up (=C-M)";
            this.bandedGridColumnGrundgesamtheitFollowUp.FieldName = "GrundgesamtheitFollowUp";
            this.bandedGridColumnGrundgesamtheitFollowUp.Name = "bandedGridColumnGrundgesamtheitFollowUp";
            this.bandedGridColumnGrundgesamtheitFollowUp.Visible = true;
            this.bandedGridColumnGrundgesamtheitFollowUp.Width = 40;
            // 
            // gridBandO
            // 
            this.gridBandO.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandO.Caption = "O";
            this.gridBandO.Columns.Add(this.bandedGridColumnFollowUpVomKrebsregister);
            this.gridBandO.MinWidth = 40;
            this.gridBandO.Name = "gridBandO";
            this.gridBandO.VisibleIndex = 2;
            this.gridBandO.Width = 40;
            // 
            // bandedGridColumnFollowUpVomKrebsregister
            // 
            this.bandedGridColumnFollowUpVomKrebsregister.Caption = "Follow-Up-Daten vom Klinischen Krebsregister  2) 3) 4)";
            this.bandedGridColumnFollowUpVomKrebsregister.FieldName = "FollowUpVomKrebsregister";
            this.bandedGridColumnFollowUpVomKrebsregister.Name = "bandedGridColumnFollowUpVomKrebsregister";
            this.bandedGridColumnFollowUpVomKrebsregister.Visible = true;
            this.bandedGridColumnFollowUpVomKrebsregister.Width = 40;
            // 
            // gridBandP
            // 
            this.gridBandP.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandP.Caption = "P";
            this.gridBandP.Columns.Add(this.bandedGridColumnFollowUpVomZentrum);
            this.gridBandP.MinWidth = 40;
            this.gridBandP.Name = "gridBandP";
            this.gridBandP.VisibleIndex = 3;
            this.gridBandP.Width = 40;
            // 
            // bandedGridColumnFollowUpVomZentrum
            // 
            this.bandedGridColumnFollowUpVomZentrum.Caption = "Follow-Up-Daten vom Zentrum (bzw. Quelle nicht bekannt)  2) 3) 4)";
            this.bandedGridColumnFollowUpVomZentrum.FieldName = "FollowUpVomZentrum";
            this.bandedGridColumnFollowUpVomZentrum.Name = "bandedGridColumnFollowUpVomZentrum";
            this.bandedGridColumnFollowUpVomZentrum.Visible = true;
            this.bandedGridColumnFollowUpVomZentrum.Width = 40;
            // 
            // gridBandQ
            // 
            this.gridBandQ.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandQ.Caption = "Q";
            this.gridBandQ.Columns.Add(this.bandedGridColumnFollowUpKeineRueckmeldung);
            this.gridBandQ.MinWidth = 40;
            this.gridBandQ.Name = "gridBandQ";
            this.gridBandQ.VisibleIndex = 4;
            this.gridBandQ.Width = 40;
            // 
            // bandedGridColumnFollowUpKeineRueckmeldung
            // 
            this.bandedGridColumnFollowUpKeineRueckmeldung.Caption = "keine Rückmeldung (=N-O-P)";
            this.bandedGridColumnFollowUpKeineRueckmeldung.FieldName = "FollowUpKeineRueckmeldung";
            this.bandedGridColumnFollowUpKeineRueckmeldung.Name = "bandedGridColumnFollowUpKeineRueckmeldung";
            this.bandedGridColumnFollowUpKeineRueckmeldung.Visible = true;
            this.bandedGridColumnFollowUpKeineRueckmeldung.Width = 40;
            // 
            // gridBandR
            // 
            this.gridBandR.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandR.Caption = "R";
            this.gridBandR.Columns.Add(this.bandedGridColumnFollowUpQuote);
            this.gridBandR.MinWidth = 60;
            this.gridBandR.Name = "gridBandR";
            this.gridBandR.VisibleIndex = 5;
            this.gridBandR.Width = 60;
            // 
            // bandedGridColumnFollowUpQuote
            // 
            this.bandedGridColumnFollowUpQuote.Caption = "Follow-Up Quote in % = (O + P)  / N";
            this.bandedGridColumnFollowUpQuote.FieldName = "FollowUpQuote";
            this.bandedGridColumnFollowUpQuote.Name = "bandedGridColumnFollowUpQuote";
            this.bandedGridColumnFollowUpQuote.Visible = true;
            this.bandedGridColumnFollowUpQuote.Width = 60;
            // 
            // gridBandT
            // 
            this.gridBandT.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandT.Caption = "T";
            this.gridBandT.Columns.Add(this.bandedGridColumnKeinEreignisProFall);
            this.gridBandT.MinWidth = 40;
            this.gridBandT.Name = "gridBandT";
            this.gridBandT.VisibleIndex = 6;
            this.gridBandT.Width = 40;
            // 
            // bandedGridColumnKeinEreignisProFall
            // 
            this.bandedGridColumnKeinEreignisProFall.Caption = "kein Ereignis pro Fall eingetreten ( =(O + P) - U - Z - AE )";
            this.bandedGridColumnKeinEreignisProFall.FieldName = "KeinEreignisProFall";
            this.bandedGridColumnKeinEreignisProFall.Name = "bandedGridColumnKeinEreignisProFall";
            this.bandedGridColumnKeinEreignisProFall.Visible = true;
            this.bandedGridColumnKeinEreignisProFall.Width = 40;
            // 
            // gridBandLebend
            // 
            this.gridBandLebend.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLebend.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandLebend.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBandLebend.Caption = "Lebend 6)";
            this.gridBandLebend.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandU,
            this.gridBandV,
            this.gridBandW,
            this.gridBandX,
            this.gridBandY});
            this.gridBandLebend.Name = "gridBandLebend";
            this.gridBandLebend.VisibleIndex = 7;
            this.gridBandLebend.Width = 200;
            // 
            // gridBandU
            // 
            this.gridBandU.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandU.Caption = "U";
            this.gridBandU.Columns.Add(this.bandedGridColumnEinEregnisInSpaltenLebend);
            this.gridBandU.MinWidth = 40;
            this.gridBandU.Name = "gridBandU";
            this.gridBandU.VisibleIndex = 0;
            this.gridBandU.Width = 40;
            // 
            // bandedGridColumnEinEregnisInSpaltenLebend
            // 
            this.bandedGridColumnEinEregnisInSpaltenLebend.Caption = "1 Ereignis in Spalte V, W, X und Y  5)";
            this.bandedGridColumnEinEregnisInSpaltenLebend.FieldName = "EinEregnisInSpaltenLebend";
            this.bandedGridColumnEinEregnisInSpaltenLebend.Name = "bandedGridColumnEinEregnisInSpaltenLebend";
            this.bandedGridColumnEinEregnisInSpaltenLebend.Visible = true;
            this.bandedGridColumnEinEregnisInSpaltenLebend.Width = 40;
            // 
            // gridBandV
            // 
            this.gridBandV.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandV.Caption = "V";
            this.gridBandV.Columns.Add(this.bandedGridColumnLokalrezidivLebend);
            this.gridBandV.MinWidth = 40;
            this.gridBandV.Name = "gridBandV";
            this.gridBandV.VisibleIndex = 1;
            this.gridBandV.Width = 40;
            // 
            // bandedGridColumnLokalrezidivLebend
            // 
            this.bandedGridColumnLokalrezidivLebend.Caption = "Lokalrezidiv  7)";
            this.bandedGridColumnLokalrezidivLebend.FieldName = "LokalrezidivLebend";
            this.bandedGridColumnLokalrezidivLebend.Name = "bandedGridColumnLokalrezidivLebend";
            this.bandedGridColumnLokalrezidivLebend.Visible = true;
            this.bandedGridColumnLokalrezidivLebend.Width = 40;
            // 
            // gridBandW
            // 
            this.gridBandW.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandW.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandW.Caption = "W";
            this.gridBandW.Columns.Add(this.bandedGridColumnLymphknotenrezidivLebend);
            this.gridBandW.MinWidth = 40;
            this.gridBandW.Name = "gridBandW";
            this.gridBandW.VisibleIndex = 2;
            this.gridBandW.Width = 40;
            // 
            // bandedGridColumnLymphknotenrezidivLebend
            // 
            this.bandedGridColumnLymphknotenrezidivLebend.Caption = "Lymphknotenrezidiv  7)";
            this.bandedGridColumnLymphknotenrezidivLebend.FieldName = "LymphknotenrezidivLebend";
            this.bandedGridColumnLymphknotenrezidivLebend.Name = "bandedGridColumnLymphknotenrezidivLebend";
            this.bandedGridColumnLymphknotenrezidivLebend.Visible = true;
            this.bandedGridColumnLymphknotenrezidivLebend.Width = 40;
            // 
            // gridBandX
            // 
            this.gridBandX.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandX.Caption = "X";
            this.gridBandX.Columns.Add(this.bandedGridColumnFernmetastasenLebend);
            this.gridBandX.MinWidth = 40;
            this.gridBandX.Name = "gridBandX";
            this.gridBandX.VisibleIndex = 3;
            this.gridBandX.Width = 40;
            // 
            // bandedGridColumnFernmetastasenLebend
            // 
            this.bandedGridColumnFernmetastasenLebend.Caption = "Fernmetastasen  8)";
            this.bandedGridColumnFernmetastasenLebend.FieldName = "FernmetastasenLebend";
            this.bandedGridColumnFernmetastasenLebend.Name = "bandedGridColumnFernmetastasenLebend";
            this.bandedGridColumnFernmetastasenLebend.Visible = true;
            this.bandedGridColumnFernmetastasenLebend.Width = 40;
            // 
            // gridBandY
            // 
            this.gridBandY.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandY.Caption = "Y";
            this.gridBandY.Columns.Add(this.bandedGridColumnDiagnoseZweitmalignomLebend);
            this.gridBandY.MinWidth = 40;
            this.gridBandY.Name = "gridBandY";
            this.gridBandY.VisibleIndex = 4;
            this.gridBandY.Width = 40;
            // 
            // bandedGridColumnDiagnoseZweitmalignomLebend
            // 
            this.bandedGridColumnDiagnoseZweitmalignomLebend.Caption = "Diagnose Zweitmalignom im Verlauf  8)";
            this.bandedGridColumnDiagnoseZweitmalignomLebend.FieldName = "DiagnoseZweitmalignomLebend";
            this.bandedGridColumnDiagnoseZweitmalignomLebend.Name = "bandedGridColumnDiagnoseZweitmalignomLebend";
            this.bandedGridColumnDiagnoseZweitmalignomLebend.Visible = true;
            this.bandedGridColumnDiagnoseZweitmalignomLebend.Width = 40;
            // 
            // gridBandVerstorbenMitEreignis
            // 
            this.gridBandVerstorbenMitEreignis.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandVerstorbenMitEreignis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandVerstorbenMitEreignis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBandVerstorbenMitEreignis.Caption = "Verstorben mit Ereignis in Follow-Up  6)";
            this.gridBandVerstorbenMitEreignis.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandZ,
            this.gridBandAA,
            this.gridBandAB,
            this.gridBandAC,
            this.gridBandAD,
            this.gridBandAE});
            this.gridBandVerstorbenMitEreignis.Name = "gridBandVerstorbenMitEreignis";
            this.gridBandVerstorbenMitEreignis.VisibleIndex = 8;
            this.gridBandVerstorbenMitEreignis.Width = 240;
            // 
            // gridBandZ
            // 
            this.gridBandZ.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandZ.Caption = "Z";
            this.gridBandZ.Columns.Add(this.bandedGridColumnEinEregnisInSpaltenVerstorben);
            this.gridBandZ.MinWidth = 40;
            this.gridBandZ.Name = "gridBandZ";
            this.gridBandZ.VisibleIndex = 0;
            this.gridBandZ.Width = 40;
            // 
            // bandedGridColumnEinEregnisInSpaltenVerstorben
            // 
            this.bandedGridColumnEinEregnisInSpaltenVerstorben.Caption = "1 Ereignis in Spalte AA, AB, AC und AD  5)";
            this.bandedGridColumnEinEregnisInSpaltenVerstorben.FieldName = "EinEregnisInSpaltenVerstorben";
            this.bandedGridColumnEinEregnisInSpaltenVerstorben.Name = "bandedGridColumnEinEregnisInSpaltenVerstorben";
            this.bandedGridColumnEinEregnisInSpaltenVerstorben.Visible = true;
            this.bandedGridColumnEinEregnisInSpaltenVerstorben.Width = 40;
            // 
            // gridBandAA
            // 
            this.gridBandAA.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAA.Caption = "AA";
            this.gridBandAA.Columns.Add(this.bandedGridColumnLokalrezidivVerstorben);
            this.gridBandAA.MinWidth = 40;
            this.gridBandAA.Name = "gridBandAA";
            this.gridBandAA.VisibleIndex = 1;
            this.gridBandAA.Width = 40;
            // 
            // bandedGridColumnLokalrezidivVerstorben
            // 
            this.bandedGridColumnLokalrezidivVerstorben.Caption = "Lokalrezidiv  7)";
            this.bandedGridColumnLokalrezidivVerstorben.FieldName = "LokalrezidivVerstorben";
            this.bandedGridColumnLokalrezidivVerstorben.Name = "bandedGridColumnLokalrezidivVerstorben";
            this.bandedGridColumnLokalrezidivVerstorben.Visible = true;
            this.bandedGridColumnLokalrezidivVerstorben.Width = 40;
            // 
            // gridBandAB
            // 
            this.gridBandAB.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAB.Caption = "AB";
            this.gridBandAB.Columns.Add(this.bandedGridColumnLymphknotenrezidivVerstorben);
            this.gridBandAB.MinWidth = 40;
            this.gridBandAB.Name = "gridBandAB";
            this.gridBandAB.VisibleIndex = 2;
            this.gridBandAB.Width = 40;
            // 
            // bandedGridColumnLymphknotenrezidivVerstorben
            // 
            this.bandedGridColumnLymphknotenrezidivVerstorben.Caption = "Lymphknotenrezidiv  7)";
            this.bandedGridColumnLymphknotenrezidivVerstorben.FieldName = "LymphknotenrezidivVerstorben";
            this.bandedGridColumnLymphknotenrezidivVerstorben.Name = "bandedGridColumnLymphknotenrezidivVerstorben";
            this.bandedGridColumnLymphknotenrezidivVerstorben.Visible = true;
            this.bandedGridColumnLymphknotenrezidivVerstorben.Width = 40;
            // 
            // gridBandAC
            // 
            this.gridBandAC.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAC.Caption = "AC";
            this.gridBandAC.Columns.Add(this.bandedGridColumnFernmetastasenVerstorben);
            this.gridBandAC.MinWidth = 40;
            this.gridBandAC.Name = "gridBandAC";
            this.gridBandAC.VisibleIndex = 3;
            this.gridBandAC.Width = 40;
            // 
            // bandedGridColumnFernmetastasenVerstorben
            // 
            this.bandedGridColumnFernmetastasenVerstorben.Caption = "Fernmetastasen  8)";
            this.bandedGridColumnFernmetastasenVerstorben.FieldName = "FernmetastasenVerstorben";
            this.bandedGridColumnFernmetastasenVerstorben.Name = "bandedGridColumnFernmetastasenVerstorben";
            this.bandedGridColumnFernmetastasenVerstorben.Visible = true;
            this.bandedGridColumnFernmetastasenVerstorben.Width = 40;
            // 
            // gridBandAD
            // 
            this.gridBandAD.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAD.Caption = "AD";
            this.gridBandAD.Columns.Add(this.bandedGridColumnDiagnoseZweitmalignomVerstorben);
            this.gridBandAD.MinWidth = 40;
            this.gridBandAD.Name = "gridBandAD";
            this.gridBandAD.VisibleIndex = 4;
            this.gridBandAD.Width = 40;
            // 
            // bandedGridColumnDiagnoseZweitmalignomVerstorben
            // 
            this.bandedGridColumnDiagnoseZweitmalignomVerstorben.Caption = "Diagnose Zweitmalignom im Verlauf  8)";
            this.bandedGridColumnDiagnoseZweitmalignomVerstorben.FieldName = "DiagnoseZweitmalignomVerstorben";
            this.bandedGridColumnDiagnoseZweitmalignomVerstorben.Name = "bandedGridColumnDiagnoseZweitmalignomVerstorben";
            this.bandedGridColumnDiagnoseZweitmalignomVerstorben.Visible = true;
            this.bandedGridColumnDiagnoseZweitmalignomVerstorben.Width = 40;
            // 
            // gridBandAE
            // 
            this.gridBandAE.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAE.Caption = "AE";
            this.gridBandAE.Columns.Add(this.bandedGridColumnVerstorbenOhneEreignisFollowUp);
            this.gridBandAE.MinWidth = 40;
            this.gridBandAE.Name = "gridBandAE";
            this.gridBandAE.VisibleIndex = 5;
            this.gridBandAE.Width = 40;
            // 
            // bandedGridColumnVerstorbenOhneEreignisFollowUp
            // 
            this.bandedGridColumnVerstorbenOhneEreignisFollowUp.Caption = "Verstorben ohne Ereignis in Follow-Up / unbekannt  6)";
            this.bandedGridColumnVerstorbenOhneEreignisFollowUp.FieldName = "VerstorbenOhneEreignisFollowUp";
            this.bandedGridColumnVerstorbenOhneEreignisFollowUp.Name = "bandedGridColumnVerstorbenOhneEreignisFollowUp";
            this.bandedGridColumnVerstorbenOhneEreignisFollowUp.Visible = true;
            this.bandedGridColumnVerstorbenOhneEreignisFollowUp.Width = 40;
            // 
            // memoEditMatrixFussnote
            // 
            this.memoEditMatrixFussnote.EditValue = "The text here comes from the resource file...";
            this.memoEditMatrixFussnote.Location = new System.Drawing.Point(12, 436);
            this.memoEditMatrixFussnote.Name = "memoEditMatrixFussnote";
            this.memoEditMatrixFussnote.Properties.ReadOnly = true;
            this.memoEditMatrixFussnote.Size = new System.Drawing.Size(1259, 236);
            this.memoEditMatrixFussnote.StyleController = this.layoutControl2;
            this.memoEditMatrixFussnote.TabIndex = 6;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1283, 684);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.memoEditMatrixFussnote;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1263, 240);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlMatrix;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 400);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1263, 424);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1311, 733);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlMatrixErgebnisqualitaet;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1291, 713);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // MatrixEQXtraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1311, 733);
            this.Controls.Add(this.layoutControl1);
            this.Name = "MatrixEQXtraForm";
            this.Text = "MatrixEQXtraForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMatrixErgebnisqualitaet)).EndInit();
            this.groupControlMatrixErgebnisqualitaet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMatrixFussnote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlMatrixErgebnisqualitaet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.MemoEdit memoEditMatrixFussnote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridControlMatrix;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridViewMatrix;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnRelevanteNachsorgejahre;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnJahrErstdiagnose;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnAnzahlPrimaerfaelle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnTis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnT2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnT3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnGrundgesamtheitFollowUp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFollowUpVomKrebsregister;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFollowUpVomZentrum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFollowUpKeineRueckmeldung;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFollowUpQuote;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKeinEreignisProFall;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnEinEregnisInSpaltenLebend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnT4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnNplus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnM1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnNichtZuzuordnen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPosttherapeutischNichtTumorfrei;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnLokalrezidivLebend;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnLymphknotenrezidivLebend;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFernmetastasenLebend;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnDiagnoseZweitmalignomLebend;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnEinEregnisInSpaltenVerstorben;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnLokalrezidivVerstorben;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnLymphknotenrezidivVerstorben;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnFernmetastasenVerstorben;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnDiagnoseZweitmalignomVerstorben;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnVerstorbenOhneEreignisFollowUp;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandA;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandB;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAngabenPrimaerdiagnose;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandC;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandD;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandF;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandG;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandH;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandI;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandJ;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandK;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFollowUpMeldungen;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandM;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandO;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandP;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandQ;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandR;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLebend;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandU;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandV;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandW;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandX;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandY;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandVerstorbenMitEreignis;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandZ;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAA;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAB;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAC;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAD;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAE;
    }
}
