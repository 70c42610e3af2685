using System;

namespace Ixnoria.Launcher.Common
{
    /// <summary>
    /// Writes .reg scripts to a folder and later runs them and deletes them.
    /// </summary>
    public interface IRegistryManager
    {
        public string RegistryScriptsDirectory { get; }

        /// <summary>
        /// Raised after an attempt to repair the registry.
        /// </summary>
        event Action RegistryFixAttempted;

        /// <summary>
        /// Creates .reg file and places in Debug\RegistryScripts.
        /// </summary>
        void CreateRegFiles();

        /// <summary>
        /// Executes and deletes .reg files in Debug\RegistryScripts.
        /// </summary>
        void ExecuteRegFiles();
    }
}
