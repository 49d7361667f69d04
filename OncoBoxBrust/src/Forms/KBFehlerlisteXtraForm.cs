/*
 * Shows a list of findings in a grid with columns for patient ID, case number, field name, XML
 * entry and comment. The public constructor loads the indicator-sheet findings with its own title,
 * while the protected one accepts any list and title so a derived form can reuse the layout.
 */
using MyResources.GesamtbetrachtungXMLForm;
using MyResources.MainForm;
using OncoBoxBrust.BusinessLogic;
using System.ComponentModel;

namespace OncoBoxBrust.Forms
{
    /// <summary>
    /// The findings of the indicator-sheet checks for the cases of the current filter.
    /// MatrixFehlerlisteXtraForm shows the outcome-quality findings in the same layout.
    /// </summary>
    public partial class KBFehlerlisteXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The findings are queried before chaining, so the data exists before any control is
        /// created.
        /// </summary>
        public KBFehlerlisteXtraForm()
            : this(new AuffaelligkeitenKBService().GetAuffaelligkeitenKBDataSource(), MainResource.checkButton_FehlerlisteKB)
        {
        }

        /// <summary>
        /// Only derived forms can call this constructor, passing their own findings and window
        /// title.
        /// </summary>
        protected KBFehlerlisteXtraForm(BindingList<AuffaeligkeitenModel> auffaelligkeiten, string title)
        {
            InitializeComponent();
            InitMyComponents(auffaelligkeiten, title);
        }

        private void InitMyComponents(BindingList<AuffaeligkeitenModel> auffaelligkeiten, string title)
        {
            Text = title;
            groupControlFehlerliste.Text = title;

            gridControlFehlerliste.DataSource = auffaelligkeiten;
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridViewFehlerliste);

            // One helper instance adds both copying and sending of IDs and the record count shown
            // when rows are grouped by a column.
            LayoutUtilities functionalityAdder = new LayoutUtilities();
            functionalityAdder.AddCopyAndSendIDsFunctionalityToGrid(gridViewFehlerliste);
            functionalityAdder.AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(gridViewFehlerliste);

            // Column headings are taken from resources at run time rather than from the designer.
            gridColumn_PatientID.Caption = GesamtbetrachtungXMLResource.col_PatientID;
            gridColumn_Fallnummer.Caption = GesamtbetrachtungXMLResource.col_Fallnummer;
            gridColumn_Fieldname.Caption = GesamtbetrachtungXMLResource.col_Fieldname;
            gridColumn_EintragXML.Caption = GesamtbetrachtungXMLResource.col_EintragXML;
            gridColumn_Kommentar.Caption = GesamtbetrachtungXMLResource.col_Kommentar;
        }
    }
}
