using System;
using System.Windows.Forms;

namespace App.Terminal
{
	internal static class Program
	{
		/// <summary>
		/// Creates the main window, which reads its own command line. /Zempty closes it inside the
		/// constructor, so it is run only while it is not disposed.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MainForm form = new MainForm();
			if (!form.IsDisposed)
				Application.Run(form);
		}
	}
}
