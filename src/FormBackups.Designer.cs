namespace Iconifier
{
	partial class FormBackups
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
			this.listViewBackups = new System.Windows.Forms.ListView();
			this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderComment = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderSize = new System.Windows.Forms.ColumnHeader();
			this.checkBoxOnlyExisting = new System.Windows.Forms.CheckBox();
			this.buttonRestore = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listViewBackups
			// 
			this.listViewBackups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewBackups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderDate,
			this.columnHeaderComment,
			this.columnHeaderSize});
			this.listViewBackups.FullRowSelect = true;
			this.listViewBackups.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewBackups.HideSelection = false;
			this.listViewBackups.Location = new System.Drawing.Point(7, 7);
			this.listViewBackups.MultiSelect = false;
			this.listViewBackups.Name = "listViewBackups";
			this.listViewBackups.Size = new System.Drawing.Size(470, 220);
			this.listViewBackups.TabIndex = 0;
			this.listViewBackups.UseCompatibleStateImageBehavior = false;
			this.listViewBackups.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderDate
			// 
			this.columnHeaderDate.Text = "Date";
			this.columnHeaderDate.Width = 130;
			// 
			// columnHeaderComment
			// 
			this.columnHeaderComment.Text = "Comment";
			this.columnHeaderComment.Width = 250;
			// 
			// columnHeaderSize
			// 
			this.columnHeaderSize.Text = "Size";
			this.columnHeaderSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeaderSize.Width = 70;
			// 
			// checkBoxOnlyExisting
			// 
			this.checkBoxOnlyExisting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxOnlyExisting.Location = new System.Drawing.Point(7, 233);
			this.checkBoxOnlyExisting.Name = "checkBoxOnlyExisting";
			this.checkBoxOnlyExisting.Size = new System.Drawing.Size(250, 24);
			this.checkBoxOnlyExisting.TabIndex = 1;
			this.checkBoxOnlyExisting.Text = "Only restore existing shortcuts";
			this.checkBoxOnlyExisting.UseVisualStyleBackColor = true;
			// 
			// buttonRestore
			// 
			this.buttonRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRestore.Location = new System.Drawing.Point(321, 234);
			this.buttonRestore.Name = "buttonRestore";
			this.buttonRestore.Size = new System.Drawing.Size(75, 23);
			this.buttonRestore.TabIndex = 2;
			this.buttonRestore.Text = "Restore";
			this.buttonRestore.UseVisualStyleBackColor = true;
			this.buttonRestore.Click += new System.EventHandler(this.ButtonRestoreClick);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(402, 234);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.ButtonCloseClick);
			// 
			// FormBackups
			// 
			this.AcceptButton = this.buttonRestore;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(484, 264);
			this.Controls.Add(this.listViewBackups);
			this.Controls.Add(this.checkBoxOnlyExisting);
			this.Controls.Add(this.buttonRestore);
			this.Controls.Add(this.buttonClose);
			this.Icon = Resources.Icon;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBackups";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Restore backup";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ListView listViewBackups;
		private System.Windows.Forms.ColumnHeader columnHeaderDate;
		private System.Windows.Forms.ColumnHeader columnHeaderComment;
		private System.Windows.Forms.ColumnHeader columnHeaderSize;
		private System.Windows.Forms.CheckBox checkBoxOnlyExisting;
		private System.Windows.Forms.Button buttonRestore;
		private System.Windows.Forms.Button buttonClose;
	}
}
