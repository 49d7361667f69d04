/*
 * Drives the selection window and then the main window through their private fields, which the
 * tests read by reflection. OpenSelection picks a centre and a year and stores the file path. Load
 * raises the load button's Click and then finds the main window by its form name in
 * Application.OpenForms. The third test instead sets the static ApplicationDataDTO.CommandLineData
 * before building the selection window. It resets that value in a finally block, because the value
 * is shared by every later test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OncoBoxBrust.BusinessLogic;
using OncoBoxBrust.Forms;
using Xunit;

namespace OncoBoxBrust.Tests
{
    /// <summary>
    /// Drives the selection window and the main window; clicks go through the wired Click events.
    /// </summary>
    [Collection("Windows")]
    public class MainWindowTests
    {
        /// <summary>
        /// Evaluated once, when the class is first used. A run in 2025 gives 2024, the text the
        /// third year entry and the main window's year box are expected to contain.
        /// </summary>
        private static readonly int Year = DateTime.Now.Year - 1;

        /// <summary>
        /// Returns the designer-created object held in a private instance field. A wrong name makes
        /// GetField return null, so the call throws NullReferenceException; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Click(Control control)
        {
            // Calls the protected Control.OnClick through reflection. This raises the Click event
            // and so runs whatever handlers the form attached, for SimpleButton and CheckButton
            // alike.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static System.Collections.Generic.List<string> Items(ComboBoxEdit combo)
        {
            // Converts each item with ToString and keeps the list order, so the assertions compare
            // the texts the combo shows.
            return ((ComboBox)combo).Items.Cast<object>().Select(o => o.ToString()).ToList();
        }

        /// <summary>
        /// Chooses centre 901 and last year as a user does; the file (a dialog's result) is set
        /// directly.
        /// </summary>
        private static AuswahlXtraForm OpenSelection()
        {
            AuswahlXtraForm auswahl = new AuswahlXtraForm();
            auswahl.Show();
            // Selecting by value needs "901" among the items; the first test checks that it is the
            // second entry.
            Field<ComboBoxEdit>(auswahl, "cmbRegNr").SelectedItem = "901";
            // Index 2 is the entry whose text the first test expects to contain Year.
            Field<ComboBoxEdit>(auswahl, "cmbKennzahlenjahrAuditjahr").SelectedIndex = 2;
            // The private field is written directly, and the file lies in the test output's Data
            // folder.
            typeof(AuswahlXtraForm).GetField("_XML_fileName", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(auswahl, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Brust_Test.xml"));
            return auswahl;
        }

        private static MainXtraForm Load(AuswahlXtraForm auswahl)
        {
            Click(Field<SimpleButton>(auswahl, "btnGoToOncoBoxBrust"));
            // The indexer looks the form up by Name and gives null when no such form is open,
            // which the first test asserts against.
            return (MainXtraForm)Application.OpenForms["MainXtraForm"];
        }

        [Fact]
        public void SelectionListsCentresAndYearsAndTheLoadOpensTheMainWindowWithItsHeader()
        {
            AuswahlXtraForm auswahl = OpenSelection();
            // It starts as null so that the finally block disposes only a main window that Load
            // actually returned.
            MainXtraForm main = null;
            try
            {
                var regNrs = Items(Field<ComboBoxEdit>(auswahl, "cmbRegNr"));
                var years = Items(Field<ComboBoxEdit>(auswahl, "cmbKennzahlenjahrAuditjahr"));
                // Only the first three centres are fixed; any further entries are not checked.
                Assert.Equal(new[] { "-", "901", "NRW-902" }, regNrs.Take(3));
                Assert.Equal(4, years.Count);
                Assert.Contains(Year.ToString(), years[2]);
                Assert.Equal("Brustzentrum Musterstadt", Field<TextEdit>(auswahl, "txtZentrum").Text);

                main = Load(auswahl);

                Assert.NotNull(main);
                // The selection window is hidden, not closed, so that "back" can show it again, as
                // the second test checks.
                Assert.False(auswahl.Visible);
                Assert.Equal("Brustzentrum Musterstadt", Field<TextEdit>(main, "textEditZentrum").Text);
                Assert.Equal("901", Field<TextEdit>(main, "textEditRegNr").Text);
                Assert.Contains(Year.ToString(), Field<TextEdit>(main, "textEditKennzahlenJahr").Text);
                // Loading opens the Gesamtbetrachtung view as an MDI child of the main window.
                Assert.Contains(main.MdiChildren, f => f is GesamtbetrachtungXMLXtraForm);
            }
            finally
            {
                main?.Dispose();
                auswahl.Dispose();
            }
        }

        [Fact]
        public void ACheckButtonOpensItsViewAndBackReturnsToTheSelection()
        {
            AuswahlXtraForm auswahl = OpenSelection();
            MainXtraForm main = Load(auswahl);
            try
            {
                // Clicking the KB button opens its view and leaves only that check button checked.
                Click(Field<CheckButton>(main, "checkButtonKB"));

                Assert.Contains(main.MdiChildren, f => f is KBKennzahlenbogenXtraForm);
                Assert.True(Field<CheckButton>(main, "checkButtonKB").Checked);
                Assert.False(Field<CheckButton>(main, "checkButtonGesamtbetrachtungXML").Checked);

                // The back handler disposes the main window and shows the selection window again.
                Click(Field<SimpleButton>(main, "btnBackToAuswahl"));

                Assert.True(auswahl.Visible);
                Assert.True(main.IsDisposed);
            }
            finally
            {
                main.Dispose();
                auswahl.Dispose();
            }
        }

        [Fact]
        public void AStartWithAnUnlistedCentreOrYearOpensTheSelectionWithThatStepLeftToTheUser()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Brust_Test.xml");
            try
            {
                // Each tuple holds the start RegNr, the start year and the centre the combo should
                // then show. An unlisted centre 999 leaves "-", while the listed NRW-902 with the
                // year 2020 keeps the centre and leaves the year at "-".
                foreach (var start in new[] { Tuple.Create("999", Year, "-"), Tuple.Create("NRW-902", 2020, "NRW-902") })
                {
                    ApplicationDataDTO.CommandLineData = new CommandLineData { RegNr = start.Item1, KennzahlenJahr = start.Item2, XMLFilePath = path };
                    // Only the constructor runs, with no Show, so the selection values checked
                    // below come from CommandLineData alone.
                    using (AuswahlXtraForm auswahl = new AuswahlXtraForm())
                    {
                        Assert.Equal(start.Item3, Field<ComboBoxEdit>(auswahl, "cmbRegNr").SelectedItem);
                        Assert.Equal("-", Field<ComboBoxEdit>(auswahl, "cmbKennzahlenjahrAuditjahr").SelectedItem);
                        // In both cases the given XMLFilePath is not shown, because the unset step
                        // leaves the rest to the user.
                        Assert.Equal("", Field<TextEdit>(auswahl, "txtXmlFileName").Text);
                    }
                }
            }
            finally
            {
                // Reset so that later tests in the collection build the selection window without a
                // command line.
                ApplicationDataDTO.CommandLineData = null;
            }
        }
    }
}
