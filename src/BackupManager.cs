/*
 * Writes and reads gzip-compressed backups of the .lnk files found directly in the given folders.
 * A backup holds a comment string, then for each folder with at least one shortcut a true flag,
 * the folder path, the file count and, per file, its name, length and raw bytes. A final false
 * ends it. RestoreBackup reads the same sequence back and ListBackups reads only the leading
 * comment, so all three must stay in step. Files are named by their creation ticks, which
 * ListBackups parses back into the date.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.IO.Compression;

namespace Iconifier
{
	/// <summary>
	/// Simple class that may backup and restore backups made from lnk files.
	/// </summary>
	public class BackupManager
	{
		public const string BackupLocation = "backups";
		public const string BackupFileExt = ".bak";

		public BackupManager()
		{
			if (!Directory.Exists(BackupLocation))
				Directory.CreateDirectory(BackupLocation);
		}

		/// <summary>
		/// Backup the specified directory ASAP.
		/// </summary>
		/// <param name="targets">The targets.</param>
		/// <param name="comment">The comment.</param>
		public void BackupNow(string[] targets, string comment)
		{
			BackupInfo info = new BackupInfo();

			// CreateNew throws if a backup with the same tick count already exists, so an existing
			// backup is never overwritten.
			using (FileStream to = new FileStream(info.FileName, FileMode.CreateNew, FileAccess.Write, FileShare.None))
			using (GZipStream compress = new GZipStream(to, CompressionMode.Compress))
			using (BinaryWriter writer = new BinaryWriter(compress))
			{
				writer.Write(comment);

				foreach (string target in targets)
				{
					DirectoryInfo di = new DirectoryInfo(target);

					if (di.Exists)
					{
						// Only shortcuts directly in the folder are saved, not those in its
						// subdirectories.
						FileInfo[] files = di.GetFiles("*.lnk");

						if (files.Length > 0)
						{
							writer.Write(true);
							writer.Write(target);
							writer.Write(files.Length);

							foreach (FileInfo file in files)
							{
								writer.Write(file.Name);
								writer.Write(file.Length);

								// The BinaryWriter's buffered name and length must reach the gzip
								// stream before the raw bytes written straight to it below.
								// Otherwise the order in the archive would not match what
								// RestoreBackup expects.
								writer.Flush();

								using (FileStream stream = file.OpenRead())
								{
									int read = 0;
									byte[] buffer = new byte[1024*5];

									while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
										compress.Write(buffer, 0, read);

									compress.Flush();
								}
							}
						}
					}
				}

				// Terminator that stops RestoreBackup's loop.
				writer.Write(false);
			}
		}

		/// <summary>
		/// Restore a specified info.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="onlyExisting">If <c>true</c> only existing files are restored, new ones are not added.</param>
		public void RestoreBackup(BackupInfo info, bool onlyExisting)
		{
			using (FileStream from = new FileStream(info.FileName, FileMode.Open, FileAccess.Read, FileShare.None))
			using (GZipStream extract = new GZipStream(from, CompressionMode.Decompress))
			using (BinaryReader reader = new BinaryReader(extract))
			{
				// Skips the comment to reach the first folder flag.
				reader.ReadString();

				while (reader.ReadBoolean())
				{
					string target = reader.ReadString();

					for (int filesCount = reader.ReadInt32(); filesCount > 0; filesCount--)
					{
						string fileName = reader.ReadString();
						long fileLength = reader.ReadInt64();

						string fullName = Path.Combine(target, fileName);

						int allreadyRead = 0;
						int read = 0;
						// Sized from the stored length. The loop fills it because a single
						// GZipStream.Read may return fewer bytes than asked.
						byte[] buffer = new byte[fileLength];

						while (allreadyRead < fileLength && (read = extract.Read(buffer, allreadyRead, buffer.Length - allreadyRead)) > 0)
							allreadyRead += read;

						try
						{
							// The bytes were read whether or not they are written, so the stream
							// stays aligned with the next entry when a file is skipped.
							if (onlyExisting == false || File.Exists(fullName) == true)
							{
								using (FileStream writeTo = new FileStream(fullName, FileMode.Create, FileAccess.Write, FileShare.None))
								{
									writeTo.Write(buffer, 0, (int) fileLength);
								}
							}
						}
						catch (Exception e)
						{
							// Wraps the failure with the path of the shortcut that could not be
							// written and stops the restore. Files written before it stay
							// restored.
							throw new Exception("Unable to restore '" + fullName + "'.", e);
						}
					}
				}
			}
		}

		/// <summary>
		/// Lists the backup files.
		/// </summary>
		/// <returns>Array of info about found files.</returns>
		public BackupInfo[] ListBackups()
		{
			List<BackupInfo> result = new List<BackupInfo>();
			string[] files = Directory.GetFiles(BackupLocation, "*" + BackupFileExt);
			BackupInfo info;

			foreach (string file in files)
			{
				info = new BackupInfo();
				// The file name without ".bak" is the tick count written by BackupInfo.FileName.
				info.Date = new DateTime(long.Parse(Path.GetFileNameWithoutExtension(file)));

				try
				{
					FileInfo fi = new FileInfo(file);
					info.FileLength = fi.Length;

					using (FileStream fs = fi.OpenRead())
					using (GZipStream z = new GZipStream(fs, CompressionMode.Decompress))
					using (BinaryReader reader = new BinaryReader(z))
					{
						info.Comment = reader.ReadString();
					}
				}
				catch { }

				result.Add(info);
			}

			return result.ToArray();
		}
	}
}
