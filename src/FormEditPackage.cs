using System;
using System.IO;
using System.Windows.Forms;

namespace Iconifier
{
	/// <summary>
	/// A dialog where the user creates or edits a package: its details and its icons.
	/// </summary>
	public partial class FormEditPackage : Form
	{
		private IconPackageManager packageManager;

		/// <summary>
		/// Set while the fields show the selected icon, so that filling them changes no icon.
		/// </summary>
		private bool showingIcon;

		/// <summary>
		/// The edited package: the given one when it is created, else a copy of it.
		/// </summary>
		public IconPackage Package
		{
			get;
			private set;
		}

		/// <summary>
		/// True when the package was saved over another package of the same name.
		/// </summary>
		public bool Overwrote
		{
			get;
			private set;
		}

		/// <summary>
		/// A new package is edited as it is, since MainForm finds it by its name afterwards. An
		/// existing one is edited as a copy, so that Cancel leaves it as it was.
		/// </summary>
		public FormEditPackage(IconPackage package, IconPackageManager packageManager, bool createNew)
		{
			InitializeComponent();

			this.packageManager = packageManager;
			Package = createNew ? package : (IconPackage) package.Clone();
			Overwrote = false;

			if (createNew)
				this.Text = "Create package";

			textBoxName.Text = Package.Name;
			textBoxAuthor.Text = Package.Author;
			textBoxMailAdress.Text = Package.MailAdress;
			textBoxCopyrightNotice.Text = Package.CopyrightNotice;
			textBoxComment.Text = Package.Comment;
			textBoxDate.Text = Package.Date;

			textBoxApplication.AutoCompleteCustomSource = ApplicationAutoCompleteSource.Instance;

			FillIcons();
			ShowIconFields(null);
		}

		/// <summary>
		/// The icon selected in the list, or null.
		/// </summary>
		private Icon SelectedIcon
		{
			get
			{
				return listViewIcons.SelectedIndices.Count > 0 ? Package.Icons[listViewIcons.SelectedIndices[0]] : null;
			}
		}

		/// <summary>
		/// The types are listed from Default on, so each stands one below its value.
		/// </summary>
		private IconType SelectedType
		{
			get
			{
				return (IconType) (comboBoxType.SelectedIndex + 1);
			}
		}

		/// <summary>
		/// Lists the icons in the order of Package.Icons, so a row's index is its icon's index.
		/// </summary>
		private void FillIcons()
		{
			listViewIcons.BeginUpdate();

			listViewIcons.Items.Clear();
			imageListIcons.Images.Clear();

			foreach (Icon icon in Package.Icons)
			{
				ListViewItem item = listViewIcons.Items.Add("");
				item.SubItems.Add("");
				item.SubItems.Add("");
				UpdateItem(item, icon);
			}

			listViewIcons.EndUpdate();
		}

		/// <summary>
		/// Shows the icon in its row as the main window's Icons tab does.
		/// </summary>
		private void UpdateItem(ListViewItem item, Icon icon)
		{
			item.Text = icon.Application;
			item.SubItems[1].Text = icon.TargetExecutable;
			item.SubItems[2].Text = icon.Name + (icon.Index > 0 ? ", " + icon.Index : "");
			item.ImageIndex = -1;

			if (icon.Preview != null)
			{
				imageListIcons.Images.Add(icon.Preview);
				item.ImageIndex = imageListIcons.Images.Count - 1;
			}
		}

		/// <summary>
		/// Fills the fields with the icon; with no icon they are empty and disabled.
		/// </summary>
		private void ShowIconFields(Icon icon)
		{
			showingIcon = true;

			groupBoxSelectedIcon.Enabled = (icon != null);
			textBoxApplication.Text = icon != null ? icon.Application : "";
			textBoxTargetExecutable.Text = icon != null ? icon.TargetExecutable : "";
			comboBoxType.SelectedIndex = icon != null ? (int) icon.Type - 1 : -1;
			textBoxIconFile.Text = icon != null ? icon.Name : "";
			numericUpDownIndex.Value = icon != null ? icon.Index : 0;
			pictureBoxPreview.Image = icon != null ? icon.Preview : null;
			EnableIconFields();

			showingIcon = false;
		}

		/// <summary>
		/// The icon file is chosen for File and Resource icons, the index only for Resource icons.
		/// </summary>
		private void EnableIconFields()
		{
			IconType type = SelectedType;

			textBoxIconFile.Enabled = (type == IconType.File || type == IconType.Resource);
			buttonBrowse.Enabled = textBoxIconFile.Enabled;
			numericUpDownIndex.Enabled = (type == IconType.Resource);
		}

		private void ListViewIconsSelectedIndexChanged(object sender, EventArgs e)
		{
			ShowIconFields(SelectedIcon);
		}

		/// <summary>
		/// Writes the fields into the selected icon and shows its new preview.
		/// </summary>
		private void IconFieldChanged(object sender, EventArgs e)
		{
			Icon icon = SelectedIcon;

			if (showingIcon || icon == null)
				return;

			// A known application gets its target, where none is entered yet.
			if (sender == textBoxApplication && textBoxTargetExecutable.Text.Length == 0 && ApplicationAutoCompleteSource.Instance.ContainsApplication(textBoxApplication.Text))
				textBoxTargetExecutable.Text = ApplicationAutoCompleteSource.Instance.GetTarget(textBoxApplication.Text);

			icon.Application = textBoxApplication.Text;
			icon.TargetExecutable = textBoxTargetExecutable.Text;
			icon.Type = SelectedType;
			icon.Name = textBoxIconFile.Text;
			icon.Index = (int) numericUpDownIndex.Value;

			try
			{
				icon.UpdatePreview(Package.FullName);
			}
			catch
			{
				// A file name still being typed, or a faulty file, has no preview.
				icon.Preview = null;
			}

			pictureBoxPreview.Image = icon.Preview;
			UpdateItem(listViewIcons.SelectedItems[0], icon);
			EnableIconFields();
		}

		private void ButtonBrowseClick(object sender, EventArgs e)
		{
			// Icons of Resource icons lie inside programs and libraries.
			if (SelectedType == IconType.Resource)
				openFileDialog.Filter = "Programs and libraries (*.exe;*.dll)|*.exe;*.dll";
			else
				openFileDialog.Filter = "Icons (*.ico)|*.ico";

			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				textBoxIconFile.Text = openFileDialog.FileName;
		}

		private void ButtonAddIconClick(object sender, EventArgs e)
		{
			Icon icon = new Icon();
			icon.Type = IconType.File;
			Package.Icons.Add(icon);

			FillIcons();
			listViewIcons.Items[listViewIcons.Items.Count - 1].Selected = true;
			textBoxApplication.Focus();
		}

		private void ButtonRemoveIconClick(object sender, EventArgs e)
		{
			if (listViewIcons.SelectedIndices.Count == 0)
				return;

			Package.Icons.RemoveAt(listViewIcons.SelectedIndices[0]);

			FillIcons();
			ShowIconFields(null);
		}

		private void ButtonCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Saves the package into its folder under packages, named after the package.
		/// </summary>
		private void ButtonSaveClick(object sender, EventArgs e)
		{
			if (textBoxName.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter a name for the package.", "Save package", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}

			Package.Name = textBoxName.Text;
			Package.Author = textBoxAuthor.Text;
			Package.MailAdress = textBoxMailAdress.Text;
			Package.CopyrightNotice = textBoxCopyrightNotice.Text;
			Package.Comment = textBoxComment.Text;
			Package.Date = textBoxDate.Text;

			// A folder of that name that is not this package's own belongs to another package,
			// which saving overwrites.
			string fullName = Package.GenerateFullName();
			if (Directory.Exists(fullName) && String.Compare(fullName, Package.FullName, true) != 0)
			{
				if (DialogResult.Yes != MessageBox.Show("A package named '" + Package.Name + "' already exists.\n\nWould you like to overwrite it?", "Save package", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
				{
					return;
				}

				Overwrote = true;
			}

			try
			{
				Package.PackAndSave(packageManager);
				ApplicationAutoCompleteSource.Instance.AddApplications(Package);
			}
			catch (Exception ex)
			{
				MainForm.HandleException("Unable to save the package.\n\nPackage:\n'" + Package.Name + "'.", ex);
				return;
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
