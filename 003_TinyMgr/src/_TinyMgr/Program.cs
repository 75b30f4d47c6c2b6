/*
 * Starts the Windows Forms app with visual styles and runs frmSetting as the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace _TinyMgr
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmSetting());
		}
	}
}
