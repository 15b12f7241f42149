/*
 * Fills a list with the backups BackupManager reports, newest first, showing date, comment and
 * size, and keeps each BackupInfo on its row. Restore confirms the picked row, passes it and the
 * checkbox state to BackupManager.RestoreBackup, then resets Explorer's icon cache by the
 * configured restart method. Failures in listing and restoring both go to
 * MainForm.HandleException.
 */
using System;
using System.Windows.Forms;

namespace Iconifier
{
	/// <summary>
	/// A dialog that lists the backups and restores the one the user picks.
	/// </summary>
	public partial class FormBackups : Form
	{
		private BackupManager backupManager;

		private Config config;

		public FormBackups(BackupManager backupManager, Config config)
		{
			InitializeComponent();

			this.backupManager = backupManager;
			this.config = config;

			try
			{
				BackupInfo[] backups = backupManager.ListBackups();
				// Newest first.
				Array.Sort(backups, delegate(BackupInfo a, BackupInfo b) { return b.Date.CompareTo(a.Date); });

				foreach (BackupInfo info in backups)
				{
					ListViewItem item = listViewBackups.Items.Add(info.Date.ToString());
					item.SubItems.Add(info.Comment);
					// Sizes round up to whole kilobytes: 1500 bytes gives 1.46, shown as 2 KB.
					item.SubItems.Add(Math.Ceiling(info.FileLength / 1024.0) + " KB");
					// The restore handler reads the backup back from this Tag.
					item.Tag = info;
				}
			}
			catch (Exception ex)
			{
				// On failure the list stays empty or partly filled, and the dialog still opens.
				MainForm.HandleException("Unable to list the backups.", ex);
			}
		}

		private void ButtonRestoreClick(object sender, EventArgs e)
		{
			// MultiSelect is off, so at most one row is selected and index 0 below is it.
			if (listViewBackups.SelectedItems.Count == 0)
			{
				MessageBox.Show("Please select a backup to restore.", "Restore backup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}

			BackupInfo info = (BackupInfo) listViewBackups.SelectedItems[0].Tag;

			if (DialogResult.Yes != MessageBox.Show("Are you sure you would like to restore the backup from " + info.Date + "?\n\nThe shortcuts get the icons they had then.", "Restore backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
			{
				return;
			}

			try
			{
				backupManager.RestoreBackup(info, checkBoxOnlyExisting.Checked);
				// The restored icons show only once Explorer's icon cache is reset.
				IconPackage.ResetExplorersIconCache(config.RestartMethod);
				MessageBox.Show("The backup was successfully restored!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
			catch (Exception ex)
			{
				MainForm.HandleException("Unable to restore the backup.", ex);
			}
		}

		private void ButtonCloseClick(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
