/*
 * Keeps only one copy of the program running by using a named mutex. The first launch passes its
 * arguments to SimpleConfigurationMode and then starts normally. A later launch finds another
 * process with the same name, shows that process's main window and shuts itself down.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Linq;
using System.Threading;
using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
	public partial class App : System.Windows.Application
	{
		private const int SW_HIDE = 0;
		private const int SW_SHOW = 5;
		/// <summary>
		/// Because initiallyOwned is true, the first process takes ownership when the class is
		/// first used, and later processes only get a handle.
		/// </summary>
		private static Mutex mutex = new Mutex(true, "{9AF52325-9A18-4984-B37B-A9903AEDC11A}");
		[DllImport("User32", EntryPoint = "ShowWindow")]
		private static extern int ShowWindow(int hwnd, int nCmdShow);
		[STAThread]
		protected override void OnStartup(StartupEventArgs e)
		{
			if (App.mutex.WaitOne(TimeSpan.Zero, true))
			{
				SimpleConfigurationMode.EvaluateArgs(e.Args);
				base.OnStartup(e);
				App.mutex.ReleaseMutex();
				return;
			}
			string processName = Process.GetCurrentProcess().ProcessName;
			int id = Process.GetCurrentProcess().Id;
			Process process = (from p in Process.GetProcessesByName(processName)
			where p.Id != id
			select p).FirstOrDefault<Process>();
			if (process != null)
			{
				// Passes the SW_SHOW value. MainWindowHandle is zero when that process has no
				// visible main window.
				App.ShowWindow(process.MainWindowHandle.ToInt32(), 5);
			}
			Application.Current.Shutdown();
		}
	}
}
