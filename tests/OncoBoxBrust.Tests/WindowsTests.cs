/*
 * Opens the application's result windows and reads what their grids show, with data that
 * TestDataLoader computes into ApplicationDataDTO. The WindowsTests constructor reruns the loader,
 * and xUnit builds a new instance for every test. The loader reads the file and centre 901, then
 * calls the dispatcher's steps in a fixed order: validation, Gesamtbetrachtung, KB/EQ findings,
 * base data, Kennzahlenbogen, matrix and Kaplan-Meier. Open, All, View and Rows show a form, walk
 * its control tree, find a grid by name and turn one of its columns into strings. AnswerDialogs
 * answers the modal dialogs of the export through a timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using MyResources.KBFallubersichtForm;
using OfficeOpenXml;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Forms;
using Xunit;

namespace OncoBoxBrust.Tests
{
    /// <summary>
    /// Loads Data/Brust_Test.xml the way the selection window does (centre 901, indicator year
    /// 2024), anew for each test, since tests change the shared application data.
    /// </summary>
    public static class TestDataLoader
    {
        public static void Load()
        {
            var dispatcher = new DispatcherAuswahl();
            ApplicationDataDTO.DSPatients = dispatcher.FillPatientDatasetWithPatientData(
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Brust_Test.xml"));
            // The centre data come from the dispatcher's centre list, the same source the
            // selection window's combo is filled from in the first MainWindowTests test.
            var zentrum = dispatcher.getZentrumInfoByRegNr(dispatcher.getZentrumInfoList(), "901");
            // A new object replaces the old one, so changes a test made, such as the
            // Gesamtbetrachtung test's Kennzahlenjahr, do not carry into the next load.
            ApplicationDataDTO.GeneralInformation = new GeneralInformationDTO
            {
                Organ = "Brust",
                RegNr = zentrum.RegNr,
                NameZentrum = zentrum.NameZentrum,
                NameStandort = zentrum.NameStandort,
                Pseudonym = zentrum.Pseudonym,
                DatumErstzertifizierung = zentrum.DatumErstzertifizierung,
                DatumXML = dispatcher.GetDatumXML(ApplicationDataDTO.DSPatients),
                NameTudokusys = dispatcher.GetNameTudokusys(ApplicationDataDTO.DSPatients),
                VersionTudokusys = dispatcher.GetVersionTudokusys(ApplicationDataDTO.DSPatients),
                Kennzahlenjahr = 2024,
                VorKennzahlenjahr = 2023,
                StartYear2000 = 2000,
                StartYearZertgrundlage = 2013,
                EndYearZertgrundlage = 2024
            };
            // The compute steps take no arguments and work on the DSPatients and
            // GeneralInformation assigned above. ValidationTests expects the error rows made here
            // to carry Kennzahlenjahr 2024.
            dispatcher.MakeFirstValidationsAndSomeComputations();
            dispatcher.ComputeGesamtbetrachtung();
            dispatcher.ComputeAuffaeligkeitenKBAndEQ();
            dispatcher.ComputeBasisdatenKB();
            dispatcher.ComputeBasisdatenEQ();
            dispatcher.ComputeKennzahlenbogen();
            dispatcher.ComputeMatrixEQ();
            dispatcher.ComputeKaplanMeier();
        }
    }

    [Collection("Windows")]
    public class WindowsTests
    {
        public WindowsTests()
        {
            // xUnit runs this constructor before every test, so each test starts from a freshly
            // computed data set.
            TestDataLoader.Load();
        }

        [Fact]
        public void PatientNamesShowsTheCaseListOrElseOnlyThePatientIDs()
        {
            var cases = new PatientenService().GetAllPatientsList();
            // A one-entry ID list for the second form, which gets no case list.
            var ids = new BindingList<PatientIDModel>(new[] { new PatientIDModel { PatientID = "P1003" } });

            // The first form has cases and an empty ID list, so the grid shows the case list with
            // its Fallnummer column.
            using (var form = Open(new PatientNamesXtraForm(new PatientNamesDTO { PatientIDFallnummerList = cases, PatientIDList = new BindingList<PatientIDModel>(), WindowTitle = "Titel" })))
            {
                GridView view = View(form, "gridControlPatienten");
                Assert.Equal("Titel", form.Text);
                // The order is compared too, so the grid must keep the order of the service's
                // list.
                Assert.Equal(cases.Select(c => c.Fallnummer), Rows(view, "Fallnummer"));
                Assert.True(view.Columns["Fallnummer"].Visible);
            }
            // Without a case list or a title, only the IDs are shown and the Fallnummer column is
            // hidden.
            using (var form = Open(new PatientNamesXtraForm(new PatientNamesDTO { PatientIDList = ids })))
            {
                GridView view = View(form, "gridControlPatienten");
                Assert.Equal(new[] { "P1003" }, Rows(view, "PatientID"));
                Assert.False(view.Columns["Fallnummer"].Visible);
            }
        }

        [Fact]
        public void KBZaehlerNennerShowsItsThreeLists()
        {
            var service = new KennzahlenbogenService();
            // Indicator Nr01 is picked from the unfiltered standard data source.
            KennzahlenbogenModel kennzahl = ApplicationDataDTO.KennzahlenbogenStandardDTO.KennzahlenbogenDataSource
                .First(k => k.Nr == ConstantsKB.KennzahlNr.Nr01.ToDescription());
            var nenner = service.GetPatientNamesDTO(kennzahl, nameof(KennzahlenbogenModel.Nenner));
            var zaehler = service.GetPatientNamesDTO(kennzahl, nameof(KennzahlenbogenModel.Zaehler));
            // Besides the two property names, this literal text selects the third list.
            var nichtImZaehler = service.GetPatientNamesDTO(kennzahl, "Nicht im Zähler");
            // This guards the comparisons below from passing on empty lists alone.
            Assert.NotEmpty(nenner.PatientIDFallnummerList);

            using (var form = Open(new KBZaehlerNennerXtraForm(nenner, zaehler, nichtImZaehler)))
            {
                Assert.Equal(nenner.PatientIDFallnummerList.Select(p => p.Fallnummer), Rows(View(form, "gridControlNenner"), "Fallnummer"));
                Assert.Equal(zaehler.PatientIDFallnummerList.Select(p => p.Fallnummer), Rows(View(form, "gridControlZaehler"), "Fallnummer"));
                Assert.Equal(nichtImZaehler.PatientIDFallnummerList.Select(p => p.Fallnummer), Rows(View(form, "gridControlNichtImZaehler"), "Fallnummer"));
            }
        }

        [Fact]
        public void FehlerlistenShowTheErrorRowsOfTheLoadedFile()
        {
            using (var form = Open(new KBFehlerlisteXtraForm()))
            {
                Assert.Equal("KBFehlerlisteXtraForm", form.Name);
                // F1008 is the case that ValidationTests finds with a KB error, and F1007 the one
                // with an EQ error.
                Assert.Contains("F1008", Rows(View(form, "gridControlFehlerliste"), "Fallnummer"));
            }
            using (var form = Open(new MatrixFehlerlisteXtraForm()))
            {
                Assert.Equal("MatrixFehlerlisteXtraForm", form.Name);
                Assert.Contains("F1007", Rows(View(form, "gridControlFehlerliste"), "Fallnummer"));
            }
        }

        [Fact]
        public void PatientenShowsTheCaseWithItsIndicatorsAndMatrixYear()
        {
            using (var form = Open(new PatientenXtraForm("F1009")))
            {
                // The case's properties are shown in the form's only vertical grid; Single throws
                // if there are none or several.
                VGridControl vGrid = All(form).OfType<VGridControl>().Single();
                Assert.Contains("P1009", vGrid.Rows.Select(r => vGrid.GetCellDisplayText(r, 0)));
                Assert.Contains(ConstantsKB.KennzahlNr.Nr01.ToDescription(), Rows(View(form, "gridControlKB"), "Nr"));
                GridView matrix = View(form, "gridControlMatrix");
                // The case is expected to give exactly one matrix row, for the year 2024.
                Assert.Equal(new[] { "2024" }, Rows(matrix, "JahrErstdiagnose"));
                // The cell holds the string "X", not a number, so it is compared as an object.
                Assert.Equal("X", matrix.GetRowCellValue(0, "AnzahlPrimaerfaelle"));
            }
        }

        /// <summary>A second load with another year, as after "Zurück zur Auswahl".</summary>
        [Fact]
        public void GesamtbetrachtungRowsAndTheirListsFollowTheLoadedYear()
        {
            foreach (int year in new[] { 2024, 2023 })
            {
                // The shared year is changed in place, and then only the Gesamtbetrachtung is
                // recomputed from it.
                ApplicationDataDTO.GeneralInformation.Kennzahlenjahr = year;
                new DispatcherAuswahl().ComputeGesamtbetrachtung();
                // Single requires exactly one PFIK row.
                GesamtbetrachtungUpperModel row = new GesamtbetrachtungService().GetGesamtbetrachtungUpperPartDataSource().Single(r => r.Fallart == "PFIK");
                // The label is trimmed before comparing, because the header text can carry
                // surrounding spaces.
                string label = row.TextFirstColumnHeader.Trim();
                Assert.EndsWith(year.ToString(), label);
                // The same label is the key passed to GetPatientNamesDTO below, so it must be one
                // of the clickable row names.
                Assert.Contains(label, ConstantsGesamtbetrachtung.ClickRowNames);
                // Anzahl is text: a row showing "12" must open a list of 12 cases.
                Assert.Equal(row.Anzahl, new GesamtbetrachtungService().GetPatientNamesDTO(label, nameof(row.Anzahl)).PatientIDFallnummerList.Count.ToString());
            }
        }

        /// <summary>The test file's BET case F1008 has a KB error only, F1007 an EQ error.</summary>
        [Fact]
        public void MatrixFallubersichtCountsOnlyMatrixErrorsSoASubRowNeverExceedsItsParent()
        {
            using (var form = Open(new MatrixFallubersichtXtraForm()))
            {
                GridView view = View(form, "gridControlFallubersichtMatrix");
                // The labels are trimmed so that they match the resource texts they are looked up
                // by.
                List<string> texts = Rows(view, "PrimaerfaelleMammakarzinomText").Select(t => t.Trim()).ToList();
                // The count is taken from the row at the label's index; a missing label gives
                // index -1 and throws, and a non-numeric cell makes int.Parse throw.
                Func<string, int> auffaelligkeiten = text => int.Parse(Rows(view, "Auffaelligkeiten")[texts.IndexOf(text)]);
                // Each sub-row is compared with its parent row: BET with operated cases, and
                // neoadjuvant with all primary cases.
                Assert.True(auffaelligkeiten(KBFallubersichtResource.row_MitBet) <= auffaelligkeiten(KBFallubersichtResource.row_OperiertePrimaerfaelle));
                Assert.True(auffaelligkeiten(KBFallubersichtResource.row_davonPrimaerfaelleNeoadjuvanter) <= auffaelligkeiten(KBFallubersichtResource.row_Primaerfaelle));
            }
        }

        [Fact]
        public void KennzahlenbogenGreysExactlyTheCellsAnUpperRowHasNoValueFor()
        {
            using (var form = Open(new KBKennzahlenbogenXtraForm()))
            {
                GridView view = View(form, "gridControlKBofficial");
                for (int row = 0; row < view.DataRowCount; row++)
                {
                    var model = (KennzahlenbogenModel)view.GetRow(row);
                    foreach (string field in new[] { nameof(KennzahlenbogenModel.Zaehler), nameof(KennzahlenbogenModel.Nenner) })
                    {
                        // RowCellStyleEventArgs has only a non-public constructor, so it is built
                        // by reflection from a row handle, a column and a fresh appearance. The
                        // appearance's BackColor shows only what the call below sets.
                        var e = (RowCellStyleEventArgs)Activator.CreateInstance(typeof(RowCellStyleEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null,
                            new object[] { row, view.Columns[field], new AppearanceObject() }, null);
                        // The styling method runs outside the grid's own event and is given the
                        // filtered data source, the same way a real style event would call it.
                        new LayoutUtilities().ColorBackgroundCellsToGrayAtKB(ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource, e);
                        // NotComputed indicators grey both cells, and OnlyAnzahl indicators grey
                        // only the denominator; every other cell must stay ungreyed.
                        bool empty = model.KennzahlType == ConstantsKB.KennzahlType.NotComputed.ToDescription()
                            || (field == nameof(KennzahlenbogenModel.Nenner) && model.KennzahlType == ConstantsKB.KennzahlType.OnlyAnzahl.ToDescription());
                        // The message names the indicator and the field, so a failure points to
                        // the exact cell.
                        Assert.True(empty == (e.Appearance.BackColor == Color.Gray), model.Nr + " " + field);
                    }
                }
            }
        }

        [Fact]
        public void ZertExportWithMatrixWritesTheLoadedFiguresIntoTheWorkbook()
        {
            // A unique temp file keeps parallel or repeated runs from finding an old workbook.
            string path = Path.Combine(Path.GetTempPath(), "zert_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var form = Open(new ZertifizierungsrelevantExportXtraForm()))
            {
                // Chooses the export that includes the matrix sheet.
                All(form).OfType<DevExpress.XtraEditors.CheckButton>().Single(b => b.Name == "checkButtonMatrixYes").PerformClick();
                // The save dialog gets the path and the closing notice is dismissed; opening the
                // workbook afterwards needs a desktop, so its failure is not the test's concern.
                using (AnswerDialogs(path))
                    Record.Exception(() => All(form).OfType<Button>().Single(b => b.Name == "btnGoFurtherWithExport").PerformClick());
            }

            // EPPlus opens the workbook the export wrote. If the dialogs were not answered, no
            // file exists at this path.
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheets = package.Workbook.Worksheets;
                // The expected count is taken from the in-memory matrix data, not from a fixed
                // number.
                int primaerfaelle2019 = ApplicationDataDTO.MatrixStandardDTO.AnzahlPrimaerFaelle.Count(f => f.DatumDiagnose.Year == 2019);
                // This ensures that the cell comparison below checks a non-zero figure.
                Assert.True(primaerfaelle2019 > 0);
                // EPPlus cells are 1-based, so [6, 3] is C6 of the base-data sheet.
                Assert.Equal("901", sheets["Basisdaten"].Cells[6, 3].Text);
                // Matrix rows start at row 18 with StartYearZertgrundlage 2013, so 2019 is row 24.
                Assert.Equal("2019", sheets["Matrix"].Cells[24, 2].Text);
                // Column C of that row holds the primary case count for 2019.
                Assert.Equal(primaerfaelle2019.ToString(), sheets["Matrix"].Cells[24, 3].Text);
            }
            File.Delete(path);
        }

        private static T Open<T>(T form) where T : Form
        {
            // Show creates the form and runs its Load handlers, which fill the grids.
            form.Show();
            // Handles queued window messages, so layout and posted work finish before the test
            // reads the controls.
            Application.DoEvents();
            return form;
        }

        internal static IEnumerable<Control> All(Control control)
        {
            // Pre-order walk: the control itself comes first, then each child's whole subtree, at
            // any depth.
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(All));
        }

        private static GridView View(Form form, string gridName)
        {
            // Single throws unless exactly one grid has that name. MainView is expected to be a
            // GridView.
            return (GridView)All(form).OfType<GridControl>().Single(g => g.Name == gridName).MainView;
        }

        private static List<string> Rows(GridView view, string fieldName)
        {
            // Reads the data rows by handle in view order. Convert.ToString turns null or DBNull
            // into "", so empty cells compare as empty strings.
            return Enumerable.Range(0, view.DataRowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, fieldName))).ToList();
        }

        /// <summary>
        /// While a modal loop runs, types the path into the save dialog and confirms it, confirms
        /// replacing an existing file, and closes the closing notice.
        /// </summary>
        internal static IDisposable AnswerDialogs(string path)
        {
            // A WinForms timer ticks on the UI thread while a modal dialog's message loop runs, so
            // it can act on that dialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first, because closing one during the loop changes
                // Application.OpenForms.
                var forms = Application.OpenForms.Cast<Form>().ToList();
                foreach (Form open in forms)
                {
                    // Mono asks whether to replace an existing file in a message box titled "Save".
                    if (open.Text == "Save")
                    {
                        // BeginInvoke posts the click, so it runs after this tick returns and not
                        // inside it.
                        open.BeginInvoke((Action)All(open).OfType<Button>().First(b => b.Text == "OK").PerformClick);
                    }
                    else if (open.GetType().Name == "DialogForm" && !forms.Any(f => f.Text == "Save"))
                    {
                        // The last combo of exactly type ComboBox is taken to be the file-name box
                        // of the save dialog.
                        All(open).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                        // Clicked after this tick, so that the next tick can answer that question.
                        open.BeginInvoke((Action)All(open).OfType<Button>().First(b => b.Text == "Save").PerformClick);
                    }
                    else if (open.Text == "Fertig!")
                    {
                        // Closing the notice ends its modal loop, so the export call can return.
                        open.Close();
                    }
                }
            };
            timer.Start();
            // Returned as IDisposable, so the caller's using block disposes the timer and stops
            // its ticks.
            return timer;
        }
    }
}
