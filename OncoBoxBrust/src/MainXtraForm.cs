/*
 * Declares, as private fields of the partial MainXtraForm class, every DevExpress editor, button,
 * tab page, grid and layout item the form works with; the declarations hold no logic, and each
 * reference starts as null until something assigns it. Controls fall into sets by suffix, _atKB,
 * _atEQ, _atKMF1 and _atKMF2, and each set repeats the same kinds of criteria as paired check
 * boxes and Von/Bis editors. Beside each control sit the LayoutControlItem, EmptySpaceItem and
 * LayoutControlGroup objects that place it inside a LayoutControl. Tab pages, a patient grid and
 * several export buttons complete the set.
 */
using DevExpress.XtraEditors;
using OncoBoxBrust.Support;

namespace OncoBoxBrust
{
    public partial class MainXtraForm : XtraForm
    {
        /// <summary>
        /// Declared with no access modifier, so C# makes it private like the explicit fields below.
        /// Its static type is the XtraForm base class, so it can hold any form derived from
        /// XtraForm, and it is null until assigned. Its name shares the Auswahl stem with
        /// btnBackToAuswahl, declared further down.
        /// </summary>
        DevExpress.XtraEditors.XtraForm _AuswahlForm;

        #region "XtraForm-Kontrollelemente"
        // XtraForm-Kontrollelemente 

        private DevExpress.XtraEditors.TextEdit textEditDatumXML;
        /// <summary>
        /// textEditDatumXML, textEditZentrum and textEditRegNr are plain TextEdit editors. Text is
        /// a string and EditValue is an object, so a date or number shown in one of them is held as
        /// text and must be parsed by whatever reads it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditZentrum;
        /// <summary>
        /// Kept beside textEditZentrum, and like it a TextEdit, so any numeric-looking registry
        /// value is read back as a string. Leading zeros, for example, stay intact only because no
        /// numeric conversion happens inside the editor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditRegNr;

        /// <summary>
        /// MyCheckButton is the OncoBoxBrust.Support type also imported by the using directive at
        /// the top. The fully qualified name here and the short name refer to the same class. This
        /// button and the next two form the KB trio, mirrored by a Matrix trio further down.
        /// </summary>
        private OncoBoxBrust.Support.MyCheckButton checkButtonKB;
        /// <summary>
        /// The Fehlerliste button of the KB trio, with the same type as checkButtonKB. Keep its
        /// name in step with checkButtonFehlerlisteMatrix when renaming, since the two sets are
        /// named in parallel.
        /// </summary>
        private OncoBoxBrust.Support.MyCheckButton checkButtonFehlerlisteKB;
        /// <summary>
        /// The Fallubersicht member of the KB trio. checkButtonFallubersichtMatrix is its
        /// counterpart in the Matrix trio.
        /// </summary>
        private OncoBoxBrust.Support.MyCheckButton checkButtonFallubersichtKB;
       

        /// <summary>
        /// This field and panelControlLeftSide carry no access modifier, which in a class means
        /// private, so they behave exactly like the explicitly private fields around them.
        /// PanelControl is a plain bordered container with no layout logic of its own.
        /// </summary>
        DevExpress.XtraEditors.PanelControl panelControlZentrumInfo;
        /// <summary>
        /// A second PanelControl with implicit private access. Whatever controls it holds keep
        /// their own positions unless a LayoutControl inside it arranges them.
        /// </summary>
        DevExpress.XtraEditors.PanelControl panelControlLeftSide;
        /// <summary>
        /// A LayoutControl positions the controls it hosts through items placed in its root
        /// LayoutControlGroup, not through each control's own Location. Moving a control therefore
        /// means editing its layout item, not the control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The group sharing number 1 with layoutControl1. The LayoutControlGroup type is the
        /// container a LayoutControl uses for its items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// layoutControl5 with layoutControlGroup5 and items 17 and 18 form one more layout block.
        /// The numbers in these names are sequence numbers only and carry no meaning about content.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        /// <summary>
        /// Root-type group for a layout block. Removing it without its items would leave those
        /// items with no container.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// A LayoutControlItem hosts one control through its Control property and adds a caption
        /// area beside it. The numbered name gives no hint which control it hosts, so that link has
        /// to be found from the item's Control assignment.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// Same kind of item as layoutControlItem17. Renaming the hosted control does not rename
        /// the item, so the two names can drift apart.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time, and SelectedTabPage reports which
        /// one. The two pages declared next carry the KB and Matrix names of this control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlKBandMatrix;
        /// <summary>
        /// The KB page. Controls ending in _atKB and the KB check button trio share its name stem.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKB;
        /// <summary>
        /// The Matrix page. Its name matches the check buttons ending in Matrix and
        /// groupControlFilterAtMatrix further down.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMatrix;
        /// <summary>
        /// layoutControl3 together with layoutControlGroup4 and items 12 to 14 forms another layout
        /// block. Item count three matches the three Matrix check buttons declared beside it,
        /// though no declaration links them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        /// <summary>
        /// The Matrix trio mirrors the KB trio: checkButtonMatrixEQ pairs with checkButtonKB, and
        /// the Fallubersicht and Fehlerliste buttons pair by name. All three are MyCheckButton.
        /// </summary>
        private OncoBoxBrust.Support.MyCheckButton checkButtonMatrixEQ;
        private OncoBoxBrust.Support.MyCheckButton checkButtonFallubersichtMatrix;
        private OncoBoxBrust.Support.MyCheckButton checkButtonFehlerlisteMatrix;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// A single MyCheckButton whose name ends in XML, declared outside either trio.
        /// </summary>
        private OncoBoxBrust.Support.MyCheckButton checkButtonGesamtbetrachtungXML;
        /// <summary>
        /// SimpleButton raises Click when pressed. Its name shares the Auswahl stem with the
        /// _AuswahlForm field.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnBackToAuswahl;
        /// <summary>
        /// layoutControl7 with layoutControlGroup7, layout items 16 and 20 to 22, and empty space
        /// items 3, 18 and 19 form one layout block.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// An EmptySpaceItem takes room in the layout without hosting a control, and it pushes
        /// neighbouring items aside. Deleting one shifts the items next to it into the freed space.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Export buttons use two naming styles, _atKB here and AtMatrix next. Searching for all
        /// export handlers needs both spellings.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnExport_atKB;
        private DevExpress.XtraEditors.SimpleButton btnExportAtMatrix;
        /// <summary>
        /// Despite its name starting with layoutControl, this is a LayoutControlItem, a single
        /// hosted slot, not a whole LayoutControl. The same holds for
        /// layoutControlExportExcelZertifizierteDaten below.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExportExcelAtEQ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// A SimpleButton whose layout item, declared next, carries a different name stem,
        /// ZertifizierteDaten instead of ZertrelevanteDaten.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnExportZertrelevanteDaten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlExportExcelZertifizierteDaten;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        /// <summary>
        /// Names sharing the Kennzahlenjahr stem use three editor types in this class: this
        /// TextEdit returns a string, the SpinEdit fields a decimal Value, and the DateEdit fields
        /// a DateTime. Code that compares them must convert each in its own way.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditKennzahlenJahr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;


        #endregion






        // KM Matrix
        // _________ KM Filterelemente __________

        
        #region "KM Matrix Controls"
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Layout items 2, 4 and 5 open the KM Matrix region. Like the other numbered items, they
        /// say nothing of the control they hold.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;


        // Untertab KM
        private DevExpress.XtraTab.XtraTabPage xtraTabPageKM;
        
        /// <summary>
        /// layoutControl4 is declared with a label, a refresh button, and the age-range SpinEdit
        /// pair, all ending in _atKMF2. Those controls sit apart from the main _atKMF2 block
        /// further down.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// A LabelControl only displays text and has no value to read. Its suffix _atKMF2 ties it
        /// by name to the KMF2 criteria.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlAlterBeiErstdiagnose2_atKMF2;
        /// <summary>
        /// Same kind of refresh button as btnErgebnisseAktualisieren_atEQ and
        /// btnKennzahlenbogenAktualisieren_atKB. Each raises its own Click event.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnErgebnisseAktualisierenKM;
        private DevExpress.XtraEditors.LabelControl labelControlKennzahlenjahr2_atKMF2;
        /// <summary>
        /// SpinEdit.Value is a decimal, so an age bound read from it needs conversion. An explicit
        /// cast of 67.9m to int gives 67, because C# truncates toward zero. Nothing in these
        /// declarations ties the Von editor to its Bis partner.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAlterVon_atKMF2;
        /// <summary>
        /// Upper end of the _atKMF2 age pair. Any limit on its range comes from the editor's
        /// Properties.MinValue and Properties.MaxValue.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAlterBis_atKMF2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// layoutControl8 and layoutControl9 each hold a block of generically named editors of
        /// identical shape. Each has thirteen CheckEdit fields, four SpinEdit fields, three labels
        /// and one SimpleButton: checkEdit1 to 13 with spinEdit1 to 4 here, and checkEdit14 to 26
        /// with spinEdit5 to 8 in the second block.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        /// <summary>
        /// CheckEdit exposes Checked as a bool and EditValue as an object. The generic names
        /// checkEdit1 onward give no hint of the criterion each stands for, so only the caption set
        /// on each one identifies it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The one button of the first generic block. simpleButton2 holds the same place in the
        /// second.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// A SimpleSeparator draws a dividing line between layout items and hosts no control, so
        /// removing it changes appearance only.
        /// </summary>
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem36;
        /// <summary>
        /// GroupControl draws a captioned border around its content. groupControl1, 3, 5 and 6, and
        /// the two named filter groups, all use this type.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// The second generic block's LayoutControl, with layoutControlGroup9 as its group and
        /// layout items 81 to 101 as its slots.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.SpinEdit spinEdit5;
        private DevExpress.XtraEditors.SpinEdit spinEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.SpinEdit spinEdit7;
        private DevExpress.XtraEditors.SpinEdit spinEdit8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem45;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// A standalone CheckEdit with no panel suffix, declared next to groupControl3 and
        /// groupControl6.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditZertGrundlage;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// layoutControl11 and layoutControlGroup11 form another layout block in the KM region,
        /// alongside groupControl6.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem58;
        /// <summary>
        /// Layout items for the Von and Bis year editors of the _atKMF2 set. The editors themselves
        /// are spinEditKennzahlenjahrVon_atKMF2 and spinEditKennzahlenjahrBis_atKMF2, declared
        /// further down.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVon_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBis_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem60;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem62;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        /// <summary>
        /// The _atKMF2 criteria start here. Each yes/no criterion uses two independent CheckEdits,
        /// for example M0 and M1, Weiblich and Maennlich, or Ja and Nein. Two boxes allow four
        /// states: first only, second only, both, or neither. Unless the editors share a
        /// Properties.RadioGroupIndex, the controls themselves rule none of these out.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMStatusM1_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkMStatusM0_atKMF2;
        /// <summary>
        /// Labels in this set caption the check box groups beside them and hold no filter value.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlGeschlecht2_atKMF2;
        private DevExpress.XtraEditors.LabelControl labelControlMStatus_atKM2;
        /// <summary>
        /// N status uses three boxes per set, N0 and NPlus here, plus NX declared further down. A
        /// reader has to combine all three to know which N values are selected.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkNStatusNPlus_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkNStatusN0_atKMF2;
        private DevExpress.XtraEditors.LabelControl labelControlNStatus_atKM2;
        private DevExpress.XtraEditors.LabelControl labelControlTStatus_atKM2;
        /// <summary>
        /// Gender boxes for _atKMF2. Checking both is as valid to the controls as checking neither,
        /// so code reading them decides what each combination means.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMaennlich_atKMF2;
        /// <summary>
        /// Lokalisation pair for _atKMF2, Einseitig and Beidseitig, each independent of the other.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkLokalisationBeidseitig_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkWeiblich_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkLokalisationEinseitig_atKMF2;
        private DevExpress.XtraEditors.LabelControl labelControlKrebsvorerkrankung_atKMF2;
        private DevExpress.XtraEditors.LabelControl labelControlLokalisation2_atKMF2;
        /// <summary>
        /// Krebsvorerkrankung pair for _atKMF2, with Ja and Nein as two separate CheckEdits.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkKrebsvorerkrankungJa_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkKrebsvorerkrankungNein_atKMF2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem65;
        /// <summary>
        /// Layout items for the _atKMF2 age editors declared near layoutControl4 above, placed by
        /// these items wherever that LayoutControl arranges them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVonAlterBei2_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBisAlterBei2_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem72;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem71;
        /// <summary>
        /// groupControl5 with layoutControl12 and layoutControlGroup12 frames the _atKMF1 set. That
        /// set repeats the _atKMF2 criteria under the same names with a different suffix.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        /// <summary>
        /// _atKMF1 M status boxes. Together with chkMStatusMX_atKMF1 further down, this gives three
        /// boxes, matching the other sets.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMStatusM1_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkMStatusM0_atKMF1;
        private DevExpress.XtraEditors.LabelControl labelControlGeschlecht_atKMF1;
        private DevExpress.XtraEditors.LabelControl labelControlMStatus_atKM1;
        private DevExpress.XtraEditors.LabelControl labelControlKennzahlenjahr_atKMF1;
        /// <summary>
        /// _atKMF1 N status pair, completed by chkNStatusNX_atKMF1 below.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkNStatusNPlus_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkNStatusN0_atKMF1;
        private DevExpress.XtraEditors.LabelControl labelControlNStatus_atKM1;
        private DevExpress.XtraEditors.LabelControl labelControlAlterBeiErstdiagnose_atKMF1;
        /// <summary>
        /// Age range pair for _atKMF1. Value is decimal, as in every SpinEdit here.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAlterVon_atKMF1;
        private DevExpress.XtraEditors.SpinEdit spinEditAlterBis_atKMF1;
        private DevExpress.XtraEditors.LabelControl labelControlTStatus_atKM1;
        /// <summary>
        /// Gender, Lokalisation and Krebsvorerkrankung boxes for _atKMF1, with the same four-state
        /// behaviour as their _atKMF2 counterparts.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMaennlich_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkLokalisationBeidseitig_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkWeiblich_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkLokalisationEinseitig_atKMF1;
        private DevExpress.XtraEditors.LabelControl labelControlKrebsvorerkrankung_atKMF1;
        private DevExpress.XtraEditors.LabelControl labelControlLokalisation_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkKrebsvorerkrankungJa_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkKrebsvorerkrankungNein_atKMF1;
        /// <summary>
        /// Group and items for layoutControl12. The suffixes in the item names do not by themselves
        /// show which control each item hosts; its Control assignment does.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVon_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBis_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem53;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVonAlterbei_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBisAlterBei_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem140;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem141;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem142;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem143;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem144;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem145;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem148;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem149;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem150;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem152;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem153;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem154;
        /// <summary>
        /// Year range editors for both KM sets are SpinEdits, so years arrive as decimals. For
        /// example, a Value of 2021m cast to int gives 2021. With IsFloatValue on, 2021.5m would
        /// also cast to 2021, because the cast truncates.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditKennzahlenjahrVon_atKMF1;
        private DevExpress.XtraEditors.SpinEdit spinEditKennzahlenjahrBis_atKMF1;
        /// <summary>
        /// _atKMF2 year editors, declared next to the _atKMF1 pair and typed identically.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditKennzahlenjahrVon_atKMF2;
        private DevExpress.XtraEditors.SpinEdit spinEditKennzahlenjahrBis_atKMF2;
        /// <summary>
        /// _atKMF1 T status uses seven boxes: T4, T3, T2, T0 and Tis here, plus T1 and TX declared
        /// separately further down. A check over all T values has to include those two.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTStatusT4_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT3_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT2_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT0_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkTStatusTis_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem146;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem158;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem159;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem160;
        /// <summary>
        /// _atKMF2 T status follows the same split: five boxes here, with T1 and TX declared
        /// further down, again seven in all.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTStatusT4_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT3_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT2_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT0_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkTStatusTis_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem155;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem157;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem161;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem162;
        /// <summary>
        /// The T1 box for _atKMF1, declared apart from the other T boxes of its set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTStatusT1_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        /// <summary>
        /// The T1 box for _atKMF2, mirroring chkTStatusT1_atKMF1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTStatusT1_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        /// <summary>
        /// The X variants of M, T and N for _atKMF1 are declared together. Each completes its
        /// status group to three (M, N) or seven (T) boxes.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMStatusMX_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkTStatusTX_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkNStatusNX_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem147;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem156;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem163;
        /// <summary>
        /// X variants for _atKMF2, completing the M, N and T groups of that set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMStatusMX_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkNStatusNX_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkTStatusTX_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem164;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem165;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem166;

        #endregion


        #region "EQ Matrix Controls"
        /// <summary>
        /// groupControlFilterAtMatrix frames the _atEQ criteria through layoutControl10, even
        /// though the group's name ends in Matrix. The region label uses EQ.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlFilterAtMatrix;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        /// <summary>
        /// _atEQ status boxes: MX, TX, NX, then T1 through T4, T0 and Tis. This gives seven T boxes
        /// and three each for N and M once M0, M1, N0 and NPlus are counted.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMStatusMX_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkTStatusTX_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkNStatusNX_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT1_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT4_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT3_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT2_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkTStatusT0_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkTStatusTis_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkMStatusM1_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkMStatusM0_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControlGeschlecht_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControlMStatus_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControlKennzahlenjahr_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkNStatusNPlus_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkNStatusN0_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControlNStatus_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControl_AlterBeiErstdiagnose_atEQ;
        /// <summary>
        /// Age range pair for _atEQ. As with the KM sets, each Value is a decimal and each editor
        /// has its own bounds.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAlterVon_atEQ;
        private DevExpress.XtraEditors.SpinEdit spinEditAlterBis_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControlTStatus_atEQ;
        /// <summary>
        /// Gender, Lokalisation and Krebsvorerkrankung boxes for _atEQ, each pair of independent
        /// CheckEdits.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMaennlich_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkLokalisationBeidseitig_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkWeiblich_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkLokalisationEinseitig_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControlKrebsvorerkrankung_atEQ;
        private DevExpress.XtraEditors.LabelControl labelControlLokalisation_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkKrebsvorerkrankungJa_atEQ;
        private DevExpress.XtraEditors.CheckEdit chkKrebsvorerkrankungNein_atEQ;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem167;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem46;
        /// <summary>
        /// Layout items for the _atEQ year range. The editors they belong to are DateEdits declared
        /// further down, not SpinEdits as in the KM sets.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVon_Kennzahlenjahr_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBis_Kennzahlenjahr_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem170;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem57;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem61;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVon_AlterBei_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBis_AlterBei_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGeschlecht_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem174;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem175;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem176;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem177;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem178;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem179;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem180;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem181;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem182;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem183;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem184;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem185;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem186;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem187;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem188;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem189;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem190;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem191;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem192;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem193;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem194;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem195;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem196;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem197;
        /// <summary>
        /// The layout item holding the _atEQ filter group inside its parent layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilter_AtMatrix;
        /// <summary>
        /// Refresh button for the _atEQ set, sitting beside the reset link declared below.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnErgebnisseAktualisieren_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        /// <summary>
        /// HyperlinkLabelControl raises HyperlinkClick when its link text is clicked. There are
        /// reset links for each filter set: this one for _atEQ, lblResetFilterKM for KM, and
        /// lblHyperlinkResetFilter_atKB for KB.
        /// </summary>
        private DevExpress.XtraEditors.HyperlinkLabelControl lblHyperlinkResetFilter_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.HyperlinkLabelControl lblResetFilterKM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        #endregion




        // KM Fallübersicht
        #region "KM Fallübersicht Controls"
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePatienten;
        /// <summary>
        /// layoutControl2 and layoutControlGroup2, with layoutControlItem6, form the layout block
        /// of the Patienten region.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// GridControl shows data through its MainView. gridViewPatienten is the GridView declared
        /// next.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPatienten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPatienten;
        /// <summary>
        /// Each GridColumn takes its values from the data source field named by its FieldName
        /// property. colPatID and colFallnummer are the two columns declared for gridViewPatienten.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPatID;
        private DevExpress.XtraGrid.Columns.GridColumn colFallnummer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        #endregion



        // KB Filterelemente
        #region "KB Filterelemente"
        private DevExpress.XtraEditors.GroupControl groupControlFilterAtKB;
        /// <summary>
        /// The KB set names its check boxes checkEdit..._atKB rather than chk..._atKB. Searching by
        /// one prefix alone misses this set.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.HyperlinkLabelControl lblHyperlinkResetFilter_atKB;
        private DevExpress.XtraEditors.SimpleButton btnKennzahlenbogenAktualisieren_atKB;
        /// <summary>
        /// KB status boxes: MX, TX and NX, then T1 through T4, T0, Tis, M1 and M0. Together with N0
        /// and NPlus below, this gives the same seven T and three each N and M boxes as the other
        /// sets.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditMX_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditTX_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditNX_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditT1_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditT4_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditT3_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditT2_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditT0_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditTis_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditM1_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditM0_atKB;
        private DevExpress.XtraEditors.LabelControl labelControlGeschelcht_atKB;
        private DevExpress.XtraEditors.LabelControl labelControlMStatus_atKB;
        private DevExpress.XtraEditors.LabelControl labelControlKennzahlenjahr_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditNPlus_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditN0_atKB;
        private DevExpress.XtraEditors.LabelControl labelControlNStatus_atKB;
        private DevExpress.XtraEditors.LabelControl labelControl_AlterBeiErstdiagnose_atKB;
        /// <summary>
        /// KB age editors put Von and Bis before AlterBei in their names, the reverse of
        /// spinEditAlterVon in the other sets.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditVon_AlterBei_atKB;
        private DevExpress.XtraEditors.SpinEdit spinEditBis_AlterBei_atKB;
        private DevExpress.XtraEditors.LabelControl labelControlTStatus_atKB;
        /// <summary>
        /// KB gender, Lokalisation and Krebsvorerkrankung boxes, independent pairs like those of
        /// every other set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditMannlich_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditBeidseitig_Lokalisation_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditWeiblich_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditEinseitig_Lokalisation_atKB;
        private DevExpress.XtraEditors.LabelControl labelControlKrebsvorerkrankung_atKB;
        private DevExpress.XtraEditors.LabelControl labelControlLokalisation_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditJa_Krebsvorerkrankung_atKB;
        private DevExpress.XtraEditors.CheckEdit checkEditNein_Krebsvorerkrankung_atKB;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVon_Kennzahlenjahr_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBis_KennzahlenJahr_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVon_AlterBei_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBis_AlterBei_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMStatus_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilter_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        /// <summary>
        /// KB year bounds are DateEdits, whose DateTime property returns a full date. A year has to
        /// be taken from its Year property; a value whose Year is 2021 yields 2021.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditVon_Kennzahlenjahr_atKB;
        private DevExpress.XtraEditors.DateEdit dateEditBis_Kennzahlenjahrd_atKB;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        #endregion
        /// <summary>
        /// Export buttons and their layout items, declared outside any region. ExportBasisdaten
        /// exists for both _atEQ and _atKB; Kennzahlenbogen and Auffaeligkeiten are on the KB side,
        /// and Matrix and Auffaelligkeiten on the EQ side.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportBasisdaten_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportBasicDataEQ;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportBasisdaten_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportBasicDataKN;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportAuffaeligkeiten_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportKennzahlenbogen_atKB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportIndicatorsKN;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAuffaelligkeiten_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMatrix_atEQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportMatrixEQ;
        /// <summary>
        /// _atEQ year bounds as DateEdits, read like the KB pair through DateTime and its Year.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditKennzahlenjahrVon_atEQ;
        private DevExpress.XtraEditors.DateEdit dateEditKennzahlenjahrBis_atEQ;
        /// <summary>
        /// CheckedComboBoxEdit lets several items be checked at once. They can be read with
        /// Properties.GetCheckedItems() or from EditValue, which by default joins the checked
        /// values with Properties.SeparatorChar.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Center_atKMF1;
        private DevExpress.XtraEditors.LabelControl labelControlCenter_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        /// <summary>
        /// The _atKMF2 counterpart of the center selector, the same editor type with its own label.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Center_atKMF2;
        private DevExpress.XtraEditors.LabelControl labelControlCenter_atKMF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        /// <summary>
        /// Hormon status for _atKMF1 uses three boxes, negativ, positiv and unbekannt. With three
        /// independent boxes there are eight on/off combinations for the reader to handle.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkHormon_negativ_KMF1;
        private DevExpress.XtraEditors.CheckEdit chkHormon_positiv_KMF1;
        private DevExpress.XtraEditors.CheckEdit chkHormon_unbekannt_KMF1;
        private DevExpress.XtraEditors.LabelControl lbl_Hormonrezeptor_atKMF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        /// <summary>
        /// checkEdit30 to 32 with labelControl8, and checkEdit33 to 35 with labelControl9, share
        /// the three-boxes-and-a-label shape of the Hormon sets. Their names do not say which
        /// criterion they stand for.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraEditors.CheckEdit checkEdit31;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit checkEdit32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraEditors.CheckEdit checkEdit33;
        private DevExpress.XtraEditors.CheckEdit checkEdit34;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit checkEdit35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem168;
        /// <summary>
        /// Her2, Therapie and Trastuzumab criteria for _atKMF1: three boxes each for Her2 and
        /// Therapie, two for Trastuzumab. The eleven controls here match the eleven layout items
        /// declared after them.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_Her2_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkHer2_positiv_KMF1;
        private DevExpress.XtraEditors.CheckEdit chkHer2_negativ_KMF1;
        private DevExpress.XtraEditors.CheckEdit chkHer2_unbekannt_KMF1;
        private DevExpress.XtraEditors.LabelControl lbl_Therapie_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkTherapie_mitNeoadjuvant_KMF1;
        private DevExpress.XtraEditors.CheckEdit chkTherapie_nichtOperiert_KMF1;
        private DevExpress.XtraEditors.CheckEdit chkTherapie_ohneNeoadjuvant_KMF1;
        private DevExpress.XtraEditors.LabelControl lbl_Trastuzumab_atKMF1;
        private DevExpress.XtraEditors.CheckEdit chkTrastuzumab_begonnen_KMF1;
        private DevExpress.XtraEditors.CheckEdit chkTrastuzumab_keineTherapie_KMF1;
        /// <summary>
        /// Layout items 169, 171 to 173 and 198 to 204, eleven in all, are declared beside the
        /// eleven _atKMF1 controls above. No declaration links a given item to a given control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem169;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem171;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem172;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem173;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem198;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem199;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem200;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem201;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem202;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem203;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem204;
        /// <summary>
        /// Spacer items placing the _atKMF1 Her2, Therapie and Trastuzumab block.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// The _atKMF2 counterparts of the Hormon, Her2, Therapie and Trastuzumab criteria. There
        /// are four labels and eleven check boxes, named as in the _atKMF1 set with the suffix
        /// changed.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_Hormonrezeptor_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkHormon_positiv_KMF2;
        private DevExpress.XtraEditors.CheckEdit chkHormon_negativ_KMF2;
        private DevExpress.XtraEditors.CheckEdit chkHormon_unbekannt_KMF2;
        private DevExpress.XtraEditors.LabelControl lbl_Her2_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkHer2_positiv_KMF2;
        private DevExpress.XtraEditors.CheckEdit chkHer2_negativ_KMF2;
        private DevExpress.XtraEditors.CheckEdit chkHer2_unbekannt_KMF2;
        private DevExpress.XtraEditors.LabelControl lbl_Therapie_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkTherapie_mitNeoadjuvant_KMF2;
        private DevExpress.XtraEditors.CheckEdit chkTherapie_nichtOperiert_KMF2;
        private DevExpress.XtraEditors.CheckEdit chkTherapie_ohneNeoadjuvant_KMF2;
        private DevExpress.XtraEditors.LabelControl lbl_Trastuzumab_atKMF2;
        private DevExpress.XtraEditors.CheckEdit chkTrastuzumab_begonnen_KMF2;
        private DevExpress.XtraEditors.CheckEdit chkTrastuzumab_keineTherapie_KMF2;
        /// <summary>
        /// Layout items 205 to 219, fifteen in all, matching the fifteen _atKMF2 controls declared
        /// just above. The pairing between them is set by each item's Control, not by order.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem205;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem206;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem207;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem208;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem209;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem210;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem211;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem212;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem213;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem214;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem215;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem216;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem217;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem218;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem219;
        /// <summary>
        /// Six spacer items, 28, 21, 23 and 29 to 31, declared after the last _atKMF2 criteria.
        /// Removing one moves the items beside it.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;


    }
}
