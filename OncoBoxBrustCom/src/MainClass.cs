/*
 * Exposes a COM-visible entry point that stores the caller's parameters in a shared static holder
 * and then shows the application's main form on a separate STA thread. Both public open methods
 * store the same four values through AddDataToCommandLineDataDTO before calling StartOncoBox, so
 * the form thread can read them from ApplicationDataDTO.CommandLineData. A named mutex allows only
 * one form at a time.
 */
using System;
using System.Runtime.InteropServices;

namespace OncoBoxBrustCom
{
    [ProgId("OncoBoxBrustCom")]
    [Guid("69599448-6E76-465F-B89C-03A6B8B36783")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class MainClass
    {
        public static int callbackPointer;

        public void OpenAppWithXmlString(string RegNr, string year, string xmlString, Int32 theCallbackPointer)
        {
            AddDataToCommandLineDataDTO(RegNr, year, xmlString, theCallbackPointer);
            StartOncoBox();
        }

        public void OpenAppWithXmlPath(string RegNr, string year, string xmlString, [MarshalAs(UnmanagedType.I4)] Int32 theCallbackPointer)
        {
            AddDataToCommandLineDataDTO(RegNr, year, xmlString, theCallbackPointer);
            StartOncoBox();
        }

        /// <summary>
        /// Each call replaces the static ApplicationDataDTO.CommandLineData with a new object, so
        /// whatever a previous call stored is lost.
        /// </summary>
        private void AddDataToCommandLineDataDTO(string RegNr, string year, string xmlString, Int32 theCallbackPointer)
        {
            OncoBoxBrust.BusinessLogic.CommandLineData LCommandLineData = new OncoBoxBrust.BusinessLogic.CommandLineData();

            LCommandLineData.RegNr = RegNr;
            LCommandLineData.KennzahlenJahr = OncoBoxBrust.BusinessLogic.RTUtils.CInt32Err(year);
            LCommandLineData.XMLFilePath = xmlString;
            LCommandLineData.CallbackPointer = theCallbackPointer;
            LCommandLineData.ParameterSource = OncoBoxBrust.BusinessLogic.EnumUtils.ToDescription(OncoBoxBrust.BusinessLogic.Constants.CommandLineParameterSource.AsCOMObject);

            OncoBoxBrust.BusinessLogic.ApplicationDataDTO.CommandLineData = LCommandLineData;
        }

        public void StartOncoBox()
        {
            // The COM caller returns as soon as the thread starts. The thread must be STA for
            // WinForms, and the apartment state has to be set before Start.
            System.Threading.Thread thread = new System.Threading.Thread(() => OpenOncoboxFormThread());
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// The mutex is static, so every MainClass instance shares it. Because it is named, other
        /// processes in the session that use the same name share it too.
        /// </summary>
        static System.Threading.Mutex mutex = new System.Threading.Mutex(false, "{F8128918-14AC-4124-A46D-B3BFB13E75A9}");
        private void OpenOncoboxFormThread()
        {
            #region set culture
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(OncoBoxBrust.BusinessLogic.Constants.DE_DE_Culture);
            System.Windows.Forms.Application.CurrentCulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(OncoBoxBrust.BusinessLogic.Constants.DE_DE_Culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(OncoBoxBrust.BusinessLogic.Constants.DE_DE_Culture);
            #endregion

            // Waits up to two seconds. If the mutex is still held elsewhere, the user sees a
            // message and this thread ends without opening a form.
            if (!mutex.WaitOne(TimeSpan.FromSeconds(2), false))
            {
                System.Windows.Forms.MessageBox.Show("Eine Instanz der XML-OncoBox Brust ist bereits aktiv!", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Metropolis");
                // Run blocks until the form closes, so the mutex stays held for the form's whole
                // lifetime.
                System.Windows.Forms.Application.Run(new OncoBoxBrust.AuswahlXtraForm());
            }
            finally
            {
                // A Mutex must be released by the thread that acquired it. This thread acquired
                // it, and releasing in finally stops a startup failure from locking out later
                // calls.
                mutex.ReleaseMutex();
            }
        }
    }
}
