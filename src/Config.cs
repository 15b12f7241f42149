using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Specialized;

namespace Iconifier
{
	/// <summary>
	/// Configuration that saves and reads it self between invocations.
	/// </summary>
	public class Config
	{
		#region Default options

		public bool ApplyPackageToTaskbar
		{
			get;
			set;
		}

		public bool ApplyPackageToStartMenu
		{
			get;
			set;
		}

		public bool ApplyPackageToDesktop
		{
			get;
			set;
		}

		public bool ApplyPackageToAllPrograms
		{
			get;
			set;
		}

		public bool ApplyPackageToAllProgramsUser
		{
			get;
			set;
		}

		public bool ApplyPackageToCustomFolders
		{
			get;
			set;
		}

		public bool ApplyPackageInlcudeSubDirs
		{
			get;
			set;
		}

		public RestartMethod RestartMethod
		{
			get;
			set;
		}

		public StringCollection CustomFolders
		{
			get;
			set;
		}

		public BackupInterval BackupInterval
		{
			get;
			set;
		}

		public DateTime LastBackup
		{
			get;
			set;
		}

		#endregion

		#region Info!
		
		/// <summary>
		/// XmlIgnore keeps these runtime values out of the saved file.
		/// </summary>
		[XmlIgnore]
		public string FileName
		{
			get;
			private set;
		}

		[XmlIgnore]
		public bool FailedToLoad
		{
			get;
			private set;
		}

		[XmlIgnore]
		public string ErrorMessage
		{
			get;
			private set;
		}

		#endregion

		/// <summary>
		/// Needed by the XML deserializer. FileName stays null until Load sets it.
		/// </summary>
		public Config()
		{
			CustomFolders = new StringCollection();
		}

		public Config(string fileName)
		{
			FileName = fileName;
			FailedToLoad = false;
			ErrorMessage = null;
			CustomFolders = new StringCollection();
		}

		public void SetDefaults()
		{
			ApplyPackageToTaskbar = true;
			ApplyPackageToStartMenu = true;
			ApplyPackageToDesktop = false;
			ApplyPackageToAllPrograms = false;
			ApplyPackageToAllProgramsUser = false;
			ApplyPackageToCustomFolders = false;
			ApplyPackageInlcudeSubDirs = true;
			RestartMethod = RestartMethod.NotifyChange;
			CustomFolders.Clear();
			BackupInterval = BackupInterval.EveryTime;
			LastBackup = DateTime.MinValue;
		}

		/// <summary>
		/// Errors are swallowed, so a failed save leaves the old file untouched without notice.
		/// </summary>
		public void Save()
		{
			try
			{
				SerializationHelper.Serialize(this, FileName);
			}
			catch { } // don't break the Iconifier due to this
		}

		public static Config Load(string fileName)
		{
			Config result;

			try
			{
				result = SerializationHelper.Deserialize<Config>(fileName);
				// FileName is XmlIgnored and comes back empty, and Save writes to FileName.
				result.FileName = fileName; // Okay, important to get this right!
			}
			catch (Exception e)
			{			
				result = new Config(fileName);
				result.SetDefaults();

				// okay, if the Iconifier haven't tried to load or save the config
				// file before, we may now be in the situation where loading it failed.
				// => we have "loaded" a default config. But we want to make sure
				// that we don't store it, just incase.
				try
				{					
					// A missing file is the normal first run and yields defaults without an error.
					// Only an existing but unreadable file, or a failing File.Exists, marks the
					// load as failed.
					result.FailedToLoad = File.Exists(fileName);
				}
				catch
				{
					result.FailedToLoad = true;
				}
				
				if (result.FailedToLoad)
				{
					result.ErrorMessage = e.Message;
				}
			}

			return result;
		}
	}
}
