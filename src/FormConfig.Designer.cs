namespace Iconifier
{
	partial class FormConfig
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.groupBoxRestartMethod = new System.Windows.Forms.GroupBox();
			this.comboBoxRestartMethod = new System.Windows.Forms.ComboBox();
			this.groupBoxBackupInterval = new System.Windows.Forms.GroupBox();
			this.comboBoxBackupInterval = new System.Windows.Forms.ComboBox();
			this.groupBoxCustomFolders = new System.Windows.Forms.GroupBox();
			this.listBoxCustomFolders = new System.Windows.Forms.ListBox();
			this.buttonAddFolder = new System.Windows.Forms.Button();
			this.buttonRemoveFolder = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBoxRestartMethod.SuspendLayout();
			this.groupBoxBackupInterval.SuspendLayout();
			this.groupBoxCustomFolders.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxRestartMethod
			// 
			this.groupBoxRestartMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxRestartMethod.Controls.Add(this.comboBoxRestartMethod);
			this.groupBoxRestartMethod.Location = new System.Drawing.Point(7, 7);
			this.groupBoxRestartMethod.Name = "groupBoxRestartMethod";
			this.groupBoxRestartMethod.Size = new System.Drawing.Size(319, 51);
			this.groupBoxRestartMethod.TabIndex = 0;
			this.groupBoxRestartMethod.TabStop = false;
			this.groupBoxRestartMethod.Text = "After the icons are changed";
			// 
			// comboBoxRestartMethod
			// 
			this.comboBoxRestartMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxRestartMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRestartMethod.Items.AddRange(new object[] {
			"Reboot the computer",
			"Restart Explorer",
			"Notify Explorer of the change"});
			this.comboBoxRestartMethod.Location = new System.Drawing.Point(9, 19);
			this.comboBoxRestartMethod.Name = "comboBoxRestartMethod";
			this.comboBoxRestartMethod.Size = new System.Drawing.Size(301, 21);
			this.comboBoxRestartMethod.TabIndex = 0;
			// 
			// groupBoxBackupInterval
			// 
			this.groupBoxBackupInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxBackupInterval.Controls.Add(this.comboBoxBackupInterval);
			this.groupBoxBackupInterval.Location = new System.Drawing.Point(7, 64);
			this.groupBoxBackupInterval.Name = "groupBoxBackupInterval";
			this.groupBoxBackupInterval.Size = new System.Drawing.Size(319, 51);
			this.groupBoxBackupInterval.TabIndex = 1;
			this.groupBoxBackupInterval.TabStop = false;
			this.groupBoxBackupInterval.Text = "Back up the shortcuts before they are changed";
			// 
			// comboBoxBackupInterval
			// 
			this.comboBoxBackupInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxBackupInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBackupInterval.Items.AddRange(new object[] {
			"Every time",
			"Once a week"});
			this.comboBoxBackupInterval.Location = new System.Drawing.Point(9, 19);
			this.comboBoxBackupInterval.Name = "comboBoxBackupInterval";
			this.comboBoxBackupInterval.Size = new System.Drawing.Size(301, 21);
			this.comboBoxBackupInterval.TabIndex = 0;
			// 
			// groupBoxCustomFolders
			// 
			this.groupBoxCustomFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxCustomFolders.Controls.Add(this.listBoxCustomFolders);
			this.groupBoxCustomFolders.Controls.Add(this.buttonAddFolder);
			this.groupBoxCustomFolders.Controls.Add(this.buttonRemoveFolder);
			this.groupBoxCustomFolders.Location = new System.Drawing.Point(7, 121);
			this.groupBoxCustomFolders.Name = "groupBoxCustomFolders";
			this.groupBoxCustomFolders.Size = new System.Drawing.Size(319, 150);
			this.groupBoxCustomFolders.TabIndex = 2;
			this.groupBoxCustomFolders.TabStop = false;
			this.groupBoxCustomFolders.Text = "Custom folders";
			// 
			// listBoxCustomFolders
			// 
			this.listBoxCustomFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxCustomFolders.IntegralHeight = false;
			this.listBoxCustomFolders.Location = new System.Drawing.Point(9, 19);
			this.listBoxCustomFolders.Name = "listBoxCustomFolders";
			this.listBoxCustomFolders.Size = new System.Drawing.Size(301, 94);
			this.listBoxCustomFolders.TabIndex = 0;
			// 
			// buttonAddFolder
			// 
			this.buttonAddFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAddFolder.Location = new System.Drawing.Point(154, 119);
			this.buttonAddFolder.Name = "buttonAddFolder";
			this.buttonAddFolder.Size = new System.Drawing.Size(75, 23);
			this.buttonAddFolder.TabIndex = 1;
			this.buttonAddFolder.Text = "Add...";
			this.buttonAddFolder.UseVisualStyleBackColor = true;
			this.buttonAddFolder.Click += new System.EventHandler(this.ButtonAddFolderClick);
			// 
			// buttonRemoveFolder
			// 
			this.buttonRemoveFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRemoveFolder.Location = new System.Drawing.Point(235, 119);
			this.buttonRemoveFolder.Name = "buttonRemoveFolder";
			this.buttonRemoveFolder.Size = new System.Drawing.Size(75, 23);
			this.buttonRemoveFolder.TabIndex = 2;
			this.buttonRemoveFolder.Text = "Remove";
			this.buttonRemoveFolder.UseVisualStyleBackColor = true;
			this.buttonRemoveFolder.Click += new System.EventHandler(this.ButtonRemoveFolderClick);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(170, 277);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.ButtonOKClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(251, 277);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "Choose a folder of shortcuts.";
			this.folderBrowserDialog.ShowNewFolderButton = false;
			// 
			// FormConfig
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(333, 307);
			this.Controls.Add(this.groupBoxRestartMethod);
			this.Controls.Add(this.groupBoxBackupInterval);
			this.Controls.Add(this.groupBoxCustomFolders);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = Resources.Icon;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration";
			this.groupBoxRestartMethod.ResumeLayout(false);
			this.groupBoxBackupInterval.ResumeLayout(false);
			this.groupBoxCustomFolders.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxRestartMethod;
		private System.Windows.Forms.ComboBox comboBoxRestartMethod;
		private System.Windows.Forms.GroupBox groupBoxBackupInterval;
		private System.Windows.Forms.ComboBox comboBoxBackupInterval;
		private System.Windows.Forms.GroupBox groupBoxCustomFolders;
		private System.Windows.Forms.ListBox listBoxCustomFolders;
		private System.Windows.Forms.Button buttonAddFolder;
		private System.Windows.Forms.Button buttonRemoveFolder;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
	}
}
