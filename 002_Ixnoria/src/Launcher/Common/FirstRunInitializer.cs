/*
 * Prepares the launcher at startup and then saves the configuration. It stops the processes named
 * by the two activator constants and moves their folders aside. It then records where the launcher
 * executable now lives, creates the settings folders and gives the installation an encrypted
 * identifier if it lacks one. The path and identifier steps modify the injected configuration, and
 * the final save writes those changes out. An exception escaping any step is logged, makes
 * Initialize return false and leaves the later steps, including the save, unrun.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Common.Directory;
using Ixnoria.Utils.Encryption;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Ixnoria.Launcher.Common
{
    public class FirstRunInitializer : IFirstRunInitializer, ILoggable
    {
        private ILauncherConfiguration _configuration;

        public FirstRunInitializer(ILauncherConfiguration configuration)
        {
            _configuration = configuration;
        }

        public bool Initialize()
        {
            try
            {
                // ShutDownAktywator catches its own exceptions, so a failure while stopping or
                // renaming never aborts initialization.
                ShutDownAktywator();
                SetLauncherDirectory();

                DirectoryCreator.CreateSettingsDirectories();

                GenerateLauncherInstanceGUID();

                // This must stay after the path and identifier steps so that the values they set
                // are included in what is saved.
                _configuration.SaveConfigurationToFile();

                return true;
            }
            catch (Exception exception)
            {
                this.LogError(exception);

                return false;
            }
        }

        private void ShutDownAktywator()
        {
            try
            {
                KillProcess(Constants.AKTYWATOR);

                // Gives the killed processes time to exit before their folder is moved, since a
                // folder still in use may fail to move.
                Thread.Sleep(1000);

                RenameDirectory(Constants.AKTYWATOR);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }

            // This is a separate try block, so a failure with the first activator does not prevent
            // handling of the second.
            try
            {
                KillProcess(Constants.AKTYWATOR_NOWICJUSZ);

                Thread.Sleep(1000);

                RenameDirectory(Constants.AKTYWATOR_NOWICJUSZ);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        private void KillProcess(string processName)
        {
            // GetProcessesByName matches names without the ".exe" extension. Every matching
            // instance is killed.
            Process[] arrayProcesses = Process.GetProcessesByName(processName);

            foreach (var item in arrayProcesses)
            {
                item.Kill();
            }
        }

        private void RenameDirectory(string directory)
        {
            // A relative name is resolved against the current working directory. Directory.Move
            // throws if the target already exists, for example "X_old" left by an earlier run.
            // That exception is then logged by the caller.
            if (System.IO.Directory.Exists(directory))
            {
                System.IO.Directory.Move(directory, directory + "_old");
            }
        }

        private void SetLauncherDirectory()
        {
            string fileFullPath = Process.GetCurrentProcess().MainModule.FileName;
            string launcherCurrentDirectory = Path.GetDirectoryName(fileFullPath);
            string launcherCurrentFileName = Path.GetFileName(fileFullPath);

            //CURRENT PATH
            this.Log("CURRENT PATH: " + fileFullPath);

            // For example, if the stored path is D:\Old\Launcher.exe and the process runs from
            // C:\App\Launcher.exe, the directory differs and the stored path is replaced.
            if (LauncherDirectoryRequireChange(launcherCurrentDirectory, launcherCurrentFileName))
            {
                _configuration.Settings.LauncherPath = new ApplicationPath
                {
                    Directory = launcherCurrentDirectory,
                    Filename = launcherCurrentFileName
                };
            }
        }

        private bool LauncherDirectoryRequireChange(string launcherCurrentDirectory, string launcherCurrentFileName)
        {
            // A missing LauncherPath or a blank directory counts as a change. Short-circuiting
            // keeps the later comparisons from reading a null LauncherPath.
            return string.IsNullOrWhiteSpace(_configuration.Settings.LauncherPath?.Directory)
                || launcherCurrentDirectory != _configuration.Settings.LauncherPath.Directory
                || launcherCurrentFileName != _configuration.Settings.LauncherPath.Filename;
        }

        private void GenerateLauncherInstanceGUID()
        {
            //generate instance guid, if not exists
            if (string.IsNullOrEmpty(_configuration.Settings.InstanceIdentifier))
            {
                string instanceGUID = AesEncryptor.Default.Encrypt(Guid.NewGuid().ToString());
                _configuration.Settings.InstanceIdentifier = instanceGUID;
            }
        }
    }
}
