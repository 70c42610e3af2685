/*
 * Places an Internet shortcut (.url file) on the user's desktop, pointing at the given URL and
 * icon. The method returns true on success, while any exception is logged and returns false.
 */
using Ixnoria.Common.Log;
using System;
using System.IO;

namespace Ixnoria.Launcher.Common.Shortcuts
{
    public static class ShortcutCreator
    {
        public static bool CreateUrlShortcutToDesktop(string linkName, string linkUrl, string icoFilePath)
        {
            try
            {
                var desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                var path = Path.GetTempPath() + @"\" + linkName + ".url";
                var destination = desktopPath + @"\" + linkName + ".url";

                // The file is written in the temp folder first, so an existing desktop shortcut is
                // removed only after the new content is complete.
                using (var streamWriter = new StreamWriter(path))
                {
                    streamWriter.WriteLine("[InternetShortcut]");
                    streamWriter.WriteLine("URL=" + linkUrl);
                    streamWriter.WriteLine("IconFile=" + icoFilePath);
                    streamWriter.WriteLine("IconIndex=0");
                    streamWriter.Flush();
                }

                if (File.Exists(destination))
                {
                    // File.Move fails when the destination exists, so the old shortcut must be
                    // deleted first.
                    File.Delete(destination);
                    ActiveLogger.Instance.LogWarning("Skrót już istnieje, usunięcie skrótu na rzecz nowego: " + destination);
                }

                File.Move(path, destination);

                return true;
            }
            catch (Exception exception)
            {
                ActiveLogger.Instance.LogError(exception);

                return false;
            }
        }
    }
}
