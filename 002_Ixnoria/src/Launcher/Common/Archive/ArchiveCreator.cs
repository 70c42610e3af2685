/*
 * Packs the files that sit directly in one directory into a new zip archive, naming each entry by
 * its path relative to that directory. CreateArchive lists the files, gets the entry names from
 * GetEntryNames, and writes each file as an entry through AddFilesToZipArchive. It logs once the
 * archive is closed.
 */
using Ixnoria.Common.Log;
using System.IO;
using System.IO.Compression;

namespace Ixnoria.Launcher.Common.Archive
{
    public class ArchiveCreator : ILoggable, IArchiveCreator
    {
        public void CreateArchive(string sourceDirectory, string archiveFileName)
        {
            // Subdirectories are not searched, so files in nested folders are left out of the
            // archive.
            string[] filesToAdd = System.IO.Directory.GetFiles(sourceDirectory, "*.*", SearchOption.TopDirectoryOnly);
            string[] entryNames = GetEntryNames(filesToAdd, sourceDirectory, false);
            // FileMode.Create replaces any existing archive file, and the inner using closes the
            // ZipArchive before the stream, which completes the zip structure.
            using (var fsOut = new FileStream(archiveFileName, FileMode.Create))
            {
                using (var archive = new ZipArchive(fsOut, ZipArchiveMode.Create))
                {
                    AddFilesToZipArchive(archive, filesToAdd, entryNames);
                }
            }
            this.Log("Archive created " + archiveFileName, "Archive", "Log", 25);
        }

        private string[] GetEntryNames(string[] names, string sourceFolder, bool includeBaseName)
        {
            if (names == null || names.Length == 0)
                return new string[0];
            // With includeBaseName the parent folder is cut off instead, so each name keeps the
            // source folder's own name, e.g. "data\a.txt" rather than "a.txt".
            if (includeBaseName)
                sourceFolder = Path.GetDirectoryName(sourceFolder);
            int length = string.IsNullOrEmpty(sourceFolder) ? 0 : sourceFolder.Length;
            // Skips the separator after the folder: for "C:\data" and "C:\data\a.txt" the length 7
            // becomes 8 and Substring gives "a.txt", while "C:\data\" already ends in a separator
            // and stays at 8.
            if (length > 0 && sourceFolder[length - 1] != Path.DirectorySeparatorChar && sourceFolder[length - 1] != Path.AltDirectorySeparatorChar)
                length++;
            var result = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
                result[i] = names[i].Substring(length);
            return result;
        }

        private void AddFilesToZipArchive(ZipArchive archive, string[] filesToAdd, string[] entryNames)
        {
            for (int i = 0; i < filesToAdd.Length; i++)
            {
                // filesToAdd and entryNames are parallel arrays of equal length built by
                // GetEntryNames from the same list.
                archive.CreateEntryFromFile(filesToAdd[i], entryNames[i]);
            }
        }
    }
}
