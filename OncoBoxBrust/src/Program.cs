using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MyResources.MainForm;
using OncoBoxBrust.BusinessLogic;

namespace OncoBoxBrust
{
    static class Program
    {
        /// <summary>
        /// The program's own start, as the COM entry's window thread does it (without the mutex).
        /// The selection window reads the command-line arguments itself.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CultureInfo culture = new CultureInfo(Constants.DE_DE_Culture);
            Application.CurrentCulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Metropolis");
            Application.ThreadException += Application_ThreadException;
            Application.Run(new AuswahlXtraForm());
        }

        /// <summary>
        /// An error no window handles is reported with its number and cause, and the program ends.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            RTUtils.TraceError(e.Exception);
            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(MainResource.globalExceptionMessage, e.Exception.HResult, e.Exception.Message),
                "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Application.Exit would end only the loop of a dialog shown with ShowDialog under Mono.
            Environment.Exit(1);
        }
    }
}
