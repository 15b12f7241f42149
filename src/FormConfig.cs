using System;
using System.Windows.Forms;

namespace Iconifier
{
	/// <summary>
	/// A dialog where the user configures what follows applying a package, how often backups
	/// are made and which folders "Custom folders" stands for.
	/// </summary>
	public partial class FormConfig : Form
	{
		private Config config;

		/// <summary>
		/// The config is changed only when the user clicks OK.
		/// </summary>
		public FormConfig(Config config)
		{
			InitializeComponent();

			this.config = config;

			// The items follow the declaration order of RestartMethod and BackupInterval.
			comboBoxRestartMethod.SelectedIndex = (int) config.RestartMethod;
			comboBoxBackupInterval.SelectedIndex = (int) config.BackupInterval;

			foreach (string folder in config.CustomFolders)
				listBoxCustomFolders.Items.Add(folder);
		}

		private void ButtonAddFolderClick(object sender, EventArgs e)
		{
			if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK && !listBoxCustomFolders.Items.Contains(folderBrowserDialog.SelectedPath))
				listBoxCustomFolders.Items.Add(folderBrowserDialog.SelectedPath);
		}

		private void ButtonRemoveFolderClick(object sender, EventArgs e)
		{
			if (listBoxCustomFolders.SelectedIndex >= 0)
				listBoxCustomFolders.Items.RemoveAt(listBoxCustomFolders.SelectedIndex);
		}

		private void ButtonCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void ButtonOKClick(object sender, EventArgs e)
		{
			config.RestartMethod = (RestartMethod) comboBoxRestartMethod.SelectedIndex;
			config.BackupInterval = (BackupInterval) comboBoxBackupInterval.SelectedIndex;

			config.CustomFolders.Clear();
			foreach (string folder in listBoxCustomFolders.Items)
				config.CustomFolders.Add(folder);

			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
