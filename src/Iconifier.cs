/*
 * Models customized shortcut icons, collects them into named packages stored as folders with a
 * package.xml file, and writes them back onto pinned shortcuts. Icon records where a shortcut's
 * icon comes from and which executables it applies to. IconPackage reads icons from existing .lnk
 * files, copies external .ico files into its own folder on save, and rewrites matching shortcuts
 * on apply. After applying, it refreshes Explorer's icon cache. IconPackageManager holds the
 * loaded packages in memory and raises events when one is added, removed or replaced.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Security.Permissions;
using System.Security;
using System.Windows.Forms;
using vbAccelerator.Components.Shell;
using Iconifier.Pinvoke;

#endregion

namespace Iconifier
  {
  /// <summary>
  /// One shortcut icon setting: the icon source (Name and Index, read according to Type), the
  /// shortcut's display name and the executables whose shortcuts it targets.
  /// </summary>
  public class Icon : ICloneable
    {
    /// <summary>
    /// The delimiter character for multiple target executables
    /// </summary>
    [XmlIgnore] public const char TargetSeperationChar = ';';

    /// <summary>
    /// Backing field for TargetExecutable; its split form is kept in targetExecutalbeList so Apply
    /// can match against each entry without splitting again.
    /// </summary>
    private string targetExecutable;
    /// <summary>
    /// Always rebuilt by the TargetExecutable setter, so it holds at least one element once the
    /// constructor has run.
    /// </summary>
    private string[] targetExecutalbeList;

    [XmlAttribute]
    public string Name
      {
      get;
      set;
      }

    [XmlAttribute]
    public int Index
      {
      get;
      set;
      }

    [XmlAttribute]
    public IconType Type
      {
      get;
      set;
      }

    [XmlAttribute]
    public string Application
      {
      get;
      set;
      }

    /// <summary>
    /// Can be multiple executables seperated by ';'
    /// </summary>
    [XmlAttribute]
    public string TargetExecutable
      {
      get
        {
        return targetExecutable;
        }
      set
        {
        // The value must not be null, because Contains is called on it. "a.exe;b.exe" gives
        // ["a.exe", "b.exe"], and "" gives a one-element array holding "". Entries are not trimmed
        // here; Apply trims them when comparing.
        targetExecutable = value;

        targetExecutalbeList = new string[1];
        if(targetExecutable.Contains(TargetSeperationChar.ToString()))
          {
          targetExecutalbeList = TargetExecutable.Split(TargetSeperationChar);
          return;
          }

        targetExecutalbeList[0] = TargetExecutable;
        }
      }

    /// <summary>
    /// List of target executable can contain multiple executable
    /// names.
    /// </summary>
    public string[] TargetExecutableList
      {
      get
        {
        return targetExecutalbeList;
        }
      }

    [XmlIgnore]
    public Image Preview
      {
      get;
      set;
      }

    /// <summary>
    /// Assigning TargetExecutable here also builds the target list, so TargetExecutableList is
    /// never null on a new instance.
    /// </summary>
    public Icon()
      {
      Name = "";
      Index = 0;
      Type = IconType.Unknown;
      Application = "";
      TargetExecutable = "";
      Preview = null;
      }

    /// <summary>
    /// Stores a bitmap copy of the given icon, or clears Preview when it is null.
    /// </summary>
    public void SetPreview( System.Drawing.Icon icon )
      {
      if(icon != null)
        {
        Preview = icon.ToBitmap();
        }
      else
        {
        Preview = null;
        }
      }

    /// <summary>
    /// Builds an Icon from a .lnk file. Application is the shortcut's file name without extension,
    /// and TargetExecutable is only the target's file name, without its folder.
    /// </summary>
    public static Icon FromShortcut( FileInfo fileInfo )
      {
      Icon icon = new Icon();
      ShellLink shellLink = new ShellLink();
      shellLink.Open(fileInfo.FullName);
      icon.Application = Path.GetFileNameWithoutExtension(fileInfo.Name);
      icon.TargetExecutable = Path.GetFileName(shellLink.Target);
      string expandedPath = System.Environment.ExpandEnvironmentVariables(shellLink.IconPath);
      // Type is chosen from the shortcut's icon path. An empty path gives Default. A path ending
      // exactly in ".ico" gives File; the comparison is case-sensitive and is made on the
      // unexpanded path. Any other path gives Resource, such as an exe or dll with an index.
      if(String.IsNullOrEmpty(expandedPath))
        {
        icon.Type = IconType.Default;
        icon.Name = String.Empty;
        icon.Index = 0;
        }
      else if(Path.GetExtension(shellLink.IconPath) == ".ico")
        {
        // For both File and Resource, Name stores the path with environment variables expanded,
        // and Index is copied from the shortcut.
        icon.Type = IconType.File;
        icon.Name = expandedPath;
        icon.Index = shellLink.IconIndex;
        }
      else
        {
        icon.Type = IconType.Resource;
        icon.Name = expandedPath;
        icon.Index = shellLink.IconIndex;
        }
      icon.SetPreview(shellLink.LargeIcon);
      shellLink.Dispose();
      return icon;
      }

    /// <summary>
    /// Reloads Preview from the icon source. packageFullName is the package folder that relative
    /// File names resolve against.
    /// </summary>
    public void UpdatePreview( string packageFullName )
      {
      if(Type == IconType.File)
        {
        // A relative name such as "app.ico" in package folder "C:\App\packages\Blue" resolves to
        // "C:\App\packages\Blue\app.ico". A rooted name, or an empty package folder, uses Name as
        // it is.
        if(!String.IsNullOrEmpty(packageFullName) && !Path.IsPathRooted(Name))
          SetPreview(IconExtractor.GetIcon(Path.Combine(packageFullName, Name)));
        else
          SetPreview(IconExtractor.GetIcon(Name));
        }
      else
        {
        // Default and Resource icons are both read from Name with environment variables expanded,
        // at position Index.
        SetPreview(IconExtractor.GetIcon(System.Environment.ExpandEnvironmentVariables(Name), Index));
        }
      }

    /// <summary>
    /// Copies every serialized field. The preview bitmap is cloned as well, so disposing one copy's
    /// Preview leaves the other's intact.
    /// </summary>
    public object Clone()
      {
      Icon i = new Icon
                 {
                 Name = Name,
                 Index = Index,
                 Type = Type,
                 Application = Application,
                 TargetExecutable = TargetExecutable
                 };

      if(Preview != null)
        i.Preview = (Image)Preview.Clone();
      return i;
      }

    public override string ToString()
      {
      return Application;
      }
    }

  /// <summary>
  /// A named set of icons plus author metadata. FullName is the package folder on disk, derived
  /// when loading or saving and never serialized.
  /// </summary>
  public class IconPackage : ICloneable
    {
    public readonly string[] PKG_ICONLOCATION_DIR = new string[] { "both", "taskbar", "start menu" };

    public const string PACKAGES_PATH = "packages";
    /// <summary>
    /// The two per-user folders of pinned taskbar and Start menu shortcuts. GetPinnedIcons reads
    /// from both.
    /// </summary>
    public static readonly string TASKBAR_ICON_PATH = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Microsoft\\Internet Explorer\\Quick Launch\\User Pinned\\TaskBar\\");
    public static readonly string STARTMENU_ICON_PATH = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Microsoft\\Internet Explorer\\Quick Launch\\User Pinned\\StartMenu\\");
    public const string PKG_XML_FILE = "package.xml";

    /// <summary>
    /// Explorer's icon cache file in local application data, deleted by ResetExplorersIconCache.
    /// </summary>
    public static readonly string ICONCACHE_PATH = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"IconCache.db");

    public string Name
      {
      get;
      set;
      }

    /// <summary>
    /// Absolute package folder without a trailing separator. It is empty until Load or PackAndSave
    /// sets it, and Apply resolves File icons relative to it.
    /// </summary>
    [XmlIgnore]
    public string FullName
      {
      get;
      protected set;
      }

    public string Author
      {
      get;
      set;
      }

    public string MailAdress
      {
      get;
      set;
      }

    public string CopyrightNotice
      {
      get;
      set;
      }

    public string Comment
      {
      get;
      set;
      }

    public string Date
      {
      get;
      set;
      }

    public List<Icon> Icons
      {
      get;
      set;
      }

    /// <summary>
    /// Date is stored as a culture-formatted string of today's date.
    /// </summary>
    public IconPackage()
      {
      Name = "";
      FullName = "";
      Author = "";
      MailAdress = "";
      CopyrightNotice = "";
      Comment = "";
      Date = DateTime.Now.ToShortDateString();
      Icons = new List<Icon>();
      }

    /// <summary>
    /// Snapshot of the current pinned shortcuts. The name gets the date with '/' replaced by '-',
    /// since the name later becomes a folder name in GenerateFullName.
    /// </summary>
    public static IconPackage CreateFromPinned()
      {
      IconPackage package = new IconPackage
                              {
                              Name = "My current icons - " + DateTime.Now.ToShortDateString().Replace('/', '-'),
                              Author = System.Environment.UserName,
                              Icons = GetPinnedIcons()
                              };
      return package;
      }

    /// <summary>
    /// Same as CreateFromPinned, but the shortcuts are read from the given folders instead.
    /// </summary>
    public static IconPackage CreateFrom(string[] dictionaries)
      {
      IconPackage package = new IconPackage
                              {
                              Name = "My current icons - " + DateTime.Now.ToShortDateString().Replace('/', '-'),
                              Author = System.Environment.UserName,
                              Icons = GetIcons(dictionaries)
                              };
      return package;
      }

    /// <summary>
    /// Folders that don't exist are skipped. Each .lnk is read on its own, so one unreadable
    /// shortcut is dropped without stopping the rest.
    /// </summary>
    public static List<Icon> GetIcons(string[] directories)
      {
      List<Icon> icons = new List<Icon>();
      try
        {
        foreach(string iconPath in directories)
          {
          DirectoryInfo info = new DirectoryInfo(iconPath);
          if(info.Exists)
            {
            foreach(FileInfo fileInfo in info.GetFiles("*.lnk"))
              {
              try
                {
                Icon icon = Icon.FromShortcut(fileInfo);
                // Shortcuts whose target has no file name are left out, because Apply could never
                // match them to a shortcut.
                if(!String.IsNullOrEmpty(icon.TargetExecutable))
                  icons.Add(icon);
                }
              catch
                {
                // NOTE: This try-catch just needed to be there, as some icons might contain faulty data!
                }
              }
            }
          }
        }
      catch(SecurityException e)
        {
        // Only failures outside the per-shortcut catch reach here, such as enumerating a folder.
        // They are rewrapped with a message shown to the user.
        throw new Exception("Unable to access the icons on your taskbar/start menu due to insufficient rights.\n\nPlease try to run the application as " +
                            "Administrator or change the permissions manually.", e);
        }
      catch(Exception e)
        {
        throw new Exception("Unable to access the icons on your taskbar/start menu.", e);
        }
      return icons;
      }

    /// <summary>
    /// Order matters only for the resulting list: taskbar shortcuts come first, then Start menu.
    /// </summary>
    public static List<Icon> GetPinnedIcons()
      {
      return GetIcons(new string[] { TASKBAR_ICON_PATH, STARTMENU_ICON_PATH });
      }

    /// <summary>
    /// name is the path of the package.xml file; the package folder is its directory without the
    /// trailing separator.
    /// </summary>
    public static IconPackage Load( string name )
      {
      // For "packages\Foo\package.xml", the file name is cut off to give "packages\Foo\", and the
      // trailing separator is then trimmed to give FullName "packages\Foo". FullName must be set
      // before the preview loop, because relative File icons resolve against it.
      IconPackage package = SerializationHelper.Deserialize<IconPackage>(name);

      // NOTE: Relative icon paths are relative to the package folder.
      string path = name.Substring(0, name.Length - Path.GetFileName(name).Length);

      package.FullName = path.TrimEnd(Path.DirectorySeparatorChar);

      // NOTE: This is necessary, as the TextBox displays "\n" linebreaks properly in 
      // read-only mode, but not when editable...
      package.Comment = package.Comment.Replace("\r\n", "\n").Replace("\n", "\r\n");

      // A broken icon file can throw here. LoadPackages catches ArgumentException to report it.
      foreach(Icon icon in package.Icons)
        {
        icon.UpdatePreview(package.FullName);
        }

      return package;
      }

    /// <summary>
    /// Static method to restore standard OS icons. Build on the assumptions
    /// made by the XP and Vista system, where you cannot remove an item
    /// from your taskbar or start menu.
    /// </summary>
    /// <param name="applyTo"></param>
    /// <param name="restartMode"></param>
    public static void RestoreDefaultIcons( string[] applyTo, RestartMethod restartMode )
      {
      // Reads the current pinned shortcuts so that every one of them has an Icon whose target
      // matches it.
      IconPackage package = CreateFromPinned();

      foreach (Icon icon in package.Icons)
        {
        if (icon.Preview != null)
          {
          icon.Preview.Dispose();
          }

        // Default makes Apply clear each shortcut's icon path, so the shortcut falls back to its
        // target's own icon. Because indices is null below, every icon is considered.
        icon.Type = IconType.Default;
        icon.Index = 0;
        icon.Name = "";         
        }

      package.Apply( applyTo, restartMode, null );

      package = null;
      }



    /// <summary>
    /// Package folder under "packages" relative to the working directory. With working directory
    /// C:\App and Name "Blue", this gives "C:\App\packages\Blue", with any trailing backslash
    /// removed.
    /// </summary>
    public string GenerateFullName()
      {
      return Path.Combine(Path.GetFullPath(PACKAGES_PATH), Name).TrimEnd(new char[] { '\\' });
      }

    /// <summary>
    /// Saves in four steps: fix FullName so it matches the current Name, moving the folder on
    /// rename; create the folder; bring each File icon into it; then delete unreferenced .ico files
    /// and write package.xml.
    /// </summary>
    public void PackAndSave( IconPackageManager packageManager )
      {
      // Make sure the package name remains unique to avoid dictionary problems.
      if(String.IsNullOrEmpty(FullName))
        {
        // Solution: Default name format.
        FullName = GenerateFullName();
        }
      else if(String.Compare(FullName, GenerateFullName(), true) != 0)
        {
        // Solution: Rename dictionary.
        string newFullName = GenerateFullName();

        // Reached when Name changed after load: the folder is moved so the name on disk matches
        // the package name.
        string oldFullName = FullName;
        try
          {
          // A different package already occupies the target folder. It is removed through the
          // manager so the list and the disk stay in step. GetPackages returns a copy, so removing
          // from the list inside this loop is allowed.
          if(Directory.Exists(newFullName))
            {
            try
              {
              // Remove old package with the new name as it is about to be overwritten with a new one!
              foreach (IconPackage oldPackage in packageManager.GetPackages())
                {
                // The comparison ignores case, because folder names on Windows are
                // case-insensitive.
                if (String.Compare(oldPackage.FullName, newFullName, true) == 0)
                  {
                  // RemovePackage deletes the folder only if it contains package.xml. Otherwise
                  // the folder remains, and Directory.Move below then fails into the outer catch.
                  packageManager.RemovePackage(oldPackage);
                  break;
                  }
                }
              }
            catch
              { }
            }
           
          // If the old folder is already gone, no move is made; the folder is created fresh below.
          if(Directory.Exists(oldFullName))
            Directory.Move(oldFullName, newFullName);

          // Set to new full name for the moment, else the system would get messed up.
          FullName = newFullName;
          }
        catch( Exception ex )
          {
          throw new Exception("Unable to overwrite the old package with the same name! The package was not moved!\n\nOld location:\n'" + oldFullName + "'.\n\nNew location:\n'" + newFullName + "'.", ex);
          }
        }

      // FullName is now either the generated name or the moved folder.
      DirectoryInfo packageDir = new DirectoryInfo(FullName);

      try
        {
        if(!packageDir.Exists)
          packageDir.Create();
        }
      catch( Exception ex )
        {
        throw new Exception("Unable to create the directory structure of the package.", ex);
        }

      // Full paths of the .ico files that must survive the cleanup pass at the end. Every icon has
      // to be processed before that pass runs.
      StringCollection filesUsedByIcons = new StringCollection();
      // Save icon files in new directory.
      foreach (Icon icon in Icons)
        {
        // Only File icons carry a file of their own; Resource and Default icons point at existing
        // executables or nothing.
        if(icon.Type == IconType.File)
          {

          // A File icon with no name has nothing to copy and is turned into Default.
          if (String.IsNullOrEmpty(icon.Name))
            {
            icon.Type = IconType.Default;
            }
          else
            {
            // DirectoryInfo.FullName is the normalized absolute form, used as the prefix test
            // below.
            string packageDirFullName = packageDir.FullName;
            string relFileName = icon.Type == IconType.File ? icon.Name : icon.TargetExecutable;

            // Check if path is already within the folder. If so, skip copying the file!
            if (Path.Combine(FullName, relFileName).StartsWith(packageDirFullName))
              {
              // A relative name already inside the package folder is kept and only recorded. A
              // rooted name makes Path.Combine return that name itself, so files outside the
              // folder fail the prefix test and are copied.
              filesUsedByIcons.Add(Path.Combine(FullName, relFileName));
              }
            else
              {
              // The copy keeps the source's base name with a ".ico" extension inside the package
              // folder.
              string newName = Path.Combine(packageDirFullName, Path.GetFileNameWithoutExtension(relFileName));
              string idealNewName = newName + ".ico";

              // No file should have the same name, so just change it if one already does!
              int i = 1;
              // Avoids overwriting: if "app.ico" exists, "app.1.ico" is tried, then "app.2.ico",
              // and so on until a free name is found.
              while (File.Exists(idealNewName))
                {
                idealNewName = String.Format("{0}.{1}.ico", newName, i);
                i++;
                }

              // Copy the files.
              switch (icon.Type)
                {
                case IconType.File:
                  {
                  string absFileName;
                  // Relative names resolve against the package folder, matching UpdatePreview.
                  if (Path.IsPathRooted(icon.Name))
                    absFileName = icon.Name;
                  else
                    absFileName = Path.Combine(packageDir.FullName, icon.Name);

                  try
                    {
                    File.Copy(absFileName, idealNewName);

                      try
                      {
                      FileIOPermission f = new FileIOPermission(FileIOPermissionAccess.AllAccess, new String[] { idealNewName, absFileName });
                      f.Demand();
                      }
                    catch
                      { }
                    }
                  catch (Exception e)
                    {
                    throw new Exception(String.Format("Unable to copy icon file for '{0}' from '{1}' to '{2}'.",
                      icon.Application, absFileName, idealNewName), e);
                    }
                  break;
                  }
                }
              // The copy is recorded under its full path, and the icon's Name becomes the bare
              // file name, so the saved package stays relative and can be moved.
              filesUsedByIcons.Add(idealNewName);
              icon.Name = Path.GetFileName(idealNewName);
              }
            }
          }
        }

      // Remove all redundant icons from the package directory.
      foreach (FileInfo iconFile in packageDir.GetFiles("*.ico"))
        {
        // Matching is an exact string compare of full paths, so any .ico file not recorded above
        // is deleted.
        if (!filesUsedByIcons.Contains(iconFile.FullName))
          iconFile.Delete();
        }

      // Serialization runs last, so package.xml holds the renamed icon files.
      SerializationHelper.Serialize(this, Path.Combine(packageDir.FullName, PKG_XML_FILE));
      }

    /// <summary>
    /// Writes the icons onto shortcuts in the given folders. indices, when not null, lists
    /// positions in Icons to use; null uses every icon.
    /// </summary>
    public void Apply( string[] applyTo, RestartMethod restartMode, int[] indices )
      {
      // Names of shortcuts that threw while being updated. They are reported only after the icon
      // cache has been refreshed.
      List<string> notApplied = new List<string>();
      try
        {
        // Apply shortcuts
        foreach(string iconPath in applyTo)
          {
          DirectoryInfo info = new DirectoryInfo(iconPath);
          if(info.Exists)
            {
            // Every shortcut in each existing folder is checked against the icons; shortcuts that
            // match no icon are left unchanged.
            foreach(FileInfo fileInfo in info.GetFiles("*.lnk"))
              {
              try
                {
                ShellLink shellLink = new ShellLink();
                try
                  {
                  // A shortcut that cannot be opened is skipped silently and is not counted as not
                  // applied.
                  shellLink.Open(fileInfo.FullName);
                  }
                catch
                  {
                  shellLink.Dispose();
                  continue;
                  }
                // Matching uses the target's file name without extension, ignoring case, so
                // "C:\Tools\App.EXE" matches the entry " app.exe ".
                string target = Path.GetFileNameWithoutExtension(shellLink.Target);

                // Position of the current icon in Icons, counted only when indices is given. It
                // starts at -1 because it is incremented before the check, so the first icon is 0;
                // with indices {0, 2}, only the first and third icons are used.
                int index = -1;
                foreach(Icon icon in Icons)
                  {
                  // Check if icon specified indices and make sure we use these if specified.
                  if(indices != null)
                    {
                    index++;

                    bool workOnThis = false;
                    foreach (int iconAdress in indices)
                      {
                      if (iconAdress == index)
                        {
                        workOnThis = true;
                        break;
                        }
                      }
                    if (!workOnThis)
                      continue;
                    }


                  // An icon can name several executables; any one of them matching the shortcut is
                  // enough.
                  foreach(string targetExecutable in icon.TargetExecutableList)
                    {
                    string currentTarget = Path.GetFileNameWithoutExtension(targetExecutable.Trim());
                    if(String.Compare(currentTarget, target, true) == 0)
                      {
                      switch(icon.Type)
                        {
                        case IconType.Default:
                          shellLink.IconPath = "";
                          break;
                        case IconType.File:
                          // Relative File names become absolute under the package folder; a rooted
                          // name stays as it is.
                          shellLink.IconPath = Path.GetFullPath(Path.Combine(FullName, icon.Name));
                          break;
                        case IconType.Resource:
                          shellLink.IconPath = icon.Name;
                          break;
                        }

                      // Index is written for every type; Default icons carry index 0.
                      shellLink.IconIndex = icon.Index;
                      shellLink.Save();
                      shellLink.Dispose();
                      // Setting shellLink to null marks the shortcut as done. The check below then
                      // stops the icon loop, so the first matching icon in list order wins.
                      shellLink = null;
                      break;
                      }
                    }
                  if (shellLink == null)
                    break;
                  }
                if (shellLink != null)
                  {
                  shellLink.Dispose();
                  }
                }
              catch( Exception )
                {
                // Any failure while updating one shortcut is recorded and the loop moves on to the
                // next.
                notApplied.Add(fileInfo.Name);
                }
              }
            }
          }
        }
      catch(Exception e)
        {
        throw new Exception("Unable to apply your icon package. It might have been partially applied. Reboot your computer and have a look.", e);
        }

      // The cache reset runs even when some shortcuts failed, so the changes that did succeed
      // become visible.
      ResetExplorersIconCache(restartMode);

      // Report back if not all where applied.
      if(notApplied.Capacity != 0)
        {
        string message = "The packet was only partially applied. The following icons where not affected:\r\n";
        foreach(string notApply in notApplied)
          message += " ● '" + notApply + "'\r\n";
        throw new Exception(message);
        }
      }

    /// <summary>
    /// Makes Explorer show updated icons. It deletes the icon cache file and then, depending on
    /// restartMode, notifies the shell, restarts Explorer or reboots.
    /// </summary>
    public static void ResetExplorersIconCache( RestartMethod restartMode )
      {
      // Validate restartmethod.
      if (restartMode == RestartMethod.NotifyChange)
        {
        // Make sure shell information have been changed.
        try
          {
          // Tells the shell that associations changed, which makes it reload icons without a
          // restart.
          Shell32.SHChangeNotify(Shell32.HChangeNotifyEventID.SHCNE_ASSOCCHANGED, Shell32.HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
          }
        catch
          {
          // If the notification call throws, the method falls back to restarting Explorer.
          restartMode = RestartMethod.RestartExplorer;
          }
        }

      // Clear the Icon's Image Cache.
      if(File.Exists(ICONCACHE_PATH))
        {
        try
          {
          // A failed delete throws here, before the restart step, so no restart or reboot happens
          // in that case.
          File.Delete(ICONCACHE_PATH);
          }
        catch( Exception e )
          {
          throw new Exception("Unable to rebuild Explorer's icon cache. This might hinder you from seeing the changes made to your icons. Restart Explorer (reboot your computer) to check " +
                              "if it worked." +
                              "If nothing seem to have happened to the appearance, try to run the application as Administrator and" +
                              " try again, or try to change the permission on the file.", e);
          }
        }

      // Perform required action(s) to refresh Explorer.
      switch(restartMode)
        {
        case RestartMethod.NotifyChange:
          // <nothing needed>
          break;

        case RestartMethod.RebootComputer:
          try
            {
            // Starts an immediate reboot with a zero-second delay.
            Process.Start("shutdown", "-r -t 00");
            }
          catch (Exception e)
            {
            throw new Exception("Unable to reboot your computer. You will have to do it manually.", e);
            }
          break;

        case RestartMethod.RestartExplorer:
          try
            {
            // Every process named explorer is killed, including the shell.
            foreach(Process pr in Process.GetProcessesByName("explorer"))
              {
              pr.Kill();
              pr.Close();
              }
            // The two-second wait gives processes time to exit before the check below.
            Thread.Sleep(2000);
            // A new Explorer is started only if none is running after the wait, so a second shell
            // is not launched.
            if(Process.GetProcessesByName("explorer").Length == 0)
              Process.Start("explorer.exe");
            }
          catch( Exception e )
            {
            throw new Exception("Unable to restart Explorer. You will have to reboot your computer manually for the changes to take effect.", e);
            }
          break;
        }
      }

    /// <summary>
    /// FullName is copied too, so the clone points at the same package folder. Each Icon is cloned
    /// in turn, so edits to the copy's icons leave the original's untouched.
    /// </summary>
    public object Clone()
      {
      IconPackage iconPackage = new IconPackage
                                  {
                                  Name = Name,
                                  FullName = FullName,
                                  Author = Author,
                                  MailAdress = MailAdress,
                                  CopyrightNotice = CopyrightNotice,
                                  Comment = Comment,
                                  Date = Date
                                  };

      foreach (Icon icon in Icons)
        {
        iconPackage.Icons.Add((Icon)icon.Clone());
        }

      return iconPackage;
      }

    public override string ToString()
      {
      return Name;
      }
    }

  /// <summary>
  /// Event data naming the package that was added or removed.
  /// </summary>
  public class IconPackageEventArgs : EventArgs
    {
    public IconPackage Package
      {
      get;
      private set;
      }

    public IconPackageEventArgs( IconPackage package )
      {
      Package = package;
      }
    }

  /// <summary>
  /// Event data for replacing one package object with another in the manager's list.
  /// </summary>
  public class IconPackageUpdatedEventArgs : EventArgs
    {
    public IconPackage OldPackage
      {
      get;
      private set;
      }

    public IconPackage NewPackage
      {
      get;
      private set;
      }

    public IconPackageUpdatedEventArgs(IconPackage oldPackage, IconPackage newPackage)
      {
      OldPackage = oldPackage;
      NewPackage = newPackage;
      }
    }

  /// <summary>
  /// In-memory list of packages loaded from the "packages" folder. Adding, removing or replacing a
  /// package raises the matching event.
  /// </summary>
  public class IconPackageManager
    {
    public event EventHandler<IconPackageEventArgs> IconPackageAdded;
    public event EventHandler<IconPackageEventArgs> IconPackgeRemoved;
    public event EventHandler<IconPackageUpdatedEventArgs> IconPackageUpdated;

    /// <summary>
    /// Packages are compared by reference, since IconPackage does not override Equals.
    /// </summary>
    private List<IconPackage> list;

    public IconPackageManager()
      {
      list = new List<IconPackage>();
      }

    /// <summary>
    /// LoadPackages appends to the list without clearing it first.
    /// </summary>
    public void LoadPackages()
      {
      DirectoryInfo packagesFolder = new DirectoryInfo(IconPackage.PACKAGES_PATH);
      // A missing packages folder is created, and the method returns with nothing loaded.
      if(!packagesFolder.Exists)
        {
        packagesFolder.Create();
        return;
        }

      // Only subfolders that contain package.xml count as packages; each is loaded on its own, so
      // one failure is reported and the rest still load.
      foreach(DirectoryInfo di in packagesFolder.GetDirectories())
        {
        try
          {
          string xmlPath = Path.Combine(di.FullName, IconPackage.PKG_XML_FILE);
          if(File.Exists(xmlPath))
            {
            IconPackage package = IconPackage.Load(xmlPath);
            AddPackage(package);
            }
          }
        // NOTE: ArgumentException is thrown, if there was an error when trying to preview the icon in files.
        catch( ArgumentException ex)
          {
          MainForm.HandleException("Unable to load a package. A faulty icon file is probably the reason.\n\nPackage:\n'" + di.FullName + "'", ex );
          }
        catch(Exception ex)
          {
          MainForm.HandleException("Unable to load a package.\n\n\n\nPackage:\n'" + di.FullName + "'", ex );
          }
        }
      }

    /// <summary>
    /// Returns a copy, so callers can add or remove packages while iterating over the result.
    /// </summary>
    public IconPackage[] GetPackages()
      {
      return list.ToArray();
      }

    /// <summary>
    /// Duplicates are not checked; the same package added twice appears twice.
    /// </summary>
    public void AddPackage( IconPackage package )
      {
      list.Add( package );
      if (IconPackageAdded != null)
        IconPackageAdded(this, new IconPackageEventArgs( package ));
      }

    /// <summary>
    /// Removes the package from the list, deletes its folder when that folder holds package.xml,
    /// and then raises the removed event even if the delete failed.
    /// </summary>
    public void RemovePackage( IconPackage package )
      {
      // The package is taken out of the list first, so it is gone from memory even if the folder
      // cannot be deleted.
      list.Remove(package);

      try
        {
        if (Directory.Exists(package.FullName))
          {
          // Requiring package.xml limits deletion to folders that look like packages; a folder
          // without it produces an error instead.
          if (File.Exists(Path.Combine(package.FullName, IconPackage.PKG_XML_FILE)))
            {
            Directory.Delete(package.FullName, true);
            }
          else
            {
            throw new Exception("The directory did not contain a file called 'package.xml' and can therefor not be a package!");
            }
          }
        }
      catch (Exception ex)
        {
        MainForm.HandleException("Unable to remove package directory!\n\nDirectory:\n'" + package.FullName + "'", ex);
        }      


      // The event fires after the disk step, whether or not that step succeeded.
      if (IconPackgeRemoved != null)
        IconPackgeRemoved(this, new IconPackageEventArgs(package));
      }

    /// <summary>
    /// Swaps in newPackage at the same position; nothing happens, and no event fires, if oldPackage
    /// is not in the list.
    /// </summary>
    public void UpdatePackage( IconPackage oldPackage, IconPackage newPackage )
      {
      if(list.Contains(oldPackage))
        {
        list[list.IndexOf(oldPackage)] = newPackage;
        if (IconPackageUpdated != null)
          IconPackageUpdated(this, new IconPackageUpdatedEventArgs(oldPackage, newPackage));
        }
      }
    }
  }
