/*
 * Writes registry scripts into a RegistryScripts folder under the launcher path and imports them
 * with elevation. CreateRegFiles must run first, because it clears and refills the list of script
 * paths that ExecuteRegFiles turns into a command line. RegistryFixAttempted is raised after the
 * elevated command exits.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Directory;
using Ixnoria.Launcher.Common.Protocol;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Ixnoria.Launcher.Common
{
    public class RegistryManager : ILoggable, IRegistryManager
    {
        private List<string> fileNames;

        public event Action RegistryFixAttempted;

        public string RegistryScriptsDirectory
        {
            get { return Path.Combine(MyPath.Instance.IxnoriaLauncherPath, "RegistryScripts"); }
        }

        public RegistryManager()
        {
            fileNames = new List<string>();
        }

        public void CreateRegFiles()
        {
            //reset file list
            fileNames.Clear();

            //protocol
            this.Log("IxnoriaLauncherPath: " + MyPath.Instance.IxnoriaLauncherPath);

            DirectoryCreator.CreateDirectory(RegistryScriptsDirectory);

            string file_protocol = Path.Combine(RegistryScriptsDirectory, "ixnoria_protocol_handler.reg");
            ProtocolHandler.CreateRegFile(file_protocol);

            fileNames.Add(file_protocol);
        }

        public void ExecuteRegFiles()
        {
            Process process = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.WorkingDirectory = Path.Combine(MyPath.Instance.IxnoriaLauncherPath, @"RegistryScripts");
            info.FileName = "cmd.exe";
            // With the single protocol file, the arguments are /c regedit.exe /s
            // "…\RegistryScripts\ixnoria_protocol_handler.reg", where /s imports silently.
            info.Arguments = string.Join(" ", fileNames.Select(x => @"/c regedit.exe /s """ + x + @""""));
            // The runas verb is honoured only with UseShellExecute set to true. It makes Windows
            // ask for elevation before starting cmd.
            info.Verb = "runas";
            info.UseShellExecute = true;

            process.StartInfo = info;

            this.Log("Uruchomienie " + info.FileName + " " + info.Arguments);
            process.Start();
            // Blocks the calling thread until cmd ends, so the event fires only after the import
            // attempt. If Start throws, for example when elevation is refused, the event is not
            // raised.
            process.WaitForExit();

            RegistryFixAttempted?.Invoke();
        }
    }
}
