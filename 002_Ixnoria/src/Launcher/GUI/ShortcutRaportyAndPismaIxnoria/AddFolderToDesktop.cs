/*
 * Creates two working folders and a desktop entry for each. One folder sits under the application
 * root and gets a desktop .lnk shortcut with its own icon; the other is placed directly on the
 * desktop and holds an icon and a hidden marker file. The public entry point first prepares the
 * shared icon folder, then removes a desktop shortcut whose target cannot be read, then builds
 * both folders. Folder and file names are static fields set once in the static constructor, and
 * the icon folder path is kept in static state between calls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.GUI.Properties;
using Ixnoria.Utils;
using IWshRuntimeLibrary;
using File = System.IO.File;

namespace Ixnoria.Launcher.GUI.ShortcutRaportyAndPismaIxnoria;

public static class AddFolderToDesktop
{
    private static readonly string _folderPismaIxnoriaName;

    private static readonly string _folderRaportyName;

    private static readonly string _folderIconName;

    private static readonly string _raportyIconFileName;

    private static readonly string _pismaIxnoriaIconFileName;
    /// <summary>
    /// Null until AddFolderIcon runs; AddedFolderPismaIxnoria uses it with the null-forgiving
    /// operator, so it must not run first.
    /// </summary>
    private static string _pathFolderIcon;

    /// <summary>
    /// Order matters: AddFolderIcon sets _pathFolderIcon, which AddedFolderPismaIxnoria combines
    /// into the icon path. Any exception is logged, not rethrown, so later steps are skipped after
    /// a failure.
    /// </summary>
    public static void AddFoldersAndCreateDesktopShortcuts()
    {
        try
        {
            AddFolderIcon();
            DeleteIncorrectPismaIxnoriaShortcut();
            AddedFolderPismaIxnoria(_folderPismaIxnoriaName, _pismaIxnoriaIconFileName, Resources.ixnoria);
            AddedFolderRaporty();
        }
        catch (Exception e)
        {
            ActiveLogger.Instance.LogError(e, "", nameof(AddFoldersAndCreateDesktopShortcuts));
        }
    }

    /// <summary>
    /// A shortcut whose target cannot be read comes back as an empty string and is deleted, so
    /// AddedFolderPismaIxnoria then creates a fresh one instead of returning early.
    /// </summary>
    private static void DeleteIncorrectPismaIxnoriaShortcut()
    {
        try
        {
            var pismaIxnoriaShortcutPath =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Elbevan Pisma Ixnoria.lnk");

            if (!File.Exists(pismaIxnoriaShortcutPath))
                return;

            var target = GetShortcutTarget(pismaIxnoriaShortcutPath);
            if (string.IsNullOrEmpty(target)) File.Delete(pismaIxnoriaShortcutPath);
        }
        catch (Exception e)
        {
            ActiveLogger.Instance.LogError(e, "", nameof(DeleteIncorrectPismaIxnoriaShortcut));
        }
    }

    /// <summary>
    /// Parses a .lnk file by hand and returns text taken from its LinkInfo block; any exception,
    /// including a file without the .lnk extension, returns an empty string.
    /// </summary>
    private static string GetShortcutTarget(string file)
    {
        try
        {
            const string linkExtension = ".lnk";
            if (Path.GetExtension(file).ToLower() != linkExtension) throw new Exception("Not shortcut");

            var fs = File.Open(file, FileMode.Open, FileAccess.Read);
            using (var fileReader = new BinaryReader(fs))
            {
                fs.Seek(0x14, SeekOrigin.Begin); // Seek to flags
                var flags = fileReader.ReadUInt32(); // Read flags
                // Bit 0 of the link flags means a target ID list follows the 76-byte header; its
                // 16-bit size sits at 0x4c, and that many bytes are skipped to reach LinkInfo.
                if ((flags & 1) == 1)
                {
                    fs.Seek(0x4c, SeekOrigin.Begin);
                    var length = fileReader.ReadUInt16();
                    fs.Seek(length, SeekOrigin.Current);
                }

                var linkInfoStart = fs.Position;
                var totalStructLength = fileReader.ReadUInt32();
                // Skipping 12 bytes puts the next value 16 bytes into the block, and the stream
                // then jumps that many bytes past the block start.
                fs.Seek(0x0c, SeekOrigin.Current);
                var linkInfoHeaderSize = fileReader.ReadUInt32();
                fs.Seek(linkInfoStart + linkInfoHeaderSize, SeekOrigin.Begin);
                // The number of characters to read runs to the end of the block, less 2; for
                // example, a block starting at 200 with total length 100 and an offset of 60 gives
                // 100 + 200 - 260 - 2 = 38.
                var lenPath = (int)(totalStructLength + linkInfoStart - fs.Position - 2);
                var contents = new string(fileReader.ReadChars(lenPath));

                // When "C:" occurs, the text from it up to and including the first null after a
                // later "1SPS" is cut out and the two outer pieces are joined; if "1SPS" is
                // missing, the null search starts at index 1.
                var index = contents.IndexOf("C:");
                if (index > -1)
                {
                    var _index = contents.IndexOf("1SPS", index + 2) + 2;
                    _index = contents.IndexOf('\0', _index) + 1;
                    var replaced = contents.Substring(0, index);
                    var replacing = contents.Substring(_index);
                    return replaced + replacing;
                }

                return contents;
            }
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// Makes sure the folder exists under the application root and writes the icon only if no file
    /// of that name is present. It creates the desktop shortcut only when none exists, so an
    /// existing shortcut is left as it is.
    /// </summary>
    private static void AddedFolderPismaIxnoria(string folderName, string iconName, Icon icon)
    {
        var desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        var folderPath = Path.Combine(MyPath.Instance.IxnoriaRoot, folderName);
        if (!Directory.Exists(folderPath))
        {
            Directory.CreateDirectory(folderPath);
            ActiveLogger.Instance.Log("Utworzono folder: " + folderPath);
        }

        var shortcutPath = Path.Combine(desktopFolder, $"{folderName}.lnk");
        var ikonaPath = Path.Combine(_pathFolderIcon!, iconName);

        if (!new FileInfo(ikonaPath).Exists)
            using (var fileStream = new FileStream(ikonaPath, FileMode.OpenOrCreate))
            {
                icon.Save(fileStream);
            }

        if (File.Exists(shortcutPath))
            return;

        // Creates the Windows Script Host shell object through COM from its class ID, then builds
        // a shortcut pointing at the folder and using the saved icon.
        var shell = (WshShell)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("0006F033-0000-0000-C000-000000000046")));
        IWshShortcut shortcut = shell.CreateShortcut(shortcutPath);
        shortcut.Description = folderName;
        shortcut.IconLocation = ikonaPath;
        shortcut.TargetPath = folderPath;
        shortcut.Save();
    }

    /// <summary>
    /// Everything below runs only when the desktop folder is first created, because an existing
    /// folder returns early. Failures before the marker-file step reach the caller's catch, while
    /// marker-file failures are logged here.
    /// </summary>
    private static void AddedFolderRaporty()
    {
        var desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        var folderInfo = new DirectoryInfo(Path.Combine(desktopFolder, _folderRaportyName));
        if (folderInfo.Exists)
        {
            ActiveLogger.Instance.Log("Folder istnieje " + folderInfo.FullName);
            return;
        }

        folderInfo.Create();
        var ikonaPath = Path.Combine(desktopFolder, _folderRaportyName, _raportyIconFileName);
        if (!new FileInfo(ikonaPath).Exists)
            using (var fileStream = new FileStream(ikonaPath, FileMode.OpenOrCreate))
            {
                Resources.raport.Save(fileStream);
            }

        try
        {
            var klidPath = Path.Combine(desktopFolder, _folderRaportyName,
                "Zaloguj do IxnoRia i skasuj ten plik tymczasowy.IXNORIA");
            var klidInfo = new FileInfo(klidPath);
            if (!klidInfo.Exists)
            {
                // The file did not exist, so the appended lines form its whole content, with
                // ExeFile pointing at the icon just saved.
                File.AppendAllText(klidPath, "[ClassInfo]" + Environment.NewLine);
                File.AppendAllText(klidPath, "IconFile=" + _raportyIconFileName + Environment.NewLine);
                File.AppendAllText(klidPath, "IconIndex=0" + Environment.NewLine);
                File.AppendAllText(klidPath, "Class={20d04fe0-3aea-1069-a2d8-08002b30309d}" + Environment.NewLine);
                File.AppendAllText(klidPath, "ExeFile=\"" + ikonaPath + "\"" + Environment.NewLine);
                File.AppendAllText(klidPath, "ShowCmd=1" + Environment.NewLine);
                File.AppendAllText(klidPath, "Description=Folder Roboczy IxnoRia" + Environment.NewLine);
                File.AppendAllText(klidPath, "[Operation]" + Environment.NewLine);
                File.AppendAllText(klidPath, "Operation=OpenFolderAndSelectItems" + Environment.NewLine);
                // The folder is made read-only only on this first-write path, after the marker
                // file is complete.
                klidInfo.Attributes = FileAttributes.System | FileAttributes.Hidden;
                folderInfo.Attributes = FileAttributes.ReadOnly;
            }
        }
        catch (Exception e)
        {
            ActiveLogger.Instance.LogError(string.Format("Błąd: {0}", e),
                nameof(AddedFolderRaporty));
        }
    }

    private static void AddFolderIcon()
    {
        var folderPath = Path.Combine(MyPath.Instance.IxnoriaRoot, _folderIconName);
        if (!Directory.Exists(folderPath))
        {
            Directory.CreateDirectory(folderPath);
            ActiveLogger.Instance.Log("Utworzono folder: " + folderPath);
        }

        _pathFolderIcon = folderPath;
    }

    static AddFolderToDesktop()
    {
        _folderPismaIxnoriaName = "Elbevan Pisma Ixnoria";
        _folderRaportyName = "Folder Roboczy IxnoRia UserId {fbb25c27-2719-4861-9bc6-529e7189baec}";
        _folderIconName = "IxnoriaIkony";
        _raportyIconFileName = "UserIdFolderIxnoria.ico";
        _pismaIxnoriaIconFileName = "ixnoria.ico";
    }
}
