/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread, showing the
 * exporter's main window.
 */
using System;
using System.Windows.Forms;

namespace G2M
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmMain());
		}
	}
}
