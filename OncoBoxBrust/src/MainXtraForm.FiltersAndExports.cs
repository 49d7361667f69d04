/*
 * Resets, reads and applies the filter panels of the main form, and handles its export buttons.
 * SetDefaultFilterAtKM fills two parallel KM filter panels (control suffixes 1 and 2) with
 * defaults, and rebuilds their center lists from CommonService while doing so. The two KM readers
 * turn those controls back into FilterKMSelectionDTO snapshots and also store each snapshot in the
 * shared ApplicationDataDTO. The Compute…BasedOnFilter methods take a KB or EQ filter snapshot,
 * pass it to a freshly created service and store the filtered result in ApplicationDataDTO, all
 * between opening a wait form and restoring the cursor. The export click handlers each create an
 * ExcelLayoutService and call one export method with no arguments, so what they write comes from
 * state held outside the handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.BusinessLogic.Common;
using OncoBoxBrust.BusinessLogic.Common.DTO;
using OncoBoxBrust.Entities;
using OncoBoxBrust.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OncoBoxBrust
{
    public partial class MainXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Restores both KM panels to their defaults. The year spinners are first bounded to the
        /// range StartYear2000..EndYearZertgrundlage and then set to those same bounds, so the
        /// default covers the whole allowed span. The age spinners take the layout defaults. Almost
        /// every checkbox is checked, so by default a category is only excluded where a box is
        /// cleared. The one exception in each panel is the N status: NPlus is off in panel 1 and N0
        /// is off in panel 2.
        /// </summary>
        private void SetDefaultFilterAtKM()
        {
            // Rebuilding the center lists is part of the reset, so every center from CommonService
            // is selected again afterwards.
            FillDefaultCenterComboboxes();

            int defaultKennzahlenjahrVon = ApplicationDataDTO.GeneralInformation.StartYear2000;
            int defaultKennzahlenjahrBis = ApplicationDataDTO.GeneralInformation.EndYearZertgrundlage;

            // From and To get identical bounds, and nothing in this method keeps From at or below
            // To.
            this.spinEditKennzahlenjahrVon_atKMF1.Properties.MinValue = (decimal)defaultKennzahlenjahrVon;
            this.spinEditKennzahlenjahrVon_atKMF1.Properties.MaxValue = (decimal)defaultKennzahlenjahrBis;
            this.spinEditKennzahlenjahrBis_atKMF1.Properties.MinValue = (decimal)defaultKennzahlenjahrVon;
            this.spinEditKennzahlenjahrBis_atKMF1.Properties.MaxValue = (decimal)defaultKennzahlenjahrBis;

            // Example: if StartYear2000 is 2000 and EndYearZertgrundlage is 2022, From shows 2000
            // and To shows 2022, the full range between the bounds just set.
            this.spinEditKennzahlenjahrVon_atKMF1.EditValue = defaultKennzahlenjahrVon;
            this.spinEditKennzahlenjahrBis_atKMF1.EditValue = defaultKennzahlenjahrBis;
            // Age defaults come from ConstantsForLayout, and this method does not change MinValue
            // or MaxValue on the age spinners.
            this.spinEditAlterVon_atKMF1.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Von;
            this.spinEditAlterBis_atKMF1.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Bis;

            this.chkMaennlich_atKMF1.Checked = true;
            this.chkWeiblich_atKMF1.Checked = true;
            this.chkKrebsvorerkrankungJa_atKMF1.Checked = true;
            this.chkKrebsvorerkrankungNein_atKMF1.Checked = true;
            this.chkLokalisationEinseitig_atKMF1.Checked = true;
            this.chkLokalisationBeidseitig_atKMF1.Checked = true;
            this.chkTStatusTX_atKMF1.Checked = true;
            this.chkTStatusTis_atKMF1.Checked = true;
            this.chkTStatusT0_atKMF1.Checked = true;
            this.chkTStatusT1_atKMF1.Checked = true;
            this.chkTStatusT2_atKMF1.Checked = true;
            this.chkTStatusT3_atKMF1.Checked = true;
            this.chkTStatusT4_atKMF1.Checked = true;
            this.chkNStatusNX_atKMF1.Checked = true;
            this.chkNStatusN0_atKMF1.Checked = true;
            // Panel 1 leaves NPlus unchecked while N0 stays checked. Panel 2 below does the
            // reverse.
            this.chkNStatusNPlus_atKMF1.Checked = false;
            this.chkMStatusMX_atKMF1.Checked = true;
            this.chkMStatusM0_atKMF1.Checked = true;
            this.chkMStatusM1_atKMF1.Checked = true;

            // The receptor, Her2, therapy and Trastuzumab groups all default to fully checked in
            // panel 1.
            this.chkHormon_negativ_KMF1.Checked = true;
            this.chkHormon_positiv_KMF1.Checked = true;
            this.chkHormon_unbekannt_KMF1.Checked = true;
            this.chkHer2_negativ_KMF1.Checked = true;
            this.chkHer2_positiv_KMF1.Checked = true;
            this.chkHer2_unbekannt_KMF1.Checked = true;
            this.chkTherapie_nichtOperiert_KMF1.Checked = true;
            this.chkTherapie_mitNeoadjuvant_KMF1.Checked = true;
            this.chkTherapie_ohneNeoadjuvant_KMF1.Checked = true;
            this.chkTrastuzumab_keineTherapie_KMF1.Checked = true;
            this.chkTrastuzumab_begonnen_KMF1.Checked = true;

            // Panel 2 repeats panel 1's year bounds, year defaults and age defaults exactly.
            this.spinEditKennzahlenjahrVon_atKMF2.Properties.MinValue = (decimal)defaultKennzahlenjahrVon;
            this.spinEditKennzahlenjahrVon_atKMF2.Properties.MaxValue = (decimal)defaultKennzahlenjahrBis;
            this.spinEditKennzahlenjahrBis_atKMF2.Properties.MinValue = (decimal)defaultKennzahlenjahrVon;
            this.spinEditKennzahlenjahrBis_atKMF2.Properties.MaxValue = (decimal)defaultKennzahlenjahrBis;

            this.spinEditKennzahlenjahrVon_atKMF2.EditValue = defaultKennzahlenjahrVon;
            this.spinEditKennzahlenjahrBis_atKMF2.EditValue = defaultKennzahlenjahrBis;
            this.spinEditAlterVon_atKMF2.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Von;
            this.spinEditAlterBis_atKMF2.EditValue = ConstantsForLayout.AlterBeiErstdiagnose_Default_Bis;

            this.chkMaennlich_atKMF2.Checked = true;
            this.chkWeiblich_atKMF2.Checked = true;
            this.chkKrebsvorerkrankungJa_atKMF2.Checked = true;
            this.chkKrebsvorerkrankungNein_atKMF2.Checked = true;
            this.chkLokalisationEinseitig_atKMF2.Checked = true;
            this.chkLokalisationBeidseitig_atKMF2.Checked = true;
            this.chkTStatusTX_atKMF2.Checked = true;
            this.chkTStatusTis_atKMF2.Checked = true;
            this.chkTStatusT0_atKMF2.Checked = true;
            this.chkTStatusT1_atKMF2.Checked = true;
            this.chkTStatusT2_atKMF2.Checked = true;
            this.chkTStatusT3_atKMF2.Checked = true;
            this.chkTStatusT4_atKMF2.Checked = true;
            this.chkNStatusNX_atKMF2.Checked = true;
            // This is the mirror of panel 1: N0 is off and NPlus is on. These two boxes are the
            // only defaults that differ between the two panels.
            this.chkNStatusN0_atKMF2.Checked = false;
            this.chkNStatusNPlus_atKMF2.Checked = true;
            this.chkMStatusMX_atKMF2.Checked = true;
            this.chkMStatusM0_atKMF2.Checked = true;
            this.chkMStatusM1_atKMF2.Checked = true;

            this.chkHormon_negativ_KMF2.Checked = true;
            this.chkHormon_positiv_KMF2.Checked = true;
            this.chkHormon_unbekannt_KMF2.Checked = true;
            this.chkHer2_negativ_KMF2.Checked = true;
            this.chkHer2_positiv_KMF2.Checked = true;
            this.chkHer2_unbekannt_KMF2.Checked = true;
            this.chkTherapie_nichtOperiert_KMF2.Checked = true;
            this.chkTherapie_mitNeoadjuvant_KMF2.Checked = true;
            this.chkTherapie_ohneNeoadjuvant_KMF2.Checked = true;
            this.chkTrastuzumab_keineTherapie_KMF2.Checked = true;
            this.chkTrastuzumab_begonnen_KMF2.Checked = true;
        }


        /// <summary>
        /// Clears both center combo boxes and adds every registration number returned by
        /// CommonService.GetAllRegNrs to each of them, with every item checked. Clearing first
        /// keeps repeated resets from adding duplicate entries.
        /// </summary>
        private void FillDefaultCenterComboboxes()
        {
            this.checkedComboBoxEdit_Center_atKMF1.Properties.Items.Clear();
            this.checkedComboBoxEdit_Center_atKMF2.Properties.Items.Clear();

            // If the service returns an empty list, both boxes end up with no items, and
            // GetSelectedCentersFromInterface then yields an empty CenterList.
            List<string> regKrzList = CommonService.GetAllRegNrs();
            regKrzList.ForEach(regNr =>
            {
                this.checkedComboBoxEdit_Center_atKMF1.Properties.Items.Add(regNr, CheckState.Checked, true);
                this.checkedComboBoxEdit_Center_atKMF2.Properties.Items.Add(regNr, CheckState.Checked, true);

            });
        }

        /// <summary>
        /// Builds a new FilterKMSelectionDTO from panel 1's controls. It also writes that DTO into
        /// ApplicationDataDTO.Filter1KMSelectionDTO, so even a caller that only wants the return
        /// value replaces the shared snapshot.
        /// </summary>
        private FilterKMSelectionDTO GetCurrentFilterSelectionKMFilter1()
        {
            FilterKMSelectionDTO currentFilterSelectionKM1 = new FilterKMSelectionDTO();

            currentFilterSelectionKM1.CenterList = GetSelectedCentersFromInterface(this.checkedComboBoxEdit_Center_atKMF1);
            // Spin edit values are decimals, and RTUtils.CInt32Err converts them to the int fields
            // of the DTO.
            currentFilterSelectionKM1.SelectedKennzahlenJahrVon = RTUtils.CInt32Err(this.spinEditKennzahlenjahrVon_atKMF1.Value);
            currentFilterSelectionKM1.SelectedKennzahlenJahrBis = RTUtils.CInt32Err(this.spinEditKennzahlenjahrBis_atKMF1.Value);

            currentFilterSelectionKM1.SelectedAlterVon = RTUtils.CInt32Err(this.spinEditAlterVon_atKMF1.Value);
            currentFilterSelectionKM1.SelectedAlterBis = RTUtils.CInt32Err(this.spinEditAlterBis_atKMF1.Value);


            // Each checkbox maps one to one onto a bool in the DTO, so a DTO field added without
            // its line here stays at its default value.
            currentFilterSelectionKM1.isWeiblichchecked = this.chkWeiblich_atKMF1.Checked;
            currentFilterSelectionKM1.isMaennlichchecked = this.chkMaennlich_atKMF1.Checked;
            currentFilterSelectionKM1.isKrebsvorerkrankungJachecked = this.chkKrebsvorerkrankungJa_atKMF1.Checked;
            currentFilterSelectionKM1.isKrebsvorerkrankungNeinchecked = this.chkKrebsvorerkrankungNein_atKMF1.Checked;
            currentFilterSelectionKM1.isLokalisationEinseitigchecked = this.chkLokalisationEinseitig_atKMF1.Checked;
            currentFilterSelectionKM1.isLokalisationBeidseitigchecked = this.chkLokalisationBeidseitig_atKMF1.Checked;
            currentFilterSelectionKM1.isTXchecked = this.chkTStatusTX_atKMF1.Checked;
            currentFilterSelectionKM1.isTischecked = this.chkTStatusTis_atKMF1.Checked;
            currentFilterSelectionKM1.isT0checked = this.chkTStatusT0_atKMF1.Checked;
            currentFilterSelectionKM1.isT1checked = this.chkTStatusT1_atKMF1.Checked;
            currentFilterSelectionKM1.isT2checked = this.chkTStatusT2_atKMF1.Checked;
            currentFilterSelectionKM1.isT3checked = this.chkTStatusT3_atKMF1.Checked;
            currentFilterSelectionKM1.isT4checked = this.chkTStatusT4_atKMF1.Checked;
            currentFilterSelectionKM1.isNXchecked = this.chkNStatusNX_atKMF1.Checked;
            currentFilterSelectionKM1.isN0checked = this.chkNStatusN0_atKMF1.Checked;
            currentFilterSelectionKM1.isNPluschecked = this.chkNStatusNPlus_atKMF1.Checked;
            currentFilterSelectionKM1.isMXchecked = this.chkMStatusMX_atKMF1.Checked;
            currentFilterSelectionKM1.isM0checked = this.chkMStatusM0_atKMF1.Checked;
            currentFilterSelectionKM1.isM1checked = this.chkMStatusM1_atKMF1.Checked;

            currentFilterSelectionKM1.isHormonrezeptorNegativechecked = this.chkHormon_negativ_KMF1.Checked;
            currentFilterSelectionKM1.isHormonrezeptorPositivechecked = this.chkHormon_positiv_KMF1.Checked;
            currentFilterSelectionKM1.isHormonrezeptorUnbekanntchecked = this.chkHormon_unbekannt_KMF1.Checked;
            currentFilterSelectionKM1.isHer2Negativechecked = this.chkHer2_negativ_KMF1.Checked;
            currentFilterSelectionKM1.isHer2Positivechecked = this.chkHer2_positiv_KMF1.Checked;
            currentFilterSelectionKM1.isHer2Unbekanntchecked = this.chkHer2_unbekannt_KMF1.Checked;
            currentFilterSelectionKM1.isTherapieNichtOperiertchecked = this.chkTherapie_nichtOperiert_KMF1.Checked;
            currentFilterSelectionKM1.isTherapieMitNeoadjuvantchecked = this.chkTherapie_mitNeoadjuvant_KMF1.Checked;
            currentFilterSelectionKM1.isTherapieOhneNeoadjuvantchecked = this.chkTherapie_ohneNeoadjuvant_KMF1.Checked;
            currentFilterSelectionKM1.isTrastuzumabKeineTherapiechecked = this.chkTrastuzumab_keineTherapie_KMF1.Checked;
            currentFilterSelectionKM1.isTrastuzumabBegonnenchecked = this.chkTrastuzumab_begonnen_KMF1.Checked;

            // Overwrites the shared slot on every call, so later readers of Filter1KMSelectionDTO
            // see the panel as it was at the most recent call.
            ApplicationDataDTO.Filter1KMSelectionDTO = currentFilterSelectionKM1;
            return currentFilterSelectionKM1;
        }

        /// <summary>
        /// Works like the panel 1 reader, but reads the _atKMF2 and _KMF2 controls and stores into
        /// Filter2KMSelectionDTO. A filter field added to one panel has to be added here, in the
        /// panel 1 reader and in SetDefaultFilterAtKM, or the panels drift apart.
        /// </summary>
        private FilterKMSelectionDTO GetCurrentFilterSelectionKMFilter2()
        {
            FilterKMSelectionDTO currentFilterSelectionKM2 = new FilterKMSelectionDTO();

            // Reads panel 2's own center box, which holds an independent copy of the center list
            // filled by FillDefaultCenterComboboxes.
            currentFilterSelectionKM2.CenterList = GetSelectedCentersFromInterface(this.checkedComboBoxEdit_Center_atKMF2);
            currentFilterSelectionKM2.SelectedKennzahlenJahrVon = RTUtils.CInt32Err(this.spinEditKennzahlenjahrVon_atKMF2.Value);
            currentFilterSelectionKM2.SelectedKennzahlenJahrBis = RTUtils.CInt32Err(this.spinEditKennzahlenjahrBis_atKMF2.Value);

            currentFilterSelectionKM2.SelectedAlterVon = RTUtils.CInt32Err(this.spinEditAlterVon_atKMF2.Value);
            currentFilterSelectionKM2.SelectedAlterBis = RTUtils.CInt32Err(this.spinEditAlterBis_atKMF2.Value);


            currentFilterSelectionKM2.isWeiblichchecked = this.chkWeiblich_atKMF2.Checked;
            currentFilterSelectionKM2.isMaennlichchecked = this.chkMaennlich_atKMF2.Checked;
            currentFilterSelectionKM2.isKrebsvorerkrankungJachecked = this.chkKrebsvorerkrankungJa_atKMF2.Checked;
            currentFilterSelectionKM2.isKrebsvorerkrankungNeinchecked = this.chkKrebsvorerkrankungNein_atKMF2.Checked;
            currentFilterSelectionKM2.isLokalisationEinseitigchecked = this.chkLokalisationEinseitig_atKMF2.Checked;
            currentFilterSelectionKM2.isLokalisationBeidseitigchecked = this.chkLokalisationBeidseitig_atKMF2.Checked;
            currentFilterSelectionKM2.isTXchecked = this.chkTStatusTX_atKMF2.Checked;
            currentFilterSelectionKM2.isTischecked = this.chkTStatusTis_atKMF2.Checked;
            currentFilterSelectionKM2.isT0checked = this.chkTStatusT0_atKMF2.Checked;
            currentFilterSelectionKM2.isT1checked = this.chkTStatusT1_atKMF2.Checked;
            currentFilterSelectionKM2.isT2checked = this.chkTStatusT2_atKMF2.Checked;
            currentFilterSelectionKM2.isT3checked = this.chkTStatusT3_atKMF2.Checked;
            currentFilterSelectionKM2.isT4checked = this.chkTStatusT4_atKMF2.Checked;
            currentFilterSelectionKM2.isNXchecked = this.chkNStatusNX_atKMF2.Checked;
            currentFilterSelectionKM2.isN0checked = this.chkNStatusN0_atKMF2.Checked;
            currentFilterSelectionKM2.isNPluschecked = this.chkNStatusNPlus_atKMF2.Checked;
            currentFilterSelectionKM2.isMXchecked = this.chkMStatusMX_atKMF2.Checked;
            currentFilterSelectionKM2.isM0checked = this.chkMStatusM0_atKMF2.Checked;
            currentFilterSelectionKM2.isM1checked = this.chkMStatusM1_atKMF2.Checked;

            currentFilterSelectionKM2.isHormonrezeptorNegativechecked = this.chkHormon_negativ_KMF2.Checked;
            currentFilterSelectionKM2.isHormonrezeptorPositivechecked = this.chkHormon_positiv_KMF2.Checked;
            currentFilterSelectionKM2.isHormonrezeptorUnbekanntchecked = this.chkHormon_unbekannt_KMF2.Checked;
            currentFilterSelectionKM2.isHer2Negativechecked = this.chkHer2_negativ_KMF2.Checked;
            currentFilterSelectionKM2.isHer2Positivechecked = this.chkHer2_positiv_KMF2.Checked;
            currentFilterSelectionKM2.isHer2Unbekanntchecked = this.chkHer2_unbekannt_KMF2.Checked;
            currentFilterSelectionKM2.isTherapieNichtOperiertchecked = this.chkTherapie_nichtOperiert_KMF2.Checked;
            currentFilterSelectionKM2.isTherapieMitNeoadjuvantchecked = this.chkTherapie_mitNeoadjuvant_KMF2.Checked;
            currentFilterSelectionKM2.isTherapieOhneNeoadjuvantchecked = this.chkTherapie_ohneNeoadjuvant_KMF2.Checked;
            currentFilterSelectionKM2.isTrastuzumabKeineTherapiechecked = this.chkTrastuzumab_keineTherapie_KMF2.Checked;
            currentFilterSelectionKM2.isTrastuzumabBegonnenchecked = this.chkTrastuzumab_begonnen_KMF2.Checked;

            // This replaces the shared panel 2 snapshot, just as the panel 1 reader does for its
            // slot.
            ApplicationDataDTO.Filter2KMSelectionDTO = currentFilterSelectionKM2;
            return currentFilterSelectionKM2;
        }

        /// <summary>
        /// Returns the Value text of each item whose CheckState is exactly Checked, in list order.
        /// Unchecked and indeterminate items are skipped. Example: items A (Checked), B (Unchecked)
        /// and C (Checked) give [A, C]. With nothing checked, the result is an empty list, not
        /// null.
        /// </summary>
        private List<string> GetSelectedCentersFromInterface(CheckedComboBoxEdit checkedComboBoxEdit)
        {
            var res = new List<string>();
            var list = checkedComboBoxEdit.Properties.Items;
            list.ForEach(item =>
            {
                if (item.CheckState == CheckState.Checked)
                {
                    res.Add(item.Value.ToString());
                };

            });

            return res;
        }



        /// <summary>
        /// The reset link reapplies every default to both KM panels, including rebuilding and
        /// rechecking the center lists.
        /// </summary>
        private void lblResetFilterKM_Click(object sender, EventArgs e)
        {
            SetDefaultFilterAtKM();
        }

        /// <summary>
        /// Closes the forms opened through check buttons or tab pages, then disposes any
        /// PatientenXtraForm still open. If the patient grid has rows, it opens a new one as an MDI
        /// child for the focused row's Fallnummer. With an empty grid, the old form is disposed and
        /// no new one opens.
        /// </summary>
        private void LoadPatientenForm()
        {
            disposeAllFormsWhichWereOpenedByCheckbuttonsOrTabPage();

            //see https://supportcenter.devexpress.com/ticket/details/T1028470

            // first dispose if it already exists from old call
            PatientenXtraForm currentPatientenForm = (PatientenXtraForm)Application.OpenForms["PatientenXtraForm"];
            // Application.OpenForms finds the form by its Name, and a null result means no such
            // form is open.
            if (currentPatientenForm != null)
                currentPatientenForm.Dispose();

            // Open PatientenXtraForm again
            if (gridViewPatienten.DataRowCount > 0)
            {
                // The column name comes from the Fallnummer property through
                // PropertyUtils.GetName, so the lookup follows a rename of that model property.
                // The cell value is read from the focused row and turned into the string passed to
                // the new form.
                string fallnummer = this.gridViewPatienten.GetRowCellValue(this.gridViewPatienten.FocusedRowHandle, PropertyUtils.GetName((PatientIDFallnummerModel u) => u.Fallnummer)).ToString();
                currentPatientenForm = new PatientenXtraForm(fallnummer);

                // Setting MdiParent before Show opens the patient form inside this main window
                // rather than as a separate top-level window.
                currentPatientenForm.MdiParent = this;
                currentPatientenForm.Show();
            }
        }


        /// <summary>
        /// Each click on the patient grid disposes and reopens the patient form for whichever row
        /// is focused at that moment, with the wait form and wait cursor shown for the duration.
        /// </summary>
        private void gridViewPatienten_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            LoadPatientenForm();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Reads the EQ filter, asks a new MatrixService for the filtered matrix and stores it in
        /// ApplicationDataDTO.MatrixFilteredDTO, replacing the previous result. Nothing is
        /// returned, so consumers read the shared slot.
        /// </summary>
        private void ComputeMatrixEQBasedOnFilter()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FilterKBEQSelectionDTO currentFilterSelectionFilterEQ = this.GetCurrentFilterSelectionFilterEQ();

            MatrixService matrixService = new MatrixService();
            ApplicationDataDTO.MatrixFilteredDTO = matrixService.GetFilteredMatrixDTO(currentFilterSelectionFilterEQ);


            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }


        /// <summary>
        /// Follows the same pattern as the matrix step, storing the result in
        /// BasisdatenEQFilteredDTO. The EQ filter is read fresh on every call, so the result
        /// reflects the controls at that moment.
        /// </summary>
        private void ComputeBasidatenEQBasedOnFilter()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FilterKBEQSelectionDTO currentFilterSelectionFilterEQ = this.GetCurrentFilterSelectionFilterEQ();

            BasisdatenEQService basisdatenEQService = new BasisdatenEQService();
            ApplicationDataDTO.BasisdatenEQFilteredDTO = basisdatenEQService.GetFilteredBasisdatenEQDTO(currentFilterSelectionFilterEQ);


            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }


        /// <summary>
        /// Stores the filtered EQ Auffaelligkeiten first and only then calls
        /// UpdateFehlerlisteEQCount, so that call runs after the shared result has already been
        /// replaced.
        /// </summary>
        private void ComputeFehlerlisteEQBasedOnFilter()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FilterKBEQSelectionDTO currentFilterSelectionFilterEQ = this.GetCurrentFilterSelectionFilterEQ();

            AuffaelligkeitenEQService auffaelligkeitenEQService = new AuffaelligkeitenEQService();
            ApplicationDataDTO.AuffaeligkeitenEQFilteredDTO = auffaelligkeitenEQService.GetFilteredAuffaeligkeitenEQDTO(currentFilterSelectionFilterEQ);
            UpdateFehlerlisteEQCount();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// KB counterpart of the Basisdaten step: it reads the KB filter instead of the EQ filter
        /// and stores the result in BasisdatenKBFilteredDTO.
        /// </summary>
        private void ComputeBasisdatenKBBasedOnFilter()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FilterKBEQSelectionDTO currentFilterSelectionFilterKB = this.GetCurrentFilterSelectionFilterKB();

            BasisdatenKBService basisdatenKBService = new BasisdatenKBService();
            ApplicationDataDTO.BasisdatenKBFilteredDTO = basisdatenKBService.GetFilteredBasisdatenKBDTO(currentFilterSelectionFilterKB);


            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Mirrors the EQ Fehlerliste step. The filtered KB Auffaelligkeiten are stored before
        /// UpdateFehlerlisteKBCount is called.
        /// </summary>
        private void ComputeFehlerListeKBBasedOnFilter()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FilterKBEQSelectionDTO currentFilterSelectionFilterKB = this.GetCurrentFilterSelectionFilterKB();

            AuffaelligkeitenKBService AuffaelligkeitenKBService = new AuffaelligkeitenKBService();
            ApplicationDataDTO.AuffaeligkeitenKBFilteredDTO = AuffaelligkeitenKBService.GetFilteredAuffaeligkeitenKBDTO(currentFilterSelectionFilterKB);
            UpdateFehlerlisteKBCount();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }


        /// <summary>
        /// Runs two steps in order. First the filtered Kennzahlenbogen is stored in
        /// KennzahlenbogenFilteredDTO. Then FillKennzahlenbogenWithValues is called on the same
        /// service instance, and because it takes no arguments it works from state set up before
        /// the call.
        /// </summary>
        private void ComputeKennzahlenbogenKBBasedOnFilter()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this);

            FilterKBEQSelectionDTO currentFilterSelectionFilterKB = this.GetCurrentFilterSelectionFilterKB();

            KennzahlenbogenService KennzahlenbogenService = new KennzahlenbogenService();
            ApplicationDataDTO.KennzahlenbogenFilteredDTO = KennzahlenbogenService.GetFilteredKennzahlenbogenKBDTO(currentFilterSelectionFilterKB);
            KennzahlenbogenService.FillKennzahlenbogenWithValues();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Exports the KB Basisdaten through a new ExcelLayoutService. The handler passes no data,
        /// so the content is decided inside the service.
        /// </summary>
        private void simpleButtonExportBasisdaten_atKB_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelLayoutService el = new ExcelLayoutService();
                el.ExportBasisdatenFilteredKB();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the KB Auffaelligkeiten through a new ExcelLayoutService, in the same way as the
        /// other export handlers.
        /// </summary>
        private void simpleButtonExportAuffaeligkeiten_atKB_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelLayoutService el = new ExcelLayoutService();
                el.ExportAuffaelligkeitenFilteredKB();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the KB Kennzahlenbogen. The data comes from wherever
        /// ExportKennzahlenbogenFilteredKB reads it, not from this handler.
        /// </summary>
        private void simpleButtonExportKennzahlenbogen_atKB_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelLayoutService el = new ExcelLayoutService();
                el.ExportKennzahlenbogenFilteredKB();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the EQ Basisdaten through a new ExcelLayoutService, which is created on every
        /// click.
        /// </summary>
        private void simpleButtonExportBasisdaten_atEQ_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelLayoutService el = new ExcelLayoutService();
                el.ExportBasisdatenFilteredEQ();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the EQ Auffaelligkeiten. No filter is read here, so nothing is recomputed on
        /// click.
        /// </summary>
        private void simpleButtonAuffaelligkeiten_atEQ_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelLayoutService el = new ExcelLayoutService();
                el.ExportAuffaelligkeitenFilteredEQ();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the EQ matrix through ExportMatrixFilteredEQ on a new ExcelLayoutService.
        /// </summary>
        private void simpleButtonMatrix_atEQ_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelLayoutService el = new ExcelLayoutService();
                el.ExportMatrixFilteredEQ();
            }
            finally
            {
            }
        }

        /// <summary>
        /// When Utils.IsENCulture is true, hides the Basisdaten and indicators export items for KN
        /// and the Basisdaten and matrix export items for EQ. Otherwise visibility is left as it is
        /// rather than set back to visible.
        /// </summary>
        private void HideLayoutElements()
        {
            if (Utils.IsENCulture())
            {
                this.layoutControlItemExportBasicDataKN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemExportIndicatorsKN.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemExportBasicDataEQ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemExportMatrixEQ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when present and disposing is true.
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
