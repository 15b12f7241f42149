/*
 * Drives FormEditPackage through its private controls to check that a new package can be created
 * and a saved one edited. Saving writes packages/<name>/package.xml under the current directory,
 * so each test runs in a WorkingFolder. The create test checks that the icon file is copied into
 * the package folder and recorded by its bare name. The edit test checks that a save in place
 * drops an icon file no icon refers to, and that a rename moves the folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Iconifier.Tests
{
	public class FormEditPackageTests
	{
		[Fact]
		public void CreateFromScratchSavesThePackageWithItsIconCopiedIn()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string art = folder.File("art/blue.ico");
				Files.WriteIcon(art);
				IconPackage package = new IconPackage();

				// True is passed for a new package here, while Edit passes false for one loaded
				// from disk.
				using (FormEditPackage form = new FormEditPackage(package, new IconPackageManager(), true))
				{
					form.Show();
					Files.Field<TextBox>(form, "textBoxName").Text = "Scratch";
					// The icon fields are typed after buttonAddIcon is clicked; the saved package
					// below holds exactly one icon.
					Files.Field<Button>(form, "buttonAddIcon").PerformClick();
					Files.Field<TextBox>(form, "textBoxApplication").Text = "Scratch Player";
					Files.Field<TextBox>(form, "textBoxTargetExecutable").Text = "scratchplayer.exe";
					Files.Field<TextBox>(form, "textBoxIconFile").Text = art;
					Files.Field<Button>(form, "buttonSave").PerformClick();

					Assert.Equal(DialogResult.OK, form.DialogResult);
					Assert.Equal("Scratch", package.Name);
				}

				// The folder name comes from the name typed in textBoxName, so the path must match
				// it.
				IconPackage saved = IconPackage.Load(folder.File("packages/Scratch/package.xml"));
				Icon icon = saved.Icons.Single();

				Assert.Equal(IconType.File, icon.Type);
				// The source icon had a full path; once copied into the package, only its file
				// name is kept.
				Assert.Equal("blue.ico", icon.Name);
				Assert.True(File.Exists(Path.Combine(saved.FullName, "blue.ico")));
				// The application and its executable also reach the file of
				// ApplicationAutoCompleteSource as one "Application|executable" entry.
				Assert.Contains("Scratch Player|scratchplayer.exe", File.ReadAllText(ApplicationAutoCompleteSource.FileName));
			}
		}

		private static IconPackage Edit(IconPackage package, IconPackageManager manager, string name, string author)
		{
			using (FormEditPackage form = new FormEditPackage(package, manager, false))
			{
				form.Show();
				Files.Field<TextBox>(form, "textBoxName").Text = name;
				Files.Field<TextBox>(form, "textBoxAuthor").Text = author;
				Files.Field<Button>(form, "buttonSave").PerformClick();

				Assert.Equal(DialogResult.OK, form.DialogResult);
				// The result is read from form.Package because the package passed in stays
				// unchanged, as the empty Author asserted below shows.
				return form.Package;
			}
		}

		[Fact]
		public void EditSavesALoadedPackageInPlaceAndARenameMovesItsFolder()
		{
			using (WorkingFolder folder = new WorkingFolder())
			{
				string art = folder.File("art/blue.ico");
				Files.WriteIcon(art);
				IconPackage created = new IconPackage { Name = "Old" };
				created.Icons.Add(new Icon { Application = "Firefox", TargetExecutable = "firefox.exe", Type = IconType.File, Name = art });
				created.PackAndSave(new IconPackageManager());
				// unused.ico sits in the package folder but no icon refers to it; after the save
				// in place, only blue.ico is left.
				Files.WriteIcon(folder.File("packages/Old/unused.ico"));
				IconPackageManager manager = new IconPackageManager();
				manager.LoadPackages();
				IconPackage package = manager.GetPackages().Single();

				IconPackage edited = Edit(package, manager, "Old", "Someone");
				IconPackage saved = IconPackage.Load(folder.File("packages/Old/package.xml"));

				Assert.Equal("", package.Author);
				Assert.Equal("Someone", saved.Author);
				Assert.Equal("blue.ico", saved.Icons.Single().Name);
				Assert.Equal(new[] { "blue.ico" }, Directory.GetFiles(saved.FullName, "*.ico").Select(Path.GetFileName));

				// The rename works on the package returned by the first edit; the old folder must
				// be gone and package.xml found under the new name.
				Edit(edited, manager, "New", "Someone");

				Assert.False(Directory.Exists(Path.Combine(folder.FullName, "packages", "Old")));
				Assert.Equal("New", IconPackage.Load(folder.File("packages/New/package.xml")).Name);
			}
		}
	}
}
