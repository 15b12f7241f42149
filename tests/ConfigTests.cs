/*
 * Tests Config's save and load round trip, its fallback to defaults when the file is unreadable,
 * and how FormConfig and FormApplyPackage read and write a Config. Each test runs inside a
 * WorkingFolder, a fresh temporary directory made current and deleted afterwards, so config.xml
 * and any folders made never outlive the test. The form tests show a form, set its private
 * controls through Files.Field reflection and press buttons with PerformClick, then inspect the
 * Config or the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Iconifier.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void ASavedConfigLoadsBackWithItsValues()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string fileName = folder.File("config.xml");
				// No config.xml exists yet; the asserts pin that a missing file is not a load
				// failure and gives the defaults, taskbar on and NotifyChange.
				Config config = Config.Load(fileName);

				Assert.False(config.FailedToLoad);
				Assert.True(config.ApplyPackageToTaskbar);
				Assert.Equal(RestartMethod.NotifyChange, config.RestartMethod);

				config.ApplyPackageToDesktop = true;
				config.BackupInterval = BackupInterval.OnceAWeek;
				config.LastBackup = new DateTime(2026, 12, 1, 8, 30, 0);
				config.CustomFolders.Add("/home/user/Links");
				config.Save();
				// Reloading from the same path shows that Save writes to the FileName that Load
				// recorded, and that each changed setting survives the round trip.
				Config loaded = Config.Load(fileName);

				Assert.False(loaded.FailedToLoad);
				Assert.Equal(fileName, loaded.FileName);
				Assert.True(loaded.ApplyPackageToDesktop);
				Assert.Equal(BackupInterval.OnceAWeek, loaded.BackupInterval);
				Assert.Equal(config.LastBackup, loaded.LastBackup);
				Assert.Equal(new[] { "/home/user/Links" }, loaded.CustomFolders.Cast<string>());
			}
		}

		[Fact]
		public void AFileThatIsNoConfigGivesTheDefaultsAndItsError()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				// Text that is no config makes Load fail, yet it must still return a usable Config
				// holding the defaults and a non-empty ErrorMessage rather than throw.
				File.WriteAllText(folder.File("config.xml"), "not a config");
				Config config = Config.Load(folder.File("config.xml"));

				Assert.True(config.FailedToLoad);
				Assert.False(String.IsNullOrEmpty(config.ErrorMessage));
				Assert.True(config.ApplyPackageToTaskbar);
				Assert.Equal(RestartMethod.NotifyChange, config.RestartMethod);
			}
		}

		/// <summary>
		/// Chooses a restart method and a backup interval in FormConfig and leaves it through
		/// the button.
		/// </summary>
		private static void Configure(Config config, RestartMethod restartMethod, BackupInterval backupInterval, string button)
		{
			using (FormConfig form = new FormConfig(config))
			{
				form.Show();
				// SelectedIndex is set from the enum's integer value, so the combo box items must
				// keep the order of the RestartMethod and BackupInterval members, or this helper
				// picks the wrong entry.
				Files.Field<ComboBox>(form, "comboBoxRestartMethod").SelectedIndex = (int) restartMethod;
				Files.Field<ComboBox>(form, "comboBoxBackupInterval").SelectedIndex = (int) backupInterval;
				Files.Field<Button>(form, button).PerformClick();
			}
		}

		[Fact]
		public void FormConfigWritesTheChoicesIntoTheConfigOnOkOnly()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				Config config = Config.Load(folder.File("config.xml"));

				// Cancel must leave the Config untouched, so both values stay at their defaults,
				// NotifyChange and EveryTime.
				Configure(config, RestartMethod.RebootComputer, BackupInterval.OnceAWeek, "buttonCancel");
				Assert.Equal(RestartMethod.NotifyChange, config.RestartMethod);
				Assert.Equal(BackupInterval.EveryTime, config.BackupInterval);

				Configure(config, RestartMethod.RestartExplorer, BackupInterval.OnceAWeek, "buttonOK");
				Assert.Equal(RestartMethod.RestartExplorer, config.RestartMethod);
				Assert.Equal(BackupInterval.OnceAWeek, config.BackupInterval);

				// Saving and reloading confirms that the choice accepted through OK reaches the
				// file, not only the Config in memory.
				config.Save();
				Assert.Equal(RestartMethod.RestartExplorer, Config.Load(folder.File("config.xml")).RestartMethod);
			}
		}

		private static string[] TargetDirectories(Config config, bool includeSubDirs)
		{
			// FormApplyPackage takes the subfolder flag from the Config, so it is set before the
			// form is built.
			config.ApplyPackageInlcudeSubDirs = includeSubDirs;

			using (FormApplyPackage form = new FormApplyPackage(FormApplyPackageLayout.ApplyPackage, config))
			{
				form.Show();
				Files.Field<Button>(form, "buttonApply").PerformClick();
				// TargetDirectories is read after the click, while the form is still undisposed.
				return form.TargetDirectories;
			}
		}

		[Fact]
		public void TheCustomFoldersReachFormApplyPackageWithTheirSubfolders()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string first = Path.Combine(folder.FullName, "first");
				string sub = Path.Combine(first, "sub");
				string second = Path.Combine(folder.FullName, "second");
				// A saved folder that was deleted since has no subfolders.
				string gone = Path.Combine(folder.FullName, "gone");
				Directory.CreateDirectory(sub);
				Directory.CreateDirectory(second);
				Config config = Config.Load(folder.File("config.xml"));
				// Taskbar and start menu are turned off so that only the custom folders are
				// targets and the expected arrays are exact.
				config.ApplyPackageToTaskbar = false;
				config.ApplyPackageToStartMenu = false;
				config.ApplyPackageToCustomFolders = true;
				config.CustomFolders.AddRange(new string[] { first, second, gone });

				Assert.Equal(new[] { first, second, gone }, TargetDirectories(config, false));
				// With subfolders on, each folder is followed by its subfolders: first, first/sub,
				// second; the deleted folder is still listed, without subfolders, instead of
				// causing an error.
				Assert.Equal(new[] { first, sub, second, gone }, TargetDirectories(config, true));
			}
		}
	}
}
