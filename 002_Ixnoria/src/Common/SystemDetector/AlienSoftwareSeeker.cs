using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.SystemDetector.Data;
using Ixnoria.Common.SystemDetector.Interfaces;

namespace Ixnoria.Common.SystemDetector
{
    /// <summary>
    /// Walks the folders breadth first for the executable of KomornikSQL or Kancelaria Komornika. The executable names are this
    /// module's assumption: nothing in the sources names them.
    /// </summary>
    internal class AlienSoftwareSeeker : IAlienSoftwareSeeker, ILoggable
    {
        private static readonly (EMelnotor Type, Regex ExeName)[] Programs =
        {
            (EMelnotor.KomornikSQL, new Regex(@"^(ksql|komornik ?sql)\.exe$", RegexOptions.IgnoreCase)),
            (EMelnotor.KancelariaKomornika, new Regex(@"^(kk|kancelaria ?komornika)\.exe$", RegexOptions.IgnoreCase)),
        };

        /// <summary>
        /// Without a start path the program folders are searched, then each fixed drive; null when nothing is found in time.
        /// </summary>
        public AlienSoftwareData GetAlienSoftwareData(int secondsToWait, string startSearchPath = null)
        {
            var stopwatch = Stopwatch.StartNew();
            var folders = new Queue<string>(startSearchPath != null
                ? new[] { startSearchPath }
                : new[] { Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) }
                    .Concat(DriveInfo.GetDrives().Where(x => x.DriveType == DriveType.Fixed && x.IsReady).Select(x => x.RootDirectory.FullName))
                    .Where(x => !string.IsNullOrEmpty(x)).Distinct());
            var visited = new HashSet<string>();

            while (folders.Count > 0 && stopwatch.Elapsed.TotalSeconds < secondsToWait)
            {
                var folder = folders.Dequeue();
                if (!visited.Add(folder))
                    continue;
                try
                {
                    foreach (var file in Directory.EnumerateFiles(folder, "*.exe"))
                    {
                        var found = Programs.FirstOrDefault(x => x.ExeName.IsMatch(Path.GetFileName(file)));
                        if (found.ExeName != null)
                        {
                            this.Log($"Znaleziono {found.Type}: {file}");
                            return new AlienSoftwareData { PathToExeDir = folder, Type = found.Type };
                        }
                    }
                    foreach (var subfolder in Directory.EnumerateDirectories(folder))
                        folders.Enqueue(subfolder);
                }
                catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
                {
                    // Folders the user may not read are skipped.
                }
            }

            this.Log($"Nie znaleziono programu komorniczego w {stopwatch.Elapsed.TotalSeconds:0} s");
            return null;
        }
    }
}
