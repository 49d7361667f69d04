#define DE
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using OncoBoxBrust.Entities;
using OncoBoxBrust.Forms;
using OncoBoxBrust.VariablesAndConstants;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#if DE
using MyResources.MainForm;
#endif

#if EN
using MyResources.EN.MainForm;
using MyResources.EN.LoginWindow;
#endif







namespace OncoBoxBrust
{
	public partial class MainXtraForm : DevExpress.XtraEditors.XtraForm
	{
        #region Gesamtbetrachtung
        private void checkButtonGesamtbetrachtungXML_Click(object sender, EventArgs e)
        {
            layoutControlItemFilter_AtMatrix.Visibility = LayoutVisibility.Never;

            OpenGesamtbetrachtungXMLForm();
        }
        private void OpenGesamtbetrachtungXMLForm()
        {
            if (xtraTabControlKBandMatrix.SelectedTabPage == xtraTabPageKM ||
                xtraTabControlKBandMatrix.SelectedTabPage == xtraTabPagePatienten)
                xtraTabControlKBandMatrix.SelectedTabPage = xtraTabPageKB;

            EnableExportAktuelleAnsichtButtons();
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonGesamtbetrachtungXML);

            GesamtbetrachtungXMLXtraForm form = (GesamtbetrachtungXMLXtraForm)Application.OpenForms["GesamtbetrachtungXMLXtraForm"];
            if (form == null)
            {
                form = new GesamtbetrachtungXMLXtraForm();
                form.MdiParent = this;
                form.Show();
            }
            form.Activate();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void EnableExportAktuelleAnsichtButtons()
        {
            btnExport_atKB.Enabled = true;
            btnExportAtMatrix.Enabled = true;
        }
        #endregion
        #region Fallubersicht_KB

        //Fallubersicht_KB
        private void checkButtonFallubersichtKB_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            SetDefaultFilterAtKB();
            ComputeKBMasksBasedOnFilter();

            selectFallubersichtKB();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectFallubersichtKB()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFallubersichtKB);
            disableAllExcelExportButtonsExceptTheSelectedOne(simpleButtonExportBasisdaten_atKB);

            KBFallubersichtXtraForm form = (KBFallubersichtXtraForm)Application.OpenForms["KBFallubersichtXtraForm"];
            if (form != null)
                form.Dispose();

            form = new KBFallubersichtXtraForm();
            form.MdiParent = this;
            form.Show();
            simpleButtonExportBasisdaten_atKB.Enabled = true;
        }

        #endregion
        #region Fehlerliste_KB
        //Fehlerliste_KB
        private void checkButtonFehlerlisteKB_Click(object sender, EventArgs e)
        {
            checkButtonFehlerlisteKBClick();
        }

        public void checkButtonFehlerlisteKBClick()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            SetDefaultFilterAtKB(true);

            ComputeKBMasksBasedOnFilter();

            selectFehlerlisteKB();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectFehlerlisteKB()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFehlerlisteKB);
            disableAllExcelExportButtonsExceptTheSelectedOne(simpleButtonExportAuffaeligkeiten_atKB);

            KBFehlerlisteXtraForm form = (KBFehlerlisteXtraForm)Application.OpenForms["KBFehlerlisteXtraForm"];
            if (form != null)
                form.Dispose();

            form = new KBFehlerlisteXtraForm();
            form.MdiParent = this;
            form.Show();
        }

        #endregion
        #region KB
        //KB
        private void checkButtonKB_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            SetDefaultFilterAtKB();
            ComputeKBMasksBasedOnFilter();

            selectKB();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectKB()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonKB);
            disableAllExcelExportButtonsExceptTheSelectedOne(simpleButtonExportKennzahlenbogen_atKB);

            KBKennzahlenbogenXtraForm form = (KBKennzahlenbogenXtraForm)Application.OpenForms["KBKennzahlenbogenXtraForm"];
            if (form != null)
            {
                form.Dispose();
            }

            form = new KBKennzahlenbogenXtraForm();
            form.MdiParent = this;
            form.Show();
        }
        #endregion

        #region Fallubersicht_EQ
        // FMatrix / EQ
        private void checkButtonFallubersichtMatrix_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            layoutControlItemFilter_AtMatrix.Visibility = LayoutVisibility.Always;

            SetDefaultFilterAtEQ();
            ComputeEQMasksBasedOnFilter();

            selectFallubersichtEQ();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectFallubersichtEQ()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFallubersichtMatrix);
            disableAllExcelExportButtonsExceptTheSelectedOne(simpleButtonExportBasisdaten_atEQ);

            MatrixFallubersichtXtraForm form = (MatrixFallubersichtXtraForm)Application.OpenForms["MatrixFallubersichtXtraForm"];
            if (form != null)
                form.Dispose();

            form = new MatrixFallubersichtXtraForm();
            form.MdiParent = this;
            form.Show();
        }
        #endregion
        #region Fehlerliste_EQ
        private void checkButtonFehlerlisteMatrix_Click(object sender, EventArgs e)
        {
            checkButtonFehlerlisteMatrixClick();
        }

        public void checkButtonFehlerlisteMatrixClick()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);
            layoutControlItemFilter_AtMatrix.Visibility = LayoutVisibility.Always;

            SetDefaultFilterAtEQ(true);
            ComputeEQMasksBasedOnFilter();

            selectFehlerlisteEQ();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectFehlerlisteEQ()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonFehlerlisteMatrix);
            disableAllExcelExportButtonsExceptTheSelectedOne(simpleButtonAuffaelligkeiten_atEQ);

            MatrixFehlerlisteXtraForm form = (MatrixFehlerlisteXtraForm)Application.OpenForms["MatrixFehlerlisteXtraForm"];
            if (form != null)
                form.Dispose();

            form = new MatrixFehlerlisteXtraForm();
            form.MdiParent = this;
            form.Show();
        }
        #endregion
        #region MatrixEQ
        private void checkButtonMatrixEQ_Click(object sender, EventArgs e)
        {
            layoutControlItemFilter_AtMatrix.Visibility = LayoutVisibility.Always;

            SetDefaultFilterAtEQ();
            ComputeEQMasksBasedOnFilter();

            selectMatrixEQ();
        }

        private void selectMatrixEQ()
        {
            uncheckAllCheckButtonsExceptTheSelectedOne(checkButtonMatrixEQ);
            disableAllExcelExportButtonsExceptTheSelectedOne(simpleButtonMatrix_atEQ);

            MatrixEQXtraForm form = (MatrixEQXtraForm)Application.OpenForms["MatrixEQXtraForm"];
            if (form != null)
                form.Dispose();

            form = new MatrixEQXtraForm();
            form.MdiParent = this;
            form.Show();
        }
        #region Filter
        private void btnErgebnisseAktualisierenAtEQ_Click(object sender, EventArgs e)
        {
            ApplyFilterToEQMasks();
        }

        private void ApplyFilterToEQMasks()
        {
            ComputeEQMasksBasedOnFilter();
            SelectCheckedEQMask();
        }

        private void SelectCheckedEQMask()
        {
            if (checkButtonFallubersichtMatrix.Checked)
            {
                selectFallubersichtEQ();
            }
            else if (checkButtonFehlerlisteMatrix.Checked)
            {
                selectFehlerlisteEQ();
            }
            else if (checkButtonMatrixEQ.Checked)
            {
                selectMatrixEQ();
            }
        }

        private void ComputeEQMasksBasedOnFilter()
        {
            ComputeBasidatenEQBasedOnFilter();
            ComputeFehlerlisteEQBasedOnFilter();
            ComputeMatrixEQBasedOnFilter();
        }

        private void ShowErrorMsgWhenVonIsGreaterThanBisAtBeobachgungsYear()
        {
            string title = "Inkorrekte Jahresspanne";
            string content = "Inkorrekte Jahresspanne";
            DevExpress.XtraEditors.XtraMessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void lblHyperlinkResetFilterEQ_Click(object sender, EventArgs e)
        {
            SetDefaultFilterAtEQ();
            ApplyFilterToEQMasks();
        }

        private void SetDefaultFilterAtEQ(bool isFehlerliste = false)
        {
            DateTime vonYear = new DateTime(ApplicationDataDTO.GeneralInformation.StartYearZertgrundlage, 1, 1);
            DateTime bisYear = new DateTime(ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage, 12, 31);

            dateEditKennzahlenjahrVon_atEQ.DateTime = vonYear;
            dateEditKennzahlenjahrBis_atEQ.DateTime = bisYear;

            dateEditKennzahlenjahrVon_atEQ.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateEditKennzahlenjahrBis_atEQ.Properties.Mask.UseMaskAsDisplayFormat = true;

            dateEditKennzahlenjahrVon_atEQ.Properties.MinValue = isFehlerliste ? _filterMinDate : vonYear;
            dateEditKennzahlenjahrVon_atEQ.Properties.MaxValue = bisYear;

            dateEditKennzahlenjahrBis_atEQ.Properties.MinValue = isFehlerliste ? _filterMinDate : vonYear;
            dateEditKennzahlenjahrBis_atEQ.Properties.MaxValue = bisYear;

            spinEditAlterVon_atEQ.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Von;
            spinEditAlterBis_atEQ.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Bis;
            chkMaennlich_atEQ.Checked = true;
            chkWeiblich_atEQ.Checked = true;
            chkKrebsvorerkrankungJa_atEQ.Checked = true;
            chkKrebsvorerkrankungNein_atEQ.Checked = true;
            chkLokalisationEinseitig_atEQ.Checked = true;
            chkLokalisationBeidseitig_atEQ.Checked = true;

            
            chkTStatusTX_atEQ.Checked = true;
            chkTStatusTis_atEQ.Checked = true;
            chkTStatusT0_atEQ.Checked = true;
            chkTStatusT1_atEQ.Checked = true;
            chkTStatusT2_atEQ.Checked = true;
            chkTStatusT3_atEQ.Checked = true;
            chkTStatusT4_atEQ.Checked = true;

            chkNStatusNX_atEQ.Checked = true;
            chkNStatusN0_atEQ.Checked = true;
            chkNStatusNPlus_atEQ.Checked = true;

            chkMStatusMX_atEQ.Checked = true;
            chkMStatusM0_atEQ.Checked = true;
            chkMStatusM1_atEQ.Checked = true;
        }

        private FilterKBEQSelectionDTO GetCurrentFilterSelectionFilterEQ()
        {
            FilterKBEQSelectionDTO FilterSelecteionDTO = new FilterKBEQSelectionDTO();
            FilterSelecteionDTO.SelectedKennzahlenJahrVon = dateEditKennzahlenjahrVon_atEQ.DateTime;
            FilterSelecteionDTO.SelectedKennzahlenJahrBis = dateEditKennzahlenjahrBis_atEQ.DateTime;
            FilterSelecteionDTO.SelectedAlterVon = spinEditAlterVon_atEQ.Value.CInt32Err();
            FilterSelecteionDTO.SelectedAlterBis = spinEditAlterBis_atEQ.Value.CInt32Err();
            FilterSelecteionDTO.isWeiblichchecked = chkWeiblich_atEQ.Checked;
            FilterSelecteionDTO.isMaennlichchecked = chkMaennlich_atEQ.Checked;
            FilterSelecteionDTO.isKrebsvorerkrankungJachecked = chkKrebsvorerkrankungJa_atEQ.Checked;
            FilterSelecteionDTO.isKrebsvorerkrankungNeinchecked = chkKrebsvorerkrankungNein_atEQ.Checked;
            FilterSelecteionDTO.isLokalisationEinseitigchecked = chkLokalisationEinseitig_atEQ.Checked;
            FilterSelecteionDTO.isLokalisationBeidseitigchecked = chkLokalisationBeidseitig_atEQ.Checked;
            FilterSelecteionDTO.isTXchecked = chkTStatusTX_atEQ.Checked;
            FilterSelecteionDTO.isTischecked = chkTStatusTis_atEQ.Checked;
            FilterSelecteionDTO.isT0checked = chkTStatusT0_atEQ.Checked;
            FilterSelecteionDTO.isT1checked = chkTStatusT1_atEQ.Checked;
            FilterSelecteionDTO.isT2checked = chkTStatusT2_atEQ.Checked;
            FilterSelecteionDTO.isT3checked = chkTStatusT3_atEQ.Checked;
            FilterSelecteionDTO.isT4checked = chkTStatusT4_atEQ.Checked;
            FilterSelecteionDTO.isNXchecked = chkNStatusNX_atEQ.Checked;
            FilterSelecteionDTO.isN0checked = chkNStatusN0_atEQ.Checked;
            FilterSelecteionDTO.isNPluschecked = chkNStatusNPlus_atEQ.Checked;
            FilterSelecteionDTO.isMXchecked = chkMStatusMX_atEQ.Checked;
            FilterSelecteionDTO.isM0checked = chkMStatusM0_atEQ.Checked;
            FilterSelecteionDTO.isM1checked = chkMStatusM1_atEQ.Checked;
            ApplicationDataDTO.FilterEQSelectionDTO = FilterSelecteionDTO;
            return FilterSelecteionDTO;
        }
        #endregion
        #endregion
        #region MatrixKB
        private void btnKennzahlenAktualisierenAtKB_Click(object sender, EventArgs e)
        {
            ApplyFilterForKBMasks();
        }

        private void ApplyFilterForKBMasks()
        {
            ComputeKBMasksBasedOnFilter();
            SelectCheckedKBMask();
        }

        private void ComputeKBMasksBasedOnFilter()
        {
            ComputeBasisdatenKBBasedOnFilter();
            ComputeFehlerListeKBBasedOnFilter();
            ComputeKennzahlenbogenKBBasedOnFilter();
        }

        private void SelectCheckedKBMask()
        {
            if (checkButtonFallubersichtKB.Checked)
            {
                selectFallubersichtKB();
            }
            else if (checkButtonFehlerlisteKB.Checked)
            {
                selectFehlerlisteKB();
            }
            else if (checkButtonKB.Checked)
            {
                selectKB();
            }
        }

        private void UpdateFehlerlisteKBCount()
        {
            checkButtonFehlerlisteKB.Text = string.Format("{0} ({1})",
                MainResource.checkButton_FehlerlisteKB, ApplicationDataDTO.AuffaeligkeitenKBFilteredDTO.KBErrorsList.Count);
        }

        private void lblHyperlinkResetFilter_atKB_Click(object sender, EventArgs e)
        {
            SetDefaultFilterAtKB();
            ApplyFilterForKBMasks();
        }

        private void SetDefaultFilterAtKB(bool isFehlerliste = false)
        {
            //setting default date-time for kennzahlenjahr
            DateTime vonYear = new DateTime(ApplicationDataDTO.GeneralInformation.Kennzahlenjahr, 1, 1);
            DateTime bisYear = new DateTime(ApplicationDataDTO.GeneralInformation.Kennzahlenjahr, 12, 31);

            dateEditVon_Kennzahlenjahr_atKB.DateTime = vonYear;
            dateEditBis_Kennzahlenjahrd_atKB.DateTime = bisYear;

            dateEditVon_Kennzahlenjahr_atKB.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateEditBis_Kennzahlenjahrd_atKB.Properties.Mask.UseMaskAsDisplayFormat = true;

            dateEditVon_Kennzahlenjahr_atKB.Properties.MinValue = isFehlerliste ? _filterMinDate : vonYear;
            dateEditVon_Kennzahlenjahr_atKB.Properties.MaxValue = bisYear;

            dateEditBis_Kennzahlenjahrd_atKB.Properties.MinValue = isFehlerliste ? _filterMinDate : vonYear;
            dateEditBis_Kennzahlenjahrd_atKB.Properties.MaxValue = bisYear;

            spinEditVon_AlterBei_atKB.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Von;
            spinEditBis_AlterBei_atKB.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Bis;
            checkEditMannlich_atKB.Checked = true;
            checkEditWeiblich_atKB.Checked = true;
            checkEditJa_Krebsvorerkrankung_atKB.Checked = true;
            checkEditNein_Krebsvorerkrankung_atKB.Checked = true;
            checkEditEinseitig_Lokalisation_atKB.Checked = true;
            checkEditBeidseitig_Lokalisation_atKB.Checked = true;
            checkEditTX_atKB.Checked = true;
            checkEditTis_atKB.Checked = true;
            checkEditT0_atKB.Checked = true;
            checkEditT1_atKB.Checked = true;
            checkEditT2_atKB.Checked = true;
            checkEditT3_atKB.Checked = true;
            checkEditT4_atKB.Checked = true;
            checkEditNX_atKB.Checked = true;
            checkEditN0_atKB.Checked = true;
            checkEditNPlus_atKB.Checked = true;
            checkEditMX_atKB.Checked = true;
            checkEditM0_atKB.Checked = true;
            checkEditM1_atKB.Checked = true;
        }

        private FilterKBEQSelectionDTO GetCurrentFilterSelectionFilterKB()
        {
            FilterKBEQSelectionDTO FilterSelecteionDTO = new FilterKBEQSelectionDTO();
            FilterSelecteionDTO.SelectedKennzahlenJahrVon = dateEditVon_Kennzahlenjahr_atKB.DateTime;
            FilterSelecteionDTO.SelectedKennzahlenJahrBis = dateEditBis_Kennzahlenjahrd_atKB.DateTime;
            FilterSelecteionDTO.SelectedAlterVon = spinEditVon_AlterBei_atKB.Value.CInt32Err();
            FilterSelecteionDTO.SelectedAlterBis = spinEditBis_AlterBei_atKB.Value.CInt32Err();
            FilterSelecteionDTO.isWeiblichchecked = checkEditWeiblich_atKB.Checked;
            FilterSelecteionDTO.isMaennlichchecked = checkEditMannlich_atKB.Checked;
            FilterSelecteionDTO.isKrebsvorerkrankungJachecked = checkEditJa_Krebsvorerkrankung_atKB.Checked;
            FilterSelecteionDTO.isKrebsvorerkrankungNeinchecked = checkEditNein_Krebsvorerkrankung_atKB.Checked;
            FilterSelecteionDTO.isLokalisationEinseitigchecked = checkEditEinseitig_Lokalisation_atKB.Checked;
            FilterSelecteionDTO.isLokalisationBeidseitigchecked = checkEditBeidseitig_Lokalisation_atKB.Checked;
            FilterSelecteionDTO.isTXchecked = checkEditTX_atKB.Checked;
            FilterSelecteionDTO.isTischecked = checkEditTis_atKB.Checked;
            FilterSelecteionDTO.isT0checked = checkEditT0_atKB.Checked;
            FilterSelecteionDTO.isT1checked = checkEditT1_atKB.Checked;
            FilterSelecteionDTO.isT2checked = checkEditT2_atKB.Checked;
            FilterSelecteionDTO.isT3checked = checkEditT3_atKB.Checked;
            FilterSelecteionDTO.isT4checked = checkEditT4_atKB.Checked;
            FilterSelecteionDTO.isNXchecked = checkEditNX_atKB.Checked;
            FilterSelecteionDTO.isN0checked = checkEditN0_atKB.Checked;
            FilterSelecteionDTO.isNPluschecked = checkEditNPlus_atKB.Checked;
            FilterSelecteionDTO.isMXchecked = checkEditMX_atKB.Checked;
            FilterSelecteionDTO.isM0checked = checkEditM0_atKB.Checked;
            FilterSelecteionDTO.isM1checked = checkEditM1_atKB.Checked;
            ApplicationDataDTO.FilterKBSelectionDTO = FilterSelecteionDTO;
            return FilterSelecteionDTO;
        }

        private void VerifyIfAlterVonGreaterThanBis(SpinEdit txtAlterVon, SpinEdit txtAlterBis)
        {
        }

        private void ShowErrorMsgWhenVonIsGreaterThanBisAtAlter()
        {
            string title = "Inkorrekte Altersspanne";
            string content = "Inkorrekte Altersspanne";
            DevExpress.XtraEditors.XtraMessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
        #region Methods
        private void IfEnterWasPressedFocusElsewhere(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                xtraTabControlKBandMatrix.Focus();
            }
        }

        private bool isFormOpened(string formName)
        {
            List<XtraForm> allOpenedFormsList = new List<XtraForm>();
            foreach (XtraForm o in Application.OpenForms) allOpenedFormsList.Add(o);

            foreach (XtraForm f in allOpenedFormsList)
            {
                if (f.Name == formName)
                {
                    return true;
                }
            }
            return false;
        }

        private bool isFormActive(string formName)
        {
            if (_MyMdiManager.SelectedPage == null)
                return false;
            Form selectedMdiChild = _MyMdiManager.SelectedPage.MdiChild;
            if (selectedMdiChild.Name == formName)
            {
                return true;
            }
            else
                return false;
        }

        private void disposeAllFormsWhichWereOpenedByCheckbuttonsOrTabPage()
        {
            List<Form> allOpenedFormsList = new List<Form>();
            List<string> formsOpenedByTabpagesAndCheckButtonsFormsList = ConstantsForms.FormsOpenedByCheckbuttonsOrTabPageFormsList;

            foreach (Form o in Application.OpenForms)
            {
                allOpenedFormsList.Add(o);
            }

            foreach (Form formDispose in allOpenedFormsList)
            {
                if (formsOpenedByTabpagesAndCheckButtonsFormsList.Contains(formDispose.Name))
                {
                    formDispose.Dispose();
                }
            }
        }
        #endregion
        #region Export
        //export
        private void btnExportAtMatrix_Click(object sender, EventArgs e)
        {
        }

        private void btnExportAtKB_Click(object sender, EventArgs e)
        {
        }

        private void btnExport_Click()
        {
        }
        private void btnExportZertrelevanteDaten_Click(object sender, EventArgs e)
        {
            try
            {
                if (Utils.IsDECulture())
                {
                    ZertifizierungsrelevantExportXtraForm form = new ZertifizierungsrelevantExportXtraForm();
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                }
                else if (Utils.IsENCulture())
                {
                    ExcelLayoutService excelLayoutService = new ExcelLayoutService();
                    excelLayoutService.ExportZertrelevanteDatenEN();
                }
            }
            finally
            {
            }
        }
        #endregion
        #region MainXtraFormEvents
        private void xtraTabControlKBandMatrix_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region KaplanMeier
        private void selectKaplanMeier()
        {
            disposeAllFormsWhichWereOpenedByCheckbuttonsOrTabPage();
            KaplanMeierUnserXtraForm form = (KaplanMeierUnserXtraForm)Application.OpenForms["KaplanMeierUnserXtraForm"];
            if (form != null)
                form.Dispose();

            KaplanMeierDTO kmPatientDTO = ComputeKMPatientsBasedOnFilters();

            form = new KaplanMeierUnserXtraForm(kmPatientDTO);
            form.MdiParent = this;
            form.Show();
        }

        private KaplanMeierDTO ComputeKMPatientsBasedOnFilters()
        {
            FilterKMSelectionDTO filter1 = GetCurrentFilterSelectionKMFilter1();
            FilterKMSelectionDTO filter2 = GetCurrentFilterSelectionKMFilter2();
            KaplanMeierService kmService = new KaplanMeierService();

            KMPatientsDFSDTO dfsPatientsFilter1 = kmService.GetKMPatientsDFSDTOBasedOnFilter(filter1);
            KMPatientsDFSDTO dfsPatientsFilter2 = kmService.GetKMPatientsDFSDTOBasedOnFilter(filter2);

            KMPatientsOASDTO oasPatientsFilter1 = kmService.GetKMPatientsOASDTOBasedOnFilter(filter1);
            KMPatientsOASDTO oasPAtientsFilter2 = kmService.GetKMPatientsOASDTOBasedOnFilter(filter2);

            KaplanMeierDTO kmPatientsDTO = new KaplanMeierDTO();
            kmPatientsDTO.KMPatientsDFSStandard = ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSStandard;
            kmPatientsDTO.KMPatientsOASStandard = ApplicationDataDTO.KaplanMeierDTO.KMPatientsOASStandard;
            kmPatientsDTO.KMPatientsDFSFilter1 = dfsPatientsFilter1;
            kmPatientsDTO.KMPatientsDFSFilter2 = dfsPatientsFilter2;
            kmPatientsDTO.KMPatientsOASFilter1 = oasPatientsFilter1;
            kmPatientsDTO.KMPatientsOASFilter2 = oasPAtientsFilter2;

            ApplicationDataDTO.KaplanMeierDTO = kmPatientsDTO;

            return kmPatientsDTO;
        }
        #region KM_Filter
        private void btnErgebnisseAktualisierenKM_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            if (isFormActive("KaplanMeierUnserXtraForm"))
            {
                selectKaplanMeier();
            }

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }
        #endregion
        #endregion
    }
}
