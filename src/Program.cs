using System;
using System.Windows.Forms;

namespace Iconifier
{
	/// <summary>
	/// The start of the Iconifier.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Runs the main form. The working directory stays the one the user started in, since
		/// packages, backups, config.xml and autocomplete.csv are read from it.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
