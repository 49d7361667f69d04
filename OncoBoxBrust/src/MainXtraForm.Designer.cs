using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MyResources.MainForm;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Support;

namespace OncoBoxBrust
{
    partial class MainXtraForm
    {
        private const int RowHeight = 26;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager _MyMdiManager;
        private DateTime _filterMinDate;

        public MainXtraForm(XtraForm auswahlForm)
        {
            InitializeComponent();
            _AuswahlForm = auswahlForm;
            InitMyComponents();
        }

        private void InitMyComponents()
        {
            GeneralInformationDTO info = ApplicationDataDTO.GeneralInformation;
            _filterMinDate = new DateTime(info.StartYear2000, 1, 1);
            textEditZentrum.Text = info.NameZentrum;
            textEditRegNr.Text = info.RegNr;
            textEditKennzahlenJahr.Text = LayoutUtilities.SetKennzahlenJahrAuditJahrText(info.Kennzahlenjahr);
            textEditDatumXML.Text = Utils.FormatDateEvenIfItIsMinValue(info.DatumXML);

            SetDefaultFilterAtKB();
            SetDefaultFilterAtEQ();
            SetDefaultFilterAtKM();
            // The filtered results and selections the views and exports read start from the default filters.
            ComputeKBMasksBasedOnFilter();
            ComputeEQMasksBasedOnFilter();
            HideLayoutElements();

            gridControlPatienten.DataSource = new PatientenService().GetAllPatientsList();
            LayoutUtilities.SetGridViewPropertiesForPatientsTab(gridViewPatienten);

            OpenGesamtbetrachtungXMLForm();
        }

        private void uncheckAllCheckButtonsExceptTheSelectedOne(MyCheckButton selected)
        {
            foreach (MyCheckButton button in new[] { checkButtonGesamtbetrachtungXML, checkButtonKB, checkButtonFallubersichtKB, checkButtonFehlerlisteKB,
                checkButtonMatrixEQ, checkButtonFallubersichtMatrix, checkButtonFehlerlisteMatrix })
                button.Checked = button == selected;
        }

        private void disableAllExcelExportButtonsExceptTheSelectedOne(SimpleButton selected)
        {
            foreach (SimpleButton button in new[] { simpleButtonExportBasisdaten_atKB, simpleButtonExportAuffaeligkeiten_atKB, simpleButtonExportKennzahlenbogen_atKB,
                simpleButtonExportBasisdaten_atEQ, simpleButtonAuffaelligkeiten_atEQ, simpleButtonMatrix_atEQ })
                button.Enabled = button == selected;
        }

        private void UpdateFehlerlisteEQCount()
        {
            checkButtonFehlerlisteMatrix.Text = string.Format("{0} ({1})",
                MainResource.checkButton_FehlerlisteMatrix, ApplicationDataDTO.AuffaeligkeitenEQFilteredDTO.EQErrorsList.Count);
        }

        private void xtraTabControlKBandMatrix_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            if (xtraTabControlKBandMatrix.SelectedTabPage == xtraTabPageKM)
                selectKaplanMeier();
            else if (xtraTabControlKBandMatrix.SelectedTabPage == xtraTabPagePatienten)
                LoadPatientenForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void btnBackToAuswahl_Click(object sender, EventArgs e)
        {
            // Going back must not end the program: the closing handler is detached first.
            FormClosed -= MainXtraForm_FormClosed;
            _AuswahlForm.Show();
            Close();
        }

        /// <summary>
        /// Closing the main window ends the program, once the window and its views are closed.
        /// </summary>
        private void MainXtraForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Places a control as a layout item at a fixed position inside a layout control.
        /// </summary>
        private LayoutControlItem Place(LayoutControl layout, Control control, int x, int y, int width, int height = RowHeight, string caption = null)
        {
            LayoutControlItem item = new LayoutControlItem();
            layout.Controls.Add(control);
            item.Control = control;
            item.Location = new Point(x, y);
            item.Size = new Size(width, height);
            item.Text = caption;
            item.TextVisible = caption != null;
            layout.Root.Items.AddRange(new BaseLayoutItem[] { item });
            return item;
        }

        private static T New<T>(string text) where T : Control, new()
        {
            T control = new T();
            control.Text = text;
            return control;
        }

        private static CheckEdit Chk(string text)
        {
            return New<CheckEdit>(text);
        }

        /// <summary>
        /// One filter row: the label on the left, its check boxes beside it, wrapped after the
        /// given number of columns; a Von/Bis pair of editors goes on the line below its label.
        /// Returns the top of the next row.
        /// </summary>
        private int Row(LayoutControl layout, int y, int columns, string label, Control labelControl, params Control[] controls)
        {
            bool vonBis = !(controls[0] is CheckEdit) && controls.Length == 2;
            labelControl.Text = label;
            labelControl.AutoSize = false;
            Place(layout, labelControl, 0, y, vonBis ? 370 : 130);
            if (vonBis)
            {
                Place(layout, controls[0], 0, y + RowHeight, 180, RowHeight, MainResource.layoutControlItem_Von);
                Place(layout, controls[1], 190, y + RowHeight, 180, RowHeight, MainResource.layoutControlItem_Bis);
                return y + 2 * RowHeight;
            }
            int width = 240 / columns;
            for (int i = 0; i < controls.Length; i++)
                Place(layout, controls[i], 135 + (i % columns) * width, y + (i / columns) * RowHeight, width - 4);
            return y + ((controls.Length + columns - 1) / columns) * RowHeight;
        }

        private static LayoutControl NewLayout(Control parent, int width, int height)
        {
            LayoutControl layout = new LayoutControl();
            layout.Location = parent.DisplayRectangle.Location;
            layout.Size = new Size(width, height);
            layout.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            parent.Controls.Add(layout);
            return layout;
        }

        private static GroupControl NewGroup(string text)
        {
            return New<GroupControl>(text);
        }

        /// <summary>
        /// Adds a group whose layout is filled by fill (which returns the height used) and places
        /// the group as an item of the page layout.
        /// </summary>
        private LayoutControlItem PlaceGroup(LayoutControl page, GroupControl group, ref int y, Func<LayoutControl, int> fill)
        {
            LayoutControl layout = NewLayout(group, 380, 1000);
            int height = fill(layout);
            layout.Height = height;
            LayoutControlItem item = Place(page, group, 0, y, 390, height + 30);
            y += height + 34;
            return item;
        }

        private int FillKBFilter(LayoutControl l)
        {
            int y = Row(l, 0, 2, MainResource.labelControl_Kennzahlenjahr, labelControlKennzahlenjahr_atKB = new LabelControl(),
                dateEditVon_Kennzahlenjahr_atKB = new DateEdit(), dateEditBis_Kennzahlenjahrd_atKB = new DateEdit());
            y = Row(l, y, 2, MainResource.labelControl_AlterBeiErstdiagnose, labelControl_AlterBeiErstdiagnose_atKB = new LabelControl(),
                spinEditVon_AlterBei_atKB = new SpinEdit(), spinEditBis_AlterBei_atKB = new SpinEdit());
            y = Row(l, y, 2, MainResource.labelControl_Geschlecht, labelControlGeschelcht_atKB = new LabelControl(),
                checkEditMannlich_atKB = Chk(MainResource.chk_Maennlich), checkEditWeiblich_atKB = Chk(MainResource.chk_Weiblich));
            y = Row(l, y, 2, MainResource.labelControl_Krebsvorerkrankung, labelControlKrebsvorerkrankung_atKB = new LabelControl(),
                checkEditJa_Krebsvorerkrankung_atKB = Chk(MainResource.chk_KrebsvorerkrankungJa), checkEditNein_Krebsvorerkrankung_atKB = Chk(MainResource.chk_KrebsvorerkrankungNein));
            y = Row(l, y, 2, MainResource.labelControl_Lokalisation, labelControlLokalisation_atKB = new LabelControl(),
                checkEditEinseitig_Lokalisation_atKB = Chk(MainResource.chk_LokalisationEinseitig), checkEditBeidseitig_Lokalisation_atKB = Chk(MainResource.chk_LokalisationBeidseitig));
            y = Row(l, y, 4, MainResource.labelControl_TStatus, labelControlTStatus_atKB = new LabelControl(),
                checkEditTX_atKB = Chk("TX"), checkEditTis_atKB = Chk("Tis"), checkEditT0_atKB = Chk("T0"), checkEditT1_atKB = Chk("T1"),
                checkEditT2_atKB = Chk("T2"), checkEditT3_atKB = Chk("T3"), checkEditT4_atKB = Chk("T4"));
            y = Row(l, y, 4, MainResource.labelControl_NStatus, labelControlNStatus_atKB = new LabelControl(),
                checkEditNX_atKB = Chk("NX"), checkEditN0_atKB = Chk("N0"), checkEditNPlus_atKB = Chk("N+"));
            y = Row(l, y, 4, MainResource.labelControl_MStatus, labelControlMStatus_atKB = new LabelControl(),
                checkEditMX_atKB = Chk("MX"), checkEditM0_atKB = Chk("M0"), checkEditM1_atKB = Chk("M1"));
            Place(l, btnKennzahlenbogenAktualisieren_atKB = New<SimpleButton>(MainResource.btn_ErgebnisseAktualisieren), 0, y + 4, 200);
            Place(l, lblHyperlinkResetFilter_atKB = New<HyperlinkLabelControl>(MainResource.lbl_HyperlinkResetFilter), 210, y + 4, 160);
            return y + RowHeight + 8;
        }

        private int FillEQFilter(LayoutControl l)
        {
            int y = Row(l, 0, 2, MainResource.labelControl_Kennzahlenjahr, labelControlKennzahlenjahr_atEQ = new LabelControl(),
                dateEditKennzahlenjahrVon_atEQ = new DateEdit(), dateEditKennzahlenjahrBis_atEQ = new DateEdit());
            y = Row(l, y, 2, MainResource.labelControl_AlterBeiErstdiagnose, labelControl_AlterBeiErstdiagnose_atEQ = new LabelControl(),
                spinEditAlterVon_atEQ = new SpinEdit(), spinEditAlterBis_atEQ = new SpinEdit());
            y = Row(l, y, 2, MainResource.labelControl_Geschlecht, labelControlGeschlecht_atEQ = new LabelControl(),
                chkMaennlich_atEQ = Chk(MainResource.chk_Maennlich), chkWeiblich_atEQ = Chk(MainResource.chk_Weiblich));
            y = Row(l, y, 2, MainResource.labelControl_Krebsvorerkrankung, labelControlKrebsvorerkrankung_atEQ = new LabelControl(),
                chkKrebsvorerkrankungJa_atEQ = Chk(MainResource.chk_KrebsvorerkrankungJa), chkKrebsvorerkrankungNein_atEQ = Chk(MainResource.chk_KrebsvorerkrankungNein));
            y = Row(l, y, 2, MainResource.labelControl_Lokalisation, labelControlLokalisation_atEQ = new LabelControl(),
                chkLokalisationEinseitig_atEQ = Chk(MainResource.chk_LokalisationEinseitig), chkLokalisationBeidseitig_atEQ = Chk(MainResource.chk_LokalisationBeidseitig));
            y = Row(l, y, 4, MainResource.labelControl_TStatus, labelControlTStatus_atEQ = new LabelControl(),
                chkTStatusTX_atEQ = Chk("TX"), chkTStatusTis_atEQ = Chk("Tis"), chkTStatusT0_atEQ = Chk("T0"), chkTStatusT1_atEQ = Chk("T1"),
                chkTStatusT2_atEQ = Chk("T2"), chkTStatusT3_atEQ = Chk("T3"), chkTStatusT4_atEQ = Chk("T4"));
            y = Row(l, y, 4, MainResource.labelControl_NStatus, labelControlNStatus_atEQ = new LabelControl(),
                chkNStatusNX_atEQ = Chk("NX"), chkNStatusN0_atEQ = Chk("N0"), chkNStatusNPlus_atEQ = Chk("N+"));
            y = Row(l, y, 4, MainResource.labelControl_MStatus, labelControlMStatus_atEQ = new LabelControl(),
                chkMStatusMX_atEQ = Chk("MX"), chkMStatusM0_atEQ = Chk("M0"), chkMStatusM1_atEQ = Chk("M1"));
            Place(l, btnErgebnisseAktualisieren_atEQ = New<SimpleButton>(MainResource.btn_ErgebnisseAktualisieren), 0, y + 4, 200);
            Place(l, lblHyperlinkResetFilter_atEQ = New<HyperlinkLabelControl>(MainResource.lbl_HyperlinkResetFilter), 210, y + 4, 160);
            return y + RowHeight + 8;
        }

        private int FillKMFilter1(LayoutControl l)
        {
            int y = Row(l, 0, 1, MainResource.labelControl_Zentrum, labelControlCenter_atKMF1 = new LabelControl(),
                checkedComboBoxEdit_Center_atKMF1 = new CheckedComboBoxEdit());
            y = Row(l, y, 2, MainResource.labelControl_Kennzahlenjahr, labelControlKennzahlenjahr_atKMF1 = new LabelControl(),
                spinEditKennzahlenjahrVon_atKMF1 = new SpinEdit(), spinEditKennzahlenjahrBis_atKMF1 = new SpinEdit());
            y = Row(l, y, 2, MainResource.labelControl_AlterBeiErstdiagnose, labelControlAlterBeiErstdiagnose_atKMF1 = new LabelControl(),
                spinEditAlterVon_atKMF1 = new SpinEdit(), spinEditAlterBis_atKMF1 = new SpinEdit());
            y = Row(l, y, 2, MainResource.labelControl_Geschlecht, labelControlGeschlecht_atKMF1 = new LabelControl(),
                chkMaennlich_atKMF1 = Chk(MainResource.chk_Maennlich), chkWeiblich_atKMF1 = Chk(MainResource.chk_Weiblich));
            y = Row(l, y, 2, MainResource.labelControl_Krebsvorerkrankung, labelControlKrebsvorerkrankung_atKMF1 = new LabelControl(),
                chkKrebsvorerkrankungJa_atKMF1 = Chk(MainResource.chk_KrebsvorerkrankungJa), chkKrebsvorerkrankungNein_atKMF1 = Chk(MainResource.chk_KrebsvorerkrankungNein));
            y = Row(l, y, 2, MainResource.labelControl_Lokalisation, labelControlLokalisation_atKMF1 = new LabelControl(),
                chkLokalisationEinseitig_atKMF1 = Chk(MainResource.chk_LokalisationEinseitig), chkLokalisationBeidseitig_atKMF1 = Chk(MainResource.chk_LokalisationBeidseitig));
            y = Row(l, y, 4, MainResource.labelControl_TStatus, labelControlTStatus_atKM1 = new LabelControl(),
                chkTStatusTX_atKMF1 = Chk("TX"), chkTStatusTis_atKMF1 = Chk("Tis"), chkTStatusT0_atKMF1 = Chk("T0"), chkTStatusT1_atKMF1 = Chk("T1"),
                chkTStatusT2_atKMF1 = Chk("T2"), chkTStatusT3_atKMF1 = Chk("T3"), chkTStatusT4_atKMF1 = Chk("T4"));
            y = Row(l, y, 4, MainResource.labelControl_NStatus, labelControlNStatus_atKM1 = new LabelControl(),
                chkNStatusNX_atKMF1 = Chk("NX"), chkNStatusN0_atKMF1 = Chk("N0"), chkNStatusNPlus_atKMF1 = Chk("N+"));
            y = Row(l, y, 4, MainResource.labelControl_MStatus, labelControlMStatus_atKM1 = new LabelControl(),
                chkMStatusMX_atKMF1 = Chk("MX"), chkMStatusM0_atKMF1 = Chk("M0"), chkMStatusM1_atKMF1 = Chk("M1"));
            y = Row(l, y, 3, MainResource.lbl_Hormonrezeptor, lbl_Hormonrezeptor_atKMF1 = new LabelControl(),
                chkHormon_positiv_KMF1 = Chk(MainResource.chk_positiv), chkHormon_negativ_KMF1 = Chk(MainResource.chk_negativ), chkHormon_unbekannt_KMF1 = Chk(MainResource.chk_unbekannt));
            y = Row(l, y, 3, MainResource.lbl_Her2, lbl_Her2_atKMF1 = new LabelControl(),
                chkHer2_positiv_KMF1 = Chk(MainResource.chk_positiv), chkHer2_negativ_KMF1 = Chk(MainResource.chk_negativ), chkHer2_unbekannt_KMF1 = Chk(MainResource.chk_unbekannt));
            y = Row(l, y, 1, MainResource.lbl_Therapie, lbl_Therapie_atKMF1 = new LabelControl(),
                chkTherapie_mitNeoadjuvant_KMF1 = Chk(MainResource.chk_mitNeoadjuvant), chkTherapie_ohneNeoadjuvant_KMF1 = Chk(MainResource.chk_ohneNeoadjuvant), chkTherapie_nichtOperiert_KMF1 = Chk(MainResource.chk_nichtOperiert));
            return Row(l, y, 1, MainResource.lbl_Trastuzumab, lbl_Trastuzumab_atKMF1 = new LabelControl(),
                chkTrastuzumab_begonnen_KMF1 = Chk(MainResource.chk_begonnen), chkTrastuzumab_keineTherapie_KMF1 = Chk(MainResource.chk_keineTherapie));
        }

        private int FillKMFilter2(LayoutControl l)
        {
            int y = Row(l, 0, 1, MainResource.labelControl_Zentrum, labelControlCenter_atKMF2 = new LabelControl(),
                checkedComboBoxEdit_Center_atKMF2 = new CheckedComboBoxEdit());
            y = Row(l, y, 2, MainResource.labelControl_Kennzahlenjahr, labelControlKennzahlenjahr2_atKMF2 = new LabelControl(),
                spinEditKennzahlenjahrVon_atKMF2 = new SpinEdit(), spinEditKennzahlenjahrBis_atKMF2 = new SpinEdit());
            y = Row(l, y, 2, MainResource.labelControl_AlterBeiErstdiagnose, labelControlAlterBeiErstdiagnose2_atKMF2 = new LabelControl(),
                spinEditAlterVon_atKMF2 = new SpinEdit(), spinEditAlterBis_atKMF2 = new SpinEdit());
            y = Row(l, y, 2, MainResource.labelControl_Geschlecht, labelControlGeschlecht2_atKMF2 = new LabelControl(),
                chkMaennlich_atKMF2 = Chk(MainResource.chk_Maennlich), chkWeiblich_atKMF2 = Chk(MainResource.chk_Weiblich));
            y = Row(l, y, 2, MainResource.labelControl_Krebsvorerkrankung, labelControlKrebsvorerkrankung_atKMF2 = new LabelControl(),
                chkKrebsvorerkrankungJa_atKMF2 = Chk(MainResource.chk_KrebsvorerkrankungJa), chkKrebsvorerkrankungNein_atKMF2 = Chk(MainResource.chk_KrebsvorerkrankungNein));
            y = Row(l, y, 2, MainResource.labelControl_Lokalisation, labelControlLokalisation2_atKMF2 = new LabelControl(),
                chkLokalisationEinseitig_atKMF2 = Chk(MainResource.chk_LokalisationEinseitig), chkLokalisationBeidseitig_atKMF2 = Chk(MainResource.chk_LokalisationBeidseitig));
            y = Row(l, y, 4, MainResource.labelControl_TStatus, labelControlTStatus_atKM2 = new LabelControl(),
                chkTStatusTX_atKMF2 = Chk("TX"), chkTStatusTis_atKMF2 = Chk("Tis"), chkTStatusT0_atKMF2 = Chk("T0"), chkTStatusT1_atKMF2 = Chk("T1"),
                chkTStatusT2_atKMF2 = Chk("T2"), chkTStatusT3_atKMF2 = Chk("T3"), chkTStatusT4_atKMF2 = Chk("T4"));
            y = Row(l, y, 4, MainResource.labelControl_NStatus, labelControlNStatus_atKM2 = new LabelControl(),
                chkNStatusNX_atKMF2 = Chk("NX"), chkNStatusN0_atKMF2 = Chk("N0"), chkNStatusNPlus_atKMF2 = Chk("N+"));
            y = Row(l, y, 4, MainResource.labelControl_MStatus, labelControlMStatus_atKM2 = new LabelControl(),
                chkMStatusMX_atKMF2 = Chk("MX"), chkMStatusM0_atKMF2 = Chk("M0"), chkMStatusM1_atKMF2 = Chk("M1"));
            y = Row(l, y, 3, MainResource.lbl_Hormonrezeptor, lbl_Hormonrezeptor_atKMF2 = new LabelControl(),
                chkHormon_positiv_KMF2 = Chk(MainResource.chk_positiv), chkHormon_negativ_KMF2 = Chk(MainResource.chk_negativ), chkHormon_unbekannt_KMF2 = Chk(MainResource.chk_unbekannt));
            y = Row(l, y, 3, MainResource.lbl_Her2, lbl_Her2_atKMF2 = new LabelControl(),
                chkHer2_positiv_KMF2 = Chk(MainResource.chk_positiv), chkHer2_negativ_KMF2 = Chk(MainResource.chk_negativ), chkHer2_unbekannt_KMF2 = Chk(MainResource.chk_unbekannt));
            y = Row(l, y, 1, MainResource.lbl_Therapie, lbl_Therapie_atKMF2 = new LabelControl(),
                chkTherapie_mitNeoadjuvant_KMF2 = Chk(MainResource.chk_mitNeoadjuvant), chkTherapie_ohneNeoadjuvant_KMF2 = Chk(MainResource.chk_ohneNeoadjuvant), chkTherapie_nichtOperiert_KMF2 = Chk(MainResource.chk_nichtOperiert));
            return Row(l, y, 1, MainResource.lbl_Trastuzumab, lbl_Trastuzumab_atKMF2 = new LabelControl(),
                chkTrastuzumab_begonnen_KMF2 = Chk(MainResource.chk_begonnen), chkTrastuzumab_keineTherapie_KMF2 = Chk(MainResource.chk_keineTherapie));
        }

        private MyCheckButton PlaceCheckButton(LayoutControl page, string text, ref int y, EventHandler click)
        {
            MyCheckButton button = New<MyCheckButton>(text);
            button.Click += click;
            Place(page, button, 0, y, 390, 30);
            y += 34;
            return button;
        }

        private SimpleButton PlaceButton(LayoutControl page, string text, int x, int y, int width, EventHandler click, out LayoutControlItem item)
        {
            SimpleButton button = New<SimpleButton>(text);
            button.Click += click;
            item = Place(page, button, x, y, width, 30);
            return button;
        }

        private TextEdit PlaceHeaderField(string caption, int x, int width)
        {
            TextEdit textEdit = new TextEdit();
            textEdit.Properties.ReadOnly = true;
            Place(layoutControl1, textEdit, x, 6, width, RowHeight, caption);
            return textEdit;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            LayoutControlItem item;
            int y = 0;
            this.SuspendLayout();
            this.IsMdiContainer = true;
            this._MyMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this._MyMdiManager.MdiParent = this;

            // Header: centre, registry number, indicator year, XML date, back to the selection.
            this.panelControlZentrumInfo = new PanelControl();
            this.panelControlZentrumInfo.Dock = DockStyle.Top;
            this.panelControlZentrumInfo.Height = 40;
            this.layoutControl1 = new LayoutControl();
            this.layoutControl1.Dock = DockStyle.Fill;
            this.panelControlZentrumInfo.Controls.Add(this.layoutControl1);
            this.textEditZentrum = PlaceHeaderField(MainResource.labelControl_Zentrum, 0, 420);
            this.textEditRegNr = PlaceHeaderField("RegNr", 430, 160);
            this.textEditKennzahlenJahr = PlaceHeaderField(null, 600, 300);
            this.textEditDatumXML = PlaceHeaderField(MainResource.text_EditDatumXML, 910, 220);
            this.btnBackToAuswahl = PlaceButton(this.layoutControl1, MainResource.btn_BackToAuswahl, 1140, 4, 200, this.btnBackToAuswahl_Click, out item);

            // Left side: the tab control with the view buttons, filters and exports of each tab.
            this.panelControlLeftSide = new PanelControl();
            this.panelControlLeftSide.Dock = DockStyle.Left;
            this.panelControlLeftSide.Width = 420;
            this.xtraTabControlKBandMatrix = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControlKBandMatrix.Dock = DockStyle.Fill;
            this.panelControlLeftSide.Controls.Add(this.xtraTabControlKBandMatrix);
            this.xtraTabPageKB = New<DevExpress.XtraTab.XtraTabPage>(MainResource.tabPage_KB);
            this.xtraTabPageMatrix = New<DevExpress.XtraTab.XtraTabPage>(MainResource.tabPage_Matrix);
            this.xtraTabPageKM = New<DevExpress.XtraTab.XtraTabPage>(MainResource.tabPage_KM);
            this.xtraTabPagePatienten = New<DevExpress.XtraTab.XtraTabPage>(MainResource.tabPage_Patienten);
            this.xtraTabControlKBandMatrix.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPageKB, this.xtraTabPageMatrix, this.xtraTabPageKM, this.xtraTabPagePatienten });
            this.xtraTabPageKB.AutoScroll = true;
            this.xtraTabPageMatrix.AutoScroll = true;
            this.xtraTabPageKM.AutoScroll = true;

            // Tab KB
            this.layoutControl5 = NewLayout(this.xtraTabPageKB, 392, 900);
            this.checkButtonGesamtbetrachtungXML = PlaceCheckButton(this.layoutControl5, MainResource.checkButton_GesamtbetrachtungXML, ref y, this.checkButtonGesamtbetrachtungXML_Click);
            this.checkButtonKB = PlaceCheckButton(this.layoutControl5, MainResource.checkButton_KB, ref y, this.checkButtonKB_Click);
            this.checkButtonFallubersichtKB = PlaceCheckButton(this.layoutControl5, MainResource.checkButton_FallubersichtKB, ref y, this.checkButtonFallubersichtKB_Click);
            this.checkButtonFehlerlisteKB = PlaceCheckButton(this.layoutControl5, MainResource.checkButton_FehlerlisteKB, ref y, this.checkButtonFehlerlisteKB_Click);
            this.groupControlFilterAtKB = NewGroup("Filter");
            this.layoutControlItemFilter_atKB = PlaceGroup(this.layoutControl5, this.groupControlFilterAtKB, ref y, FillKBFilter);
            this.btnExport_atKB = PlaceButton(this.layoutControl5, MainResource.btn_ExportAtKB, 0, y, 390, this.btnExportAtKB_Click, out item);
            this.simpleButtonExportBasisdaten_atKB = PlaceButton(this.layoutControl5, "Basisdaten", 0, y + 34, 128, this.simpleButtonExportBasisdaten_atKB_Click, out this.layoutControlItemExportBasicDataKN);
            this.simpleButtonExportAuffaeligkeiten_atKB = PlaceButton(this.layoutControl5, "Auffälligkeiten", 131, y + 34, 128, this.simpleButtonExportAuffaeligkeiten_atKB_Click, out this.layoutControlItem23);
            this.simpleButtonExportKennzahlenbogen_atKB = PlaceButton(this.layoutControl5, "Kennzahlenbogen", 262, y + 34, 128, this.simpleButtonExportKennzahlenbogen_atKB_Click, out this.layoutControlItemExportIndicatorsKN);
            this.btnExportZertrelevanteDaten = PlaceButton(this.layoutControl5, MainResource.btn_ExportZertrelevanteDaten, 0, y + 68, 390, this.btnExportZertrelevanteDaten_Click, out this.layoutControlExportExcelZertifizierteDaten);
            this.layoutControl5.Height = y + 100;

            // Tab Matrix
            y = 0;
            this.layoutControl3 = NewLayout(this.xtraTabPageMatrix, 392, 900);
            this.checkButtonMatrixEQ = PlaceCheckButton(this.layoutControl3, MainResource.checkButton_MatrixEQ, ref y, this.checkButtonMatrixEQ_Click);
            this.checkButtonFallubersichtMatrix = PlaceCheckButton(this.layoutControl3, MainResource.checkButton_FallubersichtMatrix, ref y, this.checkButtonFallubersichtMatrix_Click);
            this.checkButtonFehlerlisteMatrix = PlaceCheckButton(this.layoutControl3, MainResource.checkButton_FehlerlisteMatrix, ref y, this.checkButtonFehlerlisteMatrix_Click);
            this.groupControlFilterAtMatrix = NewGroup("Filter");
            this.layoutControlItemFilter_AtMatrix = PlaceGroup(this.layoutControl3, this.groupControlFilterAtMatrix, ref y, FillEQFilter);
            this.btnExportAtMatrix = PlaceButton(this.layoutControl3, MainResource.btn_ExportAtMatrix, 0, y, 390, this.btnExportAtMatrix_Click, out this.layoutControlExportExcelAtEQ);
            this.simpleButtonExportBasisdaten_atEQ = PlaceButton(this.layoutControl3, "Basisdaten", 0, y + 34, 128, this.simpleButtonExportBasisdaten_atEQ_Click, out this.layoutControlItemExportBasicDataEQ);
            this.simpleButtonAuffaelligkeiten_atEQ = PlaceButton(this.layoutControl3, "Auffälligkeiten", 131, y + 34, 128, this.simpleButtonAuffaelligkeiten_atEQ_Click, out this.layoutControlItem39);
            this.simpleButtonMatrix_atEQ = PlaceButton(this.layoutControl3, "Matrix", 262, y + 34, 128, this.simpleButtonMatrix_atEQ_Click, out this.layoutControlItemExportMatrixEQ);
            this.layoutControl3.Height = y + 70;

            // Tab KM: the two cohorts
            y = 0;
            this.layoutControl4 = NewLayout(this.xtraTabPageKM, 392, 1200);
            this.groupControl5 = NewGroup("Filter 1");
            PlaceGroup(this.layoutControl4, this.groupControl5, ref y, FillKMFilter1);
            this.groupControl6 = NewGroup("Filter 2");
            PlaceGroup(this.layoutControl4, this.groupControl6, ref y, FillKMFilter2);
            this.btnErgebnisseAktualisierenKM = PlaceButton(this.layoutControl4, MainResource.btn_ErgebnisseAktualisieren, 0, y, 200, this.btnErgebnisseAktualisierenKM_Click, out item);
            Place(this.layoutControl4, this.lblResetFilterKM = New<HyperlinkLabelControl>(MainResource.lbl_HyperlinkResetFilter), 210, y + 4, 170);
            this.layoutControl4.Height = y + 40;

            // Tab Patienten
            this.gridControlPatienten = new DevExpress.XtraGrid.GridControl();
            this.gridViewPatienten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFallnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatID.FieldName = "PatientID";
            this.colPatID.Caption = MainResource.col_PatID;
            this.colPatID.Visible = true;
            this.colPatID.VisibleIndex = 0;
            this.colFallnummer.FieldName = "Fallnummer";
            this.colFallnummer.Caption = MainResource.col_Fallnummer;
            this.colFallnummer.Visible = true;
            this.colFallnummer.VisibleIndex = 1;
            this.gridViewPatienten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPatID, this.colFallnummer });
            this.gridViewPatienten.GridControl = this.gridControlPatienten;
            this.gridViewPatienten.Click += this.gridViewPatienten_Click;
            this.gridControlPatienten.MainView = this.gridViewPatienten;
            this.gridControlPatienten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPatienten });
            this.gridControlPatienten.Dock = DockStyle.Fill;
            this.xtraTabPagePatienten.Controls.Add(this.gridControlPatienten);

            this.lblHyperlinkResetFilter_atKB.Click += this.lblHyperlinkResetFilter_atKB_Click;
            this.btnKennzahlenbogenAktualisieren_atKB.Click += this.btnKennzahlenAktualisierenAtKB_Click;
            this.lblHyperlinkResetFilter_atEQ.Click += this.lblHyperlinkResetFilterEQ_Click;
            this.btnErgebnisseAktualisieren_atEQ.Click += this.btnErgebnisseAktualisierenAtEQ_Click;
            this.lblResetFilterKM.Click += this.lblResetFilterKM_Click;
            this.xtraTabControlKBandMatrix.Click += this.xtraTabControlKBandMatrix_Click;
            this.xtraTabControlKBandMatrix.SelectedPageChanged += this.xtraTabControlKBandMatrix_SelectedPageChanged;

            // The MDI client was added first; the panels docked after it leave it the rest.
            this.Controls.Add(this.panelControlLeftSide);
            this.Controls.Add(this.panelControlZentrumInfo);
            this.Name = "MainXtraForm";
            this.Text = MainResource.MainXtraForm;
            this.ClientSize = new Size(1500, 940);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += this.MainXtraForm_FormClosed;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
