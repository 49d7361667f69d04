/*
 * Drives the COM entry class as an outside caller would. It checks that the arguments end up in
 * the static command-line data, that the selection window appears with the register number already
 * chosen, and that a second start while that window is open only brings up an "Info" notice.
 * Controls on the selection window are reached through Invoke because that window runs on its own
 * thread. The finally block clears the shared static data.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OncoBoxBrust.BusinessLogic;
using Xunit;

namespace OncoBoxBrust.Tests
{
    /// <summary>
    /// The host's part of a COM start: the selection window comes up on its own thread, preselected.
    /// </summary>
    [Collection("Windows")]
    public class ComEntryTests
    {
        /// <summary>
        /// Polls every 100 ms, at most 200 times (about 20 seconds), and gives null if nothing
        /// turns up in that time.
        /// </summary>
        private static T WaitFor<T>(Func<T> find) where T : class
        {
            T found = null;
            for (int i = 0; i < 200 && found == null; i++)
            {
                Thread.Sleep(100);
                found = find();
            }
            return found;
        }

        [Fact]
        public void OpenAppWithXmlPathStartsThePreselectedSelectionWindowAndASecondStartIsRefused()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Brust_Test.xml");
            try
            {
                new OncoBoxBrustCom.MainClass().OpenAppWithXmlPath("901", "2024", path, 0);

                CommandLineData data = ApplicationDataDTO.CommandLineData;
                // The year passed as the text "2024" is stored as the int 2024. The source is
                // stored as the description text of the AsCOMObject value.
                Assert.Equal(new object[] { "901", 2024, path, EnumUtils.ToDescription(Constants.CommandLineParameterSource.AsCOMObject) },
                    new object[] { data.RegNr, data.KennzahlenJahr, data.XMLFilePath, data.ParameterSource });
                AuswahlXtraForm auswahl = WaitFor(() => Application.OpenForms.OfType<AuswahlXtraForm>().FirstOrDefault(f => f.Visible));
                Assert.NotNull(auswahl);
                // cmbRegNr is a private field, so it is read by reflection.
                ComboBoxEdit regNr = (ComboBoxEdit)typeof(AuswahlXtraForm).GetField("cmbRegNr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(auswahl);
                // Its Text is read on the window's own thread through Invoke, since the control
                // was created there.
                Assert.Equal("901", (string)auswahl.Invoke(new Func<string>(() => regNr.Text)));

                // The first selection window is still open at this point, which is the case that
                // must be refused.
                new OncoBoxBrustCom.MainClass().OpenAppWithXmlPath("901", "2024", path, 0);
                Form notice = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Info"));
                Assert.NotNull(notice);
                // The notice and the window are closed on their own threads, so that later tests
                // in the Windows collection start without them.
                notice.Invoke(new Action(notice.Close));
                auswahl.Invoke(new Action(auswahl.Dispose));
            }
            finally
            {
                ApplicationDataDTO.CommandLineData = null;
            }
        }
    }
}
