/*
 * Runs a four-step selection screen: choose a registry number, then an indicator/audit year, then
 * an XML documentation file, and then start the analysis. The layout item for each later step
 * stays hidden until the step before it holds a non-placeholder value. Setting an earlier step
 * back to "-" clears and hides the steps after it. Command-line data can prefill the steps.
 * Starting validates the XML against an embedded schema, stores the patient dataset and general
 * information in the static ApplicationDataDTO, runs the dispatcher's computations in a fixed
 * order and then hands over to MainXtraForm.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using OncoBoxBrust.Entities;
using OncoBoxBrust.BusinessLogic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MyResources.ChoiceForm;
using System.Globalization;
using System.Threading;
using OncoBoxBrust.Properties;
using Utils = OncoBoxBrust.BusinessLogic.Utils;

namespace OncoBoxBrust
{
    public partial class AuswahlXtraForm : DevExpress.XtraEditors.XtraForm
    {

        #region Fields

        /// <summary>
        /// Path of the chosen XML file, set either by the file dialog or by the command-line
        /// prefill, and read when the analysis starts.
        /// </summary>
        private string _XML_fileName;
        /// <summary>
        /// One dispatcher instance serves every call on this form: centre data, year items,
        /// command-line data and all computations.
        /// </summary>
        private DispatcherAuswahl _DispatcherAuswahl = new DispatcherAuswahl();
        private DSPatientBrust _DSPatient = new DSPatientBrust();
        /// <summary>
        /// Loaded once in FillComboRegNr; the registry combo lists one RegNr per entry, after the
        /// leading "-".
        /// </summary>
        private List<ZentrumInfoDTO> _zentrumInfoList = new List<ZentrumInfoDTO>();
        /// <summary>
        /// Its values fill the year combo after "-". The whole dictionary is passed back to the
        /// dispatcher to turn the selected text into the indicator year.
        /// </summary>
        private Dictionary<int, string> _kennzahlenjahrItems = new Dictionary<int, string>();
        /// <summary>
        /// Replaced on every non-placeholder registry selection; GetGeneralInformation copies its
        /// dates, names, RegNr and Pseudonym.
        /// </summary>
        private ZentrumInfoDTO _ZentrumInfoSelected = new ZentrumInfoDTO();
        /// <summary>
        /// Written by the year handler and reapplied by FillComboKennzahlenjahrAuditjahr after the
        /// items are rebuilt; index 0 is the "-" placeholder.
        /// </summary>
        private int _SelectedKennzahlenYearIndex = 0;

        #endregion Fields

        #region Constructor

        public AuswahlXtraForm()
        {
            // Must run first, because InitializeMyComponents works on the controls that
            // InitializeComponent creates.
            InitializeComponent();
            InitializeMyComponents();
            chkEN.Enabled = false;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// The order matters: both combos are filled before the command-line prefill, which selects
        /// items in them, and localized texts are applied last.
        /// </summary>
        private void InitializeMyComponents()
        {
            Text = ConstantsForLayout.ApplicationTitleWithVersion;
            layoutControlItemChkDE.Visibility = LayoutVisibility.Always;
            layoutControlItemChkEN.Visibility = LayoutVisibility.Always;
            // Steps 2 to 4 start hidden; the selection handlers reveal them one after another.
            layoutControlSchritt2.Visibility = LayoutVisibility.Never;
            layoutControlSchritt3.Visibility = LayoutVisibility.Never;
            layoutControlSchritt4.Visibility = LayoutVisibility.Never;
            // DisableTextEditor makes the combo selection-only, so its value can only be one of
            // the listed items, including "-".
            cmbOrgan.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            FillComboRegNr();
            cmbRegNr.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // An empty context menu replaces the picture editor's own right-click menu on the info
            // icon.
            pictureEditRegNr.Properties.ContextMenuStrip = new ContextMenuStrip();
            txtStandort.Properties.ReadOnly = true;
            txtZentrum.Properties.ReadOnly = true;
            txtXmlFileName.Properties.ReadOnly = true;
            txtStandort.Enabled = false;
            txtZentrum.Enabled = false;
            FillComboKennzahlenjahrAuditjahr();
            cmbKennzahlenjahrAuditjahr.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            FillComboboxesBasedOnCommandLineIfThereAreAny();
            SetLocalizedTextsForControls();
        }


        /// <summary>
        /// Environment.GetCommandLineArgs includes the executable path, so the check at 4 needs at
        /// least three real arguments. Without them, whatever CommandLineData already holds is
        /// used.
        /// </summary>
        private void FillComboboxesBasedOnCommandLineIfThereAreAny()
        {
            if (Environment.GetCommandLineArgs().Length >= 4)
                ApplicationDataDTO.CommandLineData = _DispatcherAuswahl.GetCommandLineArgumentsData();

            if (ApplicationDataDTO.CommandLineData != null)
            {
                // Nothing is prefilled unless an XML path was passed, even when a registry number
                // or a year was given.
                if (!Utils.isValueEmpty(ApplicationDataDTO.CommandLineData.XMLFilePath))
                {
                    if (!Utils.isValueEmpty(ApplicationDataDTO.CommandLineData.RegNr))
                        cmbRegNr.SelectedItem = ApplicationDataDTO.CommandLineData.RegNr;
                    // Assigning SelectedItem above raises cmbRegNr_SelectedIndexChanged, which
                    // fills the centre fields and shows step 2, so this check sees the new
                    // selection. A year of 0 leaves the year combo at "-".
                    if (ApplicationDataDTO.CommandLineData.KennzahlenJahr != 0 && cmbRegNr.SelectedItem.ToString() != "-")
                        cmbKennzahlenjahrAuditjahr.SelectedItem = LayoutUtilities.SetKennzahlenJahrAuditJahrText(ApplicationDataDTO.CommandLineData.KennzahlenJahr);

                    // All three parts are needed before the file is accepted. For example, a RegNr
                    // with year 0 leaves the year at "-", so step 4 stays hidden and no path is
                    // stored.
                    if (!Utils.isValueEmpty(ApplicationDataDTO.CommandLineData.XMLFilePath) && cmbRegNr.SelectedItem.ToString() != "-" && cmbKennzahlenjahrAuditjahr.SelectedItem.ToString() != "-")
                    {
                        _XML_fileName = ApplicationDataDTO.CommandLineData.XMLFilePath;
                        txtXmlFileName.Text = _XML_fileName;
                        // Step 3 was already shown by the year handler when the year was assigned;
                        // only step 4 is revealed here.
                        layoutControlSchritt4.Visibility = LayoutVisibility.Always;
                        btnGoToOncoBoxBrust.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// When validation returns false, nothing else happens and the form stays as it is. The
        /// dataset must be stored in ApplicationDataDTO before GetGeneralInformation runs, because
        /// that method reads DSPatients. The dispatcher computations run only after both values are
        /// stored.
        /// </summary>
        private void btnGoToOncoBoxBrust_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                XmlValidationService xmlValidationService = new XmlValidationService();
                if (xmlValidationService.isXmlValidationSuccessfull(_XML_fileName, Paths.XmlSchemaFileEmbedded))
                {
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this);
                    _DSPatient = _DispatcherAuswahl.FillPatientDatasetWithPatientData(_XML_fileName);
                    ApplicationDataDTO.DSPatients = _DSPatient;
                    ApplicationDataDTO.GeneralInformation = GetGeneralInformation();
                    _DispatcherAuswahl.MakeFirstValidationsAndSomeComputations();
                    _DispatcherAuswahl.ComputeGesamtbetrachtung();
                    _DispatcherAuswahl.ComputeAuffaeligkeitenKBAndEQ();
                    _DispatcherAuswahl.ComputeBasisdatenKB();
                    _DispatcherAuswahl.ComputeBasisdatenEQ();
                    _DispatcherAuswahl.ComputeKennzahlenbogen();
                    _DispatcherAuswahl.ComputeMatrixEQ();
                    _DispatcherAuswahl.ComputeKaplanMeier();
                    // This form is hidden, not closed, so its FormClosing handler, which exits the
                    // application, does not run at the handover.
                    MainXtraForm mainForm = new MainXtraForm(this);
                    Hide();
                    mainForm.Show();
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }


        /// <summary>
        /// Collects the centre, XML and year data that later stages read. Example: Kennzahlenjahr
        /// 2022 gives VorKennzahlenjahr 2021, StartYearZertgrundlage 2011 and EndYearZertgrundlage
        /// 2022.
        /// </summary>
        private GeneralInformationDTO GetGeneralInformation()
        {
            GeneralInformationDTO generalInformation = new GeneralInformationDTO();
            generalInformation.Organ = "Brust";
            generalInformation.ApplicationTitle = ConstantsForLayout.ApplicationTitleWithVersion;
            generalInformation.ApplicationVersion = "1";
            generalInformation.DatumErstzertifizierung = _ZentrumInfoSelected.DatumErstzertifizierung;
            generalInformation.DatumXML = _DispatcherAuswahl.GetDatumXML(ApplicationDataDTO.DSPatients);
            generalInformation.NameStandort = _ZentrumInfoSelected.NameStandort;
            generalInformation.NameTudokusys = _DispatcherAuswahl.GetNameTudokusys(ApplicationDataDTO.DSPatients);
            generalInformation.NameZentrum = _ZentrumInfoSelected.NameZentrum;
            generalInformation.RegNr = _ZentrumInfoSelected.RegNr;
            generalInformation.Pseudonym = _ZentrumInfoSelected.Pseudonym;
            // The year is derived from the combo's current display text and the item dictionary,
            // not from the selected index.
            generalInformation.Kennzahlenjahr = _DispatcherAuswahl.GetKennzahlenjahrBasedOnSelectedYear(cmbKennzahlenjahrAuditjahr.Text, _kennzahlenjahrItems);
            generalInformation.VorKennzahlenjahr = generalInformation.Kennzahlenjahr - 1;
            generalInformation.StartYear2000 = 2000;
            generalInformation.StartYearZertgrundlage = generalInformation.Kennzahlenjahr - 11;
            generalInformation.EndYearZertgrundlage = generalInformation.Kennzahlenjahr;
            generalInformation.VersionTudokusys = _DispatcherAuswahl.GetVersionTudokusys(ApplicationDataDTO.DSPatients); ;
            return generalInformation;
        }

        /// <summary>
        /// The items are added between BeginUpdate and EndUpdate, and EndUpdate sits in finally so
        /// update mode ends even if loading throws. The result is "-" followed by every RegNr in
        /// list order.
        /// </summary>
        private void FillComboRegNr()
        {

            ComboBoxItemCollection coll = cmbRegNr.Properties.Items;
            coll.BeginUpdate();
            try
            {
                _zentrumInfoList = _DispatcherAuswahl.getZentrumInfoList();
                CheckAllDatesErstzertifizierung(_zentrumInfoList);
                _zentrumInfoList.ForEach(r => { coll.Add(r.RegNr); });
                coll.Insert(0, "-");
            }
            finally
            {
                coll.EndUpdate();
            }
            // Selecting index 0 raises the registry handler in its placeholder branch, which
            // disables the centre fields and hides steps 2 to 4.
            cmbRegNr.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the error only when no centre has a date. Because All is true on an empty list, an
        /// empty list also shows it. Loading continues after the message.
        /// </summary>
        private void CheckAllDatesErstzertifizierung(List<ZentrumInfoDTO> zentrumInfoList)
        {
            if (zentrumInfoList.All(c => Utils.isValueEmpty(c.DatumErstzertifizierung)))
            {
                string message = "Es ist ein Fehler aufgetreten, bitte kontaktieren Sie RenveRen. Datum Erstzertifizierung konnte nicht eingelesen werden !!!";
                string sCaption = string.Format("{0}", "Fehler - Datum Erstzertifizierung");
                XtraMessageBox.Show(message + Environment.NewLine, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A non-placeholder selection looks up its centre and shows step 2; "-" resets everything
        /// after step 1.
        /// </summary>
        private void cmbRegNr_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedItem = cmbRegNr.SelectedItem.ToString();
            if (selectedItem != "-")
            {
                txtErstzertifizierung.Enabled = true;
                txtStandort.Enabled = true;
                txtZentrum.Enabled = true;
                // The fields are cleared before the lookup, so a RegNr with no matching centre
                // (null) shows empty fields instead of the previous centre's values.
                txtErstzertifizierung.Text = string.Empty;
                txtZentrum.Text = string.Empty;
                txtStandort.Text = string.Empty;
                _ZentrumInfoSelected = _DispatcherAuswahl.getZentrumInfoByRegNr(_zentrumInfoList, selectedItem);
                if (_ZentrumInfoSelected != null)
                {
                    txtErstzertifizierung.Text = Utils.FormatDateEvenIfItIsMinValue(_ZentrumInfoSelected.DatumErstzertifizierung);
                    txtZentrum.Text = _ZentrumInfoSelected.NameZentrum;
                    txtStandort.Text = _ZentrumInfoSelected.NameStandort;
                }
                // Step 2 is shown even when the lookup returned null.
                layoutControlSchritt2.Visibility = LayoutVisibility.Always;
            }
            else if (selectedItem == "-")
            {
                txtErstzertifizierung.Enabled = false;
                txtStandort.Enabled = false;
                txtZentrum.Enabled = false;
                txtErstzertifizierung.Text = string.Empty;
                txtZentrum.Text = string.Empty;
                txtStandort.Text = string.Empty;
                // Setting the year to "-" raises the year handler with index 0, which clears the
                // file box and hides steps 3 and 4. The lines below repeat that for step 4 and
                // also hide step 2.
                cmbKennzahlenjahrAuditjahr.SelectedItem = "-";
                txtXmlFileName.Text = string.Empty;
                layoutControlSchritt2.Visibility = LayoutVisibility.Never;
                layoutControlSchritt3.Visibility = LayoutVisibility.Never;
                layoutControlSchritt4.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Rebuilds the list as "-" followed by the dictionary values in enumeration order, then
        /// reapplies the remembered index. It is also called after every language switch.
        /// </summary>
        private void FillComboKennzahlenjahrAuditjahr()
        {
            cmbKennzahlenjahrAuditjahr.Properties.Items.Clear();
            ComboBoxItemCollection coll = cmbKennzahlenjahrAuditjahr.Properties.Items;
            coll.BeginUpdate();
            try
            {
                _kennzahlenjahrItems = _DispatcherAuswahl.GetKennzahlenjahrCmbItems();
                coll.Insert(0, "-");
                // The dictionary is fetched again on each call, so the item texts are reloaded
                // after a culture change.
                coll.AddRange(_kennzahlenjahrItems.Select(r => r.Value).ToList());
            }
            finally
            {
                coll.EndUpdate();
            }
            cmbKennzahlenjahrAuditjahr.SelectedIndex = _SelectedKennzahlenYearIndex;
        }

        private void cmbKennzahlenjahrAuditjahr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "-" placeholder.
            _SelectedKennzahlenYearIndex = cmbKennzahlenjahrAuditjahr.SelectedIndex;
            // Any real year shows step 3 and also step 4, so the start button appears before a
            // file is chosen.
            if (_SelectedKennzahlenYearIndex != 0)
            {
                layoutControlSchritt3.Visibility = LayoutVisibility.Always;
                layoutControlSchritt4.Visibility = LayoutVisibility.Always;
            }
            else if (_SelectedKennzahlenYearIndex == 0)
            {
                txtXmlFileName.Text = string.Empty;
                layoutControlSchritt3.Visibility = LayoutVisibility.Never;
                layoutControlSchritt4.Visibility = LayoutVisibility.Never;
            }
        }

        private void btnOpenXmlFile_Click(object sender, EventArgs e)
        {
            OpenXmlFileDialog();
        }

        /// <summary>
        /// OK stores the path, shows step 4 and focuses the start button. Cancelling clears the
        /// displayed file name and hides step 4, but _XML_fileName keeps its earlier value.
        /// </summary>
        private void OpenXmlFileDialog()
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog()
                {
                    DefaultExt = ".xml",
                    Filter = "XML files (.xml)|*.xml"
                };
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    _XML_fileName = dialog.FileName;
                    txtXmlFileName.Text = _XML_fileName;
                    layoutControlSchritt4.Visibility = LayoutVisibility.Always;
                    btnGoToOncoBoxBrust.Focus();

                }
                else
                {
                    txtXmlFileName.Text = string.Empty;
                    layoutControlSchritt4.Visibility = LayoutVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                // The exception is traced and then raised again to the caller.
                RTUtils.TraceError(ex);
                throw ex;
            }
        }

        private void AuswahlXtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user ends the whole application; closes with other reasons fall
            // through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// CheckedChanged fires on uncheck as well as check, and the designer puts both language
        /// buttons in GroupIndex 1. This handler therefore runs whatever the button's new state is.
        /// </summary>
        private void chkDE_CheckedChanged(object sender, EventArgs e)
        {
            SetLanguageAndFillComboKennzahlenjahr(Constants.DE_DE_Culture);
        }

        private void chkEN_CheckedChanged(object sender, EventArgs e)
        {
            SetLanguageAndFillComboKennzahlenjahr(Constants.EN_GB_Culture);
        }

        /// <summary>
        /// The culture and resources are switched first, then the code-set texts are applied, then
        /// the year list is rebuilt. Moving focus to the label takes it off the language button.
        /// </summary>
        private void SetLanguageAndFillComboKennzahlenjahr(string language)
        {
            ChangeLanguage(language, typeof(ChoiceResource));
            SetLocalizedTextsForControls();
            FillComboKennzahlenjahrAuditjahr();
            label_Auswahl.Focus();
        }

        /// <summary>
        /// Sets both the formatting culture and the UI culture on the application and the current
        /// thread, then applies the ChoiceResource resources to every control of the form.
        /// </summary>
        private void ChangeLanguage(string lang, Type resourceFileType)
        {
            CultureInfo cultureInfo = new CultureInfo(lang);
            Application.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            ComponentResourceManager resources = new ComponentResourceManager(resourceFileType);
            doRecursiveLoading(this, cultureInfo, resources);
        }

        /// <summary>
        /// Walks the controls depth-first and applies the resources under each control's Name. Only
        /// members of Controls collections are reached, so layout items, which are not controls,
        /// are not localized here.
        /// </summary>
        private void doRecursiveLoading(Control parent, CultureInfo cultureInfo, ComponentResourceManager resources)
        {
            foreach (Control c in parent.Controls)
            {
                resources.ApplyResources(c, c.Name, cultureInfo);
                if (c.Controls.Count > 0) doRecursiveLoading(c, cultureInfo, resources);
            }
        }

        /// <summary>
        /// The ChoiceResource properties resolve against the current UI culture, so calling this
        /// after ChangeLanguage yields the new language. cmbOrgan gets only display text here, not
        /// items.
        /// </summary>
        private void SetLocalizedTextsForControls()
        {
            labelControl_Organ.Text = ChoiceResource.label_OrganTumor;
            labelControl_RegistryNumber.Text = ChoiceResource.label_RegistryNumber;
            labelControl_DateCertification.Text = ChoiceResource.label_DateCertification;
            labelControl_Location.Text = ChoiceResource.label_Location;
            labelControl_Center.Text = ChoiceResource.groupControl1_Center;
            labelControl_IndicatorYear_Audit.Text = ChoiceResource.label_IndicatorYear_AuditYear;
            labelControl_OpenFileDocumentation.Text = ChoiceResource.label_SelectFileDocumentation;
            btnOpenXmlFileDocumentation.Text = ChoiceResource.button_OpenFileDocumentation;
            btnGoToOncoBoxBrust.Text = ChoiceResource.button_OpenXMLOncobox;

            label_Auswahl.Text = ChoiceResource.label_Auswahl;
            labelControl_Schritt1.Text = ChoiceResource.label_Schritt1;
            labelControl_Schritt2.Text = ChoiceResource.label_Schritt2;
            labelControl_Schritt3.Text = ChoiceResource.label_Schritt3;
            labelControl_Schritt4.Text = ChoiceResource.label_Schritt4;

            labelControl_TopLabel.Text = ChoiceResource.label_TopLabel;

            cmbOrgan.Text = ChoiceResource.cmb_option_Brust;

            //tooltips steps
            DevExpress.Utils.SuperToolTip SuperToolTip_Step1 = new DevExpress.Utils.SuperToolTip();
            // A new SuperToolTip is built for each step on every call and replaces the one the
            // label had, so the titles and contents follow the current language.
            DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgsStep1 = new DevExpress.Utils.SuperToolTipSetupArgs();
            superToolTipSetupArgsStep1.Title.Text = ChoiceResource.superToolTip_title_Schrit1;
            superToolTipSetupArgsStep1.Contents.Text = ChoiceResource.superToolTip_content_Schrit1;
            SuperToolTip_Step1.Setup(superToolTipSetupArgsStep1);
            labelControl_Schritt1.SuperTip = SuperToolTip_Step1;

            DevExpress.Utils.SuperToolTip SuperToolTip_Step2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgsStep2 = new DevExpress.Utils.SuperToolTipSetupArgs();
            superToolTipSetupArgsStep2.Title.Text = ChoiceResource.superToolTip_title_Schrit2;
            superToolTipSetupArgsStep2.Contents.Text = ChoiceResource.superToolTip_content_Schrit2;
            SuperToolTip_Step2.Setup(superToolTipSetupArgsStep2);
            labelControl_Schritt2.SuperTip = SuperToolTip_Step2;


            DevExpress.Utils.SuperToolTip SuperToolTip_Step3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgsStep3 = new DevExpress.Utils.SuperToolTipSetupArgs();
            superToolTipSetupArgsStep3.Title.Text = ChoiceResource.superToolTip_title_Schrit3;
            superToolTipSetupArgsStep3.Contents.Text = ChoiceResource.superToolTip_content_Schrit3;
            SuperToolTip_Step3.Setup(superToolTipSetupArgsStep3);
            labelControl_Schritt3.SuperTip = SuperToolTip_Step3;

            DevExpress.Utils.SuperToolTip SuperToolTip_Step4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgsStep4 = new DevExpress.Utils.SuperToolTipSetupArgs();
            superToolTipSetupArgsStep4.Title.Text = ChoiceResource.superToolTip_title_Schrit4;
            superToolTipSetupArgsStep4.Contents.Text = ChoiceResource.superToolTip_content_Schrit4;
            SuperToolTip_Step4.Setup(superToolTipSetupArgsStep4);
            labelControl_Schritt4.SuperTip = SuperToolTip_Step4;
        }

        #endregion Methods
    }
}
