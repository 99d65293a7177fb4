/*
 * Starts a Windows Forms desktop program. The static constructor loads log4net settings from the
 * XML configuration, then Main hooks two global exception handlers, logs startup details and
 * checks MSProjectProxy.IsMSProjectInstalled. If that check fails, only an error box is shown.
 * Otherwise ApplicationConfiguration.AdvancedUI picks which form runs the message loop, and
 * shutdown is logged once that loop ends.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using CyriLio.BusinessLogic;
using System.Reflection;

namespace CyriLio
{
    static class Program
    {

        /// <summary>
        /// The logger is named after the declaring type, Program, which is resolved by reflection.
        /// </summary>
        private static log4net.ILog Logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Runs once before Main, so log4net is configured before the startup banner is written.
        /// </summary>
        static Program()
        {
            // Configure logging
            log4net.Config.XmlConfigurator.Configure();
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Attached first so failures during startup logging or form construction are logged
            // too; this one covers exceptions on the UI message loop.
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Logger.InfoFormat(new string('=', 70));
            Logger.InfoFormat("Starting application {0}", Application.ProductName);
            Logger.InfoFormat("AssemblyFullName: {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().FullName);
            Logger.DebugFormat("CurrentCulture:   {0}", Application.CurrentCulture);
            Logger.DebugFormat("StartupPath:      {0}", Application.StartupPath);
            Logger.DebugFormat("ExecutablePath:   {0}", Application.ExecutablePath);
            Logger.InfoFormat(new string('=', 70));

            // Must come before any window is created, or SetCompatibleTextRenderingDefault throws
            // InvalidOperationException.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //check whether an MS Project supported version is instlled
            if (!MSProjectProxy.IsMSProjectInstalled)
            {
                MessageBox.Show("Supported version of MS Project is not installed on this machine!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (ApplicationConfiguration.AdvancedUI)
                {
                    using (FMain f = new FMain())
                    {
                        Application.Run(f);
                    }
                }
                else
                {
                    // Each form is disposed once Application.Run returns, when the form closes.
                    using (FWizard f = new FWizard())
                    {
                        Application.Run(f);
                    }
                }
            }

            // Reached after the form closes or after the error box, unless an exception escapes
            // Main.
            Logger.InfoFormat(new string('-', 70));
            Logger.InfoFormat("Stopping application {0}", Application.ProductName);
            Logger.InfoFormat(new string('-', 70));

        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // The as cast yields null when the thrown object is not an Exception. Errors from
                // logging are swallowed so the handler never throws.
                Logger.Fatal("Unhandled exception", e.ExceptionObject as Exception);
            }
            catch (Exception)
            {
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
               Logger.Fatal("Unhandled thread exception", e.Exception);
            }
            catch (Exception)
            {
            }
        }
    }
}
