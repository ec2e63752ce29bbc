using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using com.lanvarel.iface;
using com.lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.dntools
{
    internal static class Program
    {
        private static IFiscalDevice Device;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var service = false;
            // Russian is the default culture; the last -en or -ru argument wins.
            var culture = new CultureInfo("ru-ru");
            foreach (var arg in Environment.GetCommandLineArgs())
            {
                switch (arg.ToLowerInvariant())
                {
                    case "-service":
                        service = true;
                        break;
                    case "-en":
                        culture = new CultureInfo("en-us");
                        break;
                    case "-ru":
                        culture = new CultureInfo("ru-ru");
                        break;
                }
            }
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            // UI-thread exceptions are shown in a ResponseForm instead of ending the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => new ResponseForm(e.Exception.Message, e.Exception.StackTrace).Show();
            // The device is created before the form, whose constructor already calls GetDevice().
            Device = new com.lanvarel.drivers.wnji.fiscaldevice.Wnji();
            Application.Run(new Form1(service));
        }

        internal static IFiscalDevice GetDevice()
        {
            return Device;
        }
    }
}
