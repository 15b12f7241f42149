/*
 * Dialog that lets the user pick which shortcut folders an operation covers. One layout is reused,
 * with its captions changed for restoring default icons, backing up or creating a package. Check
 * boxes start from the given Config. On Apply, the checked locations are gathered into
 * TargetDirectories, the choices are written back into that same Config object, and the dialog
 * closes with OK. If nothing is checked, Apply acts as Cancel and leaves Config untouched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace Iconifier
{
	/// <summary>
	/// A dialog where the user can decide where to apply a package.
	/// </summary>
	public partial class FormApplyPackage : Form
	{		
		public Config config;		

		public string[] TargetDirectories
		{
			get;
			private set;
		}

		public FormApplyPackage(FormApplyPackageLayout layout, Config config)
		{
			InitializeComponent();

			this.config = config;

			if (layout == FormApplyPackageLayout.RestoreDefaultIcons)
			{
				this.Text = "Restore default icons";
				groupBoxApplyTo.Text = "Restore";
				groupBoxApplyToOther.Text = "Restore other";
				buttonApply.Text = "Restore";
			}
			else if (layout == FormApplyPackageLayout.BackupNow)
			{
				this.Text = "Backup now";
				groupBoxApplyTo.Text = "Backup";
				groupBoxApplyToOther.Text = "Backup other";
				buttonApply.Text = "Backup";
			}
			else if (layout == FormApplyPackageLayout.CreatePackage)
			{
				this.Text = "Create package";
				groupBoxApplyTo.Text = "From";
				groupBoxApplyToOther.Text = "From other";
				buttonApply.Text = "Create";
			}

			// The designer text holds a "$user" placeholder replaced by the current account name.
			checkBoxAllProgramsUser.Text = checkBoxAllProgramsUser.Text.Replace("$user", Environment.UserName);
			checkBoxTaskbar.Checked = config.ApplyPackageToTaskbar;
			checkBoxStartMenu.Checked = config.ApplyPackageToStartMenu;
			checkBoxDesktop.Checked = config.ApplyPackageToDesktop;
			checkBoxAllProgramsUser.Checked = config.ApplyPackageToAllProgramsUser;
			checkBoxAllPrograms.Checked = config.ApplyPackageToAllPrograms;
			checkBoxCustomFolders.Checked = config.ApplyPackageToCustomFolders;
			checkBoxIncludeSubDirs.Checked = config.ApplyPackageInlcudeSubDirs;
		}

		private void ButtonCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Adds dir itself, then every nested subdirectory when incSubDirs is set. A dir that
		/// does not exist has none, and an unreadable subdirectory is left out with all below it.
		/// </summary>
		private void AddDir(StringCollection dirs, string dir, bool incSubDirs)
		{
			dirs.Add(dir);

			// A folder that does not exist is still listed; it just has no subdirectories to walk.
			if (incSubDirs == false || Directory.Exists(dir) == false)
				return;

			foreach (string subDir in Directory.GetDirectories(dir))
			{
				try
				{
					// Probes the subdirectory so that one whose listing is denied is skipped
					// before recursing. Other exceptions still propagate.
					Directory.GetDirectories(subDir);
				}
				catch (UnauthorizedAccessException)
				{
					continue;
				}

				AddDir(dirs, subDir, incSubDirs);
			}
		}

		private void ButtonApplyClick(object sender, EventArgs e)
		{
			StringCollection dirs = new StringCollection();
			bool incSubDirs = checkBoxIncludeSubDirs.Checked;			

			// Taskbar and Start Menu paths are added alone, never with subdirectories, whatever
			// the subdirectory box says.
			if (checkBoxTaskbar.Checked)
				dirs.Add(IconPackage.TASKBAR_ICON_PATH);

			if (checkBoxStartMenu.Checked)
				dirs.Add(IconPackage.STARTMENU_ICON_PATH);

			if (checkBoxDesktop.Checked)
				AddDir(dirs, Environment.GetFolderPath(Environment.SpecialFolder.Desktop), incSubDirs);

			if (checkBoxAllProgramsUser.Checked == true)
				AddDir(dirs, Environment.GetFolderPath(Environment.SpecialFolder.Programs), incSubDirs);

			// The all-users program menu is taken from the ProgramData environment variable.
			if (checkBoxAllPrograms.Checked == true)
				AddDir(dirs, Path.Combine(Environment.GetEnvironmentVariable("ProgramData"), @"Microsoft\Windows\Start Menu\"), incSubDirs);

			// Overlapping choices, such as a custom folder inside the desktop, produce duplicate
			// entries, because StringCollection keeps repeats.
			if (checkBoxCustomFolders.Checked == true && config.CustomFolders != null)
				foreach (string folder in config.CustomFolders)
					AddDir(dirs, folder, incSubDirs);

			// With no location chosen, the dialog closes as cancelled before Config is changed.
			if (dirs.Count == 0)
			{
				ButtonCancelClick(sender, e);
				return;
			}

			config.ApplyPackageToTaskbar = checkBoxTaskbar.Checked;
			config.ApplyPackageToStartMenu = checkBoxStartMenu.Checked;
			config.ApplyPackageToDesktop = checkBoxDesktop.Checked;
			config.ApplyPackageToAllProgramsUser = checkBoxAllProgramsUser.Checked;			
			config.ApplyPackageToAllPrograms = checkBoxAllPrograms.Checked;
			config.ApplyPackageToCustomFolders = checkBoxCustomFolders.Checked;
			config.ApplyPackageInlcudeSubDirs = checkBoxIncludeSubDirs.Checked;

			// Copied in the order the boxes were checked above, taskbar first and custom folders
			// last.
			TargetDirectories = new string[dirs.Count];
			dirs.CopyTo(TargetDirectories, 0);

			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
