using System;
using System.Windows.Forms;
using NLog;
using System.Threading;

namespace DalvaBex.InterfaceTest
{
	static class Program
	{
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
		{
			Logger.Error(e.Exception, "Unhandled exception on the UI thread");
			MessageBox.Show(e.Exception.Message, "DalvaBex InterfaceTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
        static void Main(string[] args)
		{
		    Logger.Debug("Starting up...");
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Handles exceptions left uncaught on the UI thread: the handler logs them and shows their
			// message instead of the default error dialog.
			Application.ThreadException += ApplicationThreadException;
            Application.Run(new FrmMain());
			// Runs only after the main form closes and Run returns.
			Application.Exit();
		}
	}
}
