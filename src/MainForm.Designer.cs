namespace Iconifier
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.packageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyPackageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.createPackageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromScratchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDefaultIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetExplorersIconCacheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetExplorersIconCachesoftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitMyDeviantARTProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyMeABeerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.flattrThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePackageDetails = new System.Windows.Forms.TabPage();
            this.textBoxPackageInfo = new System.Windows.Forms.RichTextBox();
            this.labelPackagePreview = new System.Windows.Forms.Label();
            this.pictureBoxPackage = new System.Windows.Forms.PictureBox();
            this.labelPackageName = new System.Windows.Forms.Label();
            this.labelPackageAuthor = new System.Windows.Forms.Label();
            this.tabPagePackageIcons = new System.Windows.Forms.TabPage();
            this.listViewPackageIcons = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripIcons = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.applySelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.listBoxPackages = new Iconifier.PackageListBox();
            this.contextMenuStripPackages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.applyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromPinnedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fromScratchToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDonate = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonFlattrThis = new System.Windows.Forms.Button();
            this.menuStripMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPagePackageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPackage)).BeginInit();
            this.tabPagePackageIcons.SuspendLayout();
            this.contextMenuStripIcons.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.contextMenuStripPackages.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.packageToolStripMenuItem,
            this.backupToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(717, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // packageToolStripMenuItem
            // 
            this.packageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyPackageToolStripMenuItem,
            this.toolStripMenuItem2,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.createPackageToolStripMenuItem});
            this.packageToolStripMenuItem.Name = "packageToolStripMenuItem";
            this.packageToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.packageToolStripMenuItem.Text = "Package";
            // 
            // applyPackageToolStripMenuItem
            // 
            this.applyPackageToolStripMenuItem.Name = "applyPackageToolStripMenuItem";
            this.applyPackageToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.applyPackageToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.applyPackageToolStripMenuItem.Text = "Apply...";
            this.applyPackageToolStripMenuItem.Click += new System.EventHandler(this.ApplyPackageToolStripMenuItemClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(153, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.editToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.editToolStripMenuItem.Text = "Edit...";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItemClick);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 6);
            // 
            // createPackageToolStripMenuItem
            // 
            this.createPackageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromSelectionToolStripMenuItem,
            this.fromScratchToolStripMenuItem});
            this.createPackageToolStripMenuItem.Name = "createPackageToolStripMenuItem";
            this.createPackageToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.createPackageToolStripMenuItem.Text = "Create";
            // 
            // fromSelectionToolStripMenuItem
            // 
            this.fromSelectionToolStripMenuItem.Name = "fromSelectionToolStripMenuItem";
            this.fromSelectionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.fromSelectionToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.fromSelectionToolStripMenuItem.Text = "From Selection...";
            this.fromSelectionToolStripMenuItem.Click += new System.EventHandler(this.FromSelectionToolStripMenuItemClick);
            // 
            // fromScratchToolStripMenuItem
            // 
            this.fromScratchToolStripMenuItem.Name = "fromScratchToolStripMenuItem";
            this.fromScratchToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.fromScratchToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.fromScratchToolStripMenuItem.Text = "From Scratch...";
            this.fromScratchToolStripMenuItem.Click += new System.EventHandler(this.FromScratchToolStripMenuItemClick);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupNowToolStripMenuItem,
            this.toolStripMenuItem7,
            this.restoreBackupToolStripMenuItem});
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.backupToolStripMenuItem.Text = "Backup";
            // 
            // backupNowToolStripMenuItem
            // 
            this.backupNowToolStripMenuItem.Name = "backupNowToolStripMenuItem";
            this.backupNowToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.backupNowToolStripMenuItem.Text = "Backup Now...";
            this.backupNowToolStripMenuItem.Click += new System.EventHandler(this.BackupNowToolStripMenuItemClick);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(161, 6);
            // 
            // restoreBackupToolStripMenuItem
            // 
            this.restoreBackupToolStripMenuItem.Name = "restoreBackupToolStripMenuItem";
            this.restoreBackupToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.restoreBackupToolStripMenuItem.Text = "Restore Backup...";
            this.restoreBackupToolStripMenuItem.Click += new System.EventHandler(this.RestoreBackupToolStripMenuItemClick);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreDefaultIconsToolStripMenuItem,
            this.resetExplorersIconCacheToolStripMenuItem,
            this.resetExplorersIconCachesoftToolStripMenuItem,
            this.toolStripMenuItem6,
            this.configurationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // restoreDefaultIconsToolStripMenuItem
            // 
            this.restoreDefaultIconsToolStripMenuItem.Name = "restoreDefaultIconsToolStripMenuItem";
            this.restoreDefaultIconsToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.restoreDefaultIconsToolStripMenuItem.Text = "Restore Default Icons...";
            this.restoreDefaultIconsToolStripMenuItem.Click += new System.EventHandler(this.RestoreDefaultIconsToolStripMenuItemClick);
            // 
            // resetExplorersIconCacheToolStripMenuItem
            // 
            this.resetExplorersIconCacheToolStripMenuItem.Name = "resetExplorersIconCacheToolStripMenuItem";
            this.resetExplorersIconCacheToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.resetExplorersIconCacheToolStripMenuItem.Text = "Reset Explorer's Icon Cache";
            this.resetExplorersIconCacheToolStripMenuItem.Click += new System.EventHandler(this.ResetExplorersIconCacheToolStripMenuItemClick);
            // 
            // resetExplorersIconCachesoftToolStripMenuItem
            // 
            this.resetExplorersIconCachesoftToolStripMenuItem.Name = "resetExplorersIconCachesoftToolStripMenuItem";
            this.resetExplorersIconCachesoftToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.resetExplorersIconCachesoftToolStripMenuItem.Text = "Reset Explorer's Icon Cache (soft)";
            this.resetExplorersIconCachesoftToolStripMenuItem.Click += new System.EventHandler(this.ResetExplorersIconChachesoftToolStripMenuItemClick);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(245, 6);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.configurationToolStripMenuItem.Text = "Configuration...";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.ConfigurationToolStripMenuItemClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.visitMyDeviantARTProfileToolStripMenuItem,
            this.toolStripMenuItem5,
            this.donateToolStripMenuItem,
            this.buyMeABeerToolStripMenuItem,
            this.toolStripMenuItem8,
            this.flattrThisToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
            // 
            // visitMyDeviantARTProfileToolStripMenuItem
            // 
            this.visitMyDeviantARTProfileToolStripMenuItem.Name = "visitMyDeviantARTProfileToolStripMenuItem";
            this.visitMyDeviantARTProfileToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.visitMyDeviantARTProfileToolStripMenuItem.Text = "Visit Ixnetor at DeviantART";
            this.visitMyDeviantARTProfileToolStripMenuItem.Click += new System.EventHandler(this.VisitMyDeviantARTProfileToolStripMenuItemClick);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(214, 6);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.donateToolStripMenuItem.Text = "Make a Donation";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.DonateToolStripMenuItemClick);
            // 
            // buyMeABeerToolStripMenuItem
            // 
            this.buyMeABeerToolStripMenuItem.Name = "buyMeABeerToolStripMenuItem";
            this.buyMeABeerToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.buyMeABeerToolStripMenuItem.Text = "Buy me a Beer";
            this.buyMeABeerToolStripMenuItem.Click += new System.EventHandler(this.DonateToolStripMenuItemClick);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(214, 6);
            // 
            // flattrThisToolStripMenuItem
            // 
            this.flattrThisToolStripMenuItem.Name = "flattrThisToolStripMenuItem";
            this.flattrThisToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.flattrThisToolStripMenuItem.Text = "Flattr this!";
            this.flattrThisToolStripMenuItem.Click += new System.EventHandler(this.FlattrThisToolStripMenuItemClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPagePackageDetails);
            this.tabControl1.Controls.Add(this.tabPagePackageIcons);
            this.tabControl1.Location = new System.Drawing.Point(173, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 397);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPagePackageDetails
            // 
            this.tabPagePackageDetails.Controls.Add(this.textBoxPackageInfo);
            this.tabPagePackageDetails.Controls.Add(this.labelPackagePreview);
            this.tabPagePackageDetails.Controls.Add(this.pictureBoxPackage);
            this.tabPagePackageDetails.Controls.Add(this.labelPackageName);
            this.tabPagePackageDetails.Controls.Add(this.labelPackageAuthor);
            this.tabPagePackageDetails.Location = new System.Drawing.Point(4, 22);
            this.tabPagePackageDetails.Name = "tabPagePackageDetails";
            this.tabPagePackageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePackageDetails.Size = new System.Drawing.Size(529, 371);
            this.tabPagePackageDetails.TabIndex = 0;
            this.tabPagePackageDetails.Text = "Details";
            this.tabPagePackageDetails.UseVisualStyleBackColor = true;
            // 
            // textBoxPackageInfo
            // 
            this.textBoxPackageInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxPackageInfo.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPackageInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPackageInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxPackageInfo.Location = new System.Drawing.Point(11, 53);
            this.textBoxPackageInfo.Name = "textBoxPackageInfo";
            this.textBoxPackageInfo.ReadOnly = true;
            this.textBoxPackageInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.textBoxPackageInfo.Size = new System.Drawing.Size(512, 248);
            this.textBoxPackageInfo.TabIndex = 3;
            this.textBoxPackageInfo.Text = "";
            this.textBoxPackageInfo.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.TextBoxPackageInfoLinkClicked);
            // 
            // labelPackagePreview
            // 
            this.labelPackagePreview.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelPackagePreview.Location = new System.Drawing.Point(6, 307);
            this.labelPackagePreview.Name = "labelPackagePreview";
            this.labelPackagePreview.Size = new System.Drawing.Size(100, 23);
            this.labelPackagePreview.TabIndex = 8;
            this.labelPackagePreview.Text = "Preview";
            this.labelPackagePreview.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelPackagePreview.Visible = false;
            // 
            // pictureBoxPackage
            // 
            this.pictureBoxPackage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxPackage.Location = new System.Drawing.Point(6, 333);
            this.pictureBoxPackage.Name = "pictureBoxPackage";
            this.pictureBoxPackage.Size = new System.Drawing.Size(517, 32);
            this.pictureBoxPackage.TabIndex = 6;
            this.pictureBoxPackage.TabStop = false;
            // 
            // labelPackageName
            // 
            this.labelPackageName.Location = new System.Drawing.Point(6, 3);
            this.labelPackageName.Name = "labelPackageName";
            this.labelPackageName.Size = new System.Drawing.Size(499, 23);
            this.labelPackageName.TabIndex = 4;
            this.labelPackageName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelPackageAuthor
            // 
            this.labelPackageAuthor.Location = new System.Drawing.Point(9, 27);
            this.labelPackageAuthor.Name = "labelPackageAuthor";
            this.labelPackageAuthor.Size = new System.Drawing.Size(496, 23);
            this.labelPackageAuthor.TabIndex = 2;
            // 
            // tabPagePackageIcons
            // 
            this.tabPagePackageIcons.Controls.Add(this.listViewPackageIcons);
            this.tabPagePackageIcons.Location = new System.Drawing.Point(4, 22);
            this.tabPagePackageIcons.Name = "tabPagePackageIcons";
            this.tabPagePackageIcons.Size = new System.Drawing.Size(529, 371);
            this.tabPagePackageIcons.TabIndex = 1;
            this.tabPagePackageIcons.Text = "Icons";
            this.tabPagePackageIcons.UseVisualStyleBackColor = true;
            // 
            // listViewPackageIcons
            // 
            this.listViewPackageIcons.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewPackageIcons.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listViewPackageIcons.ContextMenuStrip = this.contextMenuStripIcons;
            this.listViewPackageIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPackageIcons.FullRowSelect = true;
            this.listViewPackageIcons.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPackageIcons.LargeImageList = this.imageListIcons;
            this.listViewPackageIcons.Location = new System.Drawing.Point(0, 0);
            this.listViewPackageIcons.Margin = new System.Windows.Forms.Padding(0);
            this.listViewPackageIcons.Name = "listViewPackageIcons";
            this.listViewPackageIcons.Size = new System.Drawing.Size(529, 371);
            this.listViewPackageIcons.SmallImageList = this.imageListIcons;
            this.listViewPackageIcons.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewPackageIcons.TabIndex = 1;
            this.listViewPackageIcons.UseCompatibleStateImageBehavior = false;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Application";
            this.columnHeader4.Width = 165;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Target";
            this.columnHeader5.Width = 177;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Icon";
            this.columnHeader6.Width = 306;
            // 
            // contextMenuStripIcons
            // 
            this.contextMenuStripIcons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applySelectedToolStripMenuItem});
            this.contextMenuStripIcons.Name = "contextMenuStripIcons";
            this.contextMenuStripIcons.Size = new System.Drawing.Size(152, 26);
            // 
            // applySelectedToolStripMenuItem
            // 
            this.applySelectedToolStripMenuItem.Name = "applySelectedToolStripMenuItem";
            this.applySelectedToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.applySelectedToolStripMenuItem.Text = "Apply selected";
            this.applySelectedToolStripMenuItem.Click += new System.EventHandler(this.ApplySelectedToolStripMenuItemClick);
            // 
            // imageListIcons
            // 
            this.imageListIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListIcons.ImageSize = new System.Drawing.Size(32, 32);
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonApply,
            this.toolStripSeparator1,
            this.toolStripButtonEdit});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStripMain.Size = new System.Drawing.Size(717, 25);
            this.toolStripMain.TabIndex = 5;
            // 
            // toolStripButtonApply
            // 
            this.toolStripButtonApply.Image = Resources.Apply;
            this.toolStripButtonApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApply.Name = "toolStripButtonApply";
            this.toolStripButtonApply.Size = new System.Drawing.Size(58, 22);
            this.toolStripButtonApply.Text = "Apply";
            this.toolStripButtonApply.ToolTipText = "Apply selected package";
            this.toolStripButtonApply.Click += new System.EventHandler(this.ApplyPackageToolStripMenuItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEdit.Image = Resources.Edit;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEdit.Text = "Edit selected package";
            this.toolStripButtonEdit.Click += new System.EventHandler(this.EditToolStripMenuItemClick);
            // 
            // listBoxPackages
            // 
            this.listBoxPackages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.listBoxPackages.ContextMenuStrip = this.contextMenuStripPackages;
            this.listBoxPackages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxPackages.FormattingEnabled = true;
            this.listBoxPackages.IntegralHeight = false;
            this.listBoxPackages.ItemHeight = 56;
            this.listBoxPackages.Location = new System.Drawing.Point(7, 55);
            this.listBoxPackages.Name = "listBoxPackages";
            this.listBoxPackages.Size = new System.Drawing.Size(160, 397);
            this.listBoxPackages.TabIndex = 6;
            this.listBoxPackages.SelectedIndexChanged += new System.EventHandler(this.ListBoxPackagesSelectedIndexChanged);
            this.listBoxPackages.DoubleClick += new System.EventHandler(this.ApplyPackageToolStripMenuItemClick);
            // 
            // contextMenuStripPackages
            // 
            this.contextMenuStripPackages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyToolStripMenuItem,
            this.toolStripMenuItem3,
            this.editToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.toolStripMenuItem4,
            this.createToolStripMenuItem});
            this.contextMenuStripPackages.Name = "contextMenuStripPackages";
            this.contextMenuStripPackages.Size = new System.Drawing.Size(115, 104);
            // 
            // applyToolStripMenuItem
            // 
            this.applyToolStripMenuItem.Name = "applyToolStripMenuItem";
            this.applyToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.applyToolStripMenuItem.Text = "Apply...";
            this.applyToolStripMenuItem.Click += new System.EventHandler(this.ApplyPackageToolStripMenuItemClick);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(111, 6);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.editToolStripMenuItem1.Text = "Edit...";
            this.editToolStripMenuItem1.Click += new System.EventHandler(this.EditToolStripMenuItemClick);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.DeleteToolStripMenuItemClick);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(111, 6);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromPinnedToolStripMenuItem1,
            this.fromScratchToolStripMenuItem1});
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.createToolStripMenuItem.Text = "Create";
            // 
            // fromPinnedToolStripMenuItem1
            // 
            this.fromPinnedToolStripMenuItem1.Name = "fromPinnedToolStripMenuItem1";
            this.fromPinnedToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.fromPinnedToolStripMenuItem1.Text = "From Pinned...";
            this.fromPinnedToolStripMenuItem1.Click += new System.EventHandler(this.FromPinnedCreatePackageToolStripMenuItemClick);
            // 
            // fromScratchToolStripMenuItem1
            // 
            this.fromScratchToolStripMenuItem1.Name = "fromScratchToolStripMenuItem1";
            this.fromScratchToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.fromScratchToolStripMenuItem1.Text = "From Scratch...";
            this.fromScratchToolStripMenuItem1.Click += new System.EventHandler(this.FromScratchToolStripMenuItemClick);
            // 
            // buttonDonate
            // 
            this.buttonDonate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonDonate.FlatAppearance.BorderSize = 0;
            this.buttonDonate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonDonate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonDonate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDonate.Image = Resources.PayPalDonate;
            this.buttonDonate.Location = new System.Drawing.Point(613, 45);
            this.buttonDonate.Name = "buttonDonate";
            this.buttonDonate.Size = new System.Drawing.Size(93, 27);
            this.buttonDonate.TabIndex = 8;
            this.toolTip1.SetToolTip(this.buttonDonate, "Make a Donation (PayPal)");
            this.buttonDonate.UseVisualStyleBackColor = true;
            this.buttonDonate.Click += new System.EventHandler(this.DonateToolStripMenuItemClick);
            // 
            // buttonFlattrThis
            // 
            this.buttonFlattrThis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonFlattrThis.FlatAppearance.BorderSize = 0;
            this.buttonFlattrThis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonFlattrThis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonFlattrThis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFlattrThis.Image = Resources.Flattr;
            this.buttonFlattrThis.Location = new System.Drawing.Point(507, 48);
            this.buttonFlattrThis.Name = "buttonFlattrThis";
            this.buttonFlattrThis.Size = new System.Drawing.Size(94, 21);
            this.buttonFlattrThis.TabIndex = 8;
            this.buttonFlattrThis.UseVisualStyleBackColor = true;
            this.buttonFlattrThis.Click += new System.EventHandler(this.FlattrThisToolStripMenuItemClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 459);
            this.Controls.Add(this.buttonFlattrThis);
            this.Controls.Add(this.buttonDonate);
            this.Controls.Add(this.listBoxPackages);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStripMain);
            this.Icon = Resources.Icon;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "7CONIFIER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPagePackageDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPackage)).EndInit();
            this.tabPagePackageIcons.ResumeLayout(false);
            this.contextMenuStripIcons.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.contextMenuStripPackages.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem fromSelectionToolStripMenuItem;
        private System.Windows.Forms.Button buttonFlattrThis;
        private System.Windows.Forms.ToolStripMenuItem flattrThisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem buyMeABeerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetExplorersIconCachesoftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem backupNowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applySelectedToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripIcons;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem resetExplorersIconCacheToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonDonate;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromScratchToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fromScratchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visitMyDeviantARTProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromPinnedToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem applyToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPackages;
        private System.Windows.Forms.RichTextBox textBoxPackageInfo;
        private System.Windows.Forms.Label labelPackagePreview;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.PictureBox pictureBoxPackage;
        private PackageListBox listBoxPackages;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonApply;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ImageList imageListIcons;
        private System.Windows.Forms.Label labelPackageAuthor;
        private System.Windows.Forms.Label labelPackageName;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView listViewPackageIcons;
        private System.Windows.Forms.ToolStripMenuItem createPackageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyPackageToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.TabPage tabPagePackageIcons;
        private System.Windows.Forms.TabPage tabPagePackageDetails;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripMenuItem packageToolStripMenuItem;
    }
}
