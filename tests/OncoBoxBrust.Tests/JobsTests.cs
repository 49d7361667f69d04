/*
 * Exercises the jobs of the main window on the test file. Each test loads the data, opens the main
 * window in one view and then works its private controls through Field and Click from
 * MainWindowTests. It then checks either the figures in the static ApplicationDataDTO or the files
 * an action writes. Exports write to temporary paths that WindowsTests.AnswerDialogs gives to the
 * save dialogs. Each click is wrapped in Record.Exception, so the assertions on the files decide a
 * test even if the click throws. The tests share static state and the Windows collection, so they
 * depend on each window being disposed at the end of its using block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using OfficeOpenXml;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Forms;
using Xunit;
using static OncoBoxBrust.Tests.MainWindowTests;

namespace OncoBoxBrust.Tests
{
    /// <summary>
    /// The main window's jobs on the loaded test file (indicator year 2024): filters, Kaplan-Meier, exports, schema.
    /// </summary>
    [Collection("Windows")]
    public class JobsTests
    {
        /// <summary>
        /// Only the schema test reads this file directly; the other tests get their data through
        /// TestDataLoader.
        /// </summary>
        private static readonly string TestFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Brust_Test.xml");

        /// <summary>The main window as the selection window opens it once the file is loaded.</summary>
        private static MainXtraForm OpenMain(string view)
        {
            // The data has to be loaded before the window is built, since the window shows what is
            // loaded.
            TestDataLoader.Load();
            MainXtraForm main = new MainXtraForm(new XtraForm());
            main.Show();
            // "KM" names no check button: the Kaplan-Meier view is opened by selecting its tab
            // page. Every other view is opened by clicking the check button of that name.
            if (view == "KM")
                Field<XtraTabControl>(main, "xtraTabControlKBandMatrix").SelectedTabPage = Field<XtraTabPage>(main, "xtraTabPageKM");
            else
                Click(Field<CheckButton>(main, view));
            // Lets queued messages run before the test looks at the window, for example the
            // BeginInvoke with which the tabbed MDI manager maximises the new child.
            Application.DoEvents();
            return main;
        }

        private static string TempFile(string extension)
        {
            // The "N" format gives 32 hex digits without hyphens, so each call names a new file in
            // the temp folder.
            return Path.Combine(Path.GetTempPath(), "oncobox_" + Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>Most of the test file's cases are women's: without "weiblich" fewer cases are left.</summary>
        [Theory]
        [InlineData("checkButtonKB", "checkEditWeiblich_atKB", "btnKennzahlenbogenAktualisieren_atKB", "lblHyperlinkResetFilter_atKB")]
        [InlineData("checkButtonMatrixEQ", "chkWeiblich_atEQ", "btnErgebnisseAktualisieren_atEQ", "lblHyperlinkResetFilter_atEQ")]
        [InlineData("KM", "chkWeiblich_atKMF1", "btnErgebnisseAktualisierenKM", "lblResetFilterKM")]
        public void EachFilterRefreshChangesTheFiguresAndResetRestoresThem(string view, string female, string refresh, string reset)
        {
            // Picks one count per view. For the indicator sheet it is the sum of all Nenner
            // values, where an unreadable Nenner counts as 0. For Kaplan-Meier it is the primary
            // cases of filter 1, and for the matrix it is the primary cases.
            Func<int> figure = view == "checkButtonKB" ? () => ApplicationDataDTO.KennzahlenbogenFilteredDTO.KennzahlenbogenDataSource.Sum(m => m.Nenner.CInt32Err())
                : view == "KM" ? () => ApplicationDataDTO.KaplanMeierDTO.KMPatientsDFSFilter1.PrimaerfaelleGesamt.Count
                : (Func<int>)(() => ApplicationDataDTO.MatrixFilteredDTO.AnzahlPrimaerFaelle.Count);
            using (MainXtraForm main = OpenMain(view))
            {
                int standard = figure();
                Field<CheckEdit>(main, female).Checked = false;
                // Unchecking the box alone changes nothing; the figures are only recomputed by the
                // refresh button.
                Click(Field<SimpleButton>(main, refresh));
                int filtered = figure();
                // The reset link only sets the filters back, so a second refresh is needed before
                // the figure can equal the one from before.
                Click(Field<HyperlinkLabelControl>(main, reset));
                Click(Field<SimpleButton>(main, refresh));

                Assert.True(filtered < standard);
                Assert.Equal(standard, figure());
            }
        }

        [Fact]
        public void KaplanMeierDrawsBothCohortsAndItsExportsHoldTheChartAndTheTestValues()
        {
            string chartFile = TempFile(".xlsx"), valuesFile = TempFile(".xlsx");
            using (MainXtraForm main = OpenMain("KM"))
            {
                // Single fails if the KM view opened no KM window or opened more than one.
                KaplanMeierUnserXtraForm km = main.MdiChildren.OfType<KaplanMeierUnserXtraForm>().Single();
                var charts = WindowsTests.All(km).OfType<ChartControl>().ToList();

                Assert.Equal(2, charts.Count);
                // Each of the two charts needs at least two series with points, one for each
                // cohort.
                Assert.All(charts, c => Assert.True(c.Series.Count(s => s.Points.Count > 0) >= 2));
                using (WindowsTests.AnswerDialogs(chartFile))
                    Record.Exception(() => Click(Field<SimpleButton>(km, "simpleButton_ExportKMDFSEstimator")));
                using (WindowsTests.AnswerDialogs(valuesFile))
                    Record.Exception(() => Click(Field<SimpleButton>(km, "btnExportKMValues")));
            }
            using (var package = new ExcelPackage(new FileInfo(chartFile)))
                Assert.NotEmpty(package.Workbook.Worksheets["Kaplan Meier DFS"].Drawings);
            using (var package = new ExcelPackage(new FileInfo(valuesFile)))
                Assert.Equal(new[] { "PatID", "PatID", "PatID", "PatID" }, package.Workbook.Worksheets.Select(sheet => sheet.Cells[1, 1].Text));
            File.Delete(chartFile);
            File.Delete(valuesFile);
        }

        [Fact]
        public void KaplanMeierRefreshWithEveryWindowClosedLeavesTheMainWindowUsable()
        {
            using (MainXtraForm main = OpenMain("KM"))
            {
                foreach (Form child in main.MdiChildren)
                    child.Close();
                // Runs the queued close messages before the refresh.
                Application.DoEvents();

                Assert.Null(Record.Exception(() => Click(Field<SimpleButton>(main, "btnErgebnisseAktualisierenKM"))));
            }
        }

        [Theory]
        [InlineData("checkButtonFallubersichtKB", "simpleButtonExportBasisdaten_atKB", "basisdaten_filter.xlsx", "Basisdaten")]
        [InlineData("checkButtonFehlerlisteKB", "simpleButtonExportAuffaeligkeiten_atKB", "auffaelligkeiten_filter.xlsx", "Liste Auffälligkeiten")]
        [InlineData("checkButtonKB", "simpleButtonExportKennzahlenbogen_atKB", "kennzahlenbogen_filter.xlsx", "Kennzahlenbogen_(KB)")]
        [InlineData("checkButtonFallubersichtMatrix", "simpleButtonExportBasisdaten_atEQ", "basisdaten_filter.xlsx", "Basisdaten")]
        [InlineData("checkButtonFehlerlisteMatrix", "simpleButtonAuffaelligkeiten_atEQ", "auffaelligkeiten_filter.xlsx", "Liste Auffälligkeiten")]
        [InlineData("checkButtonMatrixEQ", "simpleButtonMatrix_atEQ", "matrix_filter.xlsx", "Matrix")]
        public void EachExportButtonFillsItsTemplateWithTheLoadedData(string view, string button, string template, string sheet)
        {
            string path = TempFile(".xlsx");
            using (MainXtraForm main = OpenMain(view))
            {
                SimpleButton export = Field<SimpleButton>(main, button);
                // An export button that is disabled would make the click below do nothing.
                Assert.True(export.Enabled);
                using (WindowsTests.AnswerDialogs(path))
                    Record.Exception(() => Click(export));
            }
            // Counts the cells with visible text on the named sheet. The export must have more of
            // them than its empty template in Document_Templates.
            Func<string, int> filledCells = file =>
            {
                using (var package = new ExcelPackage(new FileInfo(file)))
                    return package.Workbook.Worksheets[sheet].Cells.Count(c => c.Text != "");
            };
            using (var package = new ExcelPackage(new FileInfo(path)))
                Assert.Equal("Brustzentrum Musterstadt", package.Workbook.Worksheets["Filter"].Cells[6, 2].Text);
            Assert.True(filledCells(path) > filledCells(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Document_Templates", template)));
            File.Delete(path);
        }

        [Fact]
        public void AnExportReplacesTheFileChosenInTheSaveDialog()
        {
            string path = TempFile(".xlsx");
            // The text "old" is not a valid xlsx, so the workbook opening with the expected sheet
            // afterwards proves that the export replaced the file.
            File.WriteAllText(path, "old");
            using (MainXtraForm main = OpenMain("checkButtonKB"))
            using (WindowsTests.AnswerDialogs(path))
                Record.Exception(() => Click(Field<SimpleButton>(main, "simpleButtonExportKennzahlenbogen_atKB")));
            using (var package = new ExcelPackage(new FileInfo(path)))
                Assert.NotNull(package.Workbook.Worksheets["Kennzahlenbogen_(KB)"]);
            File.Delete(path);
        }

        [Fact]
        public void TheAnonymisedExportHoldsPseudonymsAndPassesTheSchema()
        {
            string path = TempFile(".xml");
            using (MainXtraForm main = OpenMain("checkButtonGesamtbetrachtungXML"))
            using (WindowsTests.AnswerDialogs(path))
                Record.Exception(() => main.MdiChildren.OfType<GesamtbetrachtungXMLXtraForm>().Single().ExportAnonymizedPatientsXml());

            var ids = XDocument.Load(path).Descendants("Stammdaten").Select(s => s.Element("PatientID").Value).ToList();
            // There must be one Stammdaten element for each loaded patient row.
            Assert.Equal(ApplicationDataDTO.DSPatients.Patient.Rows.Count, ids.Count);
            Assert.Equal("11100001", ids[0]);
            // Two empty strings are the result for a file that passes the embedded schema.
            Assert.Equal(Tuple.Create("", ""), new XmlValidationService().IsXmlOk(path, Paths.XmlSchemaFileEmbedded));
            File.Delete(path);
        }

        [Fact]
        public void CtrlCCopiesTheSelectedCellsOfAGrid()
        {
            using (MainXtraForm main = OpenMain("checkButtonFehlerlisteKB"))
            {
                // The user selects every cell of the error list and presses Ctrl+C.
                DataGridView cells = WindowsTests.All(main.MdiChildren.OfType<KBFehlerlisteXtraForm>().Single()).OfType<DataGridView>().Single();
                cells.SelectAll();
                // OnKeyDown is protected, so it is called by reflection with Ctrl+C, as if the key
                // had been pressed in the grid.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cells, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });

                // The clipboard text has tab-separated columns, and one row must contain these
                // three values.
                Assert.Contains("F1008\tKomplikationen\tX", Clipboard.GetText());
            }
        }

        /// <summary>The user double-clicks the counts of a view until one opens its patient list.</summary>
        [Theory]
        [InlineData("checkButtonGesamtbetrachtungXML", "gridControlGesamtTabelle")]
        [InlineData("checkButtonFallubersichtKB", "gridControlFallubersichtKB")]
        [InlineData("checkButtonFallubersichtMatrix", "gridControlFallubersichtMatrix")]
        [InlineData("checkButtonMatrixEQ", "gridControlMatrix")]
        [InlineData("KM", "gridControlKMrausDFS")]
        public void ADoubleClickedCountOpensItsPatientListWithTheWaitFormClosed(string view, string grid)
        {
            // The timer ticks on this thread's message loop. While a patient list is open, a tick
            // records whether the wait form is still shown and then closes the list, so the
            // double-click loop can go on.
            using (MainXtraForm main = OpenMain(view))
            using (var timer = new Timer { Interval = 100 })
            {
                // The value stays null until a patient list has been seen.
                bool? waitFormOpen = null;
                timer.Tick += (s, e) =>
                {
                    PatientNamesXtraForm list = Application.OpenForms.OfType<PatientNamesXtraForm>().FirstOrDefault();
                    if (list != null)
                    {
                        waitFormOpen = SplashScreenManager.Default != null;
                        list.Close();
                    }
                };
                timer.Start();
                // The grid control is found by name, then the DataGridView inside it.
                DataGridView cells = WindowsTests.All(WindowsTests.All(main).OfType<GridControl>().Single(g => g.Name == grid)).OfType<DataGridView>().Single();
                foreach (DataGridViewCell cell in cells.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()))
                {
                    Rectangle bounds = cells.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    if (waitFormOpen != null)
                        break;
                    // A cell scrolled out of view has an empty display rectangle and cannot be
                    // double-clicked.
                    if (bounds.IsEmpty)
                        continue;
                    cells.CurrentCell = cell;
                    // OnMouseDoubleClick is protected, so it is raised by reflection with a left
                    // double-click at the centre of the cell.
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cells,
                        new object[] { new MouseEventArgs(MouseButtons.Left, 2, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0) });
                }

                // The test fails if no cell opened a list (null) or if the wait form was still
                // open when the list appeared.
                Assert.False(waitFormOpen ?? true);
            }
        }

        [Theory]
        [InlineData("", "", "")]
        [InlineData("<Alter>[^<]*</Alter>", "", "badDataFehler")]
        [InlineData("<PatientPLZ>[^<]*</PatientPLZ>", "<PatientPLZ>12~34</PatientPLZ>", "badDataFehler")]
        [InlineData("</Patienten>", "", "xmlStructureError")]
        public void TheSchemaAcceptsTheExportAndRejectsAMissingElementInvalidCharactersAndBrokenXml(string pattern, string replacement, string expected)
        {
            string path = TempFile(".xml");
            // Only the first match is replaced (count 1). With the empty pattern the match is
            // empty and sits at the start, so the replacement inserts nothing and the test file
            // stays unchanged. That case is expected to give an empty Item1.
            File.WriteAllText(path, new Regex(pattern).Replace(File.ReadAllText(TestFile), replacement, 1));

            // Removing Alter or putting "~" into PatientPLZ must give badDataFehler. Cutting the
            // closing Patienten tag breaks the XML and must give xmlStructureError.
            Assert.Equal(expected, new XmlValidationService().IsXmlOk(path, Paths.XmlSchemaFileEmbedded).Item1);
            File.Delete(path);
        }
    }
}
