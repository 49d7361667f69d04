using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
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
            Application.Run(new AuswahlXtraForm());
        }
    }
}
