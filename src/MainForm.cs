using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Iconifier
{
    public partial class MainForm : Form
    {
        #region Member fields

        private IconPackageManager packageManager;
        /// <summary>
        /// This is the package shown in the details view, or null when there is none. Edit and
        /// Apply act on it, while Delete acts on the list box selection.
        /// </summary>
        private IconPackage selectedPackage;

        private BackupManager backupManager;

        private Config config;

        #endregion
        
        #region Constructor

        /// <summary>
        /// Constructs the main form.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Initialize fields.
            selectedPackage = null;
            
            // These handlers are subscribed before LoadPackages so that each loaded package raises
            // IconPackageAdded and is added to the list. InitializeComponent has to run first,
            // because the handlers use listBoxPackages.
            packageManager = new IconPackageManager();
            packageManager.IconPackageAdded += new EventHandler<IconPackageEventArgs>(packageManager_IconPackageAdded);
            packageManager.IconPackgeRemoved += new EventHandler<IconPackageEventArgs>(packageManager_IconPackageRemoved);
            packageManager.IconPackageUpdated += new EventHandler<IconPackageUpdatedEventArgs>(packageManager_IconPackageUpdated);

            // Load packages
            packageManager.LoadPackages();

            backupManager = new BackupManager();

            // Load config
            config = Config.Load(Path.Combine(Directory.GetCurrentDirectory(), "config.xml"));
            // The path depends on the current working directory, not on where the executable
            // lives. A failed load is only reported, and the returned config object is still used
            // afterwards and saved on close.
            if (config.FailedToLoad)
            {
                HandleException("Unable to load configuration!", new Exception(config.ErrorMessage));
            }

            // Fonts
            labelPackageName.Font = new Font(Font.FontFamily, 12, FontStyle.Bold, Font.Unit);
        }

        #endregion

        #region Save config on exit

        /// <summary>
        /// Saves the config when the form closes.
        /// </summary>
        private void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving on close is what persists LastBackup set by Backup, so a crash before closing
            // loses it.
            config.Save();
        }

        #endregion

        #region Error handling

        /// <summary>
        /// Handles an exception by displaying a message box with the exception.
        /// </summary>
        /// <param name="message">Information about what makes the error bad.</param>
        /// <param name="ex">The exception to display to the user.</param>
        public static void HandleException(string message, Exception ex)
        {
            string exMessage = ex.Message;
            Exception e = ex;
            // Walks the whole InnerException chain and puts a blank line between messages, so the
            // root cause is shown as well as the outer error.
            while ((e = e.InnerException) != null)
            {
                exMessage = exMessage + "\n\n" + e.Message;
            }

            MessageBox.Show(message + "\n\nError:\n" + exMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        #endregion
        
        #region Edit and selection

        /// <summary>
        /// Shows the "Edit Package" form allowing the user to change icons etc.
        /// </summary>
        /// <param name="package">The package to edit.</param>
        /// <param name="createNew">A boolean value indicating whether the package is going to be created or if it already exists.</param>
        private void EditPackage(IconPackage package, bool createNew)
        {
            // We don't want the user to mess with the package list..
            Hide();
            try
            {
                using (FormEditPackage form = new FormEditPackage(package, packageManager, createNew))
                {
                    // Only OK commits changes; any other result leaves the package manager untouched.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (createNew)
                        {
                            // Overwrote means the new package took the name of an existing one. The
                            // existing list entry, matched by name, is replaced through UpdatePackage
                            // instead of adding a second entry.
                            if (form.Overwrote)
                            {
                                // Try to find the package that was overwritten
                                foreach (IconPackage pr in listBoxPackages.Items)
                                {
                                    if (pr.Name == package.Name)
                                    {
                                        // Update it
                                        packageManager.UpdatePackage(pr, form.Package);
                                        // Only the first package with that name is updated.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                packageManager.AddPackage(form.Package);
                            }
                        }
                        else
                        {
                            // The old instance is passed so the update handler can find and replace it
                            // in the list box.
                            packageManager.UpdatePackage(package, form.Package);
                        }
                    }
                }
            }
            finally
            {
                // Ok, it can be unhidden again, even when editing failed.
                Show();
            }
        }

        /// <summary>
        /// Selects a package, updating the preview and the description of the selected package.
        /// </summary>
        /// <param name="package">The package to preview.</param>
        private void SelectPackage(IconPackage package)
        {
            selectedPackage = package;
            
            // The preview caption is shown only while a package is selected.
            labelPackagePreview.Visible = (package != null);

            // Clear background image
            if (pictureBoxPackage.BackgroundImage != null)
            {
                // The previous bitmap was created by this method, so it is disposed here before
                // being replaced. Otherwise its GDI resources would stay held until finalization.
                pictureBoxPackage.BackgroundImage.Dispose();
                pictureBoxPackage.BackgroundImage = null;
            }

            if (selectedPackage != null)
            {
                labelPackageName.Text = selectedPackage.Name;
                // The date and its comma are left out when the date is empty.
                labelPackageAuthor.Text = "by " + selectedPackage.Author + (selectedPackage.Date.Length > 0 ? ", " + selectedPackage.Date : "");
                
                textBoxPackageInfo.Text = selectedPackage.CopyrightNotice;
                textBoxPackageInfo.Text = textBoxPackageInfo.Text + (textBoxPackageInfo.Text.Length > 0 && selectedPackage.MailAdress.Length > 0 ? "\r\n\r\n" : "") + selectedPackage.MailAdress;
                textBoxPackageInfo.Text = textBoxPackageInfo.Text + (textBoxPackageInfo.Text.Length > 0 ? "\r\n\r\n" : "") + selectedPackage.Comment;

                // Draw icons..
                if (selectedPackage.Icons != null && selectedPackage.Icons.Count > 0)
                {
                    try
                    {
                        // The strip width is rounded up to a whole number of 37-pixel steps so the
                        // last tile is not cut short. For example, a width of 517 gives ceil(517 /
                        // 37) = 14 steps, so w = 518.
                        int w = (int)Math.Ceiling((double)pictureBoxPackage.Width / 37) * 37;
                        int h = pictureBoxPackage.Height;

                        Bitmap bmp = new Bitmap(w, h);
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            int j = 0;
                            // With the designed height of 32, only i = 0 passes the test, so a
                            // single row is drawn.
                            for (int i = 0; i < h; i = i + 37)
                            {
                                for (int k = 0; k < w; k = k + 37)
                                {
                                    // The modulo cycles through the icons so the strip fills even
                                    // when the package has fewer icons than tiles. With 3 icons,
                                    // the tiles show 0, 1, 2, 0, 1, 2 and so on.
                                    Image icon = selectedPackage.Icons[j % selectedPackage.Icons.Count].Preview;
                                    if (icon != null)
                                    {
                                        g.DrawImage(icon, k, i);
                                    }
                                    j++;
                                }
                            }
                        }

                        pictureBoxPackage.BackgroundImage = bmp;
                    }
                    catch
                    {
                        pictureBoxPackage.BackgroundImage = null;
                    }
                }
                else
                {
                    pictureBoxPackage.BackgroundImage = null;
                }

                listViewPackageIcons.BeginUpdate();
                
                listViewPackageIcons.Items.Clear();
                imageListIcons.Images.Clear();
                int imageCount = 0;
                int imageIndex = 0;

                int itemIndex = 0;
                foreach (Icon icon in selectedPackage.Icons)
                {
                    if (icon != null && icon.Preview != null)
                    {
                        imageListIcons.Images.Add(icon.Preview);
                        // Image indices count only icons that have a preview, so they can fall
                        // behind the item position. For icons A (preview), B (none) and C
                        // (preview), the indices are 0, -1 and 1.
                        imageIndex = imageCount;
                        imageCount++;
                    }
                    else
                    {
                        // An image index of -1 shows the row without an image.
                        imageIndex = -1;
                    }

                    ListViewItem item = listViewPackageIcons.Items.Add(icon.Application, imageIndex);
                    item.SubItems.Add(icon.TargetExecutable);
                    // An index of 0 is left out, so the column shows "name" for index 0 and "name,
                    // 2" for index 2.
                    item.SubItems.Add(icon.Name + (icon.Index > 0 ? ", " + icon.Index : ""));
                    // The tag keeps the icon's position in selectedPackage.Icons. The list view
                    // sorts ascending, so the display order is not the package order, and
                    // ApplySelected reads this tag back to pick icons.
                    item.Tag = itemIndex;

                    itemIndex++;
                }

                listViewPackageIcons.EndUpdate();
            }
            else
            {
                labelPackageName.Text = "";
                labelPackageAuthor.Text = "";
                textBoxPackageInfo.Text = "";
                listViewPackageIcons.Items.Clear();
            }
        }

        #endregion

        #region Backup

        /// <summary>
        /// Creates a backup if neccessary.
        /// </summary>
        /// <param name="dirs">The directories to backup.</param>
        /// <param name="comment">A description of the backup.</param>
        /// <param name="abort">A boolean value, indicating whether the action was aborted by the user.</param>
        /// <returns>True is a backup was created; otherwise false.</returns>
        private bool Backup(string[] dirs, string comment, out bool abort)
        {
            abort = false;

            try
            {
                bool backupEveryTime = (config.BackupInterval == BackupInterval.EveryTime);
                // The weekly case compares against local time. If the last backup was 8 days ago,
                // a backup is made; if it was 6 days ago, none is.
                bool backupAWeek = (config.BackupInterval == BackupInterval.OnceAWeek && config.LastBackup < DateTime.Now - TimeSpan.FromDays(7));
                if (backupEveryTime || backupAWeek)
                {
                    backupManager.BackupNow(dirs, comment);
                    // LastBackup moves forward only after BackupNow returns, so a failed backup is
                    // tried again next time. It reaches disk only when the form closes.
                    config.LastBackup = DateTime.Now;

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Danger zone.. :(
                HandleException("Unable to backup icons before applying the package!", ex);

                DialogResult res = MessageBox.Show("Continue even though a backup was not created?", "Unable to create backup", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // No and Cancel both abort; only Yes goes on without a backup.
                if (res != DialogResult.Yes)
                {
                    abort = true;
                }
            }

            // This is reached both when no backup was due and when the user chose to go on after a
            // failure, so callers report "Backup created: False" in both cases.
            return false;
        }
        #endregion

        #region Package manager events.
        /// <summary>
        /// Handles the IconPackageAdded event of the packageManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Iconifier.IconPackageEventArgs"/> instance containing the event data.</param>
        private void packageManager_IconPackageAdded(object sender, IconPackageEventArgs e)
        {
            // Manager events may arrive on another thread. Invoke reruns this handler
            // synchronously on the UI thread, and the return keeps the list from being touched off
            // that thread.
            if (InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    packageManager_IconPackageAdded(sender, e);
                };
                Invoke(method);
                return;
            }
            
            int index = listBoxPackages.Items.Add(e.Package);
            // The first package added is selected automatically, which fills the details view
            // through SelectedIndexChanged.
            if (listBoxPackages.Items.Count == 1)
            {
                listBoxPackages.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Handles the IconPackageRemoved event of the packageManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Iconifier.IconPackageEventArgs"/> instance containing the event data.</param>
        private void packageManager_IconPackageRemoved(object sender, IconPackageEventArgs e)
        {
            if (InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    packageManager_IconPackageRemoved(sender, e);
                };
                Invoke(method);
                return;
            }

            // Removing a package that is not in the list does nothing.
            listBoxPackages.Items.Remove(e.Package);
        }

        /// <summary>
        /// Handles the IconPackageUpdated event of the packageManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Iconifier.IconPackageUpdatedEventArgs"/> instance containing the event data.</param>
        private void packageManager_IconPackageUpdated(object sender, IconPackageUpdatedEventArgs e)
        {
            if (InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    packageManager_IconPackageUpdated(sender, e);
                };
                Invoke(method);
                return;
            }

            // Updates for packages that are not listed are ignored. After the swap, the details
            // view shows the new package whatever was selected before.
            if (listBoxPackages.Items.Contains(e.OldPackage))
            {
                listBoxPackages.Items[listBoxPackages.Items.IndexOf(e.OldPackage)] = e.NewPackage;
                SelectPackage(e.NewPackage);
            }
        }
        
        #endregion

        #region Package/tab pages events

        /// <summary>
        /// Handles the SelectedIndexChanged event of the listBoxPackages control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ListBoxPackagesSelectedIndexChanged(object sender, EventArgs e)
        {
            // Preview selected icon(s) in "Package Details" tab page
            SelectPackage(listBoxPackages.SelectedIconPackage);
        }

        /// <summary>
        /// Handles the LinkClicked event of the textBoxPackageInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkClickedEventArgs"/> instance containing the event data.</param>
        private void TextBoxPackageInfoLinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Failures to open the link are swallowed, so a bad link does nothing.
            try
            {
                // Only open web and mail links, never local files or programs.
                Uri uri;
                // Links that are not absolute URIs are ignored.
                if (!Uri.TryCreate(e.LinkText, UriKind.Absolute, out uri))
                {
                    return;
                }

                // Only the http, https, mailto and ftp schemes are passed to Process.Start, which
                // hands the text to the shell.
                if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeMailto && uri.Scheme != Uri.UriSchemeFtp)
                {
                    return;
                }

                Process.Start(e.LinkText);
            }
            catch
            {
            }
        }

        #endregion

        #region Toolbar, menus and packages
        
        /// <summary>
        /// Handles the Click event of the fromSelectionToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FromSelectionToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                using (FormApplyPackage form = new FormApplyPackage(FormApplyPackageLayout.CreatePackage, config))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // Exceptions from EditPackage are also caught by the surrounding handler.
                    IconPackage package = IconPackage.CreateFrom(form.TargetDirectories);
                    EditPackage(package, true);
                }
            }
            catch (Exception ex)
            {
                HandleException("Unable to create a new package form the selected targets.", ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the fromPinnedToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FromPinnedCreatePackageToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                IconPackage package = IconPackage.CreateFromPinned();
                EditPackage(package, true);
            }
            catch (Exception ex)
            {
                HandleException("Unable to create a new package form the currently pinned icons.", ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the fromScratchToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FromScratchToolStripMenuItemClick(object sender, EventArgs e)
        {
            IconPackage package = new IconPackage();
            EditPackage(package, true);
        }

        /// <summary>
        /// Handles the Click event of the editToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EditToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (selectedPackage == null)
            {
                MessageBox.Show("Please select a package to edit.", "Edit package", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            EditPackage(selectedPackage, false);
        }

        /// <summary>
        /// Handles the Click event of the deleteToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DeleteToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Delete very selected icon?
            if (DialogResult.Yes != MessageBox.Show("Are you sure you would like to delete the selected packages?\n\nThis will delete the package and its content permanently.", "Delete packages", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                return;
            }

            // The selection is copied into an array first because removing a package takes it out
            // of the list box and so out of SelectedItems, which must not change while it is being
            // enumerated.
            IconPackage[] packages = new IconPackage[listBoxPackages.SelectedItems.Count];
            listBoxPackages.SelectedItems.CopyTo(packages, 0);
            foreach (IconPackage package in packages)
            {
                packageManager.RemovePackage(package);
            }

            // The details are cleared even when nothing was selected and the loop removed nothing.
            SelectPackage(null);
        }

        /// <summary>
        /// Handles the Click event of the applyPackageToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ApplyPackageToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (selectedPackage == null)
            {
                MessageBox.Show("Please select a package to apply.", "Apply package", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            using (FormApplyPackage form = new FormApplyPackage(FormApplyPackageLayout.ApplyPackage, config))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string[] dirs = form.TargetDirectories;

                // Create backup?
                bool abort = false;
                // The backup runs before anything is changed, so aborting here leaves the icons as
                // they were.
                bool ok = Backup(dirs, "Before '" + selectedPackage.Name + "' was applied", out abort);
                if (abort)
                {
                    return;
                }

                // Do it!
                try
                {
                    // This passes null where the apply-selected path passes chosen icon indices.
                    selectedPackage.Apply(dirs, config.RestartMethod, null);
                    MessageBox.Show("The package was successfully applied!\n\nBackup created: " + ok, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                catch (Exception ex)
                {
                    HandleException("Unable to apply the package.\n\nPackage:\n'" + selectedPackage.Name + "'.", ex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the restoreDefaultIconsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RestoreDefaultIconsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // This notice is shown every time, before the user picks targets.
            MessageBox.Show("You should only use this tool if for some reason you do not have a backup that can restore your icons.\n\nThis restoration process will restore all of your icons to their default value, forcing Explorer to load the default icons. This works well for most applications.", "Restore icons", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            using (FormApplyPackage form = new FormApplyPackage(FormApplyPackageLayout.RestoreDefaultIcons, config))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string[] dirs = form.TargetDirectories;

                // Create backup?
                bool abort = false;
                bool ok = Backup(dirs, "Before default icons where restored", out abort);
                if (abort)
                {
                    return;
                }

                // Do it!
                try
                {
                    IconPackage.RestoreDefaultIcons(dirs, config.RestartMethod);
                    MessageBox.Show("Your icons where successfully restored!\n\nBackup created: " + ok, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                catch (Exception ex)
                {
                    HandleException("Unable to restore your icons.", ex);
                }
            }    
        }
        
        /// <summary>
        /// Handles the Click event of the applySelectedToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ApplySelectedToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (selectedPackage == null)
            {
                MessageBox.Show("Please select a package to apply.", "Apply package", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            if (listViewPackageIcons.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select atleast one icon to apply.", "Apply package", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            using (FormApplyPackage form = new FormApplyPackage(FormApplyPackageLayout.ApplyPackage, config))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string[] dirs = form.TargetDirectories;

                int[] iconIndices = new int[listViewPackageIcons.SelectedItems.Count];
                for (int i = 0; i < iconIndices.Length; i++)
                {
                    // This reads the package index stored in the tag by SelectPackage, not the
                    // row's display index, which sorting changes. The cast needs the tag to be an
                    // int.
                    iconIndices[i] = (int)listViewPackageIcons.SelectedItems[i].Tag;
                }

                // Create backup?
                bool abort = false;
                bool ok = Backup(dirs, "Before " + iconIndices.Length + " icons from '" + selectedPackage.Name + "' was applied", out abort);
                if (abort)
                {
                    return;
                }

                // Do it!
                try
                {
                    selectedPackage.Apply(dirs, config.RestartMethod, iconIndices);
                    MessageBox.Show("The icons where successfully applied!\n\nBackup created: " + ok, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                catch (Exception ex)
                {
                    HandleException("Unable to apply the icons.\n\nPackage:\n'" + selectedPackage.Name + "'.", ex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the resetExplorersIconCacheToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ResetExplorersIconCacheToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Are you sure? This will restart Explorer.", "Reset Explorer's Icon Cache", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // RestartExplorer restarts Explorer, which is why the prompt says so. The soft
                // variant below uses NotifyChange instead.
                IconPackage.ResetExplorersIconCache(RestartMethod.RestartExplorer);
            }
        }

        /// <summary>
        /// Handles the Click event of the resetExplorersIconCachesoftToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ResetExplorersIconChachesoftToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Are you sure?", "Reset Explorer's Icon Cache", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                IconPackage.ResetExplorersIconCache(RestartMethod.NotifyChange);
            }
        }

        #endregion

        #region Help

        /// <summary>
        /// Handles the Click event of the aboutToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            MessageBox.Show("Created by Ixnetor. Some rights reserved.\n\nThis work is licensed under a Creative Commons Attribution-Noncommercial-Share Alike 3.0 License (http://creativecommons.org/licenses/by-nc-sa/3.0/).\n\nSoftware version: " + Application.ProductVersion + "\n\nLlamas are awesome! ~ visit my DeviantART profile at http://ixnetor.example/\n\nSee 'readme.txt' for more information.\n\nThe very good looking images used on all toolbars come from FAMFAMFAM and are released under a Creative Commons Attribution 2.5 License (http://creativecommons.org/licenses/by/2.5/). For more information please visit http://www.famfamfam.org/\n\nThis product includes software developed by vbAccelerator (http://vbaccelerator.com/). See 'vbAccelerator License.txt' for details.\n\nCredits to PINVOKE.NET and to Ixderex for providing vital code and information thatmade it possible to change package without restarting Explorer.", "About");
        }

        /// <summary>
        /// Handles the Click event of the visitMyDeviantARTProfileToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void VisitMyDeviantARTProfileToolStripMenuItemClick(object sender, EventArgs e)
        {
            // If the browser cannot be started, nothing happens.
            try
            {
                Process.Start("http://ixnetor.example");
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Handles the Click event of the donateToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DonateToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=donate@ixnetor.example&item_name=Donation&currency_code=USD&bn=PP%2dDonationsBF");
            }
            catch
            {
            }
        }

        #endregion

        #region Configuration and backups

        /// <summary>
        /// Handles the Click event of the configurationToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ConfigurationToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (FormConfig form = new FormConfig(config))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the Click event of the restoreBackupToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RestoreBackupToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (FormBackups form = new FormBackups(backupManager, config))
            {
                form.ShowDialog();
            } 
        }
        
        /// <summary>
        /// Handles the Click event of the backupNowToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BackupNowToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (FormApplyPackage form = new FormApplyPackage(FormApplyPackageLayout.BackupNow, config))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string[] dirs = form.TargetDirectories;
                try
                {
                    // A manual backup does not update config.LastBackup, so it does not move the
                    // weekly schedule.
                    backupManager.BackupNow(dirs, "Manual backup");
                    MessageBox.Show("A backup was successfully created!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                catch (Exception ex)
                {
                    HandleException("Unable to create a backup!", ex);
                }
            }
        }

        #endregion

        #region Flattr
        
        /// <summary>
        /// Handles the Click event of the flattrThisToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FlattrThisToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://flattr.com/thing/322897/7CONIFIER");
            }
            catch
            { 
            }
        }

        #endregion
    }
}
