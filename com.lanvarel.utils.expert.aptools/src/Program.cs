/*
 * Starts the WinForms application with ru-ru culture, lets command-line switches change the
 * culture or turn on service mode, and routes UI-thread exceptions to a ResponseForm. It then
 * creates the single Afp device and runs Form1. GetDevice hands that device to other code such as
 * Handler, so it returns null until Main has set it.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.drivers.afp.fiscaldevice;
using com.lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.aptools
{
    internal static class Program
    {
        private static IFiscalDevice Device;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var cmdLine = Environment.GetCommandLineArgs();
            var service = false;
            var culture = new CultureInfo("ru-ru");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // Switches are matched without regard to case; when both -en and -ru appear, the later
            // one wins because each overwrites both cultures.
            foreach (var arg in cmdLine)
            {
                if (arg.ToLowerInvariant() == "-service")
                {
                    service = true;
                }
                if (arg.ToLowerInvariant() == "-en")
                {
                    var cultureEn = new CultureInfo("en-us");
                    Thread.CurrentThread.CurrentCulture = cultureEn;
                    Thread.CurrentThread.CurrentUICulture = cultureEn;
                }
                if (arg.ToLowerInvariant() == "-ru")
                {
                    var cultureRu = new CultureInfo("ru-ru");
                    Thread.CurrentThread.CurrentCulture = cultureRu;
                    Thread.CurrentThread.CurrentUICulture = cultureRu;
                }
               
            }

            // CatchException sends UI-thread exceptions to ThreadException instead of ending the
            // process, and this mode must be set before Application.Run creates the form.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += ApplicationThreadException;
            Device = new Afp();
            Application.Run(new Form1(service));
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Shown modelessly, so the application keeps running after the error.
            var responseForm = new ResponseForm(e.Exception.Message, e.Exception.StackTrace);
            responseForm.Show();

        }

        internal static IFiscalDevice GetDevice()
        {
            return Device;
        }
    }
}
