namespace Iconifier
{
	partial class FormApplyPackage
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
			this.components = new System.ComponentModel.Container();
			this.groupBoxApplyTo = new System.Windows.Forms.GroupBox();
			this.checkBoxStartMenu = new System.Windows.Forms.CheckBox();
			this.checkBoxTaskbar = new System.Windows.Forms.CheckBox();
			this.checkBoxAllPrograms = new System.Windows.Forms.CheckBox();
			this.checkBoxDesktop = new System.Windows.Forms.CheckBox();
			this.checkBoxCustomFolders = new System.Windows.Forms.CheckBox();
			this.checkBoxAllProgramsUser = new System.Windows.Forms.CheckBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxApplyToOther = new System.Windows.Forms.GroupBox();
			this.checkBoxIncludeSubDirs = new System.Windows.Forms.CheckBox();
			this.groupBoxApplyTo.SuspendLayout();
			this.groupBoxApplyToOther.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxApplyTo
			// 
			this.groupBoxApplyTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxApplyTo.Controls.Add(this.checkBoxStartMenu);
			this.groupBoxApplyTo.Controls.Add(this.checkBoxTaskbar);
			this.groupBoxApplyTo.Location = new System.Drawing.Point(7, 7);
			this.groupBoxApplyTo.Name = "groupBoxApplyTo";
			this.groupBoxApplyTo.Size = new System.Drawing.Size(319, 49);
			this.groupBoxApplyTo.TabIndex = 0;
			this.groupBoxApplyTo.TabStop = false;
			this.groupBoxApplyTo.Text = "Apply to";
			// 
			// checkBoxStartMenu
			// 
			this.checkBoxStartMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxStartMenu.Checked = true;
			this.checkBoxStartMenu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxStartMenu.Location = new System.Drawing.Point(127, 19);
			this.checkBoxStartMenu.Name = "checkBoxStartMenu";
			this.checkBoxStartMenu.Size = new System.Drawing.Size(112, 24);
			this.checkBoxStartMenu.TabIndex = 1;
			this.checkBoxStartMenu.Text = "Start Menu";
			this.toolTip.SetToolTip(this.checkBoxStartMenu, "The Start Menu becomes visible\r\nwhen you press the start button.");
			this.checkBoxStartMenu.UseVisualStyleBackColor = true;
			// 
			// checkBoxTaskbar
			// 
			this.checkBoxTaskbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxTaskbar.Checked = true;
			this.checkBoxTaskbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxTaskbar.Location = new System.Drawing.Point(9, 19);
			this.checkBoxTaskbar.Name = "checkBoxTaskbar";
			this.checkBoxTaskbar.Size = new System.Drawing.Size(112, 24);
			this.checkBoxTaskbar.TabIndex = 0;
			this.checkBoxTaskbar.Text = "Taskbar";
			this.toolTip.SetToolTip(this.checkBoxTaskbar, "The taskbar is the bar at the bottom of your screen.");
			this.checkBoxTaskbar.UseVisualStyleBackColor = true;
			// 
			// checkBoxAllPrograms
			// 
			this.checkBoxAllPrograms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxAllPrograms.Location = new System.Drawing.Point(127, 49);
			this.checkBoxAllPrograms.Name = "checkBoxAllPrograms";
			this.checkBoxAllPrograms.Size = new System.Drawing.Size(185, 24);
			this.checkBoxAllPrograms.TabIndex = 1;
			this.checkBoxAllPrograms.Text = "All programs (all users)";
			this.toolTip.SetToolTip(this.checkBoxAllPrograms, "To affect unpinned applications you can choose\r\nto apply the packe to all of your programs on this\r\ncomputer (in the All Programs menu).");
			this.checkBoxAllPrograms.UseVisualStyleBackColor = true;
			// 
			// checkBoxDesktop
			// 
			this.checkBoxDesktop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxDesktop.Location = new System.Drawing.Point(9, 19);
			this.checkBoxDesktop.Name = "checkBoxDesktop";
			this.checkBoxDesktop.Size = new System.Drawing.Size(112, 24);
			this.checkBoxDesktop.TabIndex = 1;
			this.checkBoxDesktop.Text = "Desktop";
			this.toolTip.SetToolTip(this.checkBoxDesktop, "To affect unpinned applications you can choose\r\nto apply the packe to all of your programs on this\r\ncomputer (on your desktop).");
			this.checkBoxDesktop.UseVisualStyleBackColor = true;
			// 
			// checkBoxCustomFolders
			// 
			this.checkBoxCustomFolders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxCustomFolders.Location = new System.Drawing.Point(9, 49);
			this.checkBoxCustomFolders.Name = "checkBoxCustomFolders";
			this.checkBoxCustomFolders.Size = new System.Drawing.Size(112, 24);
			this.checkBoxCustomFolders.TabIndex = 1;
			this.checkBoxCustomFolders.Text = "Custom folders";
			this.toolTip.SetToolTip(this.checkBoxCustomFolders, "Use 'Tools > Configure' to select which folder that\r\nare affected by this checkbox.");
			this.checkBoxCustomFolders.UseVisualStyleBackColor = true;
			// 
			// checkBoxAllProgramsUser
			// 
			this.checkBoxAllProgramsUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxAllProgramsUser.Location = new System.Drawing.Point(127, 19);
			this.checkBoxAllProgramsUser.Name = "checkBoxAllProgramsUser";
			this.checkBoxAllProgramsUser.Size = new System.Drawing.Size(185, 24);
			this.checkBoxAllProgramsUser.TabIndex = 0;
			this.checkBoxAllProgramsUser.Text = "All programs ($user)";
			this.toolTip.SetToolTip(this.checkBoxAllProgramsUser, "To affect unpinned applications you can \r\nchoose to apply the packe to all of your programs.");
			this.checkBoxAllProgramsUser.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(251, 177);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// buttonApply
			// 
			this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonApply.Location = new System.Drawing.Point(170, 177);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(75, 23);
			this.buttonApply.TabIndex = 2;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.ButtonApplyClick);
			// 
			// groupBoxApplyToOther
			// 
			this.groupBoxApplyToOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxApplyToOther.Controls.Add(this.checkBoxIncludeSubDirs);
			this.groupBoxApplyToOther.Controls.Add(this.checkBoxCustomFolders);
			this.groupBoxApplyToOther.Controls.Add(this.checkBoxAllPrograms);
			this.groupBoxApplyToOther.Controls.Add(this.checkBoxDesktop);
			this.groupBoxApplyToOther.Controls.Add(this.checkBoxAllProgramsUser);
			this.groupBoxApplyToOther.Location = new System.Drawing.Point(7, 62);
			this.groupBoxApplyToOther.Name = "groupBoxApplyToOther";
			this.groupBoxApplyToOther.Size = new System.Drawing.Size(319, 108);
			this.groupBoxApplyToOther.TabIndex = 3;
			this.groupBoxApplyToOther.TabStop = false;
			this.groupBoxApplyToOther.Text = "Apply to other";
			// 
			// checkBoxIncludeSubDirs
			// 
			this.checkBoxIncludeSubDirs.Checked = true;
			this.checkBoxIncludeSubDirs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxIncludeSubDirs.Location = new System.Drawing.Point(9, 79);
			this.checkBoxIncludeSubDirs.Name = "checkBoxIncludeSubDirs";
			this.checkBoxIncludeSubDirs.Size = new System.Drawing.Size(303, 24);
			this.checkBoxIncludeSubDirs.TabIndex = 2;
			this.checkBoxIncludeSubDirs.Text = "Include subdirectories";
			this.checkBoxIncludeSubDirs.UseVisualStyleBackColor = true;
			// 
			// FormApplyPackage
			// 
			this.AcceptButton = this.buttonApply;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(333, 207);
			this.Controls.Add(this.groupBoxApplyToOther);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.groupBoxApplyTo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = Resources.Icon;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormApplyPackage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Apply package";
			this.groupBoxApplyTo.ResumeLayout(false);
			this.groupBoxApplyToOther.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.CheckBox checkBoxIncludeSubDirs;
		private System.Windows.Forms.GroupBox groupBoxApplyToOther;
		private System.Windows.Forms.CheckBox checkBoxTaskbar;
		private System.Windows.Forms.CheckBox checkBoxCustomFolders;
		private System.Windows.Forms.CheckBox checkBoxDesktop;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.CheckBox checkBoxAllProgramsUser;
		private System.Windows.Forms.CheckBox checkBoxAllPrograms;
		private System.Windows.Forms.GroupBox groupBoxApplyTo;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxStartMenu;
	}
}
