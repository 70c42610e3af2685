/*
 * Backs a launcher screen for registry keys. The constructor has the registry manager generate its
 * .reg files, and the commands either apply those files or open their folder in Explorer. A
 * failure while applying sets a flag, which the screen reads through State. All three commands can
 * always execute.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common;
using System.Diagnostics;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    partial class RegistryViewModel : InitViewModelBase, ILoggable
    {
        private readonly IRegistryManager _registryManager;
        private Command _addRegistryKeysCommand;
        private Command _openRegistryKeysLocalizationCommand;
        private Command _checkRegistryKeysCommand;
        private bool _addRegistryKeysFailed;

        /// <summary>
        /// True once adding the keys was tried and the screen is still shown: the user then adds
        /// them by hand from the opened folder.
        /// </summary>
        public bool State => _addRegistryKeysFailed;

        public Command AddRegistryKeysCommand
        {
            get => _addRegistryKeysCommand;
            private set => _addRegistryKeysCommand = value;
        }

        public Command OpenRegistryKeysLocalizationCommand
        {
            get => _openRegistryKeysLocalizationCommand;
            private set => _openRegistryKeysLocalizationCommand = value;
        }

        public Command CheckRegistryKeysCommand
        {
            get => _checkRegistryKeysCommand;
            private set => _checkRegistryKeysCommand = value;
        }

        public bool AddRegistryKeysFailed
        {
            get => _addRegistryKeysFailed;
            private set
            {
                _addRegistryKeysFailed = value;
                // Only State is announced, because State returns this same field. Bindings to
                // AddRegistryKeysFailed itself are not notified by this setter.
                OnPropertyChanged(nameof(State));
            }
        }

        private void AddRegistryKeysAction(object obj)
        {
            // The work runs inside ExecuteWithProgressSafely with a progress caption. Because the
            // exception is rethrown after the flag is set, that wrapper still sees the failure.
            ExecuteWithProgressSafely(() =>
            {
                try
                {
                    _registryManager.ExecuteRegFiles();
                    // The flag is cleared right after ExecuteRegFiles returns without throwing. If
                    // ExecuteRegFiles throws, the flag is set and the exception is passed on.
                    AddRegistryKeysFailed = false;
                }
                catch
                {
                    AddRegistryKeysFailed = true;
                    throw;
                }
            }, "Dodawanie kluczy rejestru");
        }

        private bool CanExecuteAddRegistryKeysCommand()
        {
            return true;
        }

        private void OpenRegistryKeysLocalizationAction(object obj)
        {
            ExecuteWithProgressSafely(() =>
            {
                // Explorer is started with the scripts directory as its argument. This directory
                // is where the constructor's CreateRegFiles call placed the files.
                Process.Start("explorer.exe",
                              _registryManager.RegistryScriptsDirectory);
            }, $"Przygotowywanie i otwieranie lokalizacji {_registryManager.RegistryScriptsDirectory}");
        }

        private bool CanExecuteOpenRegistryKeysLocalizationCommand()
        {
            return true;
        }

        private void CheckRegistryKeysAction(object obj)
        {
        }

        private bool CanExecuteCheckRegistryKeysCommand()
        {
            return true;
        }

        public RegistryViewModel(IRegistryManager registryManager)
        {
            _registryManager = registryManager;

            // The .reg files are generated when the view model is built, before any command
            // exists. This ensures the add and open-folder commands act on files that are already
            // present.
            registryManager.CreateRegFiles();

            AddRegistryKeysCommand = new Command(AddRegistryKeysAction,
                                                 CanExecuteAddRegistryKeysCommand);
            OpenRegistryKeysLocalizationCommand = new Command(OpenRegistryKeysLocalizationAction,
                                                              CanExecuteOpenRegistryKeysLocalizationCommand);
            CheckRegistryKeysCommand = new Command(CheckRegistryKeysAction,
                                                   CanExecuteCheckRegistryKeysCommand);
        }
    }
}
