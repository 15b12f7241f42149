namespace Iconifier
{
	partial class FormEditPackage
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
			this.groupBoxPackage = new System.Windows.Forms.GroupBox();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelAuthor = new System.Windows.Forms.Label();
			this.textBoxAuthor = new System.Windows.Forms.TextBox();
			this.labelDate = new System.Windows.Forms.Label();
			this.textBoxDate = new System.Windows.Forms.TextBox();
			this.labelMailAdress = new System.Windows.Forms.Label();
			this.textBoxMailAdress = new System.Windows.Forms.TextBox();
			this.labelCopyrightNotice = new System.Windows.Forms.Label();
			this.textBoxCopyrightNotice = new System.Windows.Forms.TextBox();
			this.labelComment = new System.Windows.Forms.Label();
			this.textBoxComment = new System.Windows.Forms.TextBox();
			this.groupBoxIcons = new System.Windows.Forms.GroupBox();
			this.listViewIcons = new System.Windows.Forms.ListView();
			this.columnHeaderApplication = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTarget = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderIcon = new System.Windows.Forms.ColumnHeader();
			this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
			this.buttonAddIcon = new System.Windows.Forms.Button();
			this.buttonRemoveIcon = new System.Windows.Forms.Button();
			this.groupBoxSelectedIcon = new System.Windows.Forms.GroupBox();
			this.labelApplication = new System.Windows.Forms.Label();
			this.textBoxApplication = new System.Windows.Forms.TextBox();
			this.labelTargetExecutable = new System.Windows.Forms.Label();
			this.textBoxTargetExecutable = new System.Windows.Forms.TextBox();
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelIconFile = new System.Windows.Forms.Label();
			this.textBoxIconFile = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.labelIndex = new System.Windows.Forms.Label();
			this.numericUpDownIndex = new System.Windows.Forms.NumericUpDown();
			this.labelPreview = new System.Windows.Forms.Label();
			this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.groupBoxPackage.SuspendLayout();
			this.groupBoxIcons.SuspendLayout();
			this.groupBoxSelectedIcon.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxPackage
			// 
			this.groupBoxPackage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxPackage.Controls.Add(this.labelName);
			this.groupBoxPackage.Controls.Add(this.textBoxName);
			this.groupBoxPackage.Controls.Add(this.labelAuthor);
			this.groupBoxPackage.Controls.Add(this.textBoxAuthor);
			this.groupBoxPackage.Controls.Add(this.labelDate);
			this.groupBoxPackage.Controls.Add(this.textBoxDate);
			this.groupBoxPackage.Controls.Add(this.labelMailAdress);
			this.groupBoxPackage.Controls.Add(this.textBoxMailAdress);
			this.groupBoxPackage.Controls.Add(this.labelCopyrightNotice);
			this.groupBoxPackage.Controls.Add(this.textBoxCopyrightNotice);
			this.groupBoxPackage.Controls.Add(this.labelComment);
			this.groupBoxPackage.Controls.Add(this.textBoxComment);
			this.groupBoxPackage.Location = new System.Drawing.Point(7, 7);
			this.groupBoxPackage.Name = "groupBoxPackage";
			this.groupBoxPackage.Size = new System.Drawing.Size(586, 183);
			this.groupBoxPackage.TabIndex = 0;
			this.groupBoxPackage.TabStop = false;
			this.groupBoxPackage.Text = "Package";
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(9, 22);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(80, 13);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name:";
			// 
			// textBoxName
			// 
			this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxName.Location = new System.Drawing.Point(95, 19);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(482, 20);
			this.textBoxName.TabIndex = 1;
			// 
			// labelAuthor
			// 
			this.labelAuthor.Location = new System.Drawing.Point(9, 48);
			this.labelAuthor.Name = "labelAuthor";
			this.labelAuthor.Size = new System.Drawing.Size(80, 13);
			this.labelAuthor.TabIndex = 2;
			this.labelAuthor.Text = "Author:";
			// 
			// textBoxAuthor
			// 
			this.textBoxAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxAuthor.Location = new System.Drawing.Point(95, 45);
			this.textBoxAuthor.Name = "textBoxAuthor";
			this.textBoxAuthor.Size = new System.Drawing.Size(190, 20);
			this.textBoxAuthor.TabIndex = 3;
			// 
			// labelDate
			// 
			this.labelDate.Location = new System.Drawing.Point(301, 48);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(80, 13);
			this.labelDate.TabIndex = 4;
			this.labelDate.Text = "Date:";
			// 
			// textBoxDate
			// 
			this.textBoxDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxDate.Location = new System.Drawing.Point(387, 45);
			this.textBoxDate.Name = "textBoxDate";
			this.textBoxDate.Size = new System.Drawing.Size(190, 20);
			this.textBoxDate.TabIndex = 5;
			// 
			// labelMailAdress
			// 
			this.labelMailAdress.Location = new System.Drawing.Point(9, 74);
			this.labelMailAdress.Name = "labelMailAdress";
			this.labelMailAdress.Size = new System.Drawing.Size(80, 13);
			this.labelMailAdress.TabIndex = 6;
			this.labelMailAdress.Text = "E-mail:";
			// 
			// textBoxMailAdress
			// 
			this.textBoxMailAdress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxMailAdress.Location = new System.Drawing.Point(95, 71);
			this.textBoxMailAdress.Name = "textBoxMailAdress";
			this.textBoxMailAdress.Size = new System.Drawing.Size(482, 20);
			this.textBoxMailAdress.TabIndex = 7;
			// 
			// labelCopyrightNotice
			// 
			this.labelCopyrightNotice.Location = new System.Drawing.Point(9, 100);
			this.labelCopyrightNotice.Name = "labelCopyrightNotice";
			this.labelCopyrightNotice.Size = new System.Drawing.Size(80, 13);
			this.labelCopyrightNotice.TabIndex = 8;
			this.labelCopyrightNotice.Text = "Copyright:";
			// 
			// textBoxCopyrightNotice
			// 
			this.textBoxCopyrightNotice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxCopyrightNotice.Location = new System.Drawing.Point(95, 97);
			this.textBoxCopyrightNotice.Name = "textBoxCopyrightNotice";
			this.textBoxCopyrightNotice.Size = new System.Drawing.Size(482, 20);
			this.textBoxCopyrightNotice.TabIndex = 9;
			// 
			// labelComment
			// 
			this.labelComment.Location = new System.Drawing.Point(9, 126);
			this.labelComment.Name = "labelComment";
			this.labelComment.Size = new System.Drawing.Size(80, 13);
			this.labelComment.TabIndex = 10;
			this.labelComment.Text = "Comment:";
			// 
			// textBoxComment
			// 
			this.textBoxComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxComment.AcceptsReturn = true;
			this.textBoxComment.Location = new System.Drawing.Point(95, 123);
			this.textBoxComment.Multiline = true;
			this.textBoxComment.Name = "textBoxComment";
			this.textBoxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxComment.Size = new System.Drawing.Size(482, 51);
			this.textBoxComment.TabIndex = 11;
			// 
			// groupBoxIcons
			// 
			this.groupBoxIcons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxIcons.Controls.Add(this.listViewIcons);
			this.groupBoxIcons.Controls.Add(this.buttonAddIcon);
			this.groupBoxIcons.Controls.Add(this.buttonRemoveIcon);
			this.groupBoxIcons.Controls.Add(this.groupBoxSelectedIcon);
			this.groupBoxIcons.Location = new System.Drawing.Point(7, 196);
			this.groupBoxIcons.Name = "groupBoxIcons";
			this.groupBoxIcons.Size = new System.Drawing.Size(586, 247);
			this.groupBoxIcons.TabIndex = 1;
			this.groupBoxIcons.TabStop = false;
			this.groupBoxIcons.Text = "Icons";
			// 
			// listViewIcons
			// 
			this.listViewIcons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewIcons.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderApplication,
			this.columnHeaderTarget,
			this.columnHeaderIcon});
			this.listViewIcons.FullRowSelect = true;
			this.listViewIcons.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewIcons.HideSelection = false;
			this.listViewIcons.Location = new System.Drawing.Point(9, 19);
			this.listViewIcons.MultiSelect = false;
			this.listViewIcons.Name = "listViewIcons";
			this.listViewIcons.Size = new System.Drawing.Size(325, 190);
			this.listViewIcons.SmallImageList = this.imageListIcons;
			this.listViewIcons.TabIndex = 0;
			this.listViewIcons.UseCompatibleStateImageBehavior = false;
			this.listViewIcons.View = System.Windows.Forms.View.Details;
			this.listViewIcons.SelectedIndexChanged += new System.EventHandler(this.ListViewIconsSelectedIndexChanged);
			// 
			// columnHeaderApplication
			// 
			this.columnHeaderApplication.Text = "Application";
			this.columnHeaderApplication.Width = 100;
			// 
			// columnHeaderTarget
			// 
			this.columnHeaderTarget.Text = "Target";
			this.columnHeaderTarget.Width = 100;
			// 
			// columnHeaderIcon
			// 
			this.columnHeaderIcon.Text = "Icon";
			this.columnHeaderIcon.Width = 120;
			// 
			// imageListIcons
			// 
			this.imageListIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// buttonAddIcon
			// 
			this.buttonAddIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonAddIcon.Location = new System.Drawing.Point(9, 215);
			this.buttonAddIcon.Name = "buttonAddIcon";
			this.buttonAddIcon.Size = new System.Drawing.Size(75, 23);
			this.buttonAddIcon.TabIndex = 1;
			this.buttonAddIcon.Text = "Add";
			this.buttonAddIcon.UseVisualStyleBackColor = true;
			this.buttonAddIcon.Click += new System.EventHandler(this.ButtonAddIconClick);
			// 
			// buttonRemoveIcon
			// 
			this.buttonRemoveIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRemoveIcon.Location = new System.Drawing.Point(90, 215);
			this.buttonRemoveIcon.Name = "buttonRemoveIcon";
			this.buttonRemoveIcon.Size = new System.Drawing.Size(75, 23);
			this.buttonRemoveIcon.TabIndex = 2;
			this.buttonRemoveIcon.Text = "Remove";
			this.buttonRemoveIcon.UseVisualStyleBackColor = true;
			this.buttonRemoveIcon.Click += new System.EventHandler(this.ButtonRemoveIconClick);
			// 
			// groupBoxSelectedIcon
			// 
			this.groupBoxSelectedIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSelectedIcon.Controls.Add(this.labelApplication);
			this.groupBoxSelectedIcon.Controls.Add(this.textBoxApplication);
			this.groupBoxSelectedIcon.Controls.Add(this.labelTargetExecutable);
			this.groupBoxSelectedIcon.Controls.Add(this.textBoxTargetExecutable);
			this.groupBoxSelectedIcon.Controls.Add(this.labelType);
			this.groupBoxSelectedIcon.Controls.Add(this.comboBoxType);
			this.groupBoxSelectedIcon.Controls.Add(this.labelIconFile);
			this.groupBoxSelectedIcon.Controls.Add(this.textBoxIconFile);
			this.groupBoxSelectedIcon.Controls.Add(this.buttonBrowse);
			this.groupBoxSelectedIcon.Controls.Add(this.labelIndex);
			this.groupBoxSelectedIcon.Controls.Add(this.numericUpDownIndex);
			this.groupBoxSelectedIcon.Controls.Add(this.labelPreview);
			this.groupBoxSelectedIcon.Controls.Add(this.pictureBoxPreview);
			this.groupBoxSelectedIcon.Location = new System.Drawing.Point(340, 13);
			this.groupBoxSelectedIcon.Name = "groupBoxSelectedIcon";
			this.groupBoxSelectedIcon.Size = new System.Drawing.Size(237, 196);
			this.groupBoxSelectedIcon.TabIndex = 3;
			this.groupBoxSelectedIcon.TabStop = false;
			this.groupBoxSelectedIcon.Text = "Selected icon";
			// 
			// labelApplication
			// 
			this.labelApplication.Location = new System.Drawing.Point(6, 22);
			this.labelApplication.Name = "labelApplication";
			this.labelApplication.Size = new System.Drawing.Size(80, 13);
			this.labelApplication.TabIndex = 0;
			this.labelApplication.Text = "Application:";
			// 
			// textBoxApplication
			// 
			this.textBoxApplication.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.textBoxApplication.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.textBoxApplication.Location = new System.Drawing.Point(88, 19);
			this.textBoxApplication.Name = "textBoxApplication";
			this.textBoxApplication.Size = new System.Drawing.Size(143, 20);
			this.textBoxApplication.TabIndex = 1;
			this.textBoxApplication.TextChanged += new System.EventHandler(this.IconFieldChanged);
			// 
			// labelTargetExecutable
			// 
			this.labelTargetExecutable.Location = new System.Drawing.Point(6, 48);
			this.labelTargetExecutable.Name = "labelTargetExecutable";
			this.labelTargetExecutable.Size = new System.Drawing.Size(80, 13);
			this.labelTargetExecutable.TabIndex = 2;
			this.labelTargetExecutable.Text = "Target:";
			// 
			// textBoxTargetExecutable
			// 
			this.textBoxTargetExecutable.Location = new System.Drawing.Point(88, 45);
			this.textBoxTargetExecutable.Name = "textBoxTargetExecutable";
			this.textBoxTargetExecutable.Size = new System.Drawing.Size(143, 20);
			this.textBoxTargetExecutable.TabIndex = 3;
			this.textBoxTargetExecutable.TextChanged += new System.EventHandler(this.IconFieldChanged);
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(6, 74);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(80, 13);
			this.labelType.TabIndex = 4;
			this.labelType.Text = "Type:";
			// 
			// comboBoxType
			// 
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.Items.AddRange(new object[] {
			"Default",
			"File",
			"Resource"});
			this.comboBoxType.Location = new System.Drawing.Point(88, 71);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(143, 21);
			this.comboBoxType.TabIndex = 5;
			this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.IconFieldChanged);
			// 
			// labelIconFile
			// 
			this.labelIconFile.Location = new System.Drawing.Point(6, 100);
			this.labelIconFile.Name = "labelIconFile";
			this.labelIconFile.Size = new System.Drawing.Size(80, 13);
			this.labelIconFile.TabIndex = 6;
			this.labelIconFile.Text = "Icon file:";
			// 
			// textBoxIconFile
			// 
			this.textBoxIconFile.Location = new System.Drawing.Point(88, 97);
			this.textBoxIconFile.Name = "textBoxIconFile";
			this.textBoxIconFile.Size = new System.Drawing.Size(113, 20);
			this.textBoxIconFile.TabIndex = 7;
			this.textBoxIconFile.TextChanged += new System.EventHandler(this.IconFieldChanged);
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(206, 96);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(25, 22);
			this.buttonBrowse.TabIndex = 8;
			this.buttonBrowse.Text = "...";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.ButtonBrowseClick);
			// 
			// labelIndex
			// 
			this.labelIndex.Location = new System.Drawing.Point(6, 126);
			this.labelIndex.Name = "labelIndex";
			this.labelIndex.Size = new System.Drawing.Size(80, 13);
			this.labelIndex.TabIndex = 9;
			this.labelIndex.Text = "Index:";
			// 
			// numericUpDownIndex
			// 
			this.numericUpDownIndex.Location = new System.Drawing.Point(88, 123);
			this.numericUpDownIndex.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numericUpDownIndex.Minimum = new decimal(new int[] {
			99999,
			0,
			0,
			-2147483648});
			this.numericUpDownIndex.Name = "numericUpDownIndex";
			this.numericUpDownIndex.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownIndex.TabIndex = 10;
			this.numericUpDownIndex.ValueChanged += new System.EventHandler(this.IconFieldChanged);
			// 
			// labelPreview
			// 
			this.labelPreview.Location = new System.Drawing.Point(6, 152);
			this.labelPreview.Name = "labelPreview";
			this.labelPreview.Size = new System.Drawing.Size(80, 13);
			this.labelPreview.TabIndex = 11;
			this.labelPreview.Text = "Preview:";
			// 
			// pictureBoxPreview
			// 
			this.pictureBoxPreview.Location = new System.Drawing.Point(88, 149);
			this.pictureBoxPreview.Name = "pictureBoxPreview";
			this.pictureBoxPreview.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxPreview.TabIndex = 12;
			this.pictureBoxPreview.TabStop = false;
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Location = new System.Drawing.Point(437, 449);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 2;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(518, 449);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Title = "Choose the icon file";
			// 
			// FormEditPackage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(600, 479);
			this.Controls.Add(this.groupBoxPackage);
			this.Controls.Add(this.groupBoxIcons);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonCancel);
			this.Icon = Resources.Icon;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(616, 517);
			this.Name = "FormEditPackage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit package";
			this.groupBoxPackage.ResumeLayout(false);
			this.groupBoxIcons.ResumeLayout(false);
			this.groupBoxSelectedIcon.ResumeLayout(false);
			this.groupBoxPackage.PerformLayout();
			this.groupBoxSelectedIcon.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxPackage;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelAuthor;
		private System.Windows.Forms.TextBox textBoxAuthor;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.TextBox textBoxDate;
		private System.Windows.Forms.Label labelMailAdress;
		private System.Windows.Forms.TextBox textBoxMailAdress;
		private System.Windows.Forms.Label labelCopyrightNotice;
		private System.Windows.Forms.TextBox textBoxCopyrightNotice;
		private System.Windows.Forms.Label labelComment;
		private System.Windows.Forms.TextBox textBoxComment;
		private System.Windows.Forms.GroupBox groupBoxIcons;
		private System.Windows.Forms.ListView listViewIcons;
		private System.Windows.Forms.ColumnHeader columnHeaderApplication;
		private System.Windows.Forms.ColumnHeader columnHeaderTarget;
		private System.Windows.Forms.ColumnHeader columnHeaderIcon;
		private System.Windows.Forms.ImageList imageListIcons;
		private System.Windows.Forms.Button buttonAddIcon;
		private System.Windows.Forms.Button buttonRemoveIcon;
		private System.Windows.Forms.GroupBox groupBoxSelectedIcon;
		private System.Windows.Forms.Label labelApplication;
		private System.Windows.Forms.TextBox textBoxApplication;
		private System.Windows.Forms.Label labelTargetExecutable;
		private System.Windows.Forms.TextBox textBoxTargetExecutable;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.Label labelIconFile;
		private System.Windows.Forms.TextBox textBoxIconFile;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Label labelIndex;
		private System.Windows.Forms.NumericUpDown numericUpDownIndex;
		private System.Windows.Forms.Label labelPreview;
		private System.Windows.Forms.PictureBox pictureBoxPreview;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
	}
}
