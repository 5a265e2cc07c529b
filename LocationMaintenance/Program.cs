/*
 * Starts the WinForms application on an STA thread with visual styles, and runs FrmTray as its
 * main window.
 */
using System;
using System.Windows.Forms;

namespace LocationMaintenance
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FrmTray());
		}
	}
}
