/*
 * Tests that BackupManager stores the shortcuts of given folders as one backup with its comment,
 * and that restoring brings back changed shortcuts and, when asked, deleted ones too. Each test
 * works inside a WorkingFolder, writes shortcuts with Files.WriteShortcut and compares their bytes
 * after restoring. The last test calls MainForm's private Backup by reflection to check how the
 * backup interval decides whether applying backs up.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Iconifier.Tests
{
	public class BackupTests
	{
		[Fact]
		public void ABackupRestoresEveryShortcutOrOnlyTheExistingOnes()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string changed = folder.File("taskbar/Firefox.lnk");
				string deleted = folder.File("desktop/Mail.lnk");
				Files.WriteShortcut(changed, @"C:\Apps\firefox.exe", null, 0);
				Files.WriteShortcut(deleted, @"C:\Apps\mail.exe", @"C:\art\mail.ico", 2);
				byte[] changedBytes = File.ReadAllBytes(changed);
				byte[] deletedBytes = File.ReadAllBytes(deleted);
				BackupManager manager = new BackupManager();

				manager.BackupNow(new string[] { Path.GetDirectoryName(changed), Path.GetDirectoryName(deleted) }, "Before 'Blue' was applied");
				BackupInfo backup = manager.ListBackups().Single();

				Assert.Equal("Before 'Blue' was applied", backup.Comment);
				// The recorded FileLength must match the size of the backup file on disk.
				Assert.Equal(new FileInfo(backup.FileName).Length, backup.FileLength);

				File.WriteAllText(changed, "changed");
				File.Delete(deleted);
				// With true, only shortcuts that still exist are restored, so the deleted one
				// stays gone.
				manager.RestoreBackup(backup, true);

				Assert.Equal(changedBytes, File.ReadAllBytes(changed));
				Assert.False(File.Exists(deleted));

				File.WriteAllText(changed, "changed");
				// With false, every shortcut in the backup is written back, the deleted one
				// included.
				manager.RestoreBackup(backup, false);

				Assert.Equal(changedBytes, File.ReadAllBytes(changed));
				Assert.Equal(deletedBytes, File.ReadAllBytes(deleted));
			}
		}

		[Fact]
		public void FoldersWithoutShortcutsAreLeftOutAndTheRestRestores()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string link = folder.File("taskbar/Firefox.lnk");
				Files.WriteShortcut(link, @"C:\Apps\firefox.exe", null, 0);
				byte[] bytes = File.ReadAllBytes(link);
				string empty = Path.GetDirectoryName(folder.File("empty/none"));
				BackupManager manager = new BackupManager();

				// An empty folder and one that does not exist are given along with the taskbar
				// folder; the shortcut still restores and the empty folder stays empty.
				manager.BackupNow(new string[] { empty, Path.Combine(folder.FullName, "missing"), Path.GetDirectoryName(link) }, "Manual backup");
				File.Delete(link);
				manager.RestoreBackup(manager.ListBackups().Single(), false);

				Assert.Equal(bytes, File.ReadAllBytes(link));
				Assert.Empty(Directory.GetFiles(empty));
			}
		}

		[Fact]
		public void ApplyBacksUpEveryTimeOrOnceAWeek()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string link = folder.File("taskbar/Firefox.lnk");
				Files.WriteShortcut(link, @"C:\Apps\firefox.exe", null, 0);

				using (MainForm form = new MainForm())
				{
					Config config = Files.Field<Config>(form, "config");
					MethodInfo backup = typeof(MainForm).GetMethod("Backup", BindingFlags.NonPublic | BindingFlags.Instance);
					// The asserts read Backup's bool result as whether a backup was made.
					Func<bool> backUpBeforeApplying = () => (bool) backup.Invoke(form, new object[] { new string[] { Path.GetDirectoryName(link) }, "Before 'Blue' was applied", false });

					config.BackupInterval = BackupInterval.EveryTime;
					Assert.True(backUpBeforeApplying());
					Assert.True(backUpBeforeApplying());

					config.BackupInterval = BackupInterval.OnceAWeek;
					// Under OnceAWeek the backup just made is recent, so none is due; moving
					// LastBackup eight days back makes one due.
					Assert.False(backUpBeforeApplying());
					config.LastBackup = DateTime.Now - TimeSpan.FromDays(8);
					Assert.True(backUpBeforeApplying());

					// Two backups under EveryTime plus the one after eight days make three.
					Assert.Equal(3, new BackupManager().ListBackups().Length);
				}
			}
		}
	}
}
