/*
 * Describes one backup. Its file path comes from Date alone: the backups folder under the current
 * directory, then Date's tick count plus ".bak".
 */
using System;
using System.IO;

namespace Iconifier
{
	/// <summary>
	/// Info about a packup
	/// </summary>
	public class BackupInfo
	{
		public DateTime Date
		{
			get;
			set;
		}

		public string FileName
		{
			get
			{
				return Path.Combine(Path.Combine(Directory.GetCurrentDirectory(), BackupManager.BackupLocation), Date.Ticks.ToString() + BackupManager.BackupFileExt);
			}
		}

		public long FileLength
		{
			get;
			set;
		}

		public string Comment
		{
			get;
			set;
		}

		public BackupInfo()
		{
			Date = DateTime.Now;
			Comment = "";
		}
	}
}
