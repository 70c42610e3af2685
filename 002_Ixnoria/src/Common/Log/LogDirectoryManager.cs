/*
 * Manages a directory tree of log files. Matching files are moved into one zip archive stored
 * under the root, and files and archive entries older than a given age are deleted. The root is
 * normalised once in the constructor. CompressAll names each entry by cutting that root string out
 * of the file's full path, so entry names depend on the exact root. GetFilesWithExtensions feeds
 * both public methods with every file beneath the root, each flagged by whether its path ends with
 * one of the configured extensions.
 */
using System.IO.Compression;
using System.IO;
using System.Linq;
using System;

namespace Ixnoria.Common.Log
{
    public class LogDirectoryManager
    {
        /// <summary>
        /// Wymaganie, bo później w pamięci trzymamy ścieżki względne których powstęp jest właśnie RootDirectoryPath
        /// </summary>
        public string RootDirectoryPath => _rootDirectoryPath;

        public string CompressedLogsFilePath => _compressedLogsFilePath;

        public string[] LogFileExtensions => _logFileExtensions;

        private readonly string _rootDirectoryPath;
        private readonly string _compressedLogsFilePath;
        private readonly string[] _logFileExtensions;

        public LogDirectoryManager(string rootDirectoryPath, string compressedLogsRelativeFilePath, params string[] logFileExtensions)
        {
            if (!Directory.Exists(rootDirectoryPath))
            {
                throw new ArgumentException("Logs directory doesn't exist", nameof(rootDirectoryPath));
            }

            // The trailing backslash is trimmed so that cutting the root from a path leaves a
            // leading one: with root C:\Logs\ stored as C:\Logs, the file C:\Logs\a\x.log becomes
            // the entry name \a\x.log.
            _rootDirectoryPath = Path.GetFullPath(rootDirectoryPath).TrimEnd('\\');
            _compressedLogsFilePath = Path.Combine(RootDirectoryPath, compressedLogsRelativeFilePath);
            // Patterns are reduced to bare suffixes, so "*.log" becomes "log". Matching later
            // compares path endings with no dot.
            _logFileExtensions = logFileExtensions.Select(w => w.Trim('*', '.').Trim()).ToArray();
        }

        /// <summary>
        /// Zwraca pliki (w katalogach i podkatalogach) które pasują rozszerzeniami
        /// </summary>
        private (string path, bool match)[] GetFilesWithExtensions()
        {
            // Every file is returned, including non-matching ones, and callers skip entries whose
            // flag is false.
            return Directory.EnumerateFiles(RootDirectoryPath, "*.*", SearchOption.AllDirectories)
                .Select(x => (x, match: LogFileExtensions.Any(e => x.EndsWith(e))))
                .ToArray();
        }

        public void DeleteOldFiles(TimeSpan maxTimeSpan)
        {
            var dateOfOldestLogToKeep = DateTime.Now - maxTimeSpan;
            foreach (var (path, match) in GetFilesWithExtensions())
            {
                var file = new FileInfo(path);
                if (match && file.CreationTime < dateOfOldestLogToKeep)
                    File.Delete(path);
            }

            // deleting older than maxTimeSpan from zip
            if (File.Exists(CompressedLogsFilePath))
            {
                using var zip = ZipFile.Open(CompressedLogsFilePath, ZipArchiveMode.Update);
                // ToArray copies the matching entries first, because deleting an entry changes
                // Entries and would break an enumeration running over it.
                foreach (var entry in zip.Entries.Where(w => w.LastWriteTime < dateOfOldestLogToKeep).ToArray())
                    entry.Delete();
            }
        }


        public void CompressAll()
        {
            using ZipArchive zip = ZipFile.Open(CompressedLogsFilePath, File.Exists(CompressedLogsFilePath) ? ZipArchiveMode.Update : ZipArchiveMode.Create);

            var filesWithExtensions = GetFilesWithExtensions();
            foreach (var (filePath, match) in filesWithExtensions)
            {
                if (match)
                {
                    // Entries cannot be read on an archive opened in Create mode. A newly created
                    // archive also has no entries to replace.
                    if (zip.Mode != ZipArchiveMode.Create)
                        zip.Entries.FirstOrDefault(w => w.FullName == filePath.Replace(RootDirectoryPath, string.Empty))?.Delete(); // zastępuj istniejący plik w archiwum

                    zip.CreateEntryFromFile(filePath, filePath.Replace(RootDirectoryPath, string.Empty));
                    // Each source file is deleted right after its entry is added; if adding
                    // throws, the archive is still disposed, so entries added so far are saved.
                    File.Delete(filePath);
                }
            }
        }
    }
}
