/*
 * Tests IconPackage and IconPackageManager against real files: packages saved under the working
 * folder, and .lnk shortcuts written by Files.WriteShortcut, to check what reading and applying
 * icons does to them. SavedPackage packs a package and loads it back from disk, so the tests use
 * its stored form, whose file icons point into the package folder. IconsOf reads shortcuts back as
 * Icons keyed by application, which here is the shortcut's file name, such as Firefox.lnk giving
 * "Firefox". Two tests work in the fixed paths TASKBAR_ICON_PATH and ICONCACHE_PATH instead of a
 * WorkingFolder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Iconifier.Tests
{
	public class PackageTests
	{
		/// <summary>
		/// Saves a package of the icons under packages and loads it back, as the Iconifier does.
		/// </summary>
		private static IconPackage SavedPackage(string name, params Icon[] icons)
		{
			IconPackage package = new IconPackage { Name = name };
			package.Icons.AddRange(icons);
			package.PackAndSave(new IconPackageManager());

			// Loading from package.xml gives the copy whose FullName is the package folder, which
			// the Apply tests rely on.
			return IconPackage.Load(Path.Combine(package.FullName, IconPackage.PKG_XML_FILE));
		}

		private static Dictionary<string, Icon> IconsOf(string folder)
		{
			// ToDictionary throws on two shortcuts with the same application, so each test folder
			// holds one shortcut per name.
			return IconPackage.GetIcons(new string[] { folder }).ToDictionary(icon => icon.Application);
		}

		[Fact]
		public void StartListsThePackagesOfTheWorkingFolderAndSelectsTheFirst()
		{
			using (new WorkingFolder())
			{
				SavedPackage("Blue", new Icon { Application = "Firefox", TargetExecutable = "firefox.exe", Type = IconType.Default });

				// Constructing MainForm, without Show, already lists the packages of the current
				// directory and selects the first.
				using (MainForm form = new MainForm())
				{
					PackageListBox list = Files.Field<PackageListBox>(form, "listBoxPackages");

					Assert.Equal(1, list.Items.Count);
					Assert.Equal("Blue", list.SelectedIconPackage.Name);
					Assert.Equal("Blue", Files.Field<System.Windows.Forms.Label>(form, "labelPackageName").Text);
				}
			}
		}

		[Fact]
		public void RemovePackageDeletesItsFolderAndTellsTheList()
		{
			using (new WorkingFolder())
			{
				SavedPackage("Old");
				IconPackageManager manager = new IconPackageManager();
				manager.LoadPackages();
				IconPackage package = manager.GetPackages().Single();
				IconPackage removed = null;
				// The handler keeps the event's package so the test can check it is the very
				// instance passed to RemovePackage.
				manager.IconPackgeRemoved += (sender, e) => removed = e.Package;

				manager.RemovePackage(package);

				Assert.False(Directory.Exists(package.FullName));
				Assert.Same(package, removed);
				Assert.Empty(manager.GetPackages());
			}
		}

		[Fact]
		public void CreateFromReadsTheShortcutsOfTheChosenFolders()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string art = folder.File("art/blue.ico");
				Files.WriteIcon(art);
				Files.WriteShortcut(folder.File("links/Firefox.lnk"), @"C:\Program Files\Mozilla\firefox.exe", null, 0);
				Files.WriteShortcut(folder.File("links/Blue Notes.lnk"), @"C:\Windows\notepad.exe", art, 0);
				Files.WriteShortcut(folder.File("links/Mail.lnk"), @"C:\Program Files\Mail\mail.exe", @"C:\Windows\system32\shell32.dll", 12);
				// A shortcut without a LinkInfo has no target and gives no icon, which is why only
				// three applications are expected.
				Files.WriteShortcut(folder.File("links/Nowhere.lnk"), null, null, 0);

				// The proposed name holds the short date, which has '/' under en-US.
				CultureInfo culture = Thread.CurrentThread.CurrentCulture;
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
				IconPackage package;
				try
				{
					package = IconPackage.CreateFrom(new string[] { Path.Combine(folder.FullName, "links"), Path.Combine(folder.FullName, "missing") });
				}
				finally
				{
					// Restoring the culture in finally keeps later tests off en-US even if
					// CreateFrom throws.
					Thread.CurrentThread.CurrentCulture = culture;
				}
				Dictionary<string, Icon> icons = package.Icons.ToDictionary(icon => icon.Application);

				// The folder "missing" does not exist; it adds nothing and throws nothing.
				Assert.Equal(new[] { "Blue Notes", "Firefox", "Mail" }, icons.Keys.OrderBy(name => name));
				// Only the file name of the shortcut's target path is kept as TargetExecutable.
				Assert.Equal("firefox.exe", icons["Firefox"].TargetExecutable);
				Assert.Equal(IconType.Default, icons["Firefox"].Type);
				// The type follows the icon location: none gives Default, an .ico path gives File
				// with that path and a loaded Preview, and a DLL with index 12 gives Resource with
				// Index 12.
				Assert.Equal(IconType.File, icons["Blue Notes"].Type);
				Assert.Equal(art, icons["Blue Notes"].Name);
				Assert.NotNull(icons["Blue Notes"].Preview);
				Assert.Equal(IconType.Resource, icons["Mail"].Type);
				Assert.Equal(12, icons["Mail"].Index);

				// Saved under its proposed name, it is found again at the next start.
				package.PackAndSave(new IconPackageManager());
				IconPackageManager manager = new IconPackageManager();
				manager.LoadPackages();
				// A fresh manager finds exactly one package whose name matches the proposed one,
				// so a name holding the short date still saves and loads.
				Assert.Equal(package.Name, manager.GetPackages().Single().Name);
			}
		}

		[Fact]
		public void ApplyWritesTheIconsIntoTheShortcutsWhoseTargetMatches()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string art = folder.File("art/blue.ico");
				Files.WriteIcon(art);
				string links = Path.Combine(folder.FullName, "links");
				Files.WriteShortcut(folder.File("links/Firefox.lnk"), @"C:\Apps\FireFox.exe", null, 0);
				Files.WriteShortcut(folder.File("links/Mail.lnk"), @"C:\Apps\mail.exe", null, 0);
				Files.WriteShortcut(folder.File("links/Notes.lnk"), @"C:\Apps\notes.exe", @"C:\art\old.ico", 3);
				Files.WriteShortcut(folder.File("links/Other.lnk"), @"C:\Apps\other.exe", @"C:\art\other.ico", 1);
				// The bytes of Other.lnk are kept to prove that a shortcut no icon matches is not
				// rewritten at all.
				byte[] other = File.ReadAllBytes(folder.File("links/Other.lnk"));

				IconPackage package = SavedPackage("Blue",
					new Icon { Application = "Firefox", TargetExecutable = "chrome.exe; firefox.exe", Type = IconType.File, Name = art },
					new Icon { Application = "Mail", TargetExecutable = "mail", Type = IconType.Resource, Name = @"C:\Windows\system32\shell32.dll", Index = 12 },
					new Icon { Application = "Notes", TargetExecutable = "notes.exe", Type = IconType.Default });
				package.Apply(new string[] { links }, RestartMethod.NotifyChange, null);
				// The cases matched: "chrome.exe; firefox.exe" lists several executables and
				// matches FireFox.exe regardless of case, "mail" without extension matches
				// mail.exe, and the Default icon clears the old icon of Notes.
				Dictionary<string, Icon> icons = IconsOf(links);

				Assert.Equal(IconType.File, icons["Firefox"].Type);
				// A File icon applied from the saved package points at the copy in the package
				// folder, not at the original art path.
				Assert.Equal(Path.Combine(package.FullName, "blue.ico"), icons["Firefox"].Name);
				Assert.Equal(IconType.Resource, icons["Mail"].Type);
				Assert.Equal(@"C:\Windows\system32\shell32.dll", icons["Mail"].Name);
				Assert.Equal(12, icons["Mail"].Index);
				Assert.Equal(IconType.Default, icons["Notes"].Type);
				Assert.Equal(other, File.ReadAllBytes(folder.File("links/Other.lnk")));
			}
		}

		[Fact]
		public void ApplySelectedAppliesOnlyTheIconsAtTheIndices()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string art = folder.File("art/blue.ico");
				Files.WriteIcon(art);
				string links = Path.Combine(folder.FullName, "links");
				Files.WriteShortcut(folder.File("links/A.lnk"), @"C:\Apps\a.exe", null, 0);
				Files.WriteShortcut(folder.File("links/B.lnk"), @"C:\Apps\b.exe", null, 0);

				IconPackage package = SavedPackage("Blue",
					new Icon { Application = "A", TargetExecutable = "a.exe", Type = IconType.File, Name = art },
					new Icon { Application = "B", TargetExecutable = "b.exe", Type = IconType.File, Name = art });
				package.Apply(new string[] { links }, RestartMethod.NotifyChange, new int[] { 1 });
				// The indices pick package icons by position, so index 1 is B: only B.lnk gets the
				// file icon and A stays Default.
				Dictionary<string, Icon> icons = IconsOf(links);

				Assert.Equal(IconType.Default, icons["A"].Type);
				Assert.Equal(IconType.File, icons["B"].Type);
			}
		}

		[Fact]
		public void RestoreDefaultIconsClearsTheIconsOfThePinnedShortcuts()
		{
			// The shortcut goes into TASKBAR_ICON_PATH itself because RestoreDefaultIcons is given
			// that path; the finally block deletes only the link written here.
			Directory.CreateDirectory(IconPackage.TASKBAR_ICON_PATH);
			string link = Path.Combine(IconPackage.TASKBAR_ICON_PATH, "Firefox.lnk");
			Files.WriteShortcut(link, @"C:\Apps\firefox.exe", @"C:\art\blue.ico", 0);

			try
			{
				IconPackage.RestoreDefaultIcons(new string[] { IconPackage.TASKBAR_ICON_PATH }, RestartMethod.NotifyChange);

				// Icon.FromShortcut reads the link back: the File icon it had must now be Default.
				Assert.Equal(IconType.Default, Icon.FromShortcut(new FileInfo(link)).Type);
			}
			finally
			{
				File.Delete(link);
			}
		}

		[Fact]
		public void SoftResetOfTheIconCacheDeletesIt()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(IconPackage.ICONCACHE_PATH));
			// The content does not matter; only whether the file exists is checked.
			File.WriteAllText(IconPackage.ICONCACHE_PATH, "cache");

			IconPackage.ResetExplorersIconCache(RestartMethod.NotifyChange);

			// Even with NotifyChange, resetting the icon cache deletes the cache file.
			Assert.False(File.Exists(IconPackage.ICONCACHE_PATH));
		}
	}
}
