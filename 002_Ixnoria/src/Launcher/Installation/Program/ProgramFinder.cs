using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer;
using Microsoft.Win32;

namespace Ixnoria.Launcher.Installation.Program
{
    public partial class ProgramFinder : ILoggable, IProgramFinder
    {
        private ILauncherConfiguration _configuration;

        public ProgramFinder(ILauncherConfiguration configuration)
        {
            _configuration = configuration;
        }

        public ProgramExistanceResult FindProgram(ApplicationViewModel program)
        {
            return FindProgram(program.Name, program.ExeFileName, program.DefaultHomeDirectory);
        }

        /// <summary>
        /// Tries to find program installation in 3 ways:
        /// - in config,
        /// - in default home directory,
        /// - in Windows Registry.
        /// If installation is found saves path to config file and returns existance structure with its version.
        /// Returns null if no installation was found.
        /// </summary>
        /// <param name="name">Name of application used in Registry search. Also used as default in settings HomeDirectories.</param>
        /// <param name="exeFileName">Full file name of application main location file ex.: Telemetria.exe</param>
        /// <param name="defaultHomeDirectory">Default home directory of application used as default in settings HomeDirectories.</param>
        /// <returns></returns>
        public ProgramExistanceResult FindProgram(string name, string exeFileName, string defaultHomeDirectory)
        {
            bool exists;
            string checkedPath;

            this.Log("Looking program lookup for: " + name);

            // The getters run in order: saved settings, then the default folder, then the
            // registry. The first directory that holds the exe wins, and later getters are never
            // called.
            foreach (var getPath in InitializeHomeDirectoriesGetters(name, defaultHomeDirectory))
            {
                // Each getter is called twice, so the registry may be read twice for one
                // candidate. A null or empty directory skips that candidate.
                if (string.IsNullOrEmpty(getPath()))
                    continue;

                checkedPath = Path.Combine(getPath(), exeFileName);
                exists = CheckIfExists(checkedPath);
                if (exists)
                {
                    // The found directory is written back under the program name, so the next
                    // lookup succeeds at the first getter.
                    RefreshPathInSettings(name, Path.GetDirectoryName(checkedPath));
                    this.Log("Program lookup for " + name + " - Found in: " + checkedPath);
                    return new ProgramExistanceResult(exists, checkedPath, ReadProgramVersion(checkedPath));
                }
            }

            // If nothing is found, the default directory is still saved, which replaces any stale
            // saved path.
            RefreshPathInSettings(name, defaultHomeDirectory);

            this.Log("Program lookup for " + name + " - Not found in any location");
            // Callers must handle null here. A found program always returns a result whose exists
            // flag is true.
            return null;
        }

        private void RefreshPathInSettings(string homeDirectorySettingName, string directory)
        {
            // Saving settings is best effort: a failure is only logged and does not change the
            // lookup result.
            try
            {
                _configuration.Settings.Directories.AddOrUpdate(homeDirectorySettingName, directory);
                _configuration.SaveConfigurationToFile();
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }

        private bool CheckIfExists(string fullPath)
        {
            this.Log("Checking location: " + fullPath);
            bool exists = File.Exists(fullPath);
            this.Log("Result: " + fullPath + " - " + (exists ? "" : "NOT ") + "founded");
            return exists;
        }

        /// <summary>
        /// Tries to find program installation path in config, and check this path.
        /// If found on path from config returns existance structure with full path to exe and its version, else null.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ProgramExistanceResult FindProgram(string name)
        {
            (bool existInConfig, string directory) = _configuration.Settings.Directories.GetDirectoryIfExists(name);
            // This overload checks only the saved settings and assumes the exe is named after the
            // program, for example "Telemetria" resolves to "Telemetria.exe".
            if (!existInConfig)
            {
                this.LogError("Directory info not found in settings for: " + name);
                return null;
            }

            string fullPath = Path.Combine(directory, $"{name}.exe");
            if (!File.Exists(fullPath))
            {
                this.LogError($"Program not found in location: {fullPath}");
                return null;
            }

            return new ProgramExistanceResult(true, fullPath, ReadProgramVersion(fullPath));
        }

        private FileVersionInfo ReadProgramVersion(string fullPath)
        {
            return FileVersionInfo.GetVersionInfo(fullPath);
        }

        /// <summary>
        /// The getters are wrapped as delegates so the registry is only read when the earlier
        /// locations fail.
        /// </summary>
        private List<Func<string>> InitializeHomeDirectoriesGetters(string name, string defaultHomeDirectory)
        {
            return new List<Func<string>>
            {
                () => _configuration.Settings.Directories.GetDirectoryIfExists(name).Item2,
                () => defaultHomeDirectory,
                () => CheckRegistry(name)
            };
        }

        /// <summary>
        /// Returns full file path
        /// </summary>
        private string CheckRegistry(string name)
        {
            // Registry key: ComputerName: \ Software \ Microsoft \ Windows \ CurrentVersion \ App Paths \ Application_Name.exe 
            // Value:        Path (REG_SZ)

            const string local_machine = @"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\App Paths\";
            // The machine-wide App Paths key is checked before the per-user one, so a machine
            // install takes precedence.
            var path = CheckRegistry(local_machine, name);
            if (path != null)
                return path;

            const string current_user = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\App Paths\";
            return CheckRegistry(current_user, name);
        }

        /// <summary>
        /// The Path value of the App Paths key of name.exe under keyPath, or null when the key or
        /// the registry is missing.
        /// </summary>
        private string CheckRegistry(string keyPath, string name)
        {
            try
            {
                return Registry.GetValue(keyPath + name + ".exe", "Path", null) as string;
            }
            catch (Exception e)
            {
                this.LogError(e);
                return null;
            }
        }
    }
}
