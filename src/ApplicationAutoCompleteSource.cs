/*
 * Keeps one shared list of application names for auto completion, each paired with a target
 * executable, loaded from a pipe-separated text file in the working directory when the class is
 * first used. Lines that start with ";" and blank lines are skipped. Only lines that split into
 * exactly two parts are kept. Names go into the completion list as typed and into a lookup keyed
 * by their lower-case form, so GetTarget and ContainsApplication ignore case. AddApplications
 * appends a package's unseen applications to both the file and memory.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace Iconifier
{
	/// <summary>
	/// Loads and stores the information for auto completing which informs the Iconifier which application
	/// that maps to a urls executable file. The file is stored in cvs format:
	/// "SomeApplicationName|SomeTargetFile".
	/// </summary>	
	public sealed class ApplicationAutoCompleteSource : AutoCompleteStringCollection
	{
		#region Singleton
		
		public static ApplicationAutoCompleteSource Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// Any failure while reading, including a missing file, is swallowed by the catch below.
		/// The instance then keeps whatever entries were read before the failure, possibly none.
		/// </summary>
		private ApplicationAutoCompleteSource()
		{
			applicationsAndTargets = new StringDictionary();

			try
			{
			using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
			{
			using (TextReader reader = new StreamReader(fs, Encoding.UTF8))
			{
				string input = "";
				string[] parts = null;

				while ((input = reader.ReadLine()) != null)
				{
					if (input.StartsWith(";") == false &&
						string.IsNullOrEmpty(input) == false)
					{
						parts = input.Split('|');

						// "App|a.exe" is kept, while "App|a|b" (three parts) or a line without "|"
						// is dropped.
						if (parts.Length == 2)
						{
							Add(parts[0]);

							// A name already added under the same lower-case form makes Add throw,
							// which ends loading at that line.
							applicationsAndTargets.Add(parts[0].ToLower(), parts[1]);
						}
					}
				}
			}
			}
			}
			catch { } // don't really care...
		}

		/// <summary>
		/// Built by the static initializer, so Instance never returns null.
		/// </summary>
		private static ApplicationAutoCompleteSource instance = new ApplicationAutoCompleteSource();

		#endregion
	
		public const string FileName = "autocomplete.csv";		

		private StringDictionary applicationsAndTargets;

		public void AddApplicationAndTarget(string application, string target)
		{
			Add(application);

			applicationsAndTargets.Add(application.ToLower(), target);
		}

		public string GetTarget(string application)
		{
			// StringDictionary yields null for an application that was never added.
			return applicationsAndTargets[application.ToLower()];
		}

		public bool ContainsApplication(string application)
		{
			return applicationsAndTargets.ContainsKey(application.ToLower());
		}

		/// <summary>
		/// Returns how many applications were new. Append mode creates the file if it is missing.
		/// </summary>
		public int AddApplications(IconPackage package)
		{
			int result = 0;

			using (FileStream fs = new FileStream(FileName, FileMode.Append, FileAccess.Write))
			{
			using (TextWriter writer = new StreamWriter(fs, Encoding.UTF8))
			{
				foreach (Icon icon in package.Icons)
				{
					if (ContainsApplication(icon.Application) == false)
					{
						// The leading line break keeps each entry on its own line even when the
						// file does not end with one. An empty first line is skipped on load.
						writer.Write("\r\n" + icon.Application + "|" + icon.TargetExecutable);

						AddApplicationAndTarget(icon.Application, icon.TargetExecutable);
						result++;
					}
				}
			}
			}

			return result;
		}
	}
}
