/*
 * Starts the WinForms application. It routes unhandled UI-thread exceptions to a message box and
 * sets the UI culture from the configured Language. It then runs PanelManagerForm, starting the
 * network message dispatcher before the message loop and stopping it after the loop ends.
 */
using System;
using System.Windows.Forms;
using Smart.Common.Lib;
using System.Threading;
using System.Globalization;
using Smart.Basic;

namespace PanelApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // This is set before the form is created so that localized resources load in this
            // culture. The CultureInfo constructor throws if Language is null or not a known
            // culture name.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(PanelApp.Configuration.PanelAppConfig.AppConfig.Language);

            var form = new PanelManagerForm();
            MultiDpi.CreatCurrentDpi(form);
            MultiDpi.IsUnAutoSizeWithDpi = true;
            NetMessageDisPacther.Instance.Start(form);
            Application.Run(form);
            // This runs only after Application.Run returns, which happens once the main form
            // closes.
            NetMessageDisPacther.Instance.Stop();
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Shows the inner exception's message when there is one, otherwise the exception's own
            // message.
            Exception ex = e.Exception.InnerException ?? e.Exception;
            MsgBoxEx.OK(ex.Message);
        }
    }


}
